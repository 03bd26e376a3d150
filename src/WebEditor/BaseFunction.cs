using System;
using System.Configuration;
using System.Diagnostics;
using System.Net;
using System.Windows.Forms;
namespace HTMLEditor
{
    public static class BaseFunction
    {
        // Opens the address in the system's web browser. Mono's shell execute cannot open an
        // address on Linux, so there xdg-open is asked directly.
        public static void goURL(string url)
        {
            if (Environment.OSVersion.Platform == PlatformID.Unix)
            {
                Process.Start("xdg-open", url);
            }
            else
            {
                Process.Start(url);
            }
        }

        // Asks the update server (the UpdateUrl setting in App.config) for the newest version. It is
        // returned when it differs from the running frmMain's version; otherwise, or when the request
        // fails, the answer is "".
        public static string newversion()
        {
            string newest;
            try
            {
                using (WebClient client = new WebClient())
                {
                    newest = client.DownloadString(ConfigurationManager.AppSettings["UpdateUrl"]).Trim();
                }
            }
            catch (WebException)
            {
                return "";
            }
            frmMain main = (frmMain)Application.OpenForms["frmMain"];
            return newest == main.version ? "" : newest;
        }
    }
}
