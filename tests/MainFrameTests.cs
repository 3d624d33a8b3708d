using System.Windows.Forms;
using Xunit;

public class MainFrameTests
{
    [Fact]
    public void Next_walks_to_the_project_page_and_Back_returns_page_by_page()
    {
        using (Wizard w = new Wizard())
        {
            Assert.Equal(0, w.Page);
            Assert.False(w.C<Button>("but_back").Enabled);
            w.Next();
            Assert.Equal(1, w.Page);
            Assert.Equal("Product selection", w.Top);
            Assert.Equal("Help", w.C<Button>("but_help").Text);
            w.Check("rb_pn_red");
            w.Next();
            Assert.Equal(2, w.Page);
            Assert.Equal("SIMATIC Modbus/TCP PN Red Wizard", w.F.Text);
            Assert.Equal("Selection", w.Top);
            w.Next();
            Assert.Equal(3, w.Page);
            Assert.True(w.C<Panel>("panel_select").Visible);
            Assert.Equal("STEP 7 project", w.Top);
            w.Back();
            Assert.Equal(2, w.Page);
            Assert.True(w.C<Panel>("panel_sel_IC_PDB").Visible);
            w.Back();
            Assert.Equal("SIMATIC Modbus/TCP Wizard", w.F.Text);
            w.Back();
            Assert.Equal(0, w.Page);
            Assert.True(w.C<Panel>("panel_start").Visible);
            Assert.Equal("Info", w.C<Button>("but_help").Text);
            Assert.False(w.C<Button>("but_back").Enabled);
        }
    }

    [Fact]
    public void Licensing_is_page_21_and_Back_returns_to_the_selection()
    {
        using (Wizard w = new Wizard())
        {
            w.Next();
            w.Check("rb_cp");
            w.Next();
            w.C<Label>("label_IC_RK").GetType().GetMethod("OnClick", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).Invoke(w.C<Label>("label_IC_RK"), new object[] { System.EventArgs.Empty });
            Assert.True(w.C<RadioButton>("rb_IC_RK").Checked);
            w.Next();
            Assert.Equal(21, w.Page);
            Assert.Equal("Licensing", w.Top);
            Assert.Equal("Exit", w.C<Button>("but_cancel").Text);
            Assert.True(w.C<Panel>("panel_IC_RK").Visible);
            w.Back();
            Assert.Equal(2, w.Page);
            Assert.True(w.C<Panel>("panel_sel_IC_PDB").Visible);
        }
    }
}
