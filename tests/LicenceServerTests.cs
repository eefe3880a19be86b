using System;
using Xunit;

namespace SymeBex.Tests
{
    public class LicenceServerTests
    {
        [Fact]
        public void AuthIsRefusedAndReadsTheAnswer()
        {
            Globals.UserEmail = "user@example.com";
            Globals.UserRegCode = "code-1";
            Globals.UserGuid = "guid-1";
            bool result = true;

            var posted = TestServer.Answer("ip=10.1.2.3\r\nresponse=badregcode\r\nmessage=\r\nsupportdays=30\r\nfullcart=http://localhost/full\r\n" +
                "supportcart=http://localhost/support\r\nhelppage=http://localhost/help\r\nsalespage=http://localhost/sales\r\n" +
                "nagpage=http://localhost/nag\r\nshownag=true\r\ndownloadpage=http://localhost/download\r\n",
                url => { Globals.ServerUrl = url; result = CaltaNoAuth.Auth(); });

            Assert.False(result);
            Assert.Equal(CaltaNoAuth.ServerFailReason.Regcode, CaltaNoAuth.GetServerFailReason());
            Assert.Equal("", CaltaNoAuth.GetServerMessage());
            Assert.Equal("10.1.2.3", Globals.ExternalIPAddress);
            Assert.Equal("30", Globals.UserSupportDays);
            Assert.Equal("http://localhost/full", Globals.FullCart);
            Assert.Equal("http://localhost/support", Globals.SupportCart);
            Assert.Equal("http://localhost/help", Globals.HelpPage);
            Assert.Equal("http://localhost/sales", Globals.SalesPage);
            Assert.Equal("http://localhost/nag", Globals.NagPage);
            Assert.True(Globals.ShowNag);
            Assert.Equal("http://localhost/download", Globals.DownloadPage);
            foreach (var field in new[] { "email=user@example.com", "regcode=code-1", "version=333", "guid=guid-1" })
                Assert.Contains(field, posted.Split('&'));
        }

        [Fact]
        public void AuthIgnoresASalesPageThatIsNoWebAddress()
        {
            Globals.SalesPage = "http://localhost/sales";

            TestServer.Answer("response=badusername\r\nsalespage=file:///etc/passwd\r\n",
                url => Assert.False(CaltaNoAuth.Auth(url, "", "code-1", "333", "guid-1")));

            Assert.Equal(CaltaNoAuth.ServerFailReason.Username, CaltaNoAuth.GetServerFailReason());
            Assert.Equal("http://localhost/sales", Globals.SalesPage);
        }

        [Fact]
        public void AuthWithNoServerFailsOnConnection()
        {
            Assert.False(CaltaNoAuth.Auth("http://127.0.0.1:" + TestServer.FreePort() + "/", "user@example.com", "code-1", "333", "guid-1"));
            Assert.Equal(CaltaNoAuth.ServerFailReason.Connection, CaltaNoAuth.GetServerFailReason());
        }

        [Fact]
        public void AutoDetectUnRegPrefillsFromTwoLinesAndKeepsFieldsOnError()
        {
            Globals.UserEmail = Globals.UserRegCode = null;

            TestServer.Answer("found@example.com\r\ncode-9\r\n", url => { Globals.ServerAutoRegCode = url; CaltaNoAuth.AutoDetectUnReg(); });
            Assert.Equal("found@example.com", Globals.UserEmail);
            Assert.Equal("code-9", Globals.UserRegCode);

            TestServer.Answer("error: no registration found for 127.0.0.1\r\n", url => { Globals.ServerAutoRegCode = url; CaltaNoAuth.AutoDetectUnReg(); });
            Assert.Equal("found@example.com", Globals.UserEmail);
            Assert.Equal("code-9", Globals.UserRegCode);
        }
    }
}
