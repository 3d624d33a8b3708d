/*
 * Handles the first choices of the wizard and the checks of its number fields. Choosing a product
 * or a project, or changing the block folder, sets off a chain of TextChanged handlers. Each
 * handler puts WinAC back to false and db_limit back to 16000, and clears the fields that depend
 * on the one that changed. So clearing tb_Project also empties the block folder, the block, the
 * connection objects and the found list. The DB number checks use db_limit as their upper bound.
 * Start and end addresses are checked against the fixed range 0 to 65535.
 */
using System;
using System.Collections;
using System.Windows.Forms;
using SimaticLib;

namespace ModbusTCP_Wizard
{
	public partial class MainFrame : Form
	{
		/// <summary>
		/// Opens the block folder dialog for the chosen project. While ProjIndex is 0 it shows a
		/// warning instead, since project indexes count from 1 and 0 means no project was chosen.
		/// </summary>
		private void but_BlockSelect_Click(object sender, EventArgs e)
		{
			if (this.ProjIndex != 0)
			{
				// When tb_Project no longer holds the LogPath of the project at ProjIndex, the
				// index is looked up again by path. With no match, ProjIndex keeps its old value
				// and the dialog opens on that project.
				if (!S.Projects[this.ProjIndex].LogPath.Equals(this.tb_Project.Text))
				{
					int count = S.Projects.Count;
					IEnumerator enumerator = S.Projects.GetEnumerator();
					// index counts from 1 in step with the enumerator so that it fits the 1-based
					// S.Projects indexer. With projects A, B and C and tb_Project holding C's
					// path, the loop stops at index 3.
					for (int index = 1; index <= count && enumerator.MoveNext(); index++)
					{
						if (!((S7Project)enumerator.Current).LogPath.Equals(this.tb_Project.Text))
						{
							continue;
						}
						this.ProjIndex = index;
						break;
					}
				}
				// The dialog is kept in frame_block_folder so that tb_Project_TextChanged can end
				// it when the project changes.
				this.frame_block_folder = new BlkOrdDia(S, this, this.ProjIndex, this.selected_product);
				this.frame_block_folder.ShowDialog(this);
			}
			else if (this.german)
			{
				new Custom_MB("Bitte wählen Sie zuerst ein Projekt aus.", "Warnung", Custom_MB.button.OK, this.german).ShowDialog(this);
			}
			else
			{
				new Custom_MB("Please choose a project first.", "Warning", Custom_MB.button.OK, this.german).ShowDialog(this);
			}
		}

		/// <summary>
		/// Maps the product buttons to selected_product 0 to 3, and keeps the old value if none is
		/// checked. The handler can run once for each button whose state changes, but every run
		/// reads the button checked at that moment, so all runs set the same value.
		/// </summary>
		private void rb_product_CheckedChanged(object sender, EventArgs e)
		{
			if (this.rb_cp.Checked)
			{
				this.selected_product = 0;
			}
			else if (this.rb_cp_red.Checked)
			{
				this.selected_product = 1;
			}
			else if (this.rb_pn.Checked)
			{
				this.selected_product = 2;
			}
			else if (this.rb_pn_red.Checked)
			{
				this.selected_product = 3;
			}
			// A new product voids the chosen project. Clearing a non-empty tb_Project fires
			// tb_Project_TextChanged, and through it the block folder handler, so the user has to
			// choose the project and the blocks again.
			this.WinAC = false;
			this.db_limit = 16000;
			this.tb_Project.Text = "";
			this.tb_IC_proj.Text = "";
		}

		/// <summary>
		/// Any change of the project path throws away what was built on the old project. The block
		/// folder dialog is ended, the block folder and block fields are emptied, and SSCon, SBCon
		/// and SProg become null, so no object of the old project is reused.
		/// </summary>
		private void tb_Project_TextChanged(object sender, EventArgs e)
		{
			if (this.frame_block_folder != null)
			{
				((BlkOrdDia)this.frame_block_folder).Kill();
			}
			this.WinAC = false;
			this.db_limit = 16000;
			// Emptying tb_BlockOrdner fires tb_BlockOrdner_TextChanged, which clears tb_block and
			// resets db_limit as well.
			this.tb_BlockOrdner.Text = "";
			this.tb_block.Text = "";
			this.tb_proj.Text = this.tb_Project.Text;
			this.SSCon = null;
			this.SBCon = null;
			this.SProg = null;
			this.lv_found.Items.Clear();
		}

		/// <summary>
		/// Mirrors the block folder into tb_block and puts db_limit back to 16000. The DB number
		/// checks use that bound until it is set again.
		/// </summary>
		private void tb_BlockOrdner_TextChanged(object sender, EventArgs e)
		{
			this.tb_block.Text = this.tb_BlockOrdner.Text;
			this.WinAC = false;
			this.db_limit = 16000;
		}

		/// <summary>
		/// cb_again and cb_lic exclude each other. Checking cb_again unchecks cb_lic and enables
		/// Next. Unchecking it disables Next whatever cb_lic holds.
		/// </summary>
		private void cb_again_CheckedChanged(object sender, EventArgs e)
		{
			if (this.cb_again.Checked)
			{
				this.cb_lic.Checked = false;
				this.but_next.Enabled = true;
			}
			else
			{
				this.but_next.Enabled = false;
			}
		}

		/// <summary>
		/// Silent form of the DB number check. It returns true only when the text, with all spaces
		/// removed, is non-empty, passes Module1.inttest and lies in 1 to db_limit. With db_limit
		/// at 16000, " 12 " becomes 12 and gives true, while "16001" and "0" give false. The spaces
		/// are removed from a local copy, so the caller's string is not changed.
		/// </summary>
		private bool no_number_event_DBNo(string teststring)
		{
			bool result;
			if (teststring.Contains(" "))
			{
				teststring = teststring.Replace(" ", "");
			}
			if (!string.IsNullOrEmpty(teststring))
			{
				if (!Module1.inttest(teststring))
				{
					result = false;
				}
				else if (Convert.ToInt32(teststring) > this.db_limit || Convert.ToInt32(teststring) < 1)
				{
					result = false;
				}
				else
				{
					result = true;
				}
			}
			else
			{
				result = false;
			}
			return result;
		}

		/// <summary>
		/// Warning form of the DB number check, returning false to block a step. A non-numeric text
		/// is cleared; an out-of-range text is kept and selected so the user can type over it. In
		/// both cases focus goes back to the box. Spaces are not removed here. An empty box passes
		/// only while it is disabled.
		/// </summary>
		private bool no_number_event_DBNo(object sender)
		{
			TextBox textBox = (TextBox)sender;
			bool result;
			if (!string.IsNullOrEmpty(textBox.Text))
			{
				if (!Module1.inttest(textBox.Text))
				{
					if (this.german)
					{
						// The range in the message is built from the current db_limit, so after
						// any reset it reads (1-16000).
						new Custom_MB("Bitte geben Sie einen gültigen Wert für die Bausteinnummer ein (1-" + this.db_limit.ToString() + ").", "Warnung", Custom_MB.button.OK, this.german).ShowDialog(this);
					}
					else
					{
						new Custom_MB("Please enter a valid data block number (1-" + this.db_limit.ToString() + ").", "Warning", Custom_MB.button.OK, this.german).ShowDialog(this);
					}
					textBox.Text = "";
					textBox.Focus();
					textBox.SelectAll();
					result = false;
				}
				else if (Convert.ToInt32(textBox.Text) <= this.db_limit && Convert.ToInt32(textBox.Text) >= 1)
				{
					result = true;
				}
				else
				{
					if (this.german)
					{
						new Custom_MB("Bitte geben Sie einen gültigen Wert für die Bausteinnummer ein (1-" + this.db_limit.ToString() + ").", "Warnung", Custom_MB.button.OK, this.german).ShowDialog(this);
					}
					else
					{
						new Custom_MB("Please enter a valid data block number (1-" + this.db_limit.ToString() + ").", "Warning", Custom_MB.button.OK, this.german).ShowDialog(this);
					}
					textBox.Focus();
					textBox.SelectAll();
					result = false;
				}
			}
			else
			{
				if (string.IsNullOrEmpty(textBox.Text) && textBox.Enabled)
				{
					if (this.german)
					{
						new Custom_MB("Bitte geben Sie einen gültigen Wert bei der Bausteinnummer ein (1-" + this.db_limit.ToString() + ").", "Warnung", Custom_MB.button.OK, this.german).ShowDialog(this);
					}
					else
					{
						new Custom_MB("Please enter a valid data block number (1-" + this.db_limit.ToString() + ").", "Warning", Custom_MB.button.OK, this.german).ShowDialog(this);
					}
					textBox.Focus();
					textBox.SelectAll();
					result = false;
				}
				else
				{
					result = true;
				}
			}
			return result;
		}

		/// <summary>
		/// Event handler form of the check. It writes the box's text back without spaces and stays
		/// quiet on empty text. On a bad value it only warns, leaving the text and focus as they
		/// are. It returns nothing, so it cannot stop a step.
		/// </summary>
		private void no_number_event_DBNo(object sender, EventArgs e)
		{
			TextBox textBox = (TextBox)sender;
			if (textBox.Text.Contains(" "))
			{
				textBox.Text = textBox.Text.Replace(" ", "");
			}
			if (string.IsNullOrEmpty(textBox.Text))
			{
				return;
			}
			if (!Module1.inttest(textBox.Text))
			{
				if (this.german)
				{
					new Custom_MB("Bitte geben Sie einen gültigen Wert für die Bausteinnummer ein (1-" + this.db_limit.ToString() + ").", "Warnung", Custom_MB.button.OK, this.german).ShowDialog(this);
				}
				else
				{
					new Custom_MB("Please enter a valid data block number (1-" + this.db_limit.ToString() + ").", "Warning", Custom_MB.button.OK, this.german).ShowDialog(this);
				}
				return;
			}
			if (Convert.ToInt32(textBox.Text) <= this.db_limit && Convert.ToInt32(textBox.Text) >= 1)
			{
				return;
			}
			if (this.german)
			{
				new Custom_MB("Bitte geben Sie einen gültigen Wert für die Bausteinnummer ein (1-" + this.db_limit.ToString() + ").", "Warnung", Custom_MB.button.OK, this.german).ShowDialog(this);
			}
			else
			{
				new Custom_MB("Please enter a valid data block number (1-" + this.db_limit.ToString() + ").", "Warning", Custom_MB.button.OK, this.german).ShowDialog(this);
			}
		}

		/// <summary>
		/// Same pattern for start and end addresses, with the fixed range 0 to 65535. Spaces are
		/// removed from the box itself. A bad value is kept and selected, but focus is not moved.
		/// An empty box passes only while disabled. For example, "1 024" becomes "1024" and gives
		/// true, while "65536" gives a warning and false.
		/// </summary>
		private bool no_number_event_start_end(object sender)
		{
			TextBox textBox = (TextBox)sender;
			if (textBox.Text.Contains(" "))
			{
				textBox.Text = textBox.Text.Replace(" ", "");
			}
			bool result;
			if (!string.IsNullOrEmpty(textBox.Text))
			{
				if (!Module1.inttest(textBox.Text))
				{
					if (this.german)
					{
						new Custom_MB("Bitte geben Sie einen gültigen Wert für die Start-/Endadresse ein (0-65535).", "Warnung", Custom_MB.button.OK, this.german).ShowDialog(this);
					}
					else
					{
						new Custom_MB("Please enter a valid start or end value (0-65535).", "Warning", Custom_MB.button.OK, this.german).ShowDialog(this);
					}
					textBox.SelectAll();
					result = false;
				}
				else if (Convert.ToInt32(textBox.Text) <= 65535 && Convert.ToInt32(textBox.Text) >= 0)
				{
					result = true;
				}
				else
				{
					if (this.german)
					{
						new Custom_MB("Bitte geben Sie einen gültigen Wert für die Start-/Endadresse ein (0-65535).", "Warnung", Custom_MB.button.OK, this.german).ShowDialog(this);
					}
					else
					{
						new Custom_MB("Please enter a valid start or end value (0-65535).", "Warning", Custom_MB.button.OK, this.german).ShowDialog(this);
					}
					textBox.SelectAll();
					result = false;
				}
			}
			else
			{
				if (string.IsNullOrEmpty(textBox.Text) && textBox.Enabled)
				{
					if (this.german)
					{
						new Custom_MB("Bitte geben Sie einen gültigen Wert für die Start-/Endadresse ein (0-65535).", "Warnung", Custom_MB.button.OK, this.german).ShowDialog(this);
					}
					else
					{
						new Custom_MB("Please enter a valid start or end value (0-65535).", "Warning", Custom_MB.button.OK, this.german).ShowDialog(this);
					}
					textBox.SelectAll();
					result = false;
				}
				else
				{
					result = true;
				}
			}
			return result;
		}
	}
}
