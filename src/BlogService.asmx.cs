/*
 * SOAP web service that keeps blog entries in one XML file under App_Data. Each method loads the
 * whole file under a shared static lock, and AddEntry also saves while holding it. Reads return
 * XML strings: either distinct usernames or a page of entry elements wrapped in a result element.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Web.Services;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Xml.Linq;
using System.Xml.XPath;
using System.Globalization;

namespace Blog
{
    [WebService(Namespace = "http://www.lanrorel.dk/")]
    public class BlogService : System.Web.Services.WebService
    {
        /// <summary>
        /// Static, so one lock covers all service instances. Another add cannot interleave with a
        /// load-modify-save and lose an entry.
        /// </summary>
        private static readonly object DataLock = new object();

        private string DataPath
        {
            get
            {
                return Server.MapPath("~/App_Data/Blog.xml");
            }
        }

        [WebMethod]
        public bool AddEntry(string entry)
        {
            try
            {
                // Malformed XML, a missing username or language attribute, a missing title or body
                // element, or a file error all land in the catch and return false.
                XElement newPost = XElement.Parse(entry);

                lock (DataLock)
                {
                    XDocument doc = XDocument.Load(DataPath);

                    // AddFirst puts the newest entry at the top, so offset 0 in GetEntriesByXPath
                    // means newest first. The en-US date format matches what Default.aspx parses
                    // back.
                    doc.XPathSelectElement("/blog").AddFirst(new XElement("entry",
                        new XAttribute("username", newPost.Attribute("username").Value),
                        new XAttribute("language", newPost.Attribute("language").Value),
                        new XAttribute("date", DateTime.Now.ToString(new CultureInfo("en-US"))),
                        new XElement("title", newPost.XPathSelectElement("title").Value),
                        new XElement("body", newPost.XPathSelectElement("body").Value)
                        ));

                    doc.Save(DataPath);
                }

                return true;
            }
            catch
            {
                return false;
            }
        }

        [WebMethod]
        public string GetUsernames()
        {
            XDocument doc;

            lock (DataLock)
            {
                doc = XDocument.Load(DataPath);
            }

            IEnumerable<string> users = doc.XPathSelectElements("/blog/entry").Select(entry => entry.Attribute("username").Value);

            var res = new XElement("result");

            // Distinct keeps first-appearance order, so the most recent poster comes first.
            foreach (string user in users.Distinct())
            {
                res.Add(new XElement("username", user));
            }

            return res.ToString();
        }

        [WebMethod]
        public string GetEntriesByUser(string username, int count, int offset)
        {

            return GetEntriesByXPath(string.Format("/blog/entry[@username={0}]", ToXPathLiteral(username)), count, offset);
        }

        [WebMethod]
        public string GetEntries(int count, int offset)
        {

            return GetEntriesByXPath("/blog/entry", count, offset);
        }

        /// <summary>
        /// Quotes a value as an XPath string literal. O'Brien has no double quote, so it becomes
        /// "O'Brien". a'b"c has both kinds of quote, so it becomes concat('a',"'",'b"c').
        /// </summary>
        private static string ToXPathLiteral(string value)
        {
            if (value == null)
            {
                return "''";
            }
            if (!value.Contains("'"))
            {
                return "'" + value + "'";
            }
            if (!value.Contains("\""))
            {
                return "\"" + value + "\"";
            }
            return "concat('" + value.Replace("'", "',\"'\",'") + "')";
        }

        private string GetEntriesByXPath(string xpath, int count, int offset)
        {
            XDocument source;

            lock (DataLock)
            {
                source = XDocument.Load(DataPath);
            }

            var entries = source.XPathSelectElements(xpath);

            // count is the total number of matches before paging; offset echoes the request.
            var result = new XElement("result",
                new XAttribute("count", entries.Count()),
                new XAttribute("offset", offset));

            foreach (XElement element in entries.Skip(offset).Take(count))
            {
                result.Add(element);
            }

            return result.ToString();
        }
    }
}
