/*
 * Event handlers of the main form that keep controls enabled, visible and consistent with one
 * another as the user fills in fields. In the ID and RK section, a change further up the chain
 * resets what depends on it: project text clears block text, block text resets the two radio
 * buttons, the chosen radio button shows one group box and enables its number fields, and a valid
 * number enables the matching action button. The shared fields db_limit and german set the allowed
 * data block range and the language of the warnings.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Windows.Forms;

using button = ModbusTCP_Wizard.Custom_MB.button;

namespace ModbusTCP_Wizard
{
	public partial class MainFrame : Form
	{
		#region focus on textbox and mouse click
		//focus on textbox content when clicking (click, tab)
		private void mtb_RK_insert_Enter(object sender, EventArgs e)
		{
		    MaskedTextBox tb = (MaskedTextBox)sender;
		
		    if (tb != null)
		    {
		    	// BeginInvoke queues place_caret to run after this Enter handler returns, so it
		    	// works on the selection the control has once focus handling is done.
		    	this.BeginInvoke(new mtb_Delegate(place_caret), new Object[] { tb });
		    }
		}
		
		private delegate void mtb_Delegate(MaskedTextBox tb);
		
		/// <summary>
		/// Clamps the caret to the end of the text and then makes a zero-length selection, so
		/// focusing the box places a caret instead of selecting its content.
		/// </summary>
		private void place_caret(MaskedTextBox tb)
		{
		    if (tb.SelectionStart > tb.Text.Length)
		    {
		        tb.SelectionStart = tb.Text.Length;
		    }
		    tb.Select(tb.SelectionStart, 0);
		}
		
		void data_area_MouseDown(object sender, MouseEventArgs e)
		{
		}
		#endregion
		
		#region PROFINET
		
		/// <summary>
		/// Column 4 of the first four rows is editable and white when enabled, and read-only and
		/// dark gray when not. With rb_PN_red_ss_s7 checked and the box ticked, rows 0 and 1 become
		/// editable and rows 2 and 3 stay locked. With rb_PN_red_ss_dev checked, rows 0 and 2
		/// become editable instead. If none of the three radio buttons is checked, nothing changes.
		/// </summary>
		private void cb_PN_red_spec_rem_CheckedChanged(object sender, System.EventArgs e)
		{
			// insert remote IPs
			if (cb_PN_red_spec_rem_ip.Checked)
			{
				if (rb_PN_red_ds_red.Checked)
				{
					for (int i = 0; i < 4; i++)
					{
						dgv_PN_red_server_conn.Rows[i].Cells[4].Style.BackColor = Color.White;
						dgv_PN_red_server_conn.Rows[i].Cells[4].ReadOnly = false;
					}
				}
				else if (rb_PN_red_ss_s7.Checked)
				{
					dgv_PN_red_server_conn.Rows[0].Cells[4].Style.BackColor = Color.White;
					dgv_PN_red_server_conn.Rows[0].Cells[4].ReadOnly = false;
					dgv_PN_red_server_conn.Rows[1].Cells[4].Style.BackColor = Color.White;
					dgv_PN_red_server_conn.Rows[1].Cells[4].ReadOnly = false;
					dgv_PN_red_server_conn.Rows[2].Cells[4].Style.BackColor = Color.DarkGray;
					dgv_PN_red_server_conn.Rows[2].Cells[4].ReadOnly = true;
					dgv_PN_red_server_conn.Rows[3].Cells[4].Style.BackColor = Color.DarkGray;
					dgv_PN_red_server_conn.Rows[3].Cells[4].ReadOnly = true;
				}
				else if (rb_PN_red_ss_dev.Checked)
				{
					dgv_PN_red_server_conn.Rows[0].Cells[4].Style.BackColor = Color.White;
					dgv_PN_red_server_conn.Rows[0].Cells[4].ReadOnly = false;
					dgv_PN_red_server_conn.Rows[2].Cells[4].Style.BackColor = Color.White;
					dgv_PN_red_server_conn.Rows[2].Cells[4].ReadOnly = false;
					dgv_PN_red_server_conn.Rows[1].Cells[4].Style.BackColor = Color.DarkGray;
					dgv_PN_red_server_conn.Rows[1].Cells[4].ReadOnly = true;
					dgv_PN_red_server_conn.Rows[3].Cells[4].Style.BackColor = Color.DarkGray;
					dgv_PN_red_server_conn.Rows[3].Cells[4].ReadOnly = true;
				}

			}
			else
			{
				// Unticking locks all four cells in every branch; only the order of the rows
				// differs.
				if (rb_PN_red_ds_red.Checked)
				{
					for (int i = 0; i < 4; i++)
					{
						dgv_PN_red_server_conn.Rows[i].Cells[4].Style.BackColor = Color.DarkGray;
						dgv_PN_red_server_conn.Rows[i].Cells[4].ReadOnly = true;
					}
				}
				else if (rb_PN_red_ss_s7.Checked)
				{
					dgv_PN_red_server_conn.Rows[0].Cells[4].Style.BackColor = Color.DarkGray;
					dgv_PN_red_server_conn.Rows[0].Cells[4].ReadOnly = true;
					dgv_PN_red_server_conn.Rows[1].Cells[4].Style.BackColor = Color.DarkGray;
					dgv_PN_red_server_conn.Rows[1].Cells[4].ReadOnly = true;
					dgv_PN_red_server_conn.Rows[2].Cells[4].Style.BackColor = Color.DarkGray;
					dgv_PN_red_server_conn.Rows[2].Cells[4].ReadOnly = true;
					dgv_PN_red_server_conn.Rows[3].Cells[4].Style.BackColor = Color.DarkGray;
					dgv_PN_red_server_conn.Rows[3].Cells[4].ReadOnly = true;
				}
				else if (rb_PN_red_ss_dev.Checked)
				{
					dgv_PN_red_server_conn.Rows[0].Cells[4].Style.BackColor = Color.DarkGray;
					dgv_PN_red_server_conn.Rows[0].Cells[4].ReadOnly = true;
					dgv_PN_red_server_conn.Rows[2].Cells[4].Style.BackColor = Color.DarkGray;
					dgv_PN_red_server_conn.Rows[2].Cells[4].ReadOnly = true;
					dgv_PN_red_server_conn.Rows[1].Cells[4].Style.BackColor = Color.DarkGray;
					dgv_PN_red_server_conn.Rows[1].Cells[4].ReadOnly = true;
					dgv_PN_red_server_conn.Rows[3].Cells[4].Style.BackColor = Color.DarkGray;
					dgv_PN_red_server_conn.Rows[3].Cells[4].ReadOnly = true;
				}
			}
		}
		

		#endregion
		
		/// <summary>
		/// A column that is already zero wide can't be dragged open, so hidden columns stay hidden
		/// while other columns resize freely.
		/// </summary>
		private void lv_DB_ColumnWidthChanging(object sender, ColumnWidthChangingEventArgs e)
		{
			ListView LV = (ListView)sender;
		    
			if (LV.Columns[e.ColumnIndex].Width == 0)
			{
				e.Cancel = true;
				e.NewWidth = 0;
			}
		    
		}
		#region IDs and RKs
		// looks for changes in text box:
		private void tb_IC_proj_TextChanged(object sender, System.EventArgs e)
		{
			// Clearing the block text pulls the radio buttons below back to their reset state, if
			// the block text was not already empty.
			tb_IC_block.Text = "";
		}
		
		// enables radio buttons:
		private void tb_IC_block_TextChanged(object sender, System.EventArgs e)
		{
			if (tb_IC_block.Text == "")
			{
				rb_write_RK.Enabled = false;
				rb_read_IC.Enabled = false;
				rb_write_RK.Checked = false;
				rb_read_IC.Checked = false;
			}
			else
			{
				// Both radio buttons are unchecked in either branch, so any change to the block
				// text makes the user choose read or write again.
				rb_write_RK.Enabled = false;
				rb_read_IC.Enabled = false;
				rb_write_RK.Checked = false;
				rb_read_IC.Checked = false;
				
				rb_write_RK.Enabled = true;
				rb_read_IC.Enabled = true;
			}
		}
		
		// looks for change in radio buttons:
		private void rb_read_IC_CheckedChanged(object sender, System.EventArgs e)
		{
			if (rb_read_IC.Checked)
			{
				gb_IC_datamatrix.Show();
				gb_IC_RK.Hide();
				mtb_IC_IDB_No.Enabled = true;
			}
			else
			{
				// Hides the previous scan result and empties the DB number, so nothing from an
				// earlier read stays on screen.
				mtb_IC_IDB_No.Enabled = false;
				pictureBox1.Visible = false;
				label_scan_IC_Text.Visible = false;
				mtb_IC_IDB_No.Text = "";
			}
		}
		private void rb_write_RK_CheckedChanged(object sender, System.EventArgs e)
		{
			if (rb_write_RK.Checked)
			{
				gb_IC_datamatrix.Hide();
				gb_IC_RK.Show();
				mtb_RK_insert.Enabled = true;
			}
			else
			{
				mtb_RK_insert.Enabled = false;
				mtb_RK_DB.Enabled = false;
				mtb_RK_insert.Text = "";
			}
		}
		
		// looks for change in textbox "DB number":
		private void tb_IC_IDB_No_TextChanged(object sender, System.EventArgs e)
		{
			// Spaces are removed before parsing, so a partly filled mask such as "12 " is read as
			// 12.
			string db_number = mtb_IC_IDB_No.Text.Replace(" ", "");
		    
			if (db_number == "")
			{
				but_read_IC.Enabled = false;
			}
			else
			{
				// Accepts numbers from 1 to db_limit inclusive. For example, if db_limit were 100,
				// then 150 or 0 shows the warning, in German when german is set.
				if ((Convert.ToInt32(db_number) > db_limit) || (Convert.ToInt32(db_number) < 1))
				{
					if (german)
					{
				    	new Custom_MB("Bitte geben Sie einen gültigen Wert für die Bausteinnummer ein (1-" + db_limit + ").", "Warnung", button.OK,german).ShowDialog(this);
					}
					else
					{
						new Custom_MB("Please enter a valid data block number (1-" + db_limit + ").", "Warning", button.OK,german).ShowDialog(this);
					}
					// Returns before the reset below, so an out-of-range number disables the read
					// button and keeps the shown code.
					but_read_IC.Enabled = false;
					return;
				}
				else
				{
					but_read_IC.Enabled = true;
				}
			}
				// Reached for an empty or a valid number, and clears the result of any earlier
				// read.
				pictureBox1.Visible = false;
				label_scan_IC_Text.Visible = false;
				tb_IC.Text = "";
		}
		
		// looks for change in textbox "RKs":
		private void mtb_RK_insert_TextChanged(object sender, System.EventArgs e)
		{
			// The DB number field opens only once the RK text is exactly 17 characters long.
			if (mtb_RK_insert.Text.Length == 17)
			{
				mtb_RK_DB.Enabled = true;
			}
			else
			{
				mtb_RK_DB.Enabled = false;
			}
			// Cleared on every change, so an edited RK needs its DB number entered again.
			mtb_RK_DB.Text = "";
		}
		
		private void tb_RK_DB_TextChanged(object sender, System.EventArgs e)
		{
			string db_number = mtb_RK_DB.Text.Replace(" ", "");
		    
			if (db_number == "")
			{
				but_RK_to_oDB.Enabled = false;
			}
			else
			{
				if ((Convert.ToInt32(db_number) > db_limit) || (Convert.ToInt32(db_number) < 1))
				{
					if (german)
					{
				    	new Custom_MB("Bitte geben Sie einen gültigen Wert für die Bausteinnummer ein (1-" + db_limit + ").", "Warnung", button.OK,german).ShowDialog(this);
					}
					else
					{
						new Custom_MB("Please enter a valid data block number (1-" + db_limit + ").", "Warning", button.OK,german).ShowDialog(this);
					}
					// Returns before but_dl_to_plc is disabled, and leaves but_RK_to_oDB as it
					// was.
					return;
				}
				else
				{
					but_RK_to_oDB.Enabled = true;
				}
			}
				but_dl_to_plc.Enabled = false;
		}

		#endregion
		
		private void cb_lic_CheckedChanged(object sender, System.EventArgs e)
		{
			// Ticking also unchecks cb_again and enables Next. Unticking disables Next again.
			if (cb_lic.Checked)
			{
				cb_again.Checked = false;
				but_next.Enabled = true;
			}
			else
			{
				but_next.Enabled = false;
			}
		}
		
	}
}
