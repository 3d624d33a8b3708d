/*
 * Tests for the data-area page and the DB-number page. Area types one area row into the form.
 * ToDBNumber walks a filled connection setup past two accepted areas. The facts then check two
 * things: overlapping, reversed or same-DB areas and DB number 0 keep the wizard on its page with
 * the expected messages, and good input reaches the overview.
 */
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

public class DataAreaTests
{
    /// <summary>
    /// Only fills the controls, with the type chosen by combo index; the tests then press Next or
    /// raise Leave to get the row checked.
    /// </summary>
    public static void Area(Wizard w, int row, int type, string db, string start, string end)
    {
        w.C<ComboBox>("datatype_" + row).SelectedIndex = type;
        w.C<TextBox>("db_" + row).Text = db;
        w.C<TextBox>("start_" + row).Text = start;
        w.C<TextBox>("end_" + row).Text = end;
    }

    // good connection pages and two data areas, up to the parameter DB number
    public static void ToDBNumber(Wizard w, string product)
    {
        ConnectionTests.FillConnections(w, product);
        w.Next();
        // Types 0 and 3 with ranges 0–99 and 0–49 pass although the ranges share 0–49, whereas the
        // refused pair below, types 2 and 3, shares 50–99.
        Area(w, 1, 0, "11", "0", "99");
        Area(w, 2, 3, "12", "0", "49");
        w.Next();
    }

    [Fact]
    public void Overlapping_areas_and_an_end_below_its_start_are_refused()
    {
        using (Wizard w = new Wizard())
        {
            ConnectionTests.FillConnections(w, "rb_cp");
            w.Next();
            Area(w, 1, 2, "11", "0", "99");
            // Ranges 0–99 and 50–149 share 50–99, so Next stays on page 7.
            Area(w, 2, 3, "12", "50", "149");
            w.Next();
            Assert.Equal(7, w.Page);
            Assert.Equal("Modbus TCP address reference", w.Top);
            Area(w, 2, 3, "12", "100", "99");
            w.Next();
            Assert.Equal(7, w.Page);
            Area(w, 2, 3, "11", "100", "149");
            w.Next();
            Assert.Equal(7, w.Page);
            // These are the first three messages, in the order the three refused Next presses
            // raised them.
            Assert.Equal(new[] { "The values in line 1 and line 2 are overlapping.", "End value is lower than the start value.", "The data blocks in line 1 and line 2 are identical." }, w.Messages.Take(3));
            Assert.All(w.Tops, top => Assert.Equal("Modbus TCP address reference", top));
            // leaving the start or end box of an area that encloses another warns
            Area(w, 1, 2, "11", "10", "20");
            Area(w, 2, 3, "12", "0", "100");
            w.Messages.Clear();
            MethodInfo leave = typeof(Control).GetMethod("OnLeave", BindingFlags.NonPublic | BindingFlags.Instance);
            leave.Invoke(w.C<TextBox>("start_2"), new object[] { System.EventArgs.Empty });
            leave.Invoke(w.C<TextBox>("end_2"), new object[] { System.EventArgs.Empty });
            Assert.Equal(new[] { "The values in line 2 and line 1 are overlapping.", "The values in line 2 and line 1 are overlapping." }, w.Messages);
            Area(w, 1, 2, "11", "0", "99");
            Area(w, 2, 3, "12", "100", "149");
            w.Next();
            Assert.Equal(8, w.Page);
        }
    }

    [Fact]
    public void DB_number_0_is_refused()
    {
        using (Wizard w = new Wizard())
        {
            ToDBNumber(w, "rb_cp");
            Assert.Equal(8, w.Page);
            Assert.Equal(System.IO.Path.Combine(w.Projects, "Sample"), w.C<TextBox>("tb_proj").Text);
            Assert.Equal("Sample\\S7 Program(1)\\Blocks", w.C<TextBox>("tb_block").Text);
            // Zero lies outside the accepted range, so Next stays on page 8.
            w.C<TextBox>("tb_DBNo").Text = "0";
            w.Next();
            Assert.Equal(8, w.Page);
            Assert.Equal(new[] { "Please enter a valid data block number (1-16000)." }, w.Messages);
            Assert.Equal(new[] { "Choose the parameter datablock" }, w.Tops);
        }
    }

    [Theory]
    [InlineData("rb_cp", new[] { "200|5|CP 443-1 B (R0/S6)|272||||" })]
    [InlineData("rb_cp_red", new[] { "200|7|CP 443-1 A (R0/S5)|256||||", "200|8|CP 443-1 B (R0/S6)|272||||", "200|9|CP 443-1 A (R0/S5)|256||||", "200|10|CP 443-1 B (R0/S6)|272||||" })]
    [InlineData("rb_pn", new[] { "200|5|PN-IO (R0/S3)||192.168.0.70|502||Meter" })]
    [InlineData("rb_pn_red", new[] { "200|20|PN-IO (R0/S3)||192.168.0.80|502||Pump 0", "200|21|PN-IO (R0/S3)||192.168.0.81|503||Pump 1",
        "200|22|PN-IO (R0/S3)||192.168.0.82|504||Pump 2", "200|23|PN-IO (R0/S3)||192.168.0.83|505||Pump 3" })]
    public void Good_input_reaches_the_overview_with_a_row_per_connection(string product, string[] rows)
    {
        using (Wizard w = new Wizard())
        {
            ToDBNumber(w, product);
            w.C<TextBox>("tb_DBNo").Text = "200";
            w.Next();
            Assert.Empty(w.Messages);
            Assert.Equal(9, w.Page);
            Assert.Equal("Overview", w.Top);
            // Each row is its subitem texts joined by "|", so empty columns show as adjacent bars;
            // the redundant products list four rows, one per connection.
            Assert.Equal(rows, w.C<ListView>("lv_conn_overview").Items.Cast<ListViewItem>().Select(i => string.Join("|", i.SubItems.Cast<ListViewItem.ListViewSubItem>().Select(s => s.Text))).ToArray());
        }
    }
}
