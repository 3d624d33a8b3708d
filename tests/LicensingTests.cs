/*
 * Exercises the licensing page, which ToLicensing reaches through the selection page, choosing the
 * sample project and block folder with the page's own buttons. One fact reads an identification
 * code from an instance DB. The other writes a typed key into a DB and downloads it, checking the
 * messages, the button states and the online file produced.
 */
using System.IO;
using System.Windows.Forms;
using Xunit;

public class LicensingTests
{
    static void ToLicensing(Wizard w)
    {
        // Two presses reach the selection page; choosing rb_IC_RK there sends the next press to
        // the licensing page.
        w.Next();
        w.Next();
        w.Check("rb_IC_RK");
        w.Next();
        ProjectPageTests.ChooseSample(w, "button_IC_proj", "button_IC_block");
    }

    [Fact]
    public void Reading_the_instance_DB_shows_its_code_and_a_picture()
    {
        using (Wizard w = new Wizard())
        {
            ToLicensing(w);
            Assert.Equal("Sample\\S7 Program(1)\\Blocks", w.C<TextBox>("tb_IC_block").Text);
            w.Check("rb_read_IC");
            w.C<MaskedTextBox>("mtb_IC_IDB_No").Text = "2";
            w.C<Button>("but_read_IC").PerformClick();
            Assert.Empty(w.Messages);
            Assert.Equal("PN4163-7A21-44C0F9", w.C<TextBox>("tb_IC").Text);
            Assert.NotNull(w.C<PictureBox>("pictureBox1").Image);
            Assert.True(w.C<PictureBox>("pictureBox1").Visible);
            Assert.True(w.C<Label>("label_scan_IC_Text").Visible);
            // A DB number without that block on the PLC raises exactly one message.
            w.C<MaskedTextBox>("mtb_IC_IDB_No").Text = "7";
            w.C<Button>("but_read_IC").PerformClick();
            Assert.Equal(new[] { "DB7 with IDENT_CODE was not found on the PLC." }, w.Messages);
        }
    }

    [Fact]
    public void A_typed_key_is_written_and_downloaded_to_the_online_DB()
    {
        using (Wizard w = new Wizard())
        {
            ToLicensing(w);
            w.Check("rb_write_RK");
            w.C<MaskedTextBox>("mtb_RK_insert").Text = "ABCDEFGH-12345678";
            w.C<MaskedTextBox>("mtb_RK_DB").Text = "20";
            // With DB 20 missing from the block folder, nothing is written and download stays
            // disabled.
            w.C<Button>("but_RK_to_oDB").PerformClick();
            Assert.False(w.C<Button>("but_dl_to_plc").Enabled);
            w.C<MaskedTextBox>("mtb_RK_DB").Text = "2";
            w.C<Button>("but_RK_to_oDB").PerformClick();
            Assert.True(w.C<Button>("but_dl_to_plc").Enabled);
            w.C<Button>("but_dl_to_plc").PerformClick();
            Assert.Equal(new[] { "DB20 with REG_KEY was not found in the block folder.", "The REG_KEY was written into DB2.", "DB2 was downloaded to the PLC." }, w.Messages);
            // The download leaves an online copy of DB2 in the temporary project, holding the key
            // as a quoted assignment.
            string online = File.ReadAllText(Path.Combine(w.Projects, "Sample", "S7 Program(1)", "online", "DB2.awl"));
            Assert.Contains("REG_KEY := 'ABCDEFGH-12345678';", online);
        }
    }
}
