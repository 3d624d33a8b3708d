/*
 * Runs the wizard end to end. A DB is filled in, written and compiled up to the report on page 10,
 * then "again" returns to the list on page 4. There the new DB must be listed with the values
 * typed, and choosing change must preload them once more. ToReport, Again and Type are the shared
 * steps.
 */
using System.Linq;
using System.Windows.Forms;
using Xunit;

public class WriteTests
{
    [Theory]
    [InlineData("rb_cp", "", new[] { "200|5||272||||Client|" })]
    [InlineData("rb_cp_red", "rb_CP_red_red_ds", new[] { "200|7||256||||Client|3", "200|8||272||||Client|3", "200|9||256||||Client|3", "200|10||272||||Client|3" })]
    [InlineData("rb_cp_red", "rb_CP_red_ss_s7", new[] { "200|7||256||||Client|1", "200|8||272||||Client|1" })]
    [InlineData("rb_cp_red", "rb_CP_red_ss_dev", new[] { "200|7||256||||Client|2", "200|9||256||||Client|2" })]
    [InlineData("rb_pn", "", new[] { "200|5|Meter||192.168.0.70|502|0|Client|" })]
    [InlineData("rb_pn_red", "rb_PN_red_ds_red", new[] { "200|20|Pump 0||192.168.0.80|502|0|Client|3", "200|21|Pump 1||192.168.0.81|503|0|Client|3",
        "200|22|Pump 2||192.168.0.82|504|0|Client|3", "200|23|Pump 3||192.168.0.83|505|0|Client|3" })]
    [InlineData("rb_pn_red", "rb_PN_red_ss_s7", new[] { "200|20|Pump 0||192.168.0.80|502|0|Client|1", "200|21|Pump 1||192.168.0.81|503|0|Client|1" })]
    public void A_written_DB_is_listed_again_with_the_values_entered(string product, string kind, string[] rows)
    {
        using (Wizard w = new Wizard())
        {
            ConnectionTests.FillConnections(w, product);
            // The kind sets the last column and the IDs written: red_ds gives 3 with four IDs,
            // ss_s7 gives 1 with the first two, and ss_dev gives 2 with IDs 7 and 9, both at 256.
            if (kind != "")
                w.Check(kind);
            w.Next();
            DataAreaTests.Area(w, 1, 0, "11", "0", "99");
            DataAreaTests.Area(w, 2, 3, "12", "0", "49");
            // The third area, type index 4, has an empty DB and cb_interface_3 checked, and the
            // empty message list shows it is accepted.
            DataAreaTests.Area(w, 3, 4, "", "10", "19");
            w.C<CheckBox>("cb_interface_3").CheckState = CheckState.Checked;
            w.Next();
            w.C<TextBox>("tb_DBNo").Text = "200";
            // One press reaches the overview on page 9; the next writes and compiles for page 10.
            w.Next();
            w.Next();
            Assert.Empty(w.Messages);
            Assert.Equal(10, w.Page);
            Assert.Equal("The parameter DB was written and compiled.", w.C<Label>("label_done").Text);
            Assert.Contains("Parameter DB: DB200", w.C<TextBox>("tb_compile_report").Text);
            Assert.Contains("0 error(s)", w.C<TextBox>("tb_compile_report").Text);
            Assert.False(w.C<Button>("but_next").Enabled);
            w.C<CheckBox>("cb_again").Checked = true;
            // With cb_again checked, Next goes back to page 1; product and project stay chosen, so
            // three presses reach the list.
            w.Next();
            Assert.Equal(1, w.Page);
            Assert.Equal("Product selection", w.Top);
            Assert.True(w.C<Panel>("panel_product").Visible);
            w.Next();
            w.Next();
            w.Next();
            Assert.Equal(rows, RereadTests.Rows(w).Where(r => r.StartsWith("200|")).ToArray());
            w.Check("rb_change");
            RereadTests.Choose(w, RereadTests.Rows(w).ToList().FindIndex(r => r.StartsWith("200|")));
            w.Next();
            // Indexes 0, 3 and 4 read back as Coils, Holding registers and Input registers.
            Assert.Equal(new[] { "Coils", "Holding registers", "Input registers" }, new[] { w.C<ComboBox>("datatype_1").Text, w.C<ComboBox>("datatype_2").Text, w.C<ComboBox>("datatype_3").Text });
            Assert.Equal(new[] { "12", "0", "49" }, new[] { w.C<TextBox>("db_2").Text, w.C<TextBox>("start_2").Text, w.C<TextBox>("end_2").Text });
            Assert.True(w.C<CheckBox>("cb_interface_3").Checked);
            Assert.Equal(new[] { "10", "19" }, new[] { w.C<TextBox>("start_3").Text, w.C<TextBox>("end_3").Text });
        }
    }

    // Next up to the report of page 10, keeping what the pages hold
    public static void ToReport(Wizard w)
    {
        // At most six presses, stopping at page 10, so this works from any earlier page.
        for (int i = 0; i < 6 && w.Page < 10; i++)
            w.Next();
        Assert.Empty(w.Messages);
        Assert.Contains("0 error(s)", w.C<TextBox>("tb_compile_report").Text);
    }

    // "Create another parameter DB" with the same product, up to the list of page 4
    public static void Again(Wizard w)
    {
        w.C<CheckBox>("cb_again").Checked = true;
        // Page 10 back to 1, then through 2 and 3 to the list on 4.
        for (int i = 0; i < 4; i++)
            w.Next();
    }

    // types into a cell as a user does: the cell opens when it is entered
    static void Type(DataGridView grid, int row, int column, string text)
    {
        // Making the cell current and opening an edit puts the text through the editing control,
        // which EndEdit commits, rather than setting Value directly.
        grid.CurrentCell = grid.Rows[row].Cells[column];
        // BeginEdit is called only if entering the cell did not already open it.
        Assert.True(grid.IsCurrentCellInEditMode || grid.BeginEdit(true));
        grid.EditingControl.Text = text;
        grid.EndEdit();
    }

    [Fact]
    public void Change_writes_the_number_of_page_8_and_closing_removes_the_source()
    {
        string file;
        using (Wizard w = new Wizard())
        {
            RereadTests.ToReread(w, "rb_cp");
            w.Check("rb_change");
            RereadTests.Choose(w, 0);
            w.Next();
            // Index 9 sets connection ID 10, listed below as 300|10.
            w.C<ComboBox>("cb_CP_ID").SelectedIndex = 9;
            w.Next();
            w.Next();
            // The preloaded 100 is replaced, so the DB is written under the number 300.
            w.C<TextBox>("tb_DBNo").Text = "300";
            ToReport(w);
            Assert.Contains("Parameter DB: DB300", w.C<TextBox>("tb_compile_report").Text);
            file = System.IO.Path.Combine(System.IO.Path.GetTempPath(), "DB300.awl");
            Assert.True(System.IO.File.Exists(file));
            Again(w);
            // DB100 is still listed beside DB300, so changing a DB into a new number leaves the
            // source DB in place.
            Assert.Equal(new[] { "100|1||256||||Client|", "300|10||256||||Client|" }, RereadTests.Rows(w));
        }
        // The DB300.awl source in the temporary folder exists while the wizard is open and is gone
        // after Dispose.
        Assert.False(System.IO.File.Exists(file));
    }

    [Theory]
    [InlineData("rb_pn", "cb_PN_spec_rem_loc")]
    [InlineData("rb_pn_red", "cb_PN_red_spec_loc_port")]
    public void Changing_a_sample_PN_DB_keeps_its_local_ports(string product, string box)
    {
        using (Wizard w = new Wizard())
        {
            RereadTests.ToReread(w, product);
            string[] rows = RereadTests.Rows(w);
            w.Check("rb_change");
            RereadTests.Choose(w, 0);
            w.Next();
            w.Next();
            // The box comes up checked for the sample DB, so its local ports are carried into the
            // rewrite.
            Assert.True(w.C<CheckBox>(box).Checked);
            ToReport(w);
            Again(w);
            // Rewritten unchanged, the DB lists exactly as before, local ports included.
            Assert.Equal(rows, RereadTests.Rows(w));
        }
    }

    [Fact]
    public void A_PN_red_server_keeps_the_remote_IPs_typed_when_written_and_changed()
    {
        using (Wizard w = new Wizard())
        {
            RereadTests.ToReread(w, "rb_pn_red");
            // Next from the list without choosing a DB moves on to the connection pages.
            w.Next();
            w.Check("rb_PN_red_server");
            w.Next();
            w.C<ComboBox>("cb_PN_red_used_if_server").SelectedIndex = 0;
            w.C<CheckBox>("cb_PN_red_spec_rem_ip").Checked = true;
            DataGridView grid = w.C<DataGridView>("dgv_PN_red_server_conn");
            for (int i = 0; i < 4; i++)
            {
                // SetValues keeps cell 0 and sets ID 30+i, name Valve i and local port 600+i; the
                // remote IP in column 4 is typed instead.
                grid.Rows[i].SetValues(grid.Rows[i].Cells[0].Value, (30 + i).ToString(), "Valve " + i, (600 + i).ToString());
                Type(grid, i, 4, "192.168.0." + (90 + i));
            }
            w.Next();
            DataAreaTests.Area(w, 1, 0, "11", "0", "99");
            w.Next();
            w.C<TextBox>("tb_DBNo").Text = "201";
            ToReport(w);
            Again(w);
            // The typed IPs and local ports come back as entered, with remote port 0, role Server
            // and redundancy 3.
            string[] rows = { "201|30|Valve 0||192.168.0.90|0|600|Server|3", "201|31|Valve 1||192.168.0.91|0|601|Server|3",
                "201|32|Valve 2||192.168.0.92|0|602|Server|3", "201|33|Valve 3||192.168.0.93|0|603|Server|3" };
            Assert.Equal(rows, RereadTests.Rows(w).Where(r => r.StartsWith("201|")).ToArray());
            w.Check("rb_change");
            RereadTests.Choose(w, RereadTests.Rows(w).ToList().FindIndex(r => r.StartsWith("201|")));
            // Changing the DB and writing it again without edits must give the same rows, so the
            // typed IPs survive the preload.
            ToReport(w);
            Again(w);
            Assert.Equal(rows, RereadTests.Rows(w).Where(r => r.StartsWith("201|")).ToArray());
        }
    }
}
