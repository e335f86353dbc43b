/*
 * Starts the Windows Forms application on an STA thread, with frmMain as the main window.
 */
using System;
using System.Windows.Forms;

namespace RememberMe
{
    internal static class Program
    {
        [STAThread]
        static void Main()
        {
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new frmMain());
        }
    }
}
