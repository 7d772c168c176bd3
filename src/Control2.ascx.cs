using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using Telerik.Web.UI;

namespace RadControlsWebTeste
{
    public partial class Control2 : System.Web.UI.UserControl
    {
        /// <summary>
        /// Empty handler; this control does no work on load.
        /// </summary>
        protected void Page_Load(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Marks the page as holding unsaved edits, so a menu click asks before the panel changes.
        /// </summary>
        protected void txt1_TextChanged(object sender, EventArgs e)
        {
            Session["ISEDITING"] = true;
        }
    }
}
