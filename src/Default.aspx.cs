/*
 * Home page that lists blog posts fetched through the SOAP client. Page_Init builds the menu: a
 * link to the new-post page, then one link per author. Page_Load fetches either five posts by the
 * author named in the query string, from an optional offset, or the three newest posts. It renders
 * each post as a Post control inside uiPosts.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Xml.Linq;
using System.Xml.XPath;
using System.Globalization;

namespace Blog
{
    public partial class Default : BasePage
    {
        /// <summary>
        /// The cast means this page must use the BlogMenu master.
        /// </summary>
        public new BlogMenu Master
        {
            get
            {
                return (BlogMenu)base.Master;
            }
        }

        protected void Page_Init(object sender, EventArgs e)
        {
            Master.AddMenuItem("Write new post", "~/NewPost.aspx");

            Service.BlogService service = new Service.BlogService();

            XElement usernames = XElement.Parse(service.GetUsernames());

            foreach (XElement name in usernames.XPathSelectElements("username"))
            {
                // URL-encoding keeps names containing spaces or & intact as one query value.
                Master.AddMenuItem(name.Value, string.Format("~/Default.aspx?username={0}", HttpUtility.UrlEncode(name.Value)));
            }
        }

        protected void Page_Load(object sender, EventArgs e)
        {
            string entries;

            Service.BlogService service = new Service.BlogService();

            if (Request.QueryString["username"] != null)
            {
                // Page_Load runs after Page_Init, so "All" lands below the author links.
                Master.AddMenuItem("All", "~/Default.aspx");

                if (Request.QueryString["offset"] != null)
                {
                    entries = service.GetEntriesByUser(Request.QueryString["username"], 5, int.Parse(Request.QueryString["offset"]));
                }
                else
                {
                    entries = service.GetEntriesByUser(Request.QueryString["username"], 5, 0);
                }
            }
            else
            {
                entries = service.GetEntries(3, 0);
            }

            XElement posts = XElement.Parse(entries);

            foreach (XElement entry in posts.XPathSelectElements("entry"))
            {
                Post p = (Post)this.Page.LoadControl("Post.ascx");

                // en-US matches the format AddEntry writes, whatever the visitor's culture.
                p.Date = DateTime.Parse(entry.Attribute("date").Value,new CultureInfo("en-US"));
                p.Username = entry.Attribute("username").Value;
                p.Title = entry.XPathSelectElement("title").Value;
                p.Body = entry.XPathSelectElement("body").Value;

                uiPosts.Controls.Add(p);
            }
        }
    }
}
