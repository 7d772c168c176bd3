/*
 * Shows one user control at a time inside Panel1 and switches it when a RadMenu1 item is clicked,
 * asking first if the session marks an edit as unsaved. ViewState keeps the shown control and menu
 * text across postbacks, and two more entries hold a pending choice until the browser confirms it.
 * A confirmed choice comes back through the RadAjaxManager AjaxRequest event, which performs the
 * swap.
 */
using System;
using System.Collections.Generic;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using Telerik.Web.UI;

namespace RadControlsWebTeste
{
    public partial class WebForm1 : System.Web.UI.Page
    {
        /// <summary>
        /// Virtual path of the control now in Panel1; when ViewState holds nothing it falls back to
        /// Control2.ascx, the control the first request loads.
        /// </summary>
        private string LatestLoadedControlName
        {
            get
            {
                string sRetorno = "Control2.ascx";
                if (ViewState["USRCTRCADASTROLTST"] != null)
                    sRetorno = ViewState["USRCTRCADASTROLTST"].ToString();
                return sRetorno;
            }
            set { ViewState["USRCTRCADASTROLTST"] = value; }
        }

        /// <summary>
        /// Control path chosen by a click that is waiting for confirmation; empty until a click
        /// stores it.
        /// </summary>
        private string NewControlName
        {
            get
            {
                string sRetorno = "";
                if (ViewState["USRCTRCADASTRO"] != null)
                    sRetorno = ViewState["USRCTRCADASTRO"].ToString();
                return sRetorno;
            }
            set { ViewState["USRCTRCADASTRO"] = value; }
        }

        /// <summary>
        /// Text of the menu item matching the shown control, defaulting to the first item's text;
        /// used to restore the selection when a switch is held back.
        /// </summary>
        private string LatestMenuItem
        {
            get
            {
                string sRetorno = RadMenu1.Items[0].Text;
                if (ViewState["USRCTRCADASTROMENU"] != null)
                    sRetorno = ViewState["USRCTRCADASTROMENU"].ToString();
                return sRetorno;
            }
            set { ViewState["USRCTRCADASTROMENU"] = value; }
        }

        private string NewMenuItem
        {
            get
            {
                string sRetorno = "";
                if (ViewState["USRCTRCADASTROMENUNEW"] != null)
                    sRetorno = ViewState["USRCTRCADASTROMENUNEW"].ToString();
                return sRetorno;
            }
            set { ViewState["USRCTRCADASTROMENUNEW"] = value; }
        }

        protected void Page_Load(object sender, EventArgs e)
        {
            RadAjaxManager manager = RadAjaxManager.GetCurrent(Page);
            // The handler is attached on every request because event wiring is not kept between
            // postbacks.
            manager.AjaxRequest += new RadAjaxControl.AjaxRequestDelegate(ManagerAjaxRequest);
            if (!IsPostBack)
            {
                this.LoadUserControl("Control2.ascx", false);
                LatestMenuItem = RadMenu1.Items[0].Text;
            }
            else
            {
                // The page does not rebuild dynamically added controls, so the last one is loaded
                // again before its events and view state are processed.
                this.LoadUserControl(LatestLoadedControlName, false);
            }

        }

        protected void ManagerAjaxRequest(object sender, AjaxRequestEventArgs e)
        {
            // An argument of "tab" does not switch controls; the confirm script sends an empty
            // argument, which does.
            if (e.Argument == "tab")
                return;

            // The user chose to discard edits, so the flag is cleared before the new control
            // loads.
            Session["ISEDITING"] = false;

            this.LoadUserControl(NewControlName, true);

            RadMenu1.ClearSelectedItem();
            RadMenu1.Items.FindItemByText(NewMenuItem).Selected = true;
            LatestMenuItem = NewMenuItem;

        }

        public bool LoadUserControl(string controlName, bool confirm)
        {
            if (LatestLoadedControlName != null)
            {
                // The control ID is the path up to the first dot with slashes and tildes stripped,
                // e.g. "~/Control2.ascx" gives "~/Control2", then "~Control2", then "Control2".
                System.Web.UI.Control oLastLoaded = Panel1.FindControl(LatestLoadedControlName.Split(new char[] { '.' })[0].Replace("/", "").Replace("~", ""));
                if (!object.Equals(oLastLoaded, null))
                {
                    Panel1.Controls.Remove(oLastLoaded);
                }
            }

            String newControlNameStr = controlName.Split(new char[] { '.' })[0].Replace("/", "").Replace("~", "");
            Control oRetorno = Panel1.FindControl(newControlNameStr);
            // A new instance is loaded only when no control with that ID is present, and only then
            // is the current name updated.
            if (object.Equals(oRetorno, null))
            {
                UserControl oNewLoadUserControl = (UserControl)LoadControl(controlName);
                oNewLoadUserControl.ID = newControlNameStr;
                Panel1.Controls.Add(oNewLoadUserControl);

                LatestLoadedControlName = controlName;
            }

            return true;
        }

        protected void RadMenu1_ItemClick(object sender, RadMenuEventArgs e)
        {
            // The item's Value names the control file, e.g. Value "Control3" becomes
            // "Control3.ascx".
            NewControlName = string.Format("{0}.ascx", e.Item.Value);
            NewMenuItem = e.Item.Text;

            bool bEdicao = false;

            // The flag is set by Control2's text change handler and read here as a bool; a missing
            // entry means no unsaved edits.
            if (Session["ISEDITING"] != null)
                bEdicao = bool.Parse(Session["ISEDITING"].ToString());

            if (bEdicao)
            {
                RadAjaxManager RadAjaxManager1 = RadAjaxManager.GetCurrent(Page);
                // The switch is left to the browser: if the user clicks OK, the manager's client
                // ajaxRequest posts back and ManagerAjaxRequest loads NewControlName.
                RadAjaxManager1.ResponseScripts.Add("if(confirm('Clique em ok para sair sem gravar as alterações.'))" + RadAjaxManager1.ClientID + ".ajaxRequest('')");

                RadMenu1.ClearSelectedItem();
                // Until confirmation, the menu highlights the item of the control still shown.
                RadMenu1.Items.FindItemByText(LatestMenuItem).Selected = true;
            }
            else
            {
                this.LoadUserControl(NewControlName, false);
                LatestMenuItem = e.Item.Text;
            }
        }

    }
}
