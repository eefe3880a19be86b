using System;
using System.Configuration;
using System.Windows.Forms;

namespace SymeBex
{
    static class Globals
    {
        // version info
        public static string VersionString;
        public static string VersionBuild;

        // file log, made at start-up
        public static FileLogger FileLog;

        // user settings, kept in settings.ini
        public static string UserGuid;
        public static string UserEmail;
        public static string UserRegCode;
        public static bool AuthFailFlag = false;
        public static bool UserExit = false;

        // licence server addresses, from App.config
        public static string ServerUrl = ConfigurationManager.AppSettings["ServerUrl"];
        public static string ServerAutoRegCode = ConfigurationManager.AppSettings["ServerAutoRegCode"];

        // what the licence server answered
        public static string ExternalIPAddress;
        public static string UserSupportDays;
        public static string FullCart;
        public static string SupportCart;
        public static string HelpPage;
        public static string SalesPage;
        public static string NagPage;
        public static bool ShowNag = false;
        public static string DownloadPage;

        public static void AddLog(string text)
        {
            // nothing to write to until the file log is made
            if (FileLog != null)
                FileLog.AddLog(text);
        }

        public static void CheckForUpdates()
        {
            // the server answers badversion when a newer version is out
            if (CaltaNoAuth.GetServerFailReason() == CaltaNoAuth.ServerFailReason.Version)
            {
                if (MessageBox.Show("A newer version of SymeBex is available. Download it now?", "Update", MessageBoxButtons.YesNo, MessageBoxIcon.Information) == DialogResult.Yes)
                    System.Diagnostics.Process.Start(DownloadPage);
            }
        }
    }
}
