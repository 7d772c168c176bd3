/*
 * Supplies RadListView1 with a fixed in-memory list of Product items whenever the list view raises
 * its NeedDataSource event.
 */
using System;
using System.Collections.Generic;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using Telerik.Web.UI;

namespace RadControlsWebTeste
{
    public partial class Control3 : System.Web.UI.UserControl
    {
        protected void Page_Load(object sender, EventArgs e)
        {

        }

        protected void RadListView1_NeedDataSource(object sender, RadListViewNeedDataSourceEventArgs e)
        {
            // The list is rebuilt on each call, so every rebind shows the same three items with
            // ids 1 to 3.
            List<Product> retorno = new List<Product>() 
            { 
                new Product() {id=1,Description="Product1"},
                new Product() {id=2,Description="Product2"},
                new Product() {id=3,Description="Product3"}
            };

            RadListView1.DataSource = retorno;
        }
    }
}
