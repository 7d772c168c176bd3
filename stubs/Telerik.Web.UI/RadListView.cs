// Stand-in for Telerik.Web.UI, the control library that no registry serves here: only what src/ uses.
using System;
using System.Web.UI.WebControls;

namespace Telerik.Web.UI
{
    /// <summary>
    /// A Repeater that asks for its data: when it holds no items at rendering time, it raises
    /// NeedDataSource and binds the DataSource that the handler sets. Its items are kept in view state
    /// across postbacks.
    /// </summary>
    public class RadListView : Repeater
    {
        public event EventHandler<RadListViewNeedDataSourceEventArgs> NeedDataSource;

        protected override void OnPreRender(EventArgs e)
        {
            base.OnPreRender(e);
            EnsureChildControls();
            if (Items.Count == 0)
            {
                if (NeedDataSource != null)
                    NeedDataSource(this, new RadListViewNeedDataSourceEventArgs());
                DataBind();
            }
        }
    }

    public class RadListViewNeedDataSourceEventArgs : EventArgs
    {
    }
}
