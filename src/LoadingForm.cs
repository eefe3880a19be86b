using System;
using System.Windows.Forms;

namespace SymeBex
{
    public partial class LoadingForm : Form
    {
        public LoadingForm()
        {
            InitializeComponent();
        }

        public void AddLog(string text)
        {
            listBoxLog.Items.Add(text);

            // the caller keeps the UI thread busy, so repaint now
            Refresh();
        }
    }
}
