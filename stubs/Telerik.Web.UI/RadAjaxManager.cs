// Stand-in for Telerik.Web.UI, the control library that no registry serves here: only what src/ uses.
// A full postback stands in for the partial update.
using System;
using System.Collections.Generic;
using System.Web.UI;

namespace Telerik.Web.UI
{
    public abstract class RadAjaxControl : Control, IPostBackEventHandler
    {
        public delegate void AjaxRequestDelegate(object sender, AjaxRequestEventArgs e);

        public event AjaxRequestDelegate AjaxRequest;

        /// <summary>
        /// Reached by the client object's ajaxRequest(argument), which posts back to this control.
        /// </summary>
        public void RaisePostBackEvent(string eventArgument)
        {
            if (AjaxRequest != null)
                AjaxRequest(this, new AjaxRequestEventArgs(eventArgument));
        }
    }

    public class AjaxRequestEventArgs : EventArgs
    {
        public AjaxRequestEventArgs(string argument)
        {
            Argument = argument;
        }

        public string Argument { get; private set; }
    }

    public class RadAjaxManager : RadAjaxControl
    {
        private readonly List<string> _responseScripts = new List<string>();

        /// <summary>
        /// Scripts that run in the browser once the page that this request renders has loaded.
        /// </summary>
        public List<string> ResponseScripts
        {
            get { return _responseScripts; }
        }

        public static RadAjaxManager GetCurrent(Page page)
        {
            return (RadAjaxManager)page.Items[typeof(RadAjaxManager)];
        }

        protected override void OnInit(EventArgs e)
        {
            base.OnInit(e);
            Page.Items[typeof(RadAjaxManager)] = this;
        }

        /// <summary>
        /// Writes the client object, named by ClientID, and the response scripts, which run once the
        /// page has loaded, when the page's own scripts (such as the validators') are in place.
        /// </summary>
        protected override void OnPreRender(EventArgs e)
        {
            base.OnPreRender(e);
            // Called for its side effect: the page then writes __doPostBack.
            Page.ClientScript.GetPostBackEventReference(this, "");
            string script = "var " + ClientID + " = { ajaxRequest: function (a) { __doPostBack('" + UniqueID + "', a); } };\n"
                + "window.addEventListener('load', function () {\n" + string.Join(";\n", _responseScripts) + ";\n});";
            Page.ClientScript.RegisterStartupScript(GetType(), ClientID, script, true);
        }
    }
}
