/*
 * Runs a multi-page wizard: but_next_Click moves through page_counter with a switch, hiding and
 * showing panels and running each page's checks first. A failed check returns before the final
 * increment, so the page stays where it was. The connection pages take their choices from the
 * modules listed in lv_found. They are filled, then loaded from a DB (change, copy) or reset
 * (new), then given their cell states, and are finally gathered by conns_to_write into the rows of
 * the overview. The licensing page reads an identity code from an online instance DB. It writes a
 * typed key into the offline DB's source through a compiled temporary source file, then downloads
 * that DB. Shared state is page_counter, selected_product (0 to 3, indexing the product's lists
 * and panels), german for the language, and temp_files.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using SimaticLib;
using S7HCOM_XLib;

namespace ModbusTCP_Wizard
{
    public partial class MainFrame : Form
    {
        /// <summary>
        /// Steps one page forward, the twin of but_back_Click: captions for the next page, then
        /// the panels, then page_counter once at the end. Pages 5 to 8 set the captions once their
        /// checks pass, so that a warning shows its own page's.
        /// </summary>
        private void but_next_Click(object sender, EventArgs e)
        {
            // For the other pages the captions change before any check, so a warning in cases 3
            // and 4 goes through warn, which sets them back: on page 3 without a project they
            // switch to page 4, then back to 3.
            if (page_counter < 5 || page_counter > 8)
                hl_changer(page_counter + 1);
            // page_counter holds the page on screen when Next is clicked; cases that end in break
            // reach the increment at the end, while a return leaves both counter and panels
            // unchanged.
            switch (page_counter)
            {
                case 0:
                    panel_start.Hide();
                    panel_product.Show();
                    // Back becomes usable once the start page is left.
                    but_back.Enabled = true;
                    break;

                case 1:
                    mainframe_text_changer(selected_product);
                    panel_product.Hide();
                    panel_sel_IC_PDB.Show();
                    break;

                // Licensing sits outside the linear page order: the counter is set to 20 and then
                // incremented to 21.
                case 2:
                    panel_sel_IC_PDB.Hide();
                    if (rb_IC_RK.Checked)
                    {
                        panel_IC_RK.Show();
                        // The captions are set again here, for page 21, replacing the page-3
                        // captions set before the switch.
                        but_next.Enabled = false;
                        page_counter = 20;
                        hl_changer(page_counter + 1);
                    }
                    else
                        panel_select.Show();
                    break;

                // a project, a block folder and a device of the product are needed
                case 3:
                    if (string.IsNullOrEmpty(tb_Project.Text))
                    {
                        warn("Bitte wählen Sie zuerst ein Projekt aus.", "Please choose a project first.");
                        return;
                    }
                    if (string.IsNullOrEmpty(tb_BlockOrdner.Text))
                    {
                        warn("Bitte wählen Sie einen Bausteinordner aus.", "Please choose a block folder.");
                        return;
                    }
                    if (GetCount() == 0)
                    {
                        warn("In der Station des Bausteinordners wurde keine passende Baugruppe gefunden.", "No module of the product was found in the station of the block folder.");
                        return;
                    }
                    panel_select.Hide();
                    panel_reread.Show();
                    read_blocks();
                    break;

                // change and copy start from the chosen DB, new from the pages' defaults
                case 4:
                    // Only change and copy need a chosen DB; with new, rb_new_CheckedChanged has
                    // already cleared and disabled the list.
                    if (!rb_new.Checked && lv_DB.SelectedItems.Count == 0)
                    {
                        warn("Bitte wählen Sie einen Parameter-DB aus der Liste aus.", "Please choose a parameter DB from the list.");
                        return;
                    }
                    // The lists must be filled first, because load_db sets SelectedIndex on them
                    // and copies the row names that this call writes into the red grids.
                    fill_connection_pages();
                    // SubItems[10] holds the DB's index in al_db as text; rb_change.Checked
                    // becomes load_db's change flag, so copy leaves the DB number empty.
                    if (rb_new.Checked)
                        reset_pages();
                    else
                        load_db((Datablock)al_db[Convert.ToInt32(lv_DB.SelectedItems[0].SubItems[10].Text)], rb_change.Checked);
                    panel_reread.Hide();
                    first_connection_panel().Show();
                    // Runs after the values are in place, so the enabled cells follow the loaded
                    // or reset radio buttons and check boxes.
                    set_cell_states();
                    break;

                // CP and PN have no page 6: they jump to the data areas, as Back jumps by two
                case 5:
                    if (!check_page_5())
                        return;
                    // The captions for page 6; the even products replace them below with those of
                    // page 7.
                    hl_changer(page_counter + 1);
                    first_connection_panel().Hide();
                    if (selected_product == (int)object_type.CP_RED)
                        panel_CP_red_conn_2.Show();
                    else if (selected_product == (int)object_type.PN_RED)
                    {
                        // Only the grid panel of the chosen role is visible.
                        panel_PN_red_server.Visible = rb_PN_red_server.Checked;
                        panel_PN_red_client.Visible = !rb_PN_red_server.Checked;
                        panel_PN_red_conn_2.Show();
                    }
                    // Products 0 and 2 (panel_CP_connection and panel_PN_connection in
                    // first_connection_panel) have one connection page: the counter goes from 5 to
                    // 6 here and to 7 at the end.
                    if (selected_product % 2 == 0)
                    {
                        page_counter++;
                        hl_changer(page_counter + 1);
                        panel_data_areas.Show();
                    }
                    break;

                // CP and PN show their one connection page here when Back came from page 7
                case 6:
                    // An even product is on its single connection page here, so its page-5 check
                    // applies; odd products check their second page.
                    if (selected_product % 2 == 0 ? !check_page_5() : !check_page_6())
                        return;
                    hl_changer(page_counter + 1);
                    // All four panels are hidden, since which one is on screen depends on the
                    // product and on whether page 6 was reached by Next or by Back.
                    panel_CP_connection.Hide();
                    panel_PN_connection.Hide();
                    panel_CP_red_conn_2.Hide();
                    panel_PN_red_conn_2.Hide();
                    panel_data_areas.Show();
                    break;

                // check_values warns about a fault itself
                case 7:
                    if (!check_values())
                        return;
                    hl_changer(page_counter + 1);
                    panel_data_areas.Hide();
                    panel_DB_number.Show();
                    break;

                case 8:
                    if (!no_number_event_DBNo(tb_DBNo))
                        return;
                    hl_changer(page_counter + 1);
                    // The trimmed number is kept in db_no and put first in every overview row.
                    db_no = tb_DBNo.Text.Trim();
                    lv_conn_overview.Items.Clear();
                    // Each connection has eight values; the overview shows the first seven and
                    // leaves out the connection index.
                    foreach (string[] conn in conns_to_write())
                        lv_conn_overview.Items.Add(new ListViewItem(new string[] { db_no, conn[0], conn[1], conn[2], conn[3], conn[4], conn[5], conn[6] }));
                    panel_DB_number.Hide();
                    panel_overview.Show();
                    break;

                // writes and compiles the DB; Next waits for cb_again or cb_lic
                case 9:
                    write_db();
                    panel_overview.Hide();
                    panel_comp_report.Show();
                    // The choices of an earlier run are cleared, so neither box starts out ticked
                    // on this report.
                    cb_again.Checked = false;
                    cb_lic.Checked = false;
                    but_next.Enabled = false;
                    break;

                case 10:
                    panel_comp_report.Hide();
                    if (cb_lic.Checked)
                    {
                        panel_IC_RK.Show();
                        // As in case 2, 20 plus the final increment gives page 21.
                        page_counter = 20;
                        hl_changer(page_counter + 1);
                        but_next.Enabled = false;
                        break;
                    }
                    // again: product selection, with the pages reset for a new DB (captions of case 11)
                    rb_new.Checked = true;
                    reset_pages();
                    mainframe_text_changer(4);
                    panel_product.Show();
                    // The final increment makes this page 1, the product page shown above.
                    page_counter = 0;
                    break;
            }
            // For example, a finished case 9 leaves page_counter at 10, the report page.
            page_counter++;
        }

        // the product's first connection page (page 5)
        private Panel first_connection_panel()
        {
            // The array order ties selected_product to the panel: 0 CP, 1 CP red, 2 PN, 3 PN red;
            // any other value throws IndexOutOfRangeException.
            return new Panel[] { panel_CP_connection, panel_CP_red_conn_1, panel_PN_connection, panel_PN_red_conn_1 }[selected_product];
        }

        // shows a warning in the language of the wizard and keeps the page with its captions
        private void warn(string text_de, string text_en)
        {
            // Next may already have set the captions for the following page; they are set back to
            // the current page before the message shows.
            hl_changer(page_counter);
            warn_value(text_de, text_en);
        }

        // lists the CPs of the station that holds the chosen program
        private void list_cp()
        {
            list_modules("CP");
        }

        // lists the PN interfaces of the station that holds the chosen program
        private void list_ip()
        {
            list_modules("PN");
        }

        /// <summary>
        /// SCPU is set to the module that holds SProg. Each module of SProg.Parent whose Kind
        /// equals kind exactly becomes a row holding name, IP address, logical address and order
        /// number. The row's Tag keeps the module for fill_connection_pages and interface_index.
        /// Rows are appended to those already in lv_found.
        /// </summary>
        private void list_modules(string kind)
        {
            SCPU = SProg.Module;
            foreach (IS7Module module in SProg.Parent.Modules)
            {
                if (module.Kind != kind)
                    continue;
                ListViewItem item = new ListViewItem(new string[] { module.Name, module.IPAddress, module.LogAddress, module.OrderNumber });
                item.Tag = module;
                lv_found.Items.Add(item);
            }
        }

        private void label_mod_pdb_Click(object sender, EventArgs e)
        {
            rb_gen_pdb.Checked = true;
        }

        private void label_IC_RK_Click(object sender, EventArgs e)
        {
            rb_IC_RK.Checked = true;
        }

        // Next needs one of the two choices
        private void rb_gen_pdb_CheckedChanged(object sender, EventArgs e)
        {
            // Shared by both radio buttons, so either change re-evaluates both.
            but_next.Enabled = rb_gen_pdb.Checked || rb_IC_RK.Checked;
        }

        private void rb_IC_RK_CheckedChanged(object sender, EventArgs e)
        {
            rb_gen_pdb_CheckedChanged(sender, e);
        }

        private void pb_CP_red_ds_red_Click(object sender, EventArgs e)
        {
            rb_CP_red_red_ds.Checked = true;
        }

        private void pb_CP_red_ss_S7_Click(object sender, EventArgs e)
        {
            rb_CP_red_ss_s7.Checked = true;
        }

        private void pb_CP_red_ss_dev_Click(object sender, EventArgs e)
        {
            rb_CP_red_ss_dev.Checked = true;
        }

        private void pb_PN_red_ds_Click(object sender, EventArgs e)
        {
            rb_PN_red_ds_red.Checked = true;
        }

        private void pb_PN_red_ss_s7_Click(object sender, EventArgs e)
        {
            rb_PN_red_ss_s7.Checked = true;
        }

        private void pb_PN_red_ss_dev_Click(object sender, EventArgs e)
        {
            rb_PN_red_ss_dev.Checked = true;
        }

        // a new DB needs no choice in the list; change and copy work on the chosen one
        private void rb_new_CheckedChanged(object sender, EventArgs e)
        {
            // Change and copy call this too; it reads rb_new whatever the sender is.
            lv_DB.Enabled = !rb_new.Checked;
            if (rb_new.Checked)
                lv_DB.SelectedItems.Clear();
        }

        private void rb_change_CheckedChanged(object sender, EventArgs e)
        {
            rb_new_CheckedChanged(sender, e);
        }

        private void rb_copy_CheckedChanged(object sender, EventArgs e)
        {
            rb_new_CheckedChanged(sender, e);
        }

        // the choices of the connection pages come from lv_found; the red grids name their rows
        private void fill_connection_pages()
        {
            // Products below 2 fill the three CP lists, the others the three PN interface lists.
            ComboBox[] lists = selected_product < 2 ? new ComboBox[] { cb_CP_CP, cb_CP_red_cp_0, cb_CP_red_cp_1 } : new ComboBox[] { cb_PN_used_if, cb_PN_red_used_if_server, cb_PN_red_used_if_client };
            foreach (ComboBox list in lists)
            {
                // Each list is cleared first, so reaching page 5 again adds no duplicate entries.
                list.Items.Clear();
                foreach (ListViewItem item in lv_found.Items)
                {
                    IS7Module module = (IS7Module)item.Tag;
                    // Entries follow the order of lv_found, so index i in any of these lists is
                    // row i there, which found_index and interface_index rely on; a module in rack
                    // 0, slot 4 reads "name (R0/S4)".
                    list.Items.Add(module.Name + " (R" + module.Rack + "/S" + module.Slot + ")");
                }
            }
            // Column 0 of rows 0 to 3 names the connection; both red grids need at least four
            // rows.
            for (int i = 0; i < 4; i++)
            {
                dgv_PN_red_server_conn.Rows[i].Cells[0].Value = (german ? "Verbindung " : "Connection ") + conn_names[i];
                dgv_PN_red_client_conn.Rows[i].Cells[0].Value = (german ? "Verbindung " : "Connection ") + conn_names[i];
            }
        }

        /// <summary>
        /// The order 0A, 1A, 0B, 1B is the row order of the red grids and the index k used by
        /// load_db, red_rows and conns_to_write.
        /// </summary>
        private static readonly string[] conn_names = { "0A", "1A", "0B", "1B" };

        // the cells and lists that the chosen roles and redundancy kinds open
        private void set_cell_states()
        {
            // the client branch unticks "specify local port", which load_db may have ticked
            if (rb_PN_client.Checked)
            {
                // The local-port box is saved and restored around the client handler, which
                // unticks it.
                bool local_port = cb_PN_spec_rem_loc.Checked;
                rb_PN_client_CheckedChanged(rb_PN_client, EventArgs.Empty);
                cb_PN_spec_rem_loc.Checked = local_port;
            }
            // The handlers are called directly because setting Checked to the value it already has
            // raises no CheckedChanged, so after load_db or reset_pages the dependent cells might
            // not match the choices.
            rb_PN_red_ds_red_CheckedChanged(rb_PN_red_ds_red, EventArgs.Empty);
            rb_PN_red_ss_s7_CheckedChanged(rb_PN_red_ss_s7, EventArgs.Empty);
            rb_PN_red_ss_dev_CheckedChanged(rb_PN_red_ss_dev, EventArgs.Empty);
            cb_PN_red_loc_port_CheckedChanged(cb_PN_red_spec_loc_port, EventArgs.Empty);
            cb_PN_red_spec_rem_CheckedChanged(cb_PN_red_spec_rem_ip, EventArgs.Empty);
            // For CP red only the checked choice's handler runs; when neither of the first two is
            // checked, the ss_dev handler runs.
            if (rb_CP_red_red_ds.Checked)
                rb_CP_red_red_ds_CheckedChanged(rb_CP_red_red_ds, EventArgs.Empty);
            else if (rb_CP_red_ss_s7.Checked)
                rb_CP_red_ss_s7_CheckedChanged(rb_CP_red_ss_s7, EventArgs.Empty);
            else
                rb_CP_red_ss_dev_CheckedChanged(rb_CP_red_ss_dev, EventArgs.Empty);
        }

        // the pages' defaults for a new DB, as the wizard starts with them
        private void reset_pages()
        {
            // Checking a radio button unchecks the others in its container, so each line also
            // clears the other roles and redundancy kinds.
            foreach (RadioButton rb in new RadioButton[] { rb_CP_client, rb_CP_red_Client, rb_CP_red_red_ds, rb_PN_client, rb_PN_red_client, rb_PN_red_ds_red })
                rb.Checked = true;
            foreach (CheckBox cb in new CheckBox[] { cb_CP_single_write, cb_CP_red_single_write, cb_PN_single_write, cb_PN_red_single_write, cb_PN_conn_at_startup, cb_PN_red_conn_at_startup, cb_PN_spec_rem_loc, cb_PN_red_spec_loc_port, cb_PN_red_spec_rem_ip })
                cb.Checked = false;
            // SelectedIndex -1 leaves the ID lists without a selection.
            foreach (ComboBox cb in new ComboBox[] { cb_CP_ID, cb_CP_red_ID_0A, cb_CP_red_ID_1A, cb_CP_red_ID_0B, cb_CP_red_ID_1B })
                cb.SelectedIndex = -1;
            tb_CP_laddr.Text = tb_CP_red_laddr_0.Text = tb_CP_red_laddr_1.Text = "";
            // Eight data-area rows; index 0 is the first data type in row 0 and "unused" in rows 1
            // to 7.
            for (int i = 0; i < 8; i++)
            {
                arr_cb_type[i].SelectedIndex = 0;
                arr_cb_interface[i].CheckState = CheckState.Unchecked;
                arr_tb_db[i].Text = "";
                arr_tb_start[i].Text = "";
                arr_tb_end[i].Text = "";
            }
            // The red grids are cleared from column 1, so the row names written by
            // fill_connection_pages stay.
            foreach (DataGridView grid in new DataGridView[] { dgv_PN_connection_param, dgv_PN_red_server_conn, dgv_PN_red_client_conn })
                foreach (DataGridViewRow row in grid.Rows)
                    for (int j = grid == dgv_PN_connection_param ? 0 : 1; j < row.Cells.Count; j++)
                        row.Cells[j].Value = null;
            tb_DBNo.Text = "";
        }

        // the row of lv_found with this logical address (hexadecimal text)
        private int found_index(string laddr)
        {
            // Column 2 holds the logical address as list_modules took it from LogAddress; the DB
            // text goes through Module1.string_16_10 before comparing; -1 means no match, which as
            // a SelectedIndex leaves the list empty.
            for (int i = 0; i < lv_found.Items.Count; i++)
                if (lv_found.Items[i].SubItems[2].Text == Module1.string_16_10(laddr))
                    return i;
            return -1;
        }

        // the row of lv_found with this local device id (hexadecimal text)
        private int interface_index(string device_id)
        {
            // The device id is compared as text, with no conversion; -1 when no module matches.
            for (int i = 0; i < lv_found.Items.Count; i++)
                if (((IS7Module)lv_found.Items[i].Tag).LocalDeviceId == device_id)
                    return i;
            return -1;
        }

        // the values of a DB into the pages; change keeps its number
        private void load_db(Datablock db, bool change)
        {
            // Flags are stored as text; anything other than "TRUE" counts as false.
            bool server = db.server_client == "TRUE";
            bool single_write = db.single_write == "TRUE";
            // Indexed like the grid rows: 0A, 1A, 0B, 1B.
            connection_param[] conns = { db.conn_0A, db.conn_1A, db.conn_0B, db.conn_1B };
            switch (selected_product)
            {
                case 0:
                    (server ? rb_CP_server : rb_CP_client).Checked = true;
                    cb_CP_single_write.Checked = single_write;
                    // IDs are hexadecimal text and the list starts at ID 1: "A" is 10, index 9;
                    // text that is not hexadecimal throws FormatException.
                    cb_CP_ID.SelectedIndex = Convert.ToInt32(db.ID, 16) - 1;
                    cb_CP_CP.SelectedIndex = found_index(db.laddr);
                    break;
                case 1:
                    (server ? rb_CP_red_server : rb_CP_red_Client).Checked = true;
                    cb_CP_red_single_write.Checked = single_write;
                    (db.red_type == 3 ? rb_CP_red_red_ds : db.red_type == 1 ? rb_CP_red_ss_s7 : rb_CP_red_ss_dev).Checked = true;
                    cb_CP_red_cp_0.SelectedIndex = found_index(db.laddr_0);
                    cb_CP_red_ID_0A.SelectedIndex = Convert.ToInt32(db.id_0_a, 16) - 1;
                    // red_type 1 loads 0A and 1A, 2 loads 0A and 0B, 3 loads all four: the same
                    // rows red_rows gives for ss_s7, ss_dev and the double kind.
                    if (db.red_type != 2)
                    {
                        cb_CP_red_cp_1.SelectedIndex = found_index(db.laddr_1);
                        cb_CP_red_ID_1A.SelectedIndex = Convert.ToInt32(db.id_1_a, 16) - 1;
                    }
                    if (db.red_type != 1)
                        cb_CP_red_ID_0B.SelectedIndex = Convert.ToInt32(db.id_0_b, 16) - 1;
                    if (db.red_type == 3)
                        cb_CP_red_ID_1B.SelectedIndex = Convert.ToInt32(db.id_1_b, 16) - 1;
                    break;
                case 2:
                    (server ? rb_PN_server : rb_PN_client).Checked = true;
                    cb_PN_single_write.Checked = single_write;
                    cb_PN_conn_at_startup.Checked = db.conn_at_startup == "TRUE";
                    // a client's local port or a server's remote IP opens its cell
                    cb_PN_spec_rem_loc.Checked = server ? db.get_ip_addr(0) != "0.0.0.0" : db.get_port(false, 0) != "0";
                    // The interface is found from connection 0A's local device id.
                    cb_PN_used_if.SelectedIndex = interface_index(db.conn_0A.local_device_id);
                    // Values follow kinds_PN: decimal ID, name, IP, then get_port(true) and
                    // get_port(false) in cells 3 and 4, which conns_to_write writes as remote and
                    // local port.
                    dgv_PN_connection_param.Rows[0].SetValues(Module1.string_16_10(db.conn_0A.id), db.conn_name[0], db.get_ip_addr(0), db.get_port(true, 0), db.get_port(false, 0));
                    break;
                case 3:
                    (server ? rb_PN_red_server : rb_PN_red_client).Checked = true;
                    cb_PN_red_single_write.Checked = single_write;
                    cb_PN_red_conn_at_startup.Checked = db.conn_at_startup == "TRUE";
                    (db.red_type == 3 ? rb_PN_red_ds_red : db.red_type == 1 ? rb_PN_red_ss_s7 : rb_PN_red_ss_dev).Checked = true;
                    (server ? cb_PN_red_used_if_server : cb_PN_red_used_if_client).SelectedIndex = interface_index(db.conn_0A.local_device_id);
                    cb_PN_red_spec_loc_port.Checked = !server && Array.Exists(connections(db, 3), k => db.get_port(false, k) != "0");
                    cb_PN_red_spec_rem_ip.Checked = server && Array.Exists(connections(db, 3), k => db.get_ip_addr(k) != "0.0.0.0");
                    // Cell 0 is passed back into SetValues, so each row keeps its name.
                    foreach (int k in connections(db, 3))
                    {
                        if (server)
                            dgv_PN_red_server_conn.Rows[k].SetValues(dgv_PN_red_server_conn.Rows[k].Cells[0].Value, Module1.string_16_10(conns[k].id), db.conn_name[k], db.get_port(false, k), db.get_ip_addr(k));
                        else
                            dgv_PN_red_client_conn.Rows[k].SetValues(dgv_PN_red_client_conn.Rows[k].Cells[0].Value, Module1.string_16_10(conns[k].id), db.conn_name[k], db.get_ip_addr(k), db.get_port(true, k), db.get_port(false, k));
                    }
                    break;
            }
            string[] type = { db.datatype_1, db.datatype_2, db.datatype_3, db.datatype_4, db.datatype_5, db.datatype_6, db.datatype_7, db.datatype_8 };
            string[] db_no = { db.db_1, db.db_2, db.db_3, db.db_4, db.db_5, db.db_6, db.db_7, db.db_8 };
            string[] start = { db.start_1, db.start_2, db.start_3, db.start_4, db.start_5, db.start_6, db.start_7, db.start_8 };
            string[] end = { db.end_1, db.end_2, db.end_3, db.end_4, db.end_5, db.end_6, db.end_7, db.end_8 };
            for (int i = 0; i < 8; i++)
            {
                // the first row's list has no "unused" entry
                int t = Convert.ToInt32(type[i], 16);
                // For example, type "3" selects index 2 in row 0 and index 3 in rows 1 to 7; type
                // "0" in row 0 gives -1, no selection.
                arr_cb_type[i].SelectedIndex = i == 0 ? t - 1 : t;
                // CheckState raises CheckStateChanged, which the interface boxes handle
                arr_cb_interface[i].CheckState = t != 0 && Convert.ToInt32(db_no[i], 16) == 0 ? CheckState.Checked : CheckState.Unchecked;
                // Checked already follows the CheckState just set: type "2" with DB "0" ticks the
                // box and empties the DB field.
                arr_tb_db[i].Text = arr_cb_interface[i].Checked ? "" : Module1.string_16_10(db_no[i]);
                arr_tb_start[i].Text = Module1.string_16_10(start[i]);
                arr_tb_end[i].Text = Module1.string_16_10(end[i]);
            }
            tb_DBNo.Text = change ? db.DB : "";
        }

        // what each column of the PN grids holds
        private static readonly string[] kinds_PN = { "id", "name", "ip", "port", "port" };
        /// <summary>
        /// Indexed by column; "" marks the row-name column, which check_grid skips.
        /// </summary>
        private static readonly string[] kinds_PN_red_server = { "", "id", "name", "port", "ip" };
        private static readonly string[] kinds_PN_red_client = { "", "id", "name", "ip", "port", "port" };

        // true when the text is valid for a column of this kind; a name takes any text
        private static bool valid_value(string kind, string text)
        {
            int number;
            switch (kind)
            {
                case "id":
                    // For example, "4095" passes and "0" or "4096" fail.
                    return int.TryParse(text, out number) && number >= 1 && number <= 4095;
                case "port":
                    return int.TryParse(text, out number) && number >= 1 && number <= 65535;
                case "ip":
                    string[] parts = text.Split('.');
                    if (parts.Length != 4)
                        return false;
                    foreach (string part in parts)
                        if (part.Length > 3 || !int.TryParse(part, out number) || number < 0 || number > 255)
                            return false;
                    return true;
                // Names and the row-name column accept anything.
                default:
                    return true;
            }
        }

        // warns when a value typed into an editable cell does not fit its column
        private bool check_cell(DataGridView grid, string[] kinds, int row, int column, object value)
        {
            // A null value becomes "", and read-only or empty cells always pass here; check_grid
            // turns empties into a failing value.
            string text = value == null ? "" : value.ToString().Trim();
            if (grid.Rows[row].Cells[column].ReadOnly || text == "" || valid_value(kinds[column], text))
                return true;
            // Only id, port and ip can fail, so the default branch is the IP warning.
            switch (kinds[column])
            {
                case "id":
                    warn_value("Bitte geben Sie eine gültige Verbindungs-ID ein (1-4095).", "Please enter a valid connection ID (1-4095).");
                    break;
                case "port":
                    warn_value("Bitte geben Sie einen gültigen Port ein (1-65535).", "Please enter a valid port (1-65535).");
                    break;
                default:
                    warn_value("Bitte geben Sie eine gültige IP-Adresse ein.", "Please enter a valid IP address.");
                    break;
            }
            return false;
        }

        // shows a warning in the language of the wizard
        private void warn_value(string text_de, string text_en)
        {
            if (german)
                new Custom_MB(text_de, "Warnung", Custom_MB.button.OK, german).ShowDialog(this);
            else
                new Custom_MB(text_en, "Warning", Custom_MB.button.OK, german).ShowDialog(this);
        }

        private void dgv_PN_connection_param_CellLeave(object sender, DataGridViewCellEventArgs e)
        {
            // CellLeave cannot cancel, so a bad value only warns and the cell can still be left;
            // check_page_5 checks again through check_grid. EditedFormattedValue is read because
            // the edit may not be committed yet.
            check_cell(dgv_PN_connection_param, kinds_PN, e.RowIndex, e.ColumnIndex, dgv_PN_connection_param.Rows[e.RowIndex].Cells[e.ColumnIndex].EditedFormattedValue);
        }

        private void dgv_PN_red_server_conn_CellValidating(object sender, DataGridViewCellValidatingEventArgs e)
        {
            // Setting e.Cancel keeps the current cell until its text is valid or empty;
            // FormattedValue is the text before it is committed.
            e.Cancel = !check_cell(dgv_PN_red_server_conn, kinds_PN_red_server, e.RowIndex, e.ColumnIndex, e.FormattedValue);
        }

        // an editable cell opens for typing when it is entered
        private void dgv_PN_red_server_conn_CellEnter(object sender, DataGridViewCellEventArgs e)
        {
            // BeginEdit(true) selects the cell's text, so typing replaces it.
            if (!dgv_PN_red_server_conn.Rows[e.RowIndex].Cells[e.ColumnIndex].ReadOnly)
                dgv_PN_red_server_conn.BeginEdit(true);
        }

        private void dgv_PN_red_client_conn_CellValidating(object sender, DataGridViewCellValidatingEventArgs e)
        {
            e.Cancel = !check_cell(dgv_PN_red_client_conn, kinds_PN_red_client, e.RowIndex, e.ColumnIndex, e.FormattedValue);
        }

        private void dgv_PN_red_client_conn_CellEnter(object sender, DataGridViewCellEventArgs e)
        {
            if (!dgv_PN_red_client_conn.Rows[e.RowIndex].Cells[e.ColumnIndex].ReadOnly)
                dgv_PN_red_client_conn.BeginEdit(true);
        }

        // the flag is written with the DB (conn_at_startup)
        private void cb_PN_conn_at_startup_CheckedChanged(object sender, EventArgs e)
        {
        }

        private void cb_PN_red_conn_at_startup_CheckedChanged(object sender, EventArgs e)
        {
        }

        // every editable cell of these rows holds a valid value (a name may stay empty)
        private bool check_grid(DataGridView grid, string[] kinds, int[] rows)
        {
            foreach (int row in rows)
                for (int column = 0; column < kinds.Length; column++)
                {
                    object value = grid.Rows[row].Cells[column].Value;
                    // The row-name column, names and cells closed by the current options are not
                    // checked.
                    if (kinds[column] == "" || kinds[column] == "name" || grid.Rows[row].Cells[column].ReadOnly)
                        continue;
                    // An empty value is checked as "-", which fails id, port and ip: an empty port
                    // cell fails int.TryParse and shows the port warning.
                    if (!check_cell(grid, kinds, row, column, value == null || value.ToString().Trim() == "" ? "-" : value))
                    {
                        // The first invalid cell becomes current and checking stops, so only one
                        // warning shows.
                        grid.CurrentCell = grid.Rows[row].Cells[column];
                        return false;
                    }
                }
            return true;
        }

        // the rows of the red grids that the redundancy kind uses
        private int[] red_rows()
        {
            // Row indices follow conn_names: ss_s7 uses 0A and 1A, ss_dev 0A and 0B, the other
            // kind all four.
            if (rb_PN_red_ss_s7.Checked)
                return new int[] { 0, 1 };
            if (rb_PN_red_ss_dev.Checked)
                return new int[] { 0, 2 };
            return new int[] { 0, 1, 2, 3 };
        }

        // the text of a cell that its role and options open, else ""
        private static string cell(DataGridView grid, int row, int column)
        {
            DataGridViewCell c = grid.Rows[row].Cells[column];
            // A read-only cell gives "", so values left in closed cells are not written.
            return c.ReadOnly || c.Value == null ? "" : c.Value.ToString().Trim();
        }

        /// <summary>
        /// The connections that the DB will hold: ID, CP or interface, logical address, remote IP,
        /// remote port, local port, name and the index of the connection (0A, 1A, 0B, 1B).
        /// </summary>
        private List<string[]> conns_to_write()
        {
            List<string[]> conns = new List<string[]>();
            switch (selected_product)
            {
                case 0:
                    // The single CP has one connection, index "0", with no IP or ports.
                    conns.Add(new string[] { cb_CP_ID.Text, cb_CP_CP.Text, tb_CP_laddr.Text, "", "", "", "", "0" });
                    break;
                case 1:
                    // Position k pairs each ID with its CP and address: 0A and 0B use CP 0, 1A and
                    // 1B use CP 1.
                    ComboBox[] cps = { cb_CP_red_cp_0, cb_CP_red_cp_1, cb_CP_red_cp_0, cb_CP_red_cp_1 };
                    TextBox[] laddrs = { tb_CP_red_laddr_0, tb_CP_red_laddr_1, tb_CP_red_laddr_0, tb_CP_red_laddr_1 };
                    ComboBox[] ids = { cb_CP_red_ID_0A, cb_CP_red_ID_1A, cb_CP_red_ID_0B, cb_CP_red_ID_1B };
                    // Disabled ID boxes are left out: with only 0A and 0B enabled the indices are
                    // "0" and "2".
                    for (int k = 0; k < 4; k++)
                        if (ids[k].Enabled)
                            conns.Add(new string[] { ids[k].Text, cps[k].Text, laddrs[k].Text, "", "", "", "", k.ToString() });
                    break;
                case 2:
                    DataGridView pn = dgv_PN_connection_param;
                    // Grid columns are mapped into the fixed order: ID (0), interface, no address,
                    // IP (2), remote port (3), local port (4), name (1).
                    conns.Add(new string[] { cell(pn, 0, 0), cb_PN_used_if.Text, "", cell(pn, 0, 2), cell(pn, 0, 3), cell(pn, 0, 4), cell(pn, 0, 1), "0" });
                    break;
                case 3:
                    foreach (int k in red_rows())
                    {
                        if (rb_PN_red_server.Checked)
                        {
                            DataGridView server = dgv_PN_red_server_conn;
                            // A server row has no remote port: column 4 is the IP and column 3
                            // fills the local-port slot.
                            conns.Add(new string[] { cell(server, k, 1), cb_PN_red_used_if_server.Text, "", cell(server, k, 4), "", cell(server, k, 3), cell(server, k, 2), k.ToString() });
                        }
                        else
                        {
                            DataGridView client = dgv_PN_red_client_conn;
                            conns.Add(new string[] { cell(client, k, 1), cb_PN_red_used_if_client.Text, "", cell(client, k, 3), cell(client, k, 4), cell(client, k, 5), cell(client, k, 2), k.ToString() });
                        }
                    }
                    break;
            }
            return conns;
        }

        // the first connection page: the CP and PN products go on to the data areas (page 7)
        private bool check_page_5()
        {
            // Only products 0 and 2 are checked here; the other products return true.
            if (selected_product == 0)
            {
                if (cb_CP_CP.SelectedIndex < 0)
                {
                    warn("Bitte wählen Sie einen CP aus.", "Please choose a CP.");
                    return false;
                }
                if (cb_CP_ID.SelectedIndex < 0)
                {
                    warn("Bitte wählen Sie eine Verbindungs-ID aus.", "Please choose a connection ID.");
                    return false;
                }
            }
            else if (selected_product == 2)
            {
                if (cb_PN_used_if.SelectedIndex < 0)
                {
                    warn("Bitte wählen Sie eine Schnittstelle aus.", "Please choose an interface.");
                    return false;
                }
                // EndEdit commits a cell still being edited, so check_grid reads the typed value
                // and not the previous one.
                dgv_PN_connection_param.EndEdit();
                if (!check_grid(dgv_PN_connection_param, kinds_PN, new int[] { 0 }))
                    return false;
            }
            return true;
        }

        // the second connection page of the red products
        private bool check_page_6()
        {
            if (selected_product == (int)object_type.CP_RED)
            {
                // The same pairing as in conns_to_write, so 0A and 0B read the same CP box.
                ComboBox[] cps = { cb_CP_red_cp_0, cb_CP_red_cp_1, cb_CP_red_cp_0, cb_CP_red_cp_1 };
                ComboBox[] ids = { cb_CP_red_ID_0A, cb_CP_red_ID_1A, cb_CP_red_ID_0B, cb_CP_red_ID_1B };
                for (int i = 0; i < 4; i++)
                {
                    if (!ids[i].Enabled)
                        continue;
                    if (cps[i].SelectedIndex < 0)
                    {
                        warn("Bitte wählen Sie einen CP aus.", "Please choose a CP.");
                        return false;
                    }
                    if (ids[i].SelectedIndex < 0)
                    {
                        warn("Bitte wählen Sie eine Verbindungs-ID aus.", "Please choose a connection ID.");
                        return false;
                    }
                    // the IDs of one CP are distinct
                    for (int j = 0; j < i; j++)
                        if (ids[j].Enabled && cps[j].SelectedIndex == cps[i].SelectedIndex && ids[j].SelectedIndex == ids[i].SelectedIndex)
                        {
                            // For example, 0A and 0B (both on CP 0) with the same ID index warn;
                            // 0A and 1A only collide when both CP boxes pick the same row.
                            warn("Die Verbindungs-IDs eines CPs müssen verschieden sein.", "The connection IDs of one CP must differ.");
                            return false;
                        }
                }
            }
            else
            {
                // The role chooses the interface list, the grid and its column kinds.
                bool server = rb_PN_red_server.Checked;
                if ((server ? cb_PN_red_used_if_server : cb_PN_red_used_if_client).SelectedIndex < 0)
                {
                    warn("Bitte wählen Sie eine Schnittstelle aus.", "Please choose an interface.");
                    return false;
                }
                DataGridView grid = server ? dgv_PN_red_server_conn : dgv_PN_red_client_conn;
                grid.EndEdit();
                if (!check_grid(grid, server ? kinds_PN_red_server : kinds_PN_red_client, red_rows()))
                    return false;
            }
            return true;
        }

        // the value of a member in the value lines of a DB source, or null
        private static string member_value(string source, string name)
        {
            // Multiline lets ^ match at each line start; the first line like "  IDENT_CODE :=
            // 'X1';" gives "X1", without the quotes. The name is inserted into the pattern
            // unescaped, and the callers pass plain member names.
            System.Text.RegularExpressions.Match m = System.Text.RegularExpressions.Regex.Match(source, @"^\s*" + name + @"\s*:=\s*'([^']*)'", System.Text.RegularExpressions.RegexOptions.Multiline);
            return m.Success ? m.Groups[1].Value : null;
        }

        // reads IDENT_CODE of the instance DB from the PLC and shows it as text and DataMatrix code
        private void but_read_IC_Click(object sender, EventArgs e)
        {
            // Spaces are removed from the box's text, so "DB" and "12 " give "DB12".
            string name = "DB" + mtb_IC_IDB_No.Text.Replace(" ", "");
            // The block comes from SProg.Online; a missing block and a source without the member
            // give the same warning.
            S7Block block = SProg.Online.Block(name);
            string code = block == null ? null : member_value(block.Source, "IDENT_CODE");
            if (code == null)
            {
                warn_value(name + " mit IDENT_CODE wurde auf der SPS nicht gefunden.", name + " with IDENT_CODE was not found on the PLC.");
                return;
            }
            tb_IC.Text = code;
            // The code is drawn as a DataMatrix image with the DataMatrix.net encoder.
            pictureBox1.Image = new DataMatrix.net.DmtxImageEncoder().EncodeImage(code);
            pictureBox1.Visible = true;
            label_scan_IC_Text.Visible = true;
        }

        // writes the typed key into REG_KEY of the offline instance DB; the wizard checks no key
        private void but_RK_to_oDB_Click(object sender, EventArgs e)
        {
            string name = "DB" + mtb_RK_DB.Text.Replace(" ", "");
            S7Block block = SBCon.Block(name);
            // The member must exist, otherwise the replacement below would leave the source
            // unchanged.
            if (block == null || member_value(block.Source, "REG_KEY") == null)
            {
                warn_value(name + " mit REG_KEY wurde im Bausteinordner nicht gefunden.", name + " with REG_KEY was not found in the block folder.");
                return;
            }
            // Every REG_KEY line's quoted value is replaced, keeping its prefix through ${1}; the
            // key goes inside the quotes as typed.
            string source = System.Text.RegularExpressions.Regex.Replace(block.Source, @"^(\s*REG_KEY\s*:=\s*)'[^']*'", "${1}'" + mtb_RK_insert.Text + "'", System.Text.RegularExpressions.RegexOptions.Multiline);
            // The source is written to the temp folder as the block name with ".awl" and recorded
            // in temp_files for removal when the form closes.
            string file = System.IO.Path.Combine(System.IO.Path.GetTempPath(), name + ".awl");
            System.IO.File.WriteAllText(file, source);
            temp_files.Add(file);
            // The file is imported through SSCon and compiled; when compiled_without_errors
            // rejects the report, the whole report is shown and the download button stays as it
            // was.
            string report = SSCon.Import(file).Compile();
            if (!compiled_without_errors(report))
            {
                warn_value(report, report);
                return;
            }
            if (german)
                new Custom_MB("Der REG_KEY wurde in " + name + " geschrieben.", "Info", Custom_MB.button.OK, german).ShowDialog(this);
            else
                new Custom_MB("The REG_KEY was written into " + name + ".", "Info", Custom_MB.button.OK, german).ShowDialog(this);
            // Download becomes available only after a write that compiled.
            but_dl_to_plc.Enabled = true;
        }

        // downloads the instance DB with its REG_KEY to the PLC
        private void but_dl_to_plc_Click(object sender, EventArgs e)
        {
            // The name is built again from the box at click time.
            string name = "DB" + mtb_RK_DB.Text.Replace(" ", "");
            SBCon.Block(name).Download();
            if (german)
                new Custom_MB(name + " wurde in die SPS geladen.", "Info", Custom_MB.button.OK, german).ShowDialog(this);
            else
                new Custom_MB(name + " was downloaded to the PLC.", "Info", Custom_MB.button.OK, german).ShowDialog(this);
        }

        // removes the temporary source files the wizard wrote
        private void MainFrame_FormClosing(object sender, FormClosingEventArgs e)
        {
            // With exit_w_o_clean set, the temporary files stay.
            if (exit_w_o_clean)
                return;
            foreach (string file in temp_files)
                if (System.IO.File.Exists(file))
                    System.IO.File.Delete(file);
        }
    }
}
