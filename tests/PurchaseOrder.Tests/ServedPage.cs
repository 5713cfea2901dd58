using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Text.RegularExpressions;
using System.Xml.Linq;
using Npgsql;
using Xunit;

// One test revokes the page's SELECT on a table for its length; the others must not run then.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace PurchaseOrder.Tests
{
    /// <summary>
    /// The purchase-order page as start.sh serves it, and the database that Web.config names.
    /// </summary>
    public static class ServedPage
    {
        public const string Url = "http://127.0.0.1:8080/PharmacyStore/PurchaseOrder.aspx";

        public static readonly string WebRoot = FindWebRoot();

        static string FindWebRoot()
        {
            DirectoryInfo dir = new DirectoryInfo(AppDomain.CurrentDomain.BaseDirectory);
            while (!File.Exists(Path.Combine(dir.FullName, "web", "Web.config")))
            {
                dir = dir.Parent;
            }
            return Path.Combine(dir.FullName, "web");
        }

        static XDocument WebConfig()
        {
            return XDocument.Load(Path.Combine(WebRoot, "Web.config"));
        }

        public static string LogFile()
        {
            string setting = WebConfig().Descendants("add").First(a => (string)a.Attribute("key") == "LogFile").Attribute("value").Value;
            return Path.Combine(WebRoot, setting);
        }

        /// <summary>Runs SQL as the page's role; {0}, {1} … in the text are parameters.</summary>
        public static void Sql(string sql, params object[] values)
        {
            string connectionString = WebConfig().Descendants("connectionStrings").Elements("add").First().Attribute("connectionString").Value;
            using (NpgsqlConnection con = new NpgsqlConnection(connectionString))
            using (NpgsqlCommand cmd = new NpgsqlCommand(Regex.Replace(sql, @"\{(\d+)\}", "@p$1"), con))
            {
                for (int i = 0; i < values.Length; i++)
                {
                    cmd.Parameters.AddWithValue("p" + i, values[i]);
                }
                con.Open();
                cmd.ExecuteNonQuery();
            }
        }

        /// <summary>A new PO with the given cancel flag and items, each "item:qty:amended".</summary>
        public static string NewPurchaseOrder(string cancel, params string[] items)
        {
            string slno = "T" + Guid.NewGuid().ToString("N").Substring(0, 12);
            Sql("INSERT INTO purchase_order_master (poc_slno, poc_cancel) VALUES ({0}, {1})", slno, cancel);
            foreach (string[] item in items.Select(i => i.Split(':')))
            {
                Sql("INSERT INTO purchase_order_detail (pod_poc_slno, pod_item, pod_qty, amended) VALUES ({0}, {1}, {2}, {3})", slno, item[0], int.Parse(item[1]), item[2]);
            }
            return slno;
        }

        public static string Get(string query)
        {
            using (WebClient client = new WebClient())
            {
                return client.DownloadString(Url + query);
            }
        }

        /// <summary>
        /// Posts the page's form back as a browser does when the image button is clicked: every
        /// input with its rendered value, but for the changes given as name, value pairs.
        /// </summary>
        public static string Click(string query, string html, string imageButton, params string[] changes)
        {
            NameValueCollection form = new NameValueCollection();
            foreach (KeyValuePair<string, string> input in Inputs(html, "hidden", "text"))
            {
                form[input.Key] = input.Value;
            }
            for (int i = 0; i < changes.Length; i += 2)
            {
                form[changes[i]] = changes[i + 1];
            }
            form[imageButton + ".x"] = "1";
            form[imageButton + ".y"] = "1";
            using (WebClient client = new WebClient())
            {
                return Encoding.UTF8.GetString(client.UploadValues(Url + query, form));
            }
        }

        /// <summary>The inputs of the given types, as name and value, in the page's order.</summary>
        public static List<KeyValuePair<string, string>> Inputs(string html, params string[] types)
        {
            List<KeyValuePair<string, string>> inputs = new List<KeyValuePair<string, string>>();
            foreach (Match input in Regex.Matches(html, "<input [^>]*>"))
            {
                string type = Attribute(input.Value, "type");
                string name = Attribute(input.Value, "name");
                if (name != null && types.Contains(type))
                {
                    inputs.Add(new KeyValuePair<string, string>(name, Attribute(input.Value, "value") ?? ""));
                }
            }
            return inputs;
        }

        /// <summary>The values of the inputs whose name ends with the suffix.</summary>
        public static string[] Values(string html, string nameSuffix)
        {
            return Inputs(html, "hidden", "text").Where(i => i.Key.EndsWith(nameSuffix)).Select(i => i.Value).ToArray();
        }

        static string Attribute(string tag, string name)
        {
            Match m = Regex.Match(tag, "\\s" + name + "=\"([^\"]*)\"");
            return m.Success ? WebUtility.HtmlDecode(m.Groups[1].Value) : null;
        }

        /// <summary>Fails unless every table, row, cell and div that opens also closes, in order.</summary>
        public static void AssertBalanced(string html)
        {
            Stack<string> open = new Stack<string>();
            foreach (Match tag in Regex.Matches(html, @"<(/?)(table|thead|tbody|tr|td|th|div|form)\b[^>]*>"))
            {
                if (tag.Groups[1].Value == "")
                {
                    open.Push(tag.Groups[2].Value);
                }
                else
                {
                    Assert.True(open.Count > 0 && open.Pop() == tag.Groups[2].Value, "unbalanced at " + tag.Value);
                }
            }
            Assert.Empty(open);
        }
    }
}
