namespace ModbusTCP_Wizard
{
    // message dialog of the wizard: text, caption and an OK button
    public class Custom_MB : Dialog
    {
        public enum button { OK }

        public Custom_MB(string text, string caption, button kind, bool german)
            : base(caption, 384, 115, null)
        {
            AddLabel(text, 360);
        }
    }
}
