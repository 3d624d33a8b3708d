using System;
using System.Windows.Forms;
using SimaticLib;
using S7HCOM_XLib;

namespace ModbusTCP_Wizard
{
    public partial class MainFrame : Form
    {
        /// <summary>
        /// Steps one page forward, the twin of but_back_Click: captions for the next page, then
        /// the panels, then page_counter once at the end.
        /// </summary>
        private void but_next_Click(object sender, EventArgs e)
        {
            hl_changer(page_counter + 1);
            switch (page_counter)
            {
                case 0:
                    panel_start.Hide();
                    panel_product.Show();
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
                    break;
            }
            page_counter++;
        }

        // shows a warning in the language of the wizard and keeps the page with its captions
        private void warn(string text_de, string text_en)
        {
            hl_changer(page_counter);
            if (german)
                new Custom_MB(text_de, "Warnung", Custom_MB.button.OK, german).ShowDialog(this);
            else
                new Custom_MB(text_en, "Warning", Custom_MB.button.OK, german).ShowDialog(this);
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
            but_next.Enabled = rb_gen_pdb.Checked || rb_IC_RK.Checked;
        }

        private void rb_IC_RK_CheckedChanged(object sender, EventArgs e)
        {
            but_next.Enabled = rb_gen_pdb.Checked || rb_IC_RK.Checked;
        }

        private void pb_CP_red_ds_red_Click(object sender, EventArgs e)
        {
            rb_CP_red_red_ds.Checked = true;
        }

        private void pb_CP_red_ss_S7_Click(object sender, EventArgs e)
        {
            rb_CP_red_ss_s7.Checked = true;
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

        private void rb_new_CheckedChanged(object sender, EventArgs e)
        {
        }

        private void rb_change_CheckedChanged(object sender, EventArgs e)
        {
        }

        private void rb_copy_CheckedChanged(object sender, EventArgs e)
        {
        }

        private void dgv_PN_connection_param_CellLeave(object sender, DataGridViewCellEventArgs e)
        {
        }

        private void dgv_PN_red_server_conn_CellValidating(object sender, DataGridViewCellValidatingEventArgs e)
        {
        }

        private void dgv_PN_red_server_conn_CellEnter(object sender, DataGridViewCellEventArgs e)
        {
        }

        private void dgv_PN_red_client_conn_CellValidating(object sender, DataGridViewCellValidatingEventArgs e)
        {
        }

        private void dgv_PN_red_client_conn_CellEnter(object sender, DataGridViewCellEventArgs e)
        {
        }

        private void cb_PN_conn_at_startup_CheckedChanged(object sender, EventArgs e)
        {
        }

        private void cb_PN_red_conn_at_startup_CheckedChanged(object sender, EventArgs e)
        {
        }

        private void but_read_IC_Click(object sender, EventArgs e)
        {
        }

        private void but_RK_to_oDB_Click(object sender, EventArgs e)
        {
        }

        private void but_dl_to_plc_Click(object sender, EventArgs e)
        {
        }

        private void MainFrame_FormClosing(object sender, FormClosingEventArgs e)
        {
        }
    }
}
