using System;
using System.Windows.Forms;
using System.IO;

namespace SymeBex
{
    static class Settings
    {
        public static void LoadSettings()
        {
            try
            {
                var fileName = AppData.GetPath() + "\\settings.ini";

                if (File.Exists(fileName))
                {
                    // new framework
                    var parser = new IniParser(fileName);
                    Globals.UserEmail = parser.GetSetting("user", "email");
                    Globals.UserGuid = parser.GetSetting("user", "guid");
                    Globals.UserRegCode = parser.GetSetting("user", "regcode");
                    Globals.AuthFailFlag = Boolean.Parse(parser.GetSetting("user", "authfailflag"));
                }
            }
            catch { } // do nothing, we just won't have it
        }

        public static void SaveSettings()
        {
            try
            {
                var fileName = AppData.GetPath() + "\\settings.ini";

                if (!File.Exists(fileName))
                {
                    using (StreamWriter sw = File.CreateText(fileName))
                    {
                        sw.Close();
                    }
                }

                if (File.Exists(fileName))
                {
                    // new framework
                    var parser = new IniParser(fileName);
                    parser.AddSetting("user", "email", Globals.UserEmail);
                    parser.AddSetting("user", "guid", Globals.UserGuid);
                    parser.AddSetting("user", "regcode", Globals.UserRegCode);
                    parser.AddSetting("user", "authfailflag", Globals.AuthFailFlag.ToString());
                    parser.SaveSettings();
                }
            }
            catch { } // don't do this if we fail, just let it be
        }


    }
}
