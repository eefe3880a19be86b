using System;
using System.Windows.Forms;

namespace SymeBex
{
    public partial class InfoForm : Form
    {
        public InfoForm()
        {
            InitializeComponent();

            // pre-filled by the saved settings or AutoDetectUnReg
            textBoxEmail.Text = Globals.UserEmail;
            textBoxRegCode.Text = Globals.UserRegCode;
        }

        private void buttonOK_Click(object sender, EventArgs e)
        {
            Globals.UserEmail = textBoxEmail.Text;
            Globals.UserRegCode = textBoxRegCode.Text;
        }

        private void InfoForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Exit, or closing the window any other way, ends the program
            if (DialogResult != DialogResult.OK)
                Globals.UserExit = true;
        }
    }
}
