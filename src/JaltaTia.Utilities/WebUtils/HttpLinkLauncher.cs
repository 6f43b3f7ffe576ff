using System.Diagnostics;

namespace JaltaTia.Utilities.WebUtils
{
    public static class HttpLinkLauncher
    {
        /// <summary>Opens the link with the system's handler (the browser for a web address).</summary>
        public static void OpenLink(string link)
        {
            Process.Start(new ProcessStartInfo(link) { UseShellExecute = true });
        }
    }
}
