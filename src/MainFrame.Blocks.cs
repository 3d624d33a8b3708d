using System;
using System.Collections;
using System.Collections.Generic;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using SimaticLib;
using S7HCOM_XLib;

namespace ModbusTCP_Wizard
{
    public partial class MainFrame : Form
    {
        /// <summary>
        /// The mark in the DB header (FAMILY) of each product's parameter DBs, by selected_product.
        /// </summary>
        private static readonly string[] product_mark = { "MB_CP", "MB_CPRED", "MB_PN", "MB_PNRED" };
        private static readonly string[] product_name = { "CP", "CP red", "PN", "PN red" };

        /// <summary>
        /// Reads every DB of the block folder; the parameter DBs of the selected product are parsed
        /// into al_db and listed in lv_DB, the others are skipped.
        /// </summary>
        private void read_blocks()
        {
            List<S7Block> blocks = SBCon.Items;
            al_db = new ArrayList();
            lv_DB.Items.Clear();
            blocks_found = 0;
            progressBar1.Maximum = Math.Max(blocks.Count, 1);
            progressBar1.Value = 0;
            foreach (S7Block block in blocks)
            {
                blocks_found++;
                progressBar1.Value = blocks_found;
                label_counter.Text = blocks_found + " / " + blocks.Count;
                label_counter.Refresh();
                if (block.Family != product_mark[selected_product])
                    continue;
                Datablock db = new Datablock(block.Number.ToString());
                read_lines(db, block.Source);
                switch (selected_product)
                {
                    case 0:
                        db.parse_arli_cp();
                        break;
                    case 1:
                        db.parse_arli_cp_red(block.Size);
                        break;
                    case 2:
                        db.parse_arli_pn();
                        break;
                    case 3:
                        db.parse_arli_pn_red(block.Size);
                        break;
                }
                al_db.Add(db);
                list_db(db, al_db.Count - 1);
            }
        }

        // the value lines (BEGIN part) into arli, the connection names (comments of the connection
        // structures) into conn_name
        private static void read_lines(Datablock db, string source)
        {
            string[] lines = source.Split('\n');
            int i = 0;
            int k = 0;
            bool values = false;
            foreach (string raw in lines)
            {
                string line = raw.TrimEnd('\r');
                if (line.StartsWith("END_DATA_BLOCK"))
                    break;
                if (values && i < db.arli.Length)
                    db.arli[i++] = line;
                else if (line.Trim() == "BEGIN")
                    values = true;
                else
                {
                    Match m = Regex.Match(line, @":\s*STRUCT\s*//\s*(.*)$");
                    if (m.Success && k < db.conn_name.Length)
                        db.conn_name[k++] = m.Groups[1].Value.Trim();
                }
            }
        }

        // the connections of a DB: index of the connection (0A, 1A, 0B, 1B) for each row
        private static int[] connections(Datablock db, int product)
        {
            if (product == 0 || product == 2)
                return new int[] { 0 };
            if (db.red_type == 3)
                return new int[] { 0, 1, 2, 3 };
            return db.red_type == 1 ? new int[] { 0, 1 } : new int[] { 0, 2 };
        }

        // one row per connection, all with the DB's index into al_db
        private void list_db(Datablock db, int index)
        {
            foreach (int k in connections(db, selected_product))
            {
                string id;
                string laddr = "";
                string rem_ip = "";
                string rem_port = "";
                string loc_port = "";
                if (selected_product == 0)
                {
                    id = db.ID;
                    laddr = db.laddr;
                }
                else if (selected_product == 1)
                {
                    id = new string[] { db.id_0_a, db.id_1_a, db.id_0_b, db.id_1_b }[k];
                    laddr = k % 2 == 0 ? db.laddr_0 : db.laddr_1;
                }
                else
                {
                    id = new connection_param[] { db.conn_0A, db.conn_1A, db.conn_0B, db.conn_1B }[k].id;
                    rem_ip = db.get_ip_addr(k);
                    rem_port = db.get_port(true, k);
                    loc_port = db.get_port(false, k);
                }
                lv_DB.Items.Add(new ListViewItem(new string[] {
                    product_name[selected_product],
                    db.DB,
                    Module1.string_16_10(id),
                    selected_product < 2 ? "" : db.conn_name[k],
                    laddr == "" ? "" : Module1.string_16_10(laddr),
                    rem_ip,
                    rem_port,
                    loc_port,
                    db.server_client == "TRUE" ? "Server" : "Client",
                    selected_product % 2 == 1 ? db.red_type.ToString() : "",
                    index.ToString() }));
            }
        }
    }
}
