/*
 * Master page whose AddMenuItem appends a menu item, resolving "~/" paths; items appear in the
 * order of the calls.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;

namespace Blog
{
    public partial class BlogMenu : System.Web.UI.MasterPage
    {
        protected void Page_Load(object sender, EventArgs e)
        {
            
        }

        public void AddMenuItem(string text, string url)
        {
            uiMenu.Items.Add(new ListItem(text, ResolveUrl(url)));
        }
    }
}
