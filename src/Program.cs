/*
 * Starts the WinForms application on an STA thread with visual styles turned on and runs MainForm
 * as the main window until it closes.
 */
using System;
using System.Windows.Forms;

namespace SmsSender
{
    static class Program
    {
        /// <summary>
        /// A program belépési pontja
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new MainForm());
        }
    }
}
