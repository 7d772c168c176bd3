// Stand-in for Telerik.Web.UI, the control library that no registry serves here: only what src/ uses.
using System;
using System.Collections.Generic;
using System.Web.UI;

namespace Telerik.Web.UI
{
    /// <summary>
    /// A menu of links that post back to it: a click selects the item, then raises ItemClick. The
    /// items come from the markup on every request; view state keeps which one is selected.
    /// </summary>
    [ParseChildren(true)]
    public class RadMenu : Control, IPostBackEventHandler
    {
        private readonly RadMenuItemCollection _items = new RadMenuItemCollection();

        public event EventHandler<RadMenuEventArgs> ItemClick;

        [PersistenceMode(PersistenceMode.InnerProperty)]
        public RadMenuItemCollection Items
        {
            get { return _items; }
        }

        public void ClearSelectedItem()
        {
            foreach (RadMenuItem item in _items)
                item.Selected = false;
        }

        public void RaisePostBackEvent(string eventArgument)
        {
            RadMenuItem item = _items[int.Parse(eventArgument)];
            ClearSelectedItem();
            item.Selected = true;
            if (ItemClick != null)
                ItemClick(this, new RadMenuEventArgs(item));
        }

        protected override void LoadViewState(object savedState)
        {
            base.LoadViewState(savedState);
            int selected = (int)ViewState["Selected"];
            if (selected >= 0)
                _items[selected].Selected = true;
        }

        protected override object SaveViewState()
        {
            ViewState["Selected"] = _items.FindIndex(item => item.Selected);
            return base.SaveViewState();
        }

        protected override void Render(HtmlTextWriter writer)
        {
            writer.AddAttribute(HtmlTextWriterAttribute.Id, ClientID);
            writer.RenderBeginTag(HtmlTextWriterTag.Div);
            for (int i = 0; i < _items.Count; i++)
            {
                writer.AddAttribute(HtmlTextWriterAttribute.Href, Page.ClientScript.GetPostBackClientHyperlink(this, i.ToString()));
                if (_items[i].Selected)
                {
                    writer.AddAttribute(HtmlTextWriterAttribute.Class, "selected");
                    writer.AddStyleAttribute(HtmlTextWriterStyle.FontWeight, "bold");
                }
                writer.RenderBeginTag(HtmlTextWriterTag.A);
                writer.WriteEncodedText(_items[i].Text);
                writer.RenderEndTag();
                writer.Write(" ");
            }
            writer.RenderEndTag();
        }
    }

    public class RadMenuItem
    {
        public string Text { get; set; }

        public string Value { get; set; }

        public bool Selected { get; set; }
    }

    public class RadMenuItemCollection : List<RadMenuItem>
    {
        /// <summary>
        /// The first item with that text, or null when no item has it.
        /// </summary>
        public RadMenuItem FindItemByText(string text)
        {
            return Find(item => item.Text == text);
        }
    }

    public class RadMenuEventArgs : EventArgs
    {
        public RadMenuEventArgs(RadMenuItem item)
        {
            Item = item;
        }

        public RadMenuItem Item { get; private set; }
    }
}
