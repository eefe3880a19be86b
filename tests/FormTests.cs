using System;
using System.Linq;
using Xunit;

namespace SymeBex.Tests
{
    public class FormTests
    {
        [Fact]
        public void InfoFormOkStoresTheEntriesAndExitEndsTheProgram()
        {
            Globals.UserExit = false;
            Globals.UserEmail = "old@example.com";
            var form = new InfoForm();
            Assert.Equal("old@example.com", form.textBoxEmail.Text);
            form.Shown += (s, e) => { form.textBoxEmail.Text = "user@example.com"; form.textBoxRegCode.Text = "code-1"; form.buttonOK.PerformClick(); };
            form.ShowDialog();

            Assert.Equal("user@example.com", Globals.UserEmail);
            Assert.Equal("code-1", Globals.UserRegCode);
            Assert.False(Globals.UserExit);

            form = new InfoForm();
            form.Shown += (s, e) => form.buttonExit.PerformClick();
            form.ShowDialog();

            Assert.True(Globals.UserExit);
            Globals.UserExit = false;
        }

        [Fact]
        public void LoadingFormShowsEachLine()
        {
            using (var form = new LoadingForm())
            {
                form.Show();
                form.AddLog("Starting up...");

                Assert.Contains("Starting up...", form.listBoxLog.Items.Cast<string>());
            }
        }

        [Fact]
        public void MainFormShowsWhyAuthWasRefused()
        {
            TestServer.Answer("response=badregcode\r\n", url => CaltaNoAuth.Auth(url, "user@example.com", "code-1", "333", "guid-1"));

            using (var form = new MainForm())
                Assert.Contains("Regcode", form.labelStatus.Text);
        }
    }
}
