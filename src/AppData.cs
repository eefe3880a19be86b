using System;
using System.IO;

namespace SymeBex
{
    static class AppData
    {
        private static string _path;

        // makes the app-specific folder under the user's application data folder
        public static void MakeAppData(string subFolder)
        {
            _path = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), subFolder);
            Directory.CreateDirectory(_path);
        }

        public static string GetPath()
        {
            return _path;
        }
    }
}
