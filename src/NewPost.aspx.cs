/*
 * Form page for writing a post. It prefills the username from the cookie. On send it builds an
 * entry element and submits it through the service's AddEntry, and it redirects home only when
 * that call returns true.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Xml.Linq;

namespace Blog
{
    public partial class NewPost : BasePage
    {
        public new BlogMenu Master
        {
            get
            {
                return (BlogMenu)base.Master;
            }
        }

        protected void Page_Init(object sender, EventArgs e)
        {
            Master.AddMenuItem("Home", "~/Default.aspx");

            if (Request.Cookies["Blog"] != null)
            {
                if (Request.Cookies["Blog"]["Username"] != null)
                {
                    // Set during Init, before posted data loads, so on postback the value the user
                    // typed wins.
                    uiUsername.Text = Request.Cookies["Blog"]["Username"];
                }
            }
        }

        protected void HandleSend(object sender, EventArgs e)
        {
            Service.BlogService service = new Service.BlogService();

            // Building the entry with XElement escapes the user's text and produces the shape
            // AddEntry reads.
            if(service.AddEntry(new XElement("entry",
                new XAttribute("username", uiUsername.Text),
                new XAttribute("language",uiLanguage.SelectedValue),
                new XElement("title",uiTitle.Text),
                new XElement("body",uiPostBody.Text)).ToString()))
            {
                Response.Redirect("~/Default.aspx");
            }
            else
            {
            }
        }
    }
}
