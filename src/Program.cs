using System;
using System.Linq;
using System.Windows.Forms;
using System.Reflection;
using System.IO;
using System.Threading;
using System.Timers;

namespace SymeBex
{
    static class Program
    {
        private static System.Timers.Timer _showAdvert;

        // This description the version information as well as building the AppData object app-specific info
        [STAThread]
        static void Main(string[] args)
        {
            // add 'main' handlers for the exceptions caught in all other parts of the program
            Application.ThreadException += new ThreadExceptionEventHandler(ThreadUnhandledException);
            Application.SetUnhandledExceptionMode(UnhandledExceptionMode.CatchException);
            AppDomain.CurrentDomain.UnhandledException += new UnhandledExceptionEventHandler(LocalUnhandledException);

            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);

            // get version info
            try
            {
                Version version = Assembly.GetExecutingAssembly().GetName().Version;
                Globals.VersionString = version.Major.ToString() + "." + version.Minor.ToString() + "." + version.Build.ToString();
                Globals.VersionBuild = version.Build.ToString();
            }
            catch
            {
                Globals.VersionString = "Error detecting VersionString";
                Globals.VersionBuild = "0";
            }

            // worker app  
            try
            {
                if (args[0] == "VERSION")
                {
                    var f = File.CreateText("version.log");
                    f.Write(Globals.VersionString);
                    f.Close();
                    return;
                }
            }
            catch
            {
            }



            // make AppData object app-specific information //
            try
            {
                AppData.MakeAppData("Caltano.com\\SymeBex");
            }
            catch (Exception ex1)
            {
                MessageBox.Show("Critical Error: Could not create AppData directory: " + ex1.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                Application.Exit();
            }


            // create file logger
            try
            {
                Globals.FileLog = new FileLogger();
                Globals.FileLog.FileNameAndPath = AppData.GetPath() + "\\filelog.log";
                Globals.AddLog("");
                Globals.AddLog("Program launch: " + DateTime.Now);
                Globals.AddLog("Version: " + Globals.VersionString);
            }
            catch (Exception ex2)
            {
                MessageBox.Show("Warning: Could not create file log: " + ex2.Message, "Warning", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }


            // load settings
            bool showInfoForm = false;

            if (File.Exists(AppData.GetPath() + "\\settings.ini"))
                Settings.LoadSettings();

            if (String.IsNullOrEmpty(Globals.UserGuid))
            {
                showInfoForm = true;
                try
                {
                    Globals.UserGuid = Guid.NewGuid().ToString();
                }
                catch (Exception ex3)
                {
                    MessageBox.Show("Warning: Could not create new GUID: " + ex3.Message, "Warning", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    Globals.UserGuid = "none"; // dummy, it's only worth avoiding if it fails every time and then people can't get in
                }
                Settings.SaveSettings();
            }
            else if (Globals.AuthFailFlag == true)
            {
                // if there was an auth fail in the last session, ask them again
                showInfoForm = true;
            }


            // if there's no email or regcode they need to fill in the form
            if (String.IsNullOrEmpty(Globals.UserEmail) ||
                String.IsNullOrEmpty(Globals.UserRegCode))
                showInfoForm = true;

            // if it's a trial regcode they need to fill in the form to put their real regcode in
            if (!String.IsNullOrEmpty(Globals.UserRegCode) && Globals.UserRegCode.Contains("trial"))
                showInfoForm = true;

            // ask the user to enter their username and regcode if needed
            if (showInfoForm == true)
            {
                // need to try to pre-fill email we don't have regcode we don't have
                CaltaNoAuth.AutoDetectUnReg();

                // pop open Info form
                try
                {
                    Globals.AddLog("Showing infoForm...");
                    InfoForm infoForm = new InfoForm();
                    infoForm.ShowDialog();
                }
                catch (Exception ex4)
                {
                    MessageBox.Show("Warning: Could not show Info dialog: " + ex4.Message, "Warning", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }




            // Passed auth, go ahead and do it the regular smooth way
            if (Globals.UserExit == false)
            {
                //  Show a loading screen while logging in              
                LoadingForm loadingForm = new LoadingForm();
                // throws its own exception if needed
                try
                {
                    loadingForm.Show();
                    Application.DoEvents();
                }
                catch (Exception ex5)
                {
                    MessageBox.Show("Warning: Could not show Loading dialog: " + ex5.Message, "Warning", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }

                // auth + check for updates
                loadingForm.AddLog("Starting up...");
                loadingForm.AddLog("Detecting external IP address...");

                // try to auth
                try
                {
                    if (CaltaNoAuth.Auth() == true)
                    {
                        Globals.AuthFailFlag = false;
                        Settings.SaveSettings();
                    }
                    else
                    {
                        Globals.AuthFailFlag = true;
                        Settings.SaveSettings();
                    }
                }
                catch (Exception ex6)
                {
                    MessageBox.Show("Possible problem connecting to Internet: " + ex6.Message, "Warning", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }


                // check for updates
                loadingForm.AddLog("Checking for updates...");
                try
                {
                    Globals.CheckForUpdates();
                }
                catch (Exception ex7)
                {
                    MessageBox.Show("Could not check for updates: " + ex7.Message, "Warning", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }

                // close loading screen
                loadingForm.Close();
            }




            try
            {
                if (Globals.UserExit == false)
                {
                    if (Globals.AuthFailFlag)
                    {
                        _showAdvert = new System.Timers.Timer();
                        _showAdvert.Interval = 2000;
                        _showAdvert.Elapsed += new ElapsedEventHandler(ShowAdvert); 
                        _showAdvert.AutoReset = false;
                        _showAdvert.Enabled = true;                                                                   
                    }
                    
                    Application.Run(new MainForm());
                }
            }
            catch (Exception ex8)
            {
                MessageBox.Show("Caught exception in main form: " + ex8.Message, "Warning", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }


            Globals.AddLog("\n\rNormal program termination: " + DateTime.Now);
        }

        private static void ShowAdvert(Object sender, ElapsedEventArgs e)
        {
            _showAdvert.Enabled = false;
        }

        private static void ThreadUnhandledException(object sender, ThreadExceptionEventArgs e)
        {
            try
            {
                string errorMessage = "We have detected the following error: ThreadUnhandledException: " + e.Exception.Message;
                Globals.AddLog(errorMessage);
                MessageBox.Show(errorMessage, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            catch { }
        }

        private static void LocalUnhandledException(object sender, UnhandledExceptionEventArgs e)
        {
            try
            {
                Exception ex = (Exception)e.ExceptionObject;
                string errorMessage = "We have detected the following error: LocalUnhandledException: " + ex.Message;
                Globals.AddLog(errorMessage);
                MessageBox.Show(errorMessage, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            catch { }
        }
    }
}
