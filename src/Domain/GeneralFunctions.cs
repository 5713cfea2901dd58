using System;
using System.Globalization;
using System.IO;
using System.Web;
using System.Web.Configuration;
using System.Web.UI;

namespace Beldatra.Sysatro.CAS.Domain
{
    public class GeneralFunctions
    {
        /// <summary>
        /// Appends the message and the exception to the log file that the "LogFile" setting in
        /// Web.config names, relative to the web root.
        /// </summary>
        public void AddToLogFile(string message, Exception exception, string userName, string formName)
        {
            string path = Path.Combine(HttpRuntime.AppDomainAppPath, WebConfigurationManager.AppSettings["LogFile"]);
            File.AppendAllText(path, DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss", CultureInfo.InvariantCulture) + "\t" + userName + "\t" + formName + "\t" + message + Environment.NewLine + exception + Environment.NewLine);
        }

        /// <summary>
        /// Registers the script to run when the page has loaded. The script is its own key, so
        /// the same script is registered once.
        /// </summary>
        public void RunScript(Page page, string script, bool addScriptTags)
        {
            page.ClientScript.RegisterStartupScript(page.GetType(), script, script, addScriptTags);
        }
    }
}
