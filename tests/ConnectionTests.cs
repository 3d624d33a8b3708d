/*
 * Uses xUnit to drive the wizard through the connection pages of each product, checking where it
 * stops and which warnings it records. FillConnections builds on RereadTests.ToReread and leaves
 * valid values on the last connection page; the other tests then spoil those values one at a time.
 * The assertions fix the page numbers: a refused step stays on page 5, or on page 6 for the
 * redundant products, and the data areas are page 7. w.Messages keeps the warnings of all steps of
 * one Wizard, so each case uses a fresh one.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using Xunit;

public class ConnectionTests
{
    // good values on the connection pages of a new DB, up to the data areas
    public static void FillConnections(Wizard w, string product)
    {
        RereadTests.ToReread(w, product);
        w.Next();
        switch (product)
        {
            case "rb_cp":
                w.C<ComboBox>("cb_CP_CP").SelectedIndex = 1;
                w.C<ComboBox>("cb_CP_ID").SelectedIndex = 4;
                break;
            case "rb_cp_red":
                w.Next();
                w.C<ComboBox>("cb_CP_red_cp_0").SelectedIndex = 0;
                w.C<ComboBox>("cb_CP_red_cp_1").SelectedIndex = 1;
                // The four ID indexes 6 to 9 all differ, so neither CP holds an ID twice.
                w.C<ComboBox>("cb_CP_red_ID_0A").SelectedIndex = 6;
                w.C<ComboBox>("cb_CP_red_ID_1A").SelectedIndex = 7;
                w.C<ComboBox>("cb_CP_red_ID_0B").SelectedIndex = 8;
                w.C<ComboBox>("cb_CP_red_ID_1B").SelectedIndex = 9;
                break;
            case "rb_pn":
                w.C<ComboBox>("cb_PN_used_if").SelectedIndex = 0;
                // As the other tests use them, column 2 is the IP address and column 3 the port.
                w.C<DataGridView>("dgv_PN_connection_param").Rows[0].SetValues("5", "Meter", "192.168.0.70", "502", "");
                break;
            case "rb_pn_red":
                w.Next();
                w.C<ComboBox>("cb_PN_red_used_if_client").SelectedIndex = 0;
                DataGridView grid = w.C<DataGridView>("dgv_PN_red_client_conn");
                for (int i = 0; i < 4; i++)
                    grid.Rows[i].SetValues(grid.Rows[i].Cells[0].Value, (20 + i).ToString(), "Pump " + i, "192.168.0." + (80 + i), (502 + i).ToString(), "");
                break;
        }
    }

    /// <summary>
    /// Going Back to page 6 and Next again must pass without any new warning, so the entered values
    /// survive the round trip.
    /// </summary>
    [Theory]
    [InlineData("rb_cp")]
    [InlineData("rb_cp_red")]
    [InlineData("rb_pn")]
    [InlineData("rb_pn_red")]
    public void Each_product_reaches_the_data_areas_with_good_input(string product)
    {
        using (Wizard w = new Wizard())
        {
            FillConnections(w, product);
            w.Next();
            Assert.Empty(w.Messages);
            Assert.Equal(7, w.Page);
            Assert.Equal("Modbus TCP address reference", w.Top);
            Assert.True(w.C<Panel>("panel_data_areas").Visible);
            w.Back();
            Assert.Equal(6, w.Page);
            w.Next();
            Assert.Empty(w.Messages);
            Assert.Equal(7, w.Page);
        }
    }

    [Fact]
    public void A_bad_IP_address_or_port_warns_and_keeps_the_page()
    {
        using (Wizard w = new Wizard())
        {
            FillConnections(w, "rb_pn");
            // 300 is above 255, so the address is invalid and Next stays on page 5.
            w.C<DataGridView>("dgv_PN_connection_param").Rows[0].Cells[2].Value = "192.168.0.300";
            w.Next();
            Assert.Equal(5, w.Page);
            Assert.Equal("Modbus general parameters", w.Top);
            w.C<DataGridView>("dgv_PN_connection_param").Rows[0].Cells[2].Value = "192.168.0.30";
            w.C<DataGridView>("dgv_PN_connection_param").Rows[0].Cells[3].Value = "70000";
            // Now the IP is valid and only the port, above 65535, fails. Messages still holds the
            // IP warning from the first Next, which is why both texts are expected.
            w.Next();
            Assert.Equal(5, w.Page);
            Assert.Equal(new[] { "Please enter a valid IP address.", "Please enter a valid port (1-65535)." }, w.Messages);
        }
    }

    [Fact]
    public void Red_rows_the_kind_leaves_out_are_not_checked_and_used_rows_are()
    {
        using (Wizard w = new Wizard())
        {
            FillConnections(w, "rb_pn_red");
            DataGridView grid = w.C<DataGridView>("dgv_PN_red_client_conn");
            // Row 1 gets an invalid port and row 2 an invalid connection ID. Only the ID warning
            // is expected, so with rb_PN_red_ss_dev row 1 is left out of the check and row 2 is
            // checked.
            w.Check("rb_PN_red_ss_dev");
            grid.Rows[1].Cells[4].Value = "0";
            grid.Rows[2].Cells[1].Value = "5000";
            w.Next();
            Assert.Equal(new[] { "Please enter a valid connection ID (1-4095)." }, w.Messages);
            Assert.Equal(new[] { "Communication partner" }, w.Tops);
            Assert.Equal(6, w.Page);
            grid.Rows[2].Cells[1].Value = "22";
            w.Next();
            Assert.Equal(7, w.Page);
        }
    }

    [Fact]
    public void A_missing_module_or_repeated_ID_warns_and_keeps_the_page()
    {
        using (Wizard w = new Wizard())
        {
            RereadTests.ToReread(w, "rb_cp");
            w.Next();
            // cb_CP_CP stays as ToReread left it, and the one expected warning asks for the CP.
            w.C<ComboBox>("cb_CP_ID").SelectedIndex = 0;
            w.Next();
            Assert.Equal(5, w.Page);
            Assert.Equal(new[] { "Please choose a CP." }, w.Messages);
        }
        using (Wizard w = new Wizard())
        {
            FillConnections(w, "rb_cp_red");
            // Index 6 repeats cb_CP_red_ID_0A, so CP 0 holds one ID twice and the step is refused
            // on page 6.
            w.C<ComboBox>("cb_CP_red_ID_0B").SelectedIndex = 6;
            w.Next();
            Assert.Equal(6, w.Page);
            Assert.Equal(new[] { "The connection IDs of one CP must differ." }, w.Messages);
        }
    }

    // what the controls of the PN red connection pages hold and open, grid cells included
    static List<string> State(Control parent)
    {
        List<string> state = new List<string>();
        foreach (Control c in parent.Controls)
        {
            string check = c is CheckBox ? ((CheckBox)c).Checked.ToString() : c is RadioButton ? ((RadioButton)c).Checked.ToString() : "";
            state.Add(c.Name + "|" + c.Text + "|" + c.Enabled + "|" + check);
            if (c is DataGridView)
                foreach (DataGridViewRow row in ((DataGridView)c).Rows)
                    foreach (DataGridViewCell cell in row.Cells)
                        state.Add(c.Name + "|" + cell.RowIndex + "|" + cell.ColumnIndex + "|" + cell.Value + "|" + cell.ReadOnly);
            state.AddRange(State(c));
        }
        return state;
    }

    static List<string> PN_red_pages(Wizard w)
    {
        List<string> state = State(w.C<Panel>("panel_PN_red_conn_1"));
        state.AddRange(State(w.C<Panel>("panel_PN_red_conn_2")));
        return state;
    }

    /// <summary>
    /// The changes cover both pages: two check boxes on the first, then kind, interface, local port
    /// flag and two grid rows with local ports 4000 and 4001 on the second.
    /// </summary>
    [Fact]
    public void After_another_DB_a_new_one_starts_from_the_defaults()
    {
        using (Wizard w = new Wizard())
        {
            RereadTests.ToReread(w, "rb_pn_red");
            w.Next();
            // start is taken on page 5 before anything is changed.
            List<string> start = PN_red_pages(w);
            w.C<CheckBox>("cb_PN_red_single_write").Checked = true;
            w.C<CheckBox>("cb_PN_red_conn_at_startup").Checked = true;
            w.Next();
            w.Check("rb_PN_red_ss_s7");
            w.C<ComboBox>("cb_PN_red_used_if_client").SelectedIndex = 0;
            w.C<CheckBox>("cb_PN_red_spec_loc_port").Checked = true;
            DataGridView grid = w.C<DataGridView>("dgv_PN_red_client_conn");
            for (int i = 0; i < 2; i++)
                grid.Rows[i].SetValues(grid.Rows[i].Cells[0].Value, (40 + i).ToString(), "Tank " + i, "192.168.0." + (70 + i), "502", (4000 + i).ToString());
            w.Next();
            DataAreaTests.Area(w, 1, 0, "11", "0", "99");
            w.Next();
            // After DB 202 is written and Again is chosen, Next must bring back page 5 with
            // exactly the first state, so none of the changes above carries into the new DB.
            w.C<TextBox>("tb_DBNo").Text = "202";
            WriteTests.ToReport(w);
            WriteTests.Again(w);
            w.Next();
            Assert.Equal(5, w.Page);
            Assert.Equal(start, PN_red_pages(w));
        }
    }
}
