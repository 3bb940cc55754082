using System;
using System.Windows.Forms;

namespace GmailBackup
{
    static class Program
    {
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.Run(new FormGmailBackup());
        }
    }
}
