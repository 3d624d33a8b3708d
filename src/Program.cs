/*
 * Starts the wizard: enables visual styles, turns off GDI+ compatible text rendering and runs
 * MainFrame until it closes.
 */
using System;
using System.Windows.Forms;

namespace ModbusTCP_Wizard
{
    static class Program
    {
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new MainFrame());
        }
    }
}
