/*
 * User control that shows one post. The username goes in the panel's grouping text, the title and
 * body in element inner text, and the date as a short date in the current culture.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;

namespace Blog
{
    public partial class Post : System.Web.UI.UserControl
    {
        public string Username
        {
            get
            {
                // The setter stores the name HTML-encoded, so the getter decodes it to return the
                // original text.
                return HttpUtility.HtmlDecode(uiPanel.GroupingText);
            }
            set
            {
                uiPanel.GroupingText = HttpUtility.HtmlEncode(value);
            }
        }

        public string Title
        {
            get
            {
                return uiTitle.InnerText;
            }
            set
            {
                uiTitle.InnerText = value;
            }
        }

        public string Body
        {
            get
            {
                return uiBody.InnerText;
            }
            set
            {
                uiBody.InnerText = value;
            }
        }

        public DateTime Date
        {
            set
            {
                // Write-only; ToShortDateString follows the culture that BasePage set from the
                // cookie.
                uiDate.Text = value.ToShortDateString();
            }
        }

        protected void Page_Load(object sender, EventArgs e)
        {

        }
    }
}
