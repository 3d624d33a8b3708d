using System;
using System.Windows.Forms;

namespace ModbusTCP_Wizard
{
    // helper functions shared by the wizard's pages
    public static class Module1
    {
        // true when the text converts to an Int32
        public static bool inttest(string text)
        {
            try
            {
                Convert.ToInt32(text);
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }

        // converts hexadecimal text into decimal text ("C0" gives "192")
        public static string string_16_10(string hex)
        {
            return Convert.ToInt32(hex, 16).ToString();
        }

        // brings the window with this handle to the front
        public static void SetForegroundWindow(int handle)
        {
            Control control = Control.FromHandle(new IntPtr(handle));
            if (control != null)
                control.FindForm().Activate();
        }
    }
}
