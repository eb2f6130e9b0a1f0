/*
 * Base page that applies each visitor's culture and theme from the "Blog" cookie before the page
 * is built. InitializeCulture sets Culture and UICulture from the cookie's Language value.
 * SetTheme, hooked to PreInit, picks Green or Red from the cookie, and a postback raised by a
 * control whose ID contains "uiTheme" then overrides that choice.
 */
using System;
using System.Linq;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;

namespace Blog
{
    public class BasePage : System.Web.UI.Page
    {
        public BasePage()
        {
            // Theme can only be set in or before PreInit, so the handler is hooked here to run
            // early enough for every derived page.
            this.PreInit += new EventHandler(SetTheme);
        }

        protected override void InitializeCulture()
        {
            if (Request.Cookies["Blog"] != null)
            {
                if (Request.Cookies["Blog"]["Language"] != null)
                {
                    this.Culture = Request.Cookies["Blog"]["Language"];
                    this.UICulture = Request.Cookies["Blog"]["Language"];
                }
            }
            base.InitializeCulture();
        }

        protected void SetTheme(object sender, EventArgs e)
        {
            if (Request.Cookies["Blog"] != null)
            {
                if (Request.Cookies["Blog"]["Theme"] != null)
                {
                    switch (Request.Cookies["Blog"]["Theme"])
                    {
                        case "Green":
                            Theme = "Green";
                            break;
                        case "Red":
                            Theme = "Red";
                            break;
                        default:
                            break;
                    }
                }
            }

            // postEventSourceID is the field naming the control that raised the postback. The raw
            // posted value is read because control state is not loaded yet at PreInit.
            if (Request.Params[postEventSourceID] != null && Request.Params[postEventSourceID].Contains("uiTheme"))
            {
                Theme = Request.Params[Request.Params[postEventSourceID]];
            }
        }
    }
}
