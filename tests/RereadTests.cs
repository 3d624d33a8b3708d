/*
 * Covers page 4, the list of parameter DBs found in the sample project. ToReread gets there, Rows
 * flattens lv_DB for comparison, and Choose selects a DB as a click would. The facts check that
 * only the chosen product's DBs are listed, and that change or copy preload the following pages
 * from the chosen DB.
 */
using System.Linq;
using System.Windows.Forms;
using Xunit;

public class RereadTests
{
    // from the start page to the list of page 4, on the sample project
    public static void ToReread(Wizard w, string product)
    {
        ProjectPageTests.ToProjectPage(w, product);
        ProjectPageTests.ChooseSample(w);
        w.Next();
    }

    // the rows of lv_DB: DB, ID, name, logical address, remote IP, remote port, local port, role, redundancy
    public static string[] Rows(Wizard w)
    {
        // Skip(1) drops the item's own text, leaving subitems 1 to 9; empty columns show as
        // adjacent bars.
        return w.C<ListView>("lv_DB").Items.Cast<ListViewItem>().Select(i => string.Join("|", i.SubItems.Cast<ListViewItem.ListViewSubItem>().Skip(1).Take(9).Select(s => s.Text))).ToArray();
    }

    // chooses every row of the DB listed at this row, as a click does
    public static void Choose(Wizard w, int row)
    {
        ListView lv = w.C<ListView>("lv_DB");
        // SubItems[10] holds a key shared by every row of one DB, so all four rows of a
        // four-connection DB get selected together.
        string index = lv.Items[row].SubItems[10].Text;
        lv.Items[row].Focused = true;
        foreach (ListViewItem item in lv.Items)
            item.Selected = item.SubItems[10].Text == index;
    }

    [Theory]
    [InlineData("rb_cp", new[] { "100|1||256||||Client|" })]
    [InlineData("rb_cp_red", new[] { "101|2||256||||Server|3", "101|3||272||||Server|3", "101|4||256||||Server|3", "101|5||272||||Server|3",
        "102|2||256||||Server|1", "102|3||272||||Server|1", "103|2||256||||Server|2", "103|4||256||||Server|2" })]
    [InlineData("rb_pn", new[] { "110|1|Meter||192.168.0.50|502|2000|Client|" })]
    [InlineData("rb_pn_red", new[] { "111|10|Pump 1||192.168.0.60|502|3000|Client|3", "111|11|Pump 2||192.168.0.61|502|3001|Client|3",
        "111|12|Pump 3||192.168.0.62|502|3002|Client|3", "111|13|Pump 4||192.168.0.63|502|3003|Client|3",
        "112|10|Pump 1||192.168.0.60|502|3000|Client|1", "112|11|Pump 2||192.168.0.61|502|3001|Client|1" })]
    public void The_sample_DBs_of_the_product_are_listed_and_no_other(string product, string[] rows)
    {
        using (Wizard w = new Wizard())
        {
            ToReread(w, product);
            Assert.Equal(4, w.Page);
            Assert.Equal(rows, Rows(w));
            // All nine sample blocks are scanned for every product, though only the product's own
            // DBs are listed.
            Assert.Equal(9, w.C<int>("blocks_found"));
            Assert.Equal("9 / 9", w.C<Label>("label_counter").Text);
        }
    }

    [Fact]
    public void Change_preloads_the_pages_from_the_chosen_DB()
    {
        using (Wizard w = new Wizard())
        {
            ToReread(w, "rb_cp_red");
            w.Check("rb_change");
            // Row 4 is the first row of DB102, listed with redundancy 1, IDs 2 and 3 and addresses
            // 256 and 272, which page 5 shows again.
            Choose(w, 4);
            w.Next();
            Assert.Equal(5, w.Page);
            Assert.True(w.C<Panel>("panel_CP_red_conn_1").Visible);
            Assert.True(w.C<RadioButton>("rb_CP_red_server").Checked);
            Assert.True(w.C<RadioButton>("rb_CP_red_ss_s7").Checked);
            Assert.Equal("CP 443-1 A (R0/S5)", w.C<ComboBox>("cb_CP_red_cp_0").Text);
            Assert.Equal("CP 443-1 B (R0/S6)", w.C<ComboBox>("cb_CP_red_cp_1").Text);
            Assert.Equal("272", w.C<TextBox>("tb_CP_red_laddr_1").Text);
            Assert.Equal(new[] { "2", "3" }, new[] { w.C<ComboBox>("cb_CP_red_ID_0A").Text, w.C<ComboBox>("cb_CP_red_ID_1A").Text });
            Assert.Equal(new[] { "Coils", "Holding registers", "unused" }, new[] { w.C<ComboBox>("datatype_1").Text, w.C<ComboBox>("datatype_2").Text, w.C<ComboBox>("datatype_3").Text });
            Assert.Equal(new[] { "11", "0", "99" }, new[] { w.C<TextBox>("db_1").Text, w.C<TextBox>("start_1").Text, w.C<TextBox>("end_1").Text });
            // The unused third area leaves its DB box disabled.
            Assert.False(w.C<TextBox>("db_3").Enabled);
            // Change keeps the chosen DB's number, whereas copy, below, leaves the box empty.
            Assert.Equal("102", w.C<TextBox>("tb_DBNo").Text);
        }
    }

    [Fact]
    public void Change_and_copy_without_a_chosen_DB_warn_and_stay()
    {
        using (Wizard w = new Wizard())
        {
            ToReread(w, "rb_pn");
            w.Check("rb_copy");
            // Copy with no row chosen is refused on page 4 with one message.
            w.Next();
            Assert.Equal(4, w.Page);
            Assert.Equal(new[] { "Please choose a parameter DB from the list." }, w.Messages);
            Choose(w, 0);
            w.Next();
            Assert.Equal(5, w.Page);
            Assert.Equal("Meter", w.C<DataGridView>("dgv_PN_connection_param").Rows[0].Cells[1].Value);
            Assert.Equal("", w.C<TextBox>("tb_DBNo").Text);
        }
    }
}
