/*
 * Master page holding the username, theme and language choices. On first load it fills them from
 * the "Blog" cookie. The change handlers write all three back into one cookie that expires after a
 * year, and a language change also reloads the page.
 */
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
            if (!IsPostBack && this.Page.Request.Cookies["Blog"] != null)
            {
                if (this.Page.Request.Cookies["Blog"]["Username"] != null)
                {
                    uiUsername.Text = this.Request.Cookies["Blog"]["Username"];
                }
                uiTheme.SelectedValue = this.Request.Cookies["Blog"]["Theme"];
                uiLanguage.SelectedValue = this.Request.Cookies["Blog"]["Language"];
            }
        }

        protected void HandleChoiceChanged(object sender, EventArgs e)
        {
            HttpCookie cookie = new HttpCookie("Blog");
            cookie["Username"] = uiUsername.Text;
            cookie["Theme"] = uiTheme.SelectedValue;
            cookie["Language"] = uiLanguage.SelectedValue;
            cookie.Expires = DateTime.Now.AddYears(1);
            Response.Cookies.Set(cookie);
        }

        protected void HandleLanguageChanged(object sender, EventArgs e)
        {
            HandleChoiceChanged(sender, e);
            // Culture is applied in InitializeCulture before this event runs, so the new language
            // shows only on a fresh request.
            Response.Redirect(Request.RawUrl);
        }
    }
}
