using System;
using System.Diagnostics;
using System.IO;
using Xunit;

// Globals is static: one test at a time
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace SymeBex.Tests
{
    public class StartUpTests
    {
        [Fact]
        public void VersionArgumentWritesVersionLog()
        {
            var folder = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString());
            Directory.CreateDirectory(folder);
            var exe = typeof(Globals).Assembly.Location;
            var start = new ProcessStartInfo("mono", "\"" + exe + "\" VERSION") { WorkingDirectory = folder, UseShellExecute = false };

            using (var process = Process.Start(start))
                Assert.True(process.WaitForExit(60000));

            var version = typeof(Globals).Assembly.GetName().Version;
            Assert.Equal(version.Major + "." + version.Minor + "." + version.Build, File.ReadAllText(Path.Combine(folder, "version.log")));
            Directory.Delete(folder, true);
        }

        [Fact]
        public void SettingsAreSavedAndLoadedThroughTheFile()
        {
            AppData.MakeAppData("SymeBexTests\\" + Guid.NewGuid());
            Globals.UserEmail = "user@example.com";
            Globals.UserGuid = Guid.NewGuid().ToString();
            Globals.UserRegCode = "code-1";
            Globals.AuthFailFlag = true;
            var guid = Globals.UserGuid;
            Settings.SaveSettings();

            Globals.UserEmail = Globals.UserGuid = Globals.UserRegCode = null;
            Globals.AuthFailFlag = false;
            Settings.LoadSettings();

            Assert.Equal("user@example.com", Globals.UserEmail);
            Assert.Equal(guid, Globals.UserGuid);
            Assert.Equal("code-1", Globals.UserRegCode);
            Assert.True(Globals.AuthFailFlag);
            Directory.Delete(AppData.GetPath(), true);
        }

        [Fact]
        public void SettingsWithoutAuthFailFlagStillLoadTheKeysBeforeIt()
        {
            AppData.MakeAppData("SymeBexTests\\" + Guid.NewGuid());
            File.WriteAllText(AppData.GetPath() + "\\settings.ini", "[user]\nemail=old@example.com\nguid=g-1\nregcode=code-2\n");
            Globals.AuthFailFlag = true;

            Settings.LoadSettings();

            Assert.Equal("old@example.com", Globals.UserEmail);
            Assert.Equal("g-1", Globals.UserGuid);
            Assert.Equal("code-2", Globals.UserRegCode);
            Assert.True(Globals.AuthFailFlag);
            Directory.Delete(AppData.GetPath(), true);
        }

        [Fact]
        public void AddLogWritesToTheFileLog()
        {
            AppData.MakeAppData("SymeBexTests\\" + Guid.NewGuid());
            Globals.FileLog = new FileLogger();
            Globals.FileLog.FileNameAndPath = AppData.GetPath() + "\\filelog.log";

            Globals.AddLog("Program launch: test");
            Globals.FileLog = null;

            Assert.Contains("Program launch: test", File.ReadAllText(AppData.GetPath() + "\\filelog.log"));
            Directory.Delete(AppData.GetPath(), true);
        }
    }
}
