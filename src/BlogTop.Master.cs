using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;

namespace Blog
{
    public partial class BlogTop : System.Web.UI.MasterPage
    {
        protected void Page_Load(object sender, EventArgs e)
        {
            if (this.Page.Request.Cookies["Blog"] != null)
            {
                if (this.Page.Request.Cookies["Blog"]["Username"] != null)
                {
                    uiUsername.Text = this.Request.Cookies["Blog"]["Username"];
                }
            }
        }
    }
}
