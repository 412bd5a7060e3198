using System;
using System.Configuration;
using System.Net;
using Microsoft.VisualBasic.CompilerServices;

namespace DortaLia
{
    /// <summary>
    /// Talks to the product's web service, whose address is the WebServiceUrl setting in the
    /// appSettings of the program's config.
    /// </summary>
    [StandardModule]
    public sealed class provider
    {
        /// <summary>
        /// True only when the web service answers that this computer is licensed; false when it
        /// refuses or can't be reached.
        /// </summary>
        public static bool SmartLoginIsLicensed()
        {
            try
            {
                return Ask("licensed", "") == "True";
            }
            catch (Exception ex)
            {
                ProjectData.SetProjectError(ex);
                ProjectData.ClearProjectError();
                return false;
            }
        }

        /// <summary>
        /// Sends the message, with this computer's name, to the web service. Throws when the
        /// service can't be reached.
        /// </summary>
        public static void Start_Web_Ping(string message)
        {
            Ask("ping", "&message=" + Uri.EscapeDataString(message));
        }

        /// <summary>
        /// Asks the web service's path for this computer, with the rest of the query, and returns
        /// its answer.
        /// </summary>
        private static string Ask(string path, string query)
        {
            using (WebClient client = new WebClient())
            {
                return client.DownloadString(ConfigurationManager.AppSettings["WebServiceUrl"] + path + "?machine=" + Uri.EscapeDataString(Environment.MachineName) + query).Trim();
            }
        }
    }
}
