namespace ModbusTCP_Wizard
{
    // the dialog that Help shows on the start page: program name and version
    public class Info : Dialog
    {
        public Info(bool german, string path)
            : base("Info", 324, 115, null)
        {
            AddLabel("SIMATIC Modbus/TCP Wizard" + "\n\n" + "Version " + typeof(Info).Assembly.GetName().Version.ToString(2), 300);
        }
    }
}
