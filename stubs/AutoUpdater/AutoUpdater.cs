// Stand-in for AutoUpdater.NET, which no registry serves: reads the update XML (item/version, item/url) on a background thread,
// and when that version is newer than the running program's, asks the user and opens the url. Any failure is silent.
using System;
using System.Diagnostics;
using System.Net;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using System.Xml;

namespace AutoUpdaterDotNET
{
    public static class AutoUpdater
    {
        public static void Start(string appCast)
        {
            new Thread(() =>
            {
                try
                {
                    var doc = new XmlDocument();
                    using (var web = new WebClient())
                    {
                        doc.LoadXml(web.DownloadString(appCast));
                    }
                    var version = new Version(doc.SelectSingleNode("item/version").InnerText);
                    string url = doc.SelectSingleNode("item/url").InnerText;
                    if (version > Assembly.GetEntryAssembly().GetName().Version &&
                        MessageBox.Show("有新版本 " + version + "，现在更新吗？", "更新", MessageBoxButtons.YesNo) == DialogResult.Yes)
                    {
                        Process.Start(url);
                    }
                }
                catch (Exception)
                {
                }
            }) { IsBackground = true }.Start();
        }
    }
}
