namespace ModbusTCP_Wizard
{
    // indices of the data type lists that check_values compares against (types.Coils on the first
    // row, types.BI16 on the others, where the register types start)
    public enum types
    {
        Coils = 2,
        BI16 = 3
    }

    // the products, as selected_product and mainframe_text_changer number them
    public enum object_type
    {
        CP_RED = 1,
        PN_RED = 3
    }
}
