using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace SymeBex
{
    static class CaltaNoAuth
    {
        public enum ServerFailReason
        {
            None,
            Version,
            Username,
            Regcode,
            Kill,
            Refund,
            Connection,
            Other
        }

        private static string _serverResult = "";
        private static string _serverMessageToUser = "";
        private static ServerFailReason _serverFailReason = ServerFailReason.None;


        public static bool IsAuthOk()
        {
            if (_serverFailReason == ServerFailReason.None)
                return true;
            else
                return false;
        }

        public static ServerFailReason GetServerFailReason()
        {
            return _serverFailReason;
        }

        public static string GetServerMessage()
        {
            return _serverMessageToUser;
        }

        private static bool IsWebUrl(string value)
        {
            Uri uri;
            return Uri.TryCreate(value, UriKind.Absolute, out uri) &&
                   (uri.Scheme == Uri.UriSchemeHttp || uri.Scheme == Uri.UriSchemeHttps);
        }

        public static void AutoDetectUnReg()
        {
            try
            {
                Globals.AddLog("Trying to detect username...");

                var r = HttpTools2.HttpGet(Globals.ServerAutoRegCode);
                Globals.AddLog("Received username detection response.");

                if (r.Contains("error"))
                {
                    Globals.AddLog("Could not find username");
                    return; // no match found
                }

                char[] seps = { '\n', '\r' };

                if (!String.IsNullOrEmpty(r))
                {
                    var segments = r.Split(seps, StringSplitOptions.RemoveEmptyEntries);
                    if (segments.Length == 2)
                    {
                        Globals.UserEmail = segments[0];
                        Globals.UserRegCode = segments[1];
                    }
                }
            }
            catch (System.Exception ex1)
            {
                Globals.AddLog("Error detecing username, caught exception: " + ex1.ToString());
            }
        }
        public static bool Auth()
        {
            return Auth(Globals.ServerUrl, Globals.UserEmail, Globals.UserRegCode, "333", Globals.UserGuid);
        }

        
        // from the server: response=ok message= ip=127.0.0.1

        public static bool Auth(string url, string email, string regcode, string version, string guid)
        {
            var dict = new Dictionary<string, string> { { "email", email }, { "regcode", regcode }, { "version", version }, { "guid", guid } };

            Globals.AddLog("Starting auth...\r\n\r\n*******************");
            var r = HttpTools2.HttpPost(url, dict);

            _serverResult = r;

            if (r == "" || r == null)
                _serverFailReason = ServerFailReason.Connection;

            // expecting r to be:
            //   ip=127.0.0.1
            //   response=ok/badusername/badregcode/badversion
            //   message=""
            //   fullcart=http://localhost:8080/cgi-bin/order/
            //   supportcart=http://localhost:8080/cgi-bin/orders/
            //
            // or something else

            char[] seps = { '\n', '\r' };
            char[] equalSep = { '=' };

            if (r != "" && r != null)
            {
                var lines = r.Split(seps, StringSplitOptions.RemoveEmptyEntries);

                foreach (var line in lines)
                {
                    Globals.AddLog("* " + line);

                    var components = line.Split(equalSep, 2, StringSplitOptions.RemoveEmptyEntries);

                    if (components.Length == 2) // can't take too many, otherwise break on equal signs in message
                    {
                        var type = components[0];
                        var value = components[1];

                        switch (type)
                        {
                            case "ip":
                                Globals.ExternalIPAddress = value;
                                break;
                            case "response":
                                switch (value)
                                {
                                    case "ok":
                                        _serverFailReason = ServerFailReason.None;
                                        break;
                                    case "badusername":
                                        _serverFailReason = ServerFailReason.Username;
                                        break;
                                    case "badregcode":
                                        _serverFailReason = ServerFailReason.Regcode;
                                        break;
                                    case "refund":
                                        _serverFailReason = ServerFailReason.Refund;
                                        break;
                                    case "badversion":
                                        _serverFailReason = ServerFailReason.Version;
                                        break;
                                    case "kill":
                                        _serverFailReason = ServerFailReason.Kill;
                                        MessageBox.Show("This version is no longer supported and does not run anymore. Please download a new version as soon as possible.");
                                        if (IsWebUrl(Globals.SalesPage))
                                            System.Diagnostics.Process.Start(Globals.SalesPage);
                                        Globals.UserExit = true;
                                        Application.Exit();
                                        break;
                                    default:
                                        break;
                                };
                                break;
                            case "message":
                                {
                                    _serverMessageToUser = value;
                                    if (!String.IsNullOrEmpty(value))
                                        MessageBox.Show(value);
                                }
                                break;
                            case "supportdays":
                                Globals.UserSupportDays = value;
                                break;
                            case "fullcart":
                                Globals.FullCart = value;
                                break;
                            case "supportcart":
                                Globals.SupportCart = value;
                                break;
                            case "helppage":
                                Globals.HelpPage = value;
                                break;
                            case "salespage":
                                if (IsWebUrl(value))
                                    Globals.SalesPage = value;
                                else
                                    Globals.AddLog("Ignoring salespage value that is not a web address: " + value);
                                break;
                            case "nagpage":
                                Globals.NagPage = value;
                                break;
                            case "shownag":
                                Globals.ShowNag = Boolean.Parse(value);
                                break;
                            case "downloadpage":
                                Globals.DownloadPage = value;
                                break;
                            default:
                                break;
                        }
                    }
                    else
                    {
                        if (line != "message=")
                        {
                            Globals.AddLog("Can not parse server response line: " + line);
                        }
                    }
                }
            }

            Globals.AddLog("*******************\r\n");
            Globals.AddLog("ExternalIP: " + Globals.ExternalIPAddress);
            Globals.AddLog("Message: " + _serverMessageToUser);

            if (_serverFailReason == ServerFailReason.None)
            {
                Globals.AddLog("Auth: ok");
                return true;
            }
            else
            {
                Globals.AddLog("Auth: not ok");
                return false;
            }
        }
    }

}
