using System;
using System.Windows.Forms;

namespace SymeBex
{
    public partial class MainForm : Form
    {
        public MainForm()
        {
            InitializeComponent();
            Text = "SymeBex " + Globals.VersionString;

            // registration state from the last auth
            if (CaltaNoAuth.IsAuthOk())
                labelStatus.Text = "Registered to " + Globals.UserEmail;
            else
            {
                labelStatus.Text = "Not registered: " + CaltaNoAuth.GetServerFailReason();
                if (!String.IsNullOrEmpty(CaltaNoAuth.GetServerMessage()))
                    labelStatus.Text += Environment.NewLine + CaltaNoAuth.GetServerMessage();
            }
        }
    }
}
