/*
 * Event handlers that keep the main form's connection-parameter controls consistent with the
 * user's choices. They enable, disable, gray or clear fields according to the client or server
 * role, the redundancy mode and the data-area type. Two of them group or select rows in lists, and
 * three fill a logical address from the found-devices list. Editable grid cells are shown White
 * with ReadOnly false and locked cells DarkGray with ReadOnly true, and handlers that change the
 * same cells apply this convention together. Several handlers set other controls' Checked values,
 * which can raise further CheckedChanged handlers of this class.
 */
namespace ModbusTCP_Wizard
{
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;

    public partial class MainFrame : Form
    {
        private void lv_DB_SelectedIndexChanged(object sender, System.EventArgs e)
		{
            
			int row;
			string db_index = null;
            // Multi-selection is only used for the two redundant product types; for every other
            // product the list falls back to single selection below.
            if (selected_product == (int)object_type.PN_RED || selected_product == (int)object_type.CP_RED)
            {
                lv_DB.MultiSelect = true;
                if (System.Environment.OSVersion.Version.Major < 6)
                {
                    ///for the versions before Win Vista we have to use this
                    ///workaround because the native .Net ListView implementation doesn't behave correctly.
                    lv_DB.SelectedIndexChanged -= new System.EventHandler(lv_DB_SelectedIndexChanged);   ///remove this eventhandler
                    // Without a focused item there is nothing to group by, so the selection is
                    // simply cleared.
                    if (lv_DB.FocusedItem != null)
                        {
                            if(lv_DB.FocusedItem.Selected)  ///only if it's manually selected (clicked) change multiselections
                            {
                                // Column 10 holds the destination DB; every row with the same text
                                // there belongs to one group. For example, if the focused row and
                                // rows 0 and 3 all show the same value, those three rows end up
                                // selected together.
                                db_index = lv_DB.FocusedItem.SubItems[10].Text;
                                // Both collections are cleared before re-adding, so only the rows
                                // of the current group remain selected.
                                lv_DB.SelectedItems.Clear();
                                lv_DB.SelectedIndices.Clear();

                                /// then add all entries for the selected destination DB
                                for (row = 0; row < lv_DB.Items.Count; row++)
                                {
                                    if (lv_DB.Items[row].SubItems[10].Text.Equals(db_index))
                                    {
                                        lv_DB.SelectedIndices.Add(row);
                                    }
                                }
                            }
                            else
                            {
                                // A focused item that was not selected (for example, after a
                                // Ctrl-click deselect) drops the whole multi-selection.
                                lv_DB.SelectedItems.Clear();
                                lv_DB.SelectedIndices.Clear();
                            }
                        }
                        else
                        {
                            lv_DB.SelectedItems.Clear();
                            lv_DB.SelectedIndices.Clear();
                        }
                        // Re-attachment has to happen after all selection changes, otherwise the
                        // Add and Clear calls above would re-enter this handler.
                        lv_DB.SelectedIndexChanged += new System.EventHandler(lv_DB_SelectedIndexChanged);  ///add the eventhandler again
                    }
            }
            else
            {
                lv_DB.MultiSelect = false;	// only possible for Industrial Ethernet
            }

		}



        private void enable_data_area(object sender, System.EventArgs e)
		{
			// The row is the sender's position in arr_cb_type, and the same index addresses the
			// matching start, end, DB and interface controls. A sender not found in the array
			// would give -1.
			int row = System.Array.IndexOf(arr_cb_type, sender);
			// SelectedIndex 0 means no data area is chosen; any other index activates the row's
			// range fields.
			if (arr_cb_type[row].SelectedIndex != 0)
			{
				arr_tb_end[row].Enabled = true;
				arr_tb_start[row].Enabled = true;
				// The line graphics arrays are offset by one against the other arrays, so this
				// handler needs row to be at least 1.
				arr_strich_grau[row - 1].Hide();
				arr_strich[row - 1].Show();
				// The DB number stays disabled while the row's interface box is checked, because
				// cb_interface_CheckedChanged owns that field then.
				if (!arr_cb_interface[row].Checked)
				{
					arr_tb_db[row].Enabled = true;
				}
				arr_cb_interface[row].Enabled = true;
			}
			else
			{
				arr_tb_db[row].Enabled = false;
				arr_tb_end[row].Enabled = false;
				arr_tb_start[row].Enabled = false;
				arr_strich[row - 1].Hide();
				arr_strich_grau[row - 1].Show();
				arr_cb_interface[row].Enabled = false;
			}
		}

		private void cb_interface_CheckedChanged(object sender, System.EventArgs e)
		{
			System.Windows.Forms.CheckBox checkBox = (System.Windows.Forms.CheckBox)sender;
			// The row is found the same way as in enable_data_area, by the sender's index in its
			// array.
			int row = System.Array.IndexOf(arr_cb_interface, checkBox);
			if (checkBox.Checked)
			{
				// Checking the interface box disables and empties the DB field, so a stale DB
				// number is not left behind.
				arr_tb_db[row].Enabled = false;
				arr_tb_db[row].Text = "";
			}
			else if (row != 0)
			{
				if (arr_cb_type[row].SelectedIndex != 0)
				{
					arr_tb_db[row].Enabled = true;
				}
			}
			else
			{
				// Row 0 is re-enabled without consulting its type combo.
				arr_tb_db[row].Enabled = true;
			}
		}

		private void cb_CP_CP_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			int i;
			string text = (string)cb_CP_CP.SelectedItem;
			// Cuts the text from the character before the last "(" onward, so "Name (x)" becomes
			// "Name". The item text must contain "(" with at least one character before it, or
			// Remove gets a negative index.
			text = text.Remove(text.LastIndexOf("(") - 1);
			// The first lv_found row whose column 0 matches supplies column 2 as the logical
			// address. With no match, the text box keeps its previous value.
			for (i = 0; i < lv_found.Items.Count; i++)
			{
				if (text.Equals(lv_found.Items[i].SubItems[0].Text))
				{
					tb_CP_laddr.Text = lv_found.Items[i].SubItems[2].Text;
					return;
				}
			}
		}
		
		private void cb_CP_ID_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			// The ID is SelectedIndex + 1 shown as uppercase hex with a W#16# prefix: index 0
			// gives "W#16#1", index 9 gives 10 and so "W#16#A".
			label_CP_param_id.Text = "W#16#" + System.Convert.ToString(cb_CP_ID.SelectedIndex + 1, 16).ToUpper();
		}
		
		private void rb_CP_server_CheckedChanged(object sender, System.EventArgs e)
		{
			// In server mode the single-write option is disabled and unchecked; switching back
			// re-enables it but leaves it unchecked.
			if (rb_CP_server.Checked)
			{
				cb_CP_single_write.Enabled = false;
				label_CP_single_write.Enabled = false;
				label_CP_single_write_overlay.Enabled = false;
				cb_CP_single_write.Checked = false;
			}
			else
			{
				cb_CP_single_write.Enabled = true;
				label_CP_single_write.Enabled = true;
				label_CP_single_write_overlay.Enabled = true;
			}
		}
		
		private void rb_CP_red_server_CheckedChanged(object sender, System.EventArgs e)
		{
			// Same rule as rb_CP_server_CheckedChanged, for the redundant CP page.
			if (rb_CP_red_server.Checked)
			{
				cb_CP_red_single_write.Enabled = false;
				label_CP_red_single_write.Enabled = false;
				label_CP_red_single_write_overlay.Enabled = false;
				cb_CP_red_single_write.Checked = false;
				return;
			}
			cb_CP_red_single_write.Enabled = true;
			label_CP_red_single_write.Enabled = true;
			label_CP_red_single_write_overlay.Enabled = true;
		}
		
		private void cb_CP_red_CP_0_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			int i;
			// Same lookup as cb_CP_CP_SelectedIndexChanged, filling the address of the first CP of
			// the redundant pair.
			string text = (string)cb_CP_red_cp_0.SelectedItem;
			text = text.Remove(text.LastIndexOf("(") - 1);
			for (i = 0; i < lv_found.Items.Count; i++)
			{
				if (text.Equals(lv_found.Items[i].SubItems[0].Text))
				{
					tb_CP_red_laddr_0.Text = lv_found.Items[i].SubItems[2].Text;
					return;
				}
			}
		}
		
		private void cb_CP_red_CP_1_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			int i;
			// Same lookup again, filling the address of the second CP.
			string text = (string)cb_CP_red_cp_1.SelectedItem;
			text = text.Remove(text.LastIndexOf("(") - 1);
			for (i = 0; i < lv_found.Items.Count; i++)
			{
				if (text.Equals(lv_found.Items[i].SubItems[0].Text))
				{
					tb_CP_red_laddr_1.Text = lv_found.Items[i].SubItems[2].Text;
					return;
				}
			}
		}
		
		private void rb_CP_red_red_ds_CheckedChanged(object sender, System.EventArgs e)
		{
			// These three handlers do not read Checked, so each runs on both checking and
			// unchecking. This one enables all four ID combos and the second CP combo.
			cb_CP_red_ID_0A.Enabled = true;
			cb_CP_red_ID_1A.Enabled = true;
			cb_CP_red_ID_0B.Enabled = true;
			cb_CP_red_ID_1B.Enabled = true;
			cb_CP_red_cp_1.Enabled = true;
		}
		
		private void rb_CP_red_ss_s7_CheckedChanged(object sender, System.EventArgs e)
		{
			// Enables the two A IDs and the second CP combo and disables both B IDs.
			cb_CP_red_ID_0A.Enabled = true;
			cb_CP_red_ID_1A.Enabled = true;
			cb_CP_red_ID_0B.Enabled = false;
			cb_CP_red_ID_1B.Enabled = false;
			cb_CP_red_cp_1.Enabled = true;
		}
		
		private void rb_CP_red_ss_dev_CheckedChanged(object sender, System.EventArgs e)
		{
			// Enables only the first CP's A and B IDs; the second CP's ID and CP combos are
			// disabled.
			cb_CP_red_ID_0A.Enabled = true;
			cb_CP_red_ID_1A.Enabled = false;
			cb_CP_red_ID_0B.Enabled = true;
			cb_CP_red_ID_1B.Enabled = false;
			cb_CP_red_cp_1.Enabled = false;
		}
		
		private void rb_PN_client_CheckedChanged(object sender, System.EventArgs e)
		{
			// Client mode: cells 2 and 3 become editable, column 3 is shown and the width restored
			// to a fixed 435, and cell 4 is locked until cb_PN_spec_rem_loc is checked.
			if (rb_PN_client.Checked)
			{
				cb_PN_single_write.Enabled = true;
				label_PN_single_write.Enabled = true;
				label_PN_single_write_overlay.Enabled = true;
				// Unchecking here can raise cb_PN_spec_rem_loc_CheckedChanged before the cell
				// states below are set, so the settings below take effect last.
				cb_PN_spec_rem_loc.Checked = false;
				dgv_PN_connection_param.Rows[0].Cells[2].Style.BackColor = System.Drawing.Color.White;
				dgv_PN_connection_param.Rows[0].Cells[2].ReadOnly = false;
				dgv_PN_connection_param.Rows[0].Cells[3].Style.BackColor = System.Drawing.Color.White;
				dgv_PN_connection_param.Rows[0].Cells[3].ReadOnly = false;
				dgv_PN_connection_param.Width = 435;
				dgv_PN_connection_param.Columns[3].Visible = true;
                dgv_PN_connection_param.Rows[0].Cells[4].Style.BackColor = System.Drawing.Color.DarkGray;
                dgv_PN_connection_param.Rows[0].Cells[4].ReadOnly = true;
                if (german)
                cb_PN_spec_rem_loc.Text = "lokalen Port festlegen";
                else
                    cb_PN_spec_rem_loc.Text = "specify local port";
                return;
			}
			// if server then
            cb_PN_single_write.Enabled = false;
			label_PN_single_write.Enabled = false;
			label_PN_single_write_overlay.Enabled = false;
			cb_PN_single_write.Checked = false;
			cb_PN_spec_rem_loc.Checked = false;
			dgv_PN_connection_param.Rows[0].Cells[2].Style.BackColor = System.Drawing.Color.DarkGray;
			dgv_PN_connection_param.Rows[0].Cells[2].ReadOnly = true;
			dgv_PN_connection_param.Rows[0].Cells[3].Style.BackColor = System.Drawing.Color.DarkGray;
			dgv_PN_connection_param.Rows[0].Cells[3].ReadOnly = true;
			dgv_PN_connection_param.Columns[3].Visible = false;
			dgv_PN_connection_param.Width -= dgv_PN_connection_param.Columns[3].Width;
			dgv_PN_connection_param.Rows[0].Cells[4].Style.BackColor = System.Drawing.Color.White;
			dgv_PN_connection_param.Rows[0].Cells[4].ReadOnly = false;
            if (german)
                cb_PN_spec_rem_loc.Text = "remote IP festlegen";
            else
                cb_PN_spec_rem_loc.Text = "specify remote IP";
            return;
		}
		
		private void cb_PN_spec_rem_loc_CheckedChanged(object sender, System.EventArgs e)
		{
			// The checkbox unlocks a different cell per role: cell 4 for a client and cell 2 for a
			// server, matching what rb_PN_client_CheckedChanged locks by default.
			if (rb_PN_client.Checked)
			{
				if (cb_PN_spec_rem_loc.Checked)
				{
					dgv_PN_connection_param.Rows[0].Cells[4].Style.BackColor = System.Drawing.Color.White;
					dgv_PN_connection_param.Rows[0].Cells[4].ReadOnly = false;
					return;
				}
				dgv_PN_connection_param.Rows[0].Cells[4].Style.BackColor = System.Drawing.Color.DarkGray;
				dgv_PN_connection_param.Rows[0].Cells[4].ReadOnly = true;
				return;
			}
			// else
			if (cb_PN_spec_rem_loc.Checked)
			{
				dgv_PN_connection_param.Rows[0].Cells[2].Style.BackColor = System.Drawing.Color.White;
				dgv_PN_connection_param.Rows[0].Cells[2].ReadOnly = false;
				return;
			}
			dgv_PN_connection_param.Rows[0].Cells[2].Style.BackColor = System.Drawing.Color.DarkGray;
			dgv_PN_connection_param.Rows[0].Cells[2].ReadOnly = true;
			return;
		}
		
		private void rb_PN_red_ds_red_CheckedChanged(object sender, System.EventArgs e)
		{
			// Unlocks all four rows of both grids. Column 0 is colored White but stays read-only,
			// and the optional last column of each grid is only included when its checkbox is
			// checked.
			if (rb_PN_red_ds_red.Checked)
			{
				int i;
				int j;
				for (i = 0; i < 4; i++)
				{
					// With the remote-IP box checked, the server grid also includes column 4;
					// otherwise columns 0 to 3 are handled and column 4 is left as it was.
					if (cb_PN_red_spec_rem_ip.Checked)
					{
						for (j = 0; j < 5; j++)
						{
							dgv_PN_red_server_conn.Rows[i].Cells[j].Style.BackColor = System.Drawing.Color.White;
							if (j != 0)
							{
								dgv_PN_red_server_conn.Rows[i].Cells[j].ReadOnly = false;
							}
						}
					}
					else
					{
						for (j = 0; j < 4; j++)
						{
							dgv_PN_red_server_conn.Rows[i].Cells[j].Style.BackColor = System.Drawing.Color.White;
							if (j != 0)
							{
								dgv_PN_red_server_conn.Rows[i].Cells[j].ReadOnly = false;
							}
						}
					}
				}
				for (i = 0; i < 4; i++)
				{
					// With the local-port box checked, the client grid also includes column 5;
					// otherwise columns 0 to 4 are handled.
					if (cb_PN_red_spec_loc_port.Checked)
					{
						for (j = 0; j < 6; j++)
						{
							dgv_PN_red_client_conn.Rows[i].Cells[j].Style.BackColor = System.Drawing.Color.White;
							if (j != 0)
							{
								dgv_PN_red_client_conn.Rows[i].Cells[j].ReadOnly = false;
							}
						}
					}
					else
					{
						for (j = 0; j < 5; j++)
						{
							dgv_PN_red_client_conn.Rows[i].Cells[j].Style.BackColor = System.Drawing.Color.White;
							if (j != 0)
							{
								dgv_PN_red_client_conn.Rows[i].Cells[j].ReadOnly = false;
							}
						}
					}
				}
			}
		}
		
		private void rb_PN_red_ss_s7_CheckedChanged(object sender, System.EventArgs e)
		{
			if (rb_PN_red_ss_s7.Checked)
			{
				int i;
				int j;
				int k;
				// Starts from the same fully unlocked state as rb_PN_red_ds_red_CheckedChanged,
				// then locks rows 2 and 3 below.
				for (i = 0; i < 4; i++)
				{
					if (cb_PN_red_spec_rem_ip.Checked)
					{
						for (j = 0; j < 5; j++)
						{
							dgv_PN_red_server_conn.Rows[i].Cells[j].Style.BackColor = System.Drawing.Color.White;
							if (j != 0)
							{
								dgv_PN_red_server_conn.Rows[i].Cells[j].ReadOnly = false;
							}
						}
					}
					else
					{
						for (j = 0; j < 4; j++)
						{
							dgv_PN_red_server_conn.Rows[i].Cells[j].Style.BackColor = System.Drawing.Color.White;
							if (j != 0)
							{
								dgv_PN_red_server_conn.Rows[i].Cells[j].ReadOnly = false;
							}
						}
					}
				}
				for (i = 0; i < 4; i++)
				{
					if (cb_PN_red_spec_loc_port.Checked)
					{
						for (j = 0; j < 6; j++)
						{
							dgv_PN_red_client_conn.Rows[i].Cells[j].Style.BackColor = System.Drawing.Color.White;
							if (j != 0)
							{
								dgv_PN_red_client_conn.Rows[i].Cells[j].ReadOnly = false;
							}
						}
					}
					else
					{
						for (j = 0; j < 5; j++)
						{
							dgv_PN_red_client_conn.Rows[i].Cells[j].Style.BackColor = System.Drawing.Color.White;
							if (j != 0)
							{
								dgv_PN_red_client_conn.Rows[i].Cells[j].ReadOnly = false;
							}
						}
					}
				}
				// Rows 2 and 3 are locked across all server columns, regardless of the remote-IP
				// box, leaving rows 0 and 1 usable.
				for (j = 0; j < 5; j++)
				{
					dgv_PN_red_server_conn.Rows[2].Cells[j].Style.BackColor = System.Drawing.Color.DarkGray;
					dgv_PN_red_server_conn.Rows[2].Cells[j].ReadOnly = true;
					dgv_PN_red_server_conn.Rows[3].Cells[j].Style.BackColor = System.Drawing.Color.DarkGray;
					dgv_PN_red_server_conn.Rows[3].Cells[j].ReadOnly = true;
				}
				// The same two rows are locked across all six client columns.
				for (k = 0; k < 6; k++)
				{
					dgv_PN_red_client_conn.Rows[2].Cells[k].Style.BackColor = System.Drawing.Color.DarkGray;
					dgv_PN_red_client_conn.Rows[2].Cells[k].ReadOnly = true;
					dgv_PN_red_client_conn.Rows[3].Cells[k].Style.BackColor = System.Drawing.Color.DarkGray;
					dgv_PN_red_client_conn.Rows[3].Cells[k].ReadOnly = true;
				}
			}
		}
		
		private void rb_PN_red_ss_dev_CheckedChanged(object sender, System.EventArgs e)
		{
			if (rb_PN_red_ss_dev.Checked)
			{
				int i;
				int j;
				int k;
				// Starts from the same unlocked state, then locks rows 1 and 3, leaving rows 0 and
				// 2 usable.
				for (i = 0; i < 4; i++)
				{
					if (cb_PN_red_spec_rem_ip.Checked)
					{
						for (j = 0; j < 5; j++)
						{
							dgv_PN_red_server_conn.Rows[i].Cells[j].Style.BackColor = System.Drawing.Color.White;
							if (j != 0)
							{
								dgv_PN_red_server_conn.Rows[i].Cells[j].ReadOnly = false;
							}
						}
					}
					else
					{
						for (j = 0; j < 4; j++)
						{
							dgv_PN_red_server_conn.Rows[i].Cells[j].Style.BackColor = System.Drawing.Color.White;
							if (j != 0)
							{
								dgv_PN_red_server_conn.Rows[i].Cells[j].ReadOnly = false;
							}
						}
					}
				}

				for (i = 0; i < 4; i++)
				{
					if (cb_PN_red_spec_loc_port.Checked)
					{
						for (j = 0; j < 6; j++)
						{
							dgv_PN_red_client_conn.Rows[i].Cells[j].Style.BackColor = System.Drawing.Color.White;
							if (j != 0)
							{
								dgv_PN_red_client_conn.Rows[i].Cells[j].ReadOnly = false;
							}
						}
					}
					else
					{
						for (j = 0; j < 5; j++)
						{
							dgv_PN_red_client_conn.Rows[i].Cells[j].Style.BackColor = System.Drawing.Color.White;
							if (j != 0)
							{
								dgv_PN_red_client_conn.Rows[i].Cells[j].ReadOnly = false;
							}
						}
					}
				}
				// Rows 1 and 3 are locked in all columns of both grids.
				for (j = 0; j < 5; j++)
				{
					dgv_PN_red_server_conn.Rows[1].Cells[j].Style.BackColor = System.Drawing.Color.DarkGray;
					dgv_PN_red_server_conn.Rows[1].Cells[j].ReadOnly = true;
					dgv_PN_red_server_conn.Rows[3].Cells[j].Style.BackColor = System.Drawing.Color.DarkGray;
					dgv_PN_red_server_conn.Rows[3].Cells[j].ReadOnly = true;
				}
				for (k = 0; k < 6; k++)
				{
					dgv_PN_red_client_conn.Rows[1].Cells[k].Style.BackColor = System.Drawing.Color.DarkGray;
					dgv_PN_red_client_conn.Rows[1].Cells[k].ReadOnly = true;
					dgv_PN_red_client_conn.Rows[3].Cells[k].Style.BackColor = System.Drawing.Color.DarkGray;
					dgv_PN_red_client_conn.Rows[3].Cells[k].ReadOnly = true;
				}
			}
		}
		
		private void rb_PN_red_server_CheckedChanged(object sender, System.EventArgs e)
		{
			// Same single-write rule as the CP pages, for the redundant PN page.
			if (rb_PN_red_server.Checked)
			{
				cb_PN_red_single_write.Enabled = false;
				label_PN_red_single_write.Enabled = false;
				label_PN_red_cb_single_write.Enabled = false;
				cb_PN_red_single_write.Checked = false;
			}
			else
			{
				cb_PN_red_single_write.Enabled = true;
				label_PN_red_single_write.Enabled = true;
				label_PN_red_cb_single_write.Enabled = true;
			}
		}
		
		private void cb_PN_red_loc_port_CheckedChanged(object sender, System.EventArgs e)
		{
			int i;
            bool active;
        
            // Only column 5 of the client grid, the local port, is changed here; the row pattern
            // follows the chosen redundancy mode.
            if (cb_PN_red_spec_loc_port.Checked)
            {
                if (rb_PN_red_ds_red.Checked)
                {
                    for (i = 0; i < 4; i++)
                    {
                        dgv_PN_red_client_conn.Rows[i].Cells[5].Style.BackColor = System.Drawing.Color.White;
                        dgv_PN_red_client_conn.Rows[i].Cells[5].ReadOnly = false;
                    }
                }
                else if (rb_PN_red_ss_s7.Checked || rb_PN_red_ss_dev.Checked)
                {
                    for (i = 0; i < 4; i++)
                    {
                        // Matches the rows the mode handlers leave open: rows 0 and 1 for
                        // rb_PN_red_ss_s7, rows 0 and 2 for rb_PN_red_ss_dev. For example, i = 2
                        // is active only for the second mode.
                        if (rb_PN_red_ss_s7.Checked)
                            active = i < 2;
                        else active = i % 2 == 0;
                        if (active)
                        {
                            dgv_PN_red_client_conn.Rows[i].Cells[5].Style.BackColor = System.Drawing.Color.White;
                            dgv_PN_red_client_conn.Rows[i].Cells[5].ReadOnly = false;
                        }
                        else
                        {
                            dgv_PN_red_client_conn.Rows[i].Cells[5].Style.BackColor = System.Drawing.Color.DarkGray;
                            dgv_PN_red_client_conn.Rows[i].Cells[5].ReadOnly = true;
                        }
                    }
                }
			} else if (rb_PN_red_ds_red.Checked || rb_PN_red_ss_s7.Checked || rb_PN_red_ss_dev.Checked)
            {
                for (i = 0; i < 4; i++)
                {
                    dgv_PN_red_client_conn.Rows[i].Cells[5].Style.BackColor = System.Drawing.Color.DarkGray;
                    dgv_PN_red_client_conn.Rows[i].Cells[5].ReadOnly = true;
                }
            }
		}
	}
}
