/*
 * Turns parameter DBs into list rows and back. read_blocks scans SBCon and keeps only DBs whose
 * FAMILY matches the selected product's mark. It fills each Datablock through read_lines and the
 * product's parser, then lists one lv_DB row per connection. write_db goes the other way:
 * db_source builds a source text from the wizard's pages, which is written to a temporary file,
 * imported into SSCon and compiled. Because db_source writes the same FAMILY mark, connection
 * comments and value layout that read_blocks and read_lines look for, a written DB is found again
 * on the next read. selected_product, 0 to 3, indexes every per-product array here.
 */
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
        /// <summary>
        /// These are display names in the same product order as product_mark; list_db puts them in
        /// the first column and write_db puts them in the report.
        /// </summary>
        private static readonly string[] product_name = { "CP", "CP red", "PN", "PN red" };

        /// <summary>
        /// Reads every DB of the block folder; the parameter DBs of the selected product are parsed
        /// into al_db and listed in lv_DB, the others are skipped.
        /// </summary>
        private void read_blocks()
        {
            List<S7Block> blocks = SBCon.Items;
            // al_db and lv_DB are rebuilt from scratch on every call, so no rows from an earlier
            // read remain.
            al_db = new ArrayList();
            lv_DB.Items.Clear();
            blocks_found = 0;
            // The maximum is at least 1, so an empty folder leaves the bar at 0 of 1. With 40
            // blocks, the bar and the counter step from 1/40 to 40/40.
            progressBar1.Maximum = Math.Max(blocks.Count, 1);
            progressBar1.Value = 0;
            foreach (S7Block block in blocks)
            {
                blocks_found++;
                progressBar1.Value = blocks_found;
                label_counter.Text = blocks_found + " / " + blocks.Count;
                // The loop runs on the UI thread, so Refresh repaints the counter on each pass
                // instead of only after the loop. The counter counts every block, not only the
                // product's DBs.
                label_counter.Refresh();
                // Only DBs whose FAMILY equals the product's mark are parsed, e.g. MB_PN for
                // product 2. db_source writes that same mark, so DBs the wizard wrote are picked
                // up here.
                if (block.Family != product_mark[selected_product])
                    continue;
                Datablock db = new Datablock(block.Number.ToString());
                // read_lines fills arli and conn_name before the product's parser is called; the
                // red parsers also receive the block size.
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
                // al_db.Count - 1 is the position just added, so every row of this DB carries the
                // same al_db index in its last column.
                list_db(db, al_db.Count - 1);
            }
        }

        // the value lines (BEGIN part) into arli, the connection names (comments of the connection
        // structures) into conn_name
        private static void read_lines(Datablock db, string source)
        {
            // Splitting on '\n' and trimming '\r' reads both CRLF and LF sources; db_source joins
            // its lines with CRLF.
            string[] lines = source.Split('\n');
            int i = 0;
            int k = 0;
            bool values = false;
            foreach (string raw in lines)
            {
                string line = raw.TrimEnd('\r');
                if (line.StartsWith("END_DATA_BLOCK"))
                    break;
                // Once BEGIN is seen, each later line goes into arli in order until arli is full.
                // Lines after that are not stored, and the BEGIN line itself never is.
                if (values && i < db.arli.Length)
                    db.arli[i++] = line;
                else if (line.Trim() == "BEGIN")
                    values = true;
                else
                {
                    // This matches a declaration such as '   conn_0A : STRUCT // Pump', the form
                    // that connection() writes, and yields 'Pump'. Names fill conn_name in
                    // declaration order.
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
            // red_type 1 gives 0A and 1A, and any value other than 1 or 3 gives 0A and 0B; e.g.
            // red_type 2 lists rows for indices 0 and 2.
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
                // The plain CP DB has a single id and laddr. CP_RED keeps one id field per
                // connection, and the PN DBs keep one connection_param per connection. The arrays
                // below are in the same 0A, 1A, 0B, 1B order, so k picks the connection that
                // connections() named.
                if (selected_product == 0)
                {
                    id = db.ID;
                    laddr = db.laddr;
                }
                else if (selected_product == (int)object_type.CP_RED)
                {
                    id = new string[] { db.id_0_a, db.id_1_a, db.id_0_b, db.id_1_b }[k];
                    // Even indices (0A, 0B) take laddr_0 and odd ones (1A, 1B) take laddr_1.
                    laddr = k % 2 == 0 ? db.laddr_0 : db.laddr_1;
                }
                else
                {
                    id = new connection_param[] { db.conn_0A, db.conn_1A, db.conn_0B, db.conn_1B }[k].id;
                    rem_ip = db.get_ip_addr(k);
                    rem_port = db.get_port(true, k);
                    loc_port = db.get_port(false, k);
                }
                // There are eleven columns. The last one, the DB's index into al_db, is shared by
                // all rows of one DB, and lv_DB_MouseClick groups by it. The name column is filled
                // only for the PN products, and an empty laddr stays empty instead of being
                // converted.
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

        // temporary source files the wizard wrote; MainFrame_FormClosing removes them
        private readonly List<string> temp_files = new List<string>();

        private static string hex(string number)
        {
            // An empty text counts as 0, and '300' gives '12C'. Text that is not a decimal integer
            // makes Convert.ToInt32 throw.
            return Convert.ToInt32(number == "" ? "0" : number).ToString("X");
        }

        // the declaration takes the plain name, the value line the dotted one
        private static void member(List<string> decl, List<string> values, string name, string type, string value)
        {
            // E.g. the name 'conn_0A.id' declares '   id : WORD;' inside the struct and writes the
            // value line '   conn_0A.id := W#16#1; ' for the value W#16#1.
            decl.Add("   " + name.Substring(name.LastIndexOf('.') + 1) + " : " + type + ";");
            values.Add("   " + name + " := " + value + "; ");
        }

        // one connection (TCON_PAR) of a PN DB: id, remote IP, remote and local port, name, device
        private void connection(List<string> decl, List<string> values, string name, string[] conn, string device_id)
        {
            // For product 2 the client button of the PN page decides, for any other product the
            // one of the red PN page; the result becomes active_est.
            bool client = selected_product == 2 ? rb_PN_client.Checked : rb_PN_red_client.Checked;
            string[] ip = conn[3] == "" ? new string[] { "0", "0", "0", "0" } : conn[3].Split('.');
            int rem_port = conn[4] == "" ? 0 : Convert.ToInt32(conn[4]);
            int loc_port = conn[5] == "" ? 0 : Convert.ToInt32(conn[5]);
            decl.Add("   " + name + " : STRUCT // " + conn[6]);
            member(decl, values, name + ".block_length", "WORD", "W#16#40");
            member(decl, values, name + ".id", "WORD", "W#16#" + hex(conn[0]));
            member(decl, values, name + ".connection_type", "BYTE", "B#16#11");
            member(decl, values, name + ".active_est", "BOOL", client ? "TRUE" : "FALSE");
            member(decl, values, name + ".local_device_id", "BYTE", "B#16#" + device_id);
            // A length of 2 marks a set port and 0 an unset one; rem_staddr_len is 4 only when an
            // IP was given.
            member(decl, values, name + ".local_tsap_id_len", "BYTE", loc_port == 0 ? "B#16#0" : "B#16#2");
            member(decl, values, name + ".rem_subnet_id_len", "BYTE", "B#16#0");
            member(decl, values, name + ".rem_staddr_len", "BYTE", conn[3] == "" ? "B#16#0" : "B#16#4");
            member(decl, values, name + ".rem_tsap_id_len", "BYTE", rem_port == 0 ? "B#16#0" : "B#16#2");
            member(decl, values, name + ".next_staddr_len", "BYTE", "B#16#0");
            // Ports are split high byte first: port 502 gives 1 and 246, written as B#16#1 and
            // B#16#F6.
            int[] local_tsap = { loc_port >> 8, loc_port & 255 };
            int[] rem_tsap = { rem_port >> 8, rem_port & 255 };
            string[] arrays = { "local_tsap_id", "rem_subnet_id", "rem_staddr", "rem_tsap_id", "next_staddr" };
            int[] lengths = { 16, 6, 6, 16, 6 };
            for (int a = 0; a < arrays.Length; a++)
            {
                decl.Add("   " + arrays[a] + " : ARRAY [1 .. " + lengths[a] + "] OF BYTE;");
                for (int i = 0; i < lengths[a]; i++)
                {
                    int value = 0;
                    // Only the first two bytes of local_tsap_id and rem_tsap_id and the first four
                    // of rem_staddr carry data; every other element is written as B#16#0. The IP
                    // must have four dotted parts.
                    if (a == 0 && i < 2)
                        value = local_tsap[i];
                    else if (a == 2 && i < 4)
                        value = Convert.ToInt32(ip[i]);
                    else if (a == 3 && i < 2)
                        value = rem_tsap[i];
                    values.Add("   " + name + "." + arrays[a] + "[" + (i + 1) + "] := B#16#" + value.ToString("X") + "; ");
                }
            }
            member(decl, values, name + ".spare", "WORD", "W#16#0");
            decl.Add("   END_STRUCT ;");
        }

        /// <summary>
        /// The source of the parameter DB from the pages: the product's mark in the header, the
        /// declaration, and the value lines in the order the product's parser reads them.
        /// </summary>
        private string db_source(string number)
        {
            List<string> decl = new List<string>();
            List<string> values = new List<string>();
            // Each connection arrives as a string array; element 7 is the connection index that
            // picks the name from conn_names.
            List<string[]> conns = conns_to_write();
            // The four radio buttons and the four check boxes are in product order, so
            // selected_product picks the ones of the selected product.
            bool server = new RadioButton[] { rb_CP_server, rb_CP_red_server, rb_PN_server, rb_PN_red_server }[selected_product].Checked;
            bool single_write = new CheckBox[] { cb_CP_single_write, cb_CP_red_single_write, cb_PN_single_write, cb_PN_red_single_write }[selected_product].Checked;
            switch (selected_product)
            {
                case 0:
                    member(decl, values, "ID", "WORD", "W#16#" + hex(conns[0][0]));
                    member(decl, values, "LADDR", "WORD", "W#16#" + hex(conns[0][2]));
                    break;
                case 1:
                    member(decl, values, "double_sided_red", "BOOL", rb_CP_red_red_ds.Checked ? "TRUE" : "FALSE");
                    foreach (string[] conn in conns)
                        member(decl, values, "id_" + conn_names[Convert.ToInt32(conn[7])].ToLower().Insert(1, "_"), "WORD", "W#16#" + hex(conn[0]));
                    member(decl, values, "laddr_0", "WORD", "W#16#" + hex(tb_CP_red_laddr_0.Text));
                    if (!rb_CP_red_ss_dev.Checked)
                        member(decl, values, "laddr_1", "WORD", "W#16#" + hex(tb_CP_red_laddr_1.Text));
                    break;
                case 2:
                    connection(decl, values, "conn_0A", conns[0], ((IS7Module)lv_found.Items[cb_PN_used_if.SelectedIndex].Tag).LocalDeviceId);
                    break;
                case 3:
                    member(decl, values, "double_sided_red", "BOOL", rb_PN_red_ds_red.Checked ? "TRUE" : "FALSE");
                    ComboBox used_if = server ? cb_PN_red_used_if_server : cb_PN_red_used_if_client;
                    // LocalDeviceId is read as hex. A device id 5 gives 5 for 0A and 0B and, after
                    // adding 0x10, 15 (hex) for 1A and 1B.
                    int device = Convert.ToInt32(((IS7Module)lv_found.Items[used_if.SelectedIndex].Tag).LocalDeviceId, 16);
                    // the connections of the second CPU (1A, 1B) go through its interface
                    foreach (string[] conn in conns)
                        connection(decl, values, "conn_" + conn_names[Convert.ToInt32(conn[7])], conn, (conn[7] == "1" || conn[7] == "3" ? device + 0x10 : device).ToString("X"));
                    break;
            }
            member(decl, values, "server_client", "BOOL", server ? "TRUE" : "FALSE");
            member(decl, values, "single_write", "BOOL", single_write ? "TRUE" : "FALSE");
            if (selected_product >= 2)
                member(decl, values, "conn_at_startup", "BOOL", (selected_product == 2 ? cb_PN_conn_at_startup : cb_PN_red_conn_at_startup).Checked ? "TRUE" : "FALSE");
            // the reserve that the parsers skip; with it the red layouts have their sizes
            if (selected_product == (int)object_type.PN_RED)
            {
                decl.Add("   reserve : ARRAY [1 .. 2116] OF BYTE;");
                values.Add("   reserve[1] := B#16#0; ");
            }
            else
                member(decl, values, "reserve", "STRING [34]", "''");
            // All eight data areas are always written. Row 0's type is shifted up by one because
            // index 0 on the other rows means unused. E.g. row 0 at index 2 writes datatype_1
            // B#16#3, while the fifth row at index 0 writes zero type, block, start and end.
            for (int i = 0; i < 8; i++)
            {
                bool unused = i > 0 && arr_cb_type[i].SelectedIndex == 0;
                int type = i == 0 ? arr_cb_type[i].SelectedIndex + 1 : arr_cb_type[i].SelectedIndex;
                member(decl, values, "datatype_" + (i + 1), "BYTE", "B#16#" + type.ToString("X"));
                // The block number is also written as 0 when that row's arr_cb_interface box is
                // checked.
                member(decl, values, "db_" + (i + 1), "WORD", "W#16#" + (unused || arr_cb_interface[i].Checked ? "0" : hex(arr_tb_db[i].Text)));
                member(decl, values, "start_" + (i + 1), "WORD", "W#16#" + (unused ? "0" : hex(arr_tb_start[i].Text)));
                member(decl, values, "end_" + (i + 1), "WORD", "W#16#" + (unused ? "0" : hex(arr_tb_end[i].Text)));
            }
            // The FAMILY line carries the mark that read_blocks filters on. Declarations go
            // between STRUCT and END_STRUCT, and values go after BEGIN, where read_lines collects
            // them.
            List<string> lines = new List<string> { "DATA_BLOCK DB " + number, "TITLE = 'Modbus parameters'", "AUTHOR : WIZARD", "FAMILY : " + product_mark[selected_product], "NAME : MB_PARAM", "VERSION : 1.0", "", "  STRUCT" };
            lines.AddRange(decl);
            lines.Add("  END_STRUCT ;");
            lines.Add("BEGIN");
            lines.AddRange(values);
            lines.Add("END_DATA_BLOCK");
            return string.Join("\r\n", lines) + "\r\n";
        }

        // the compile report of the engineering system counts no errors
        private static bool compiled_without_errors(string report)
        {
            // The leading space keeps counts that end in zero from passing: ' 10 error(s)' does
            // not contain ' 0 error(s)'.
            return report.Contains(" 0 error(s)");
        }

        /// <summary>
        /// Writes the DB source into a temporary file, imports it into the sources and compiles it
        /// into the block folder under the number of page 8; page 10 shows the report.
        /// </summary>
        private void write_db()
        {
            // The file is named after db_no in the temp folder, and writing the same number again
            // overwrites it.
            string file = System.IO.Path.Combine(System.IO.Path.GetTempPath(), "DB" + db_no + ".awl");
            System.IO.File.WriteAllText(file, db_source(db_no));
            temp_files.Add(file);
            // Import has to come first, since Compile is called on the object Import returns. The
            // returned text both sets errors and ends the report.
            string compiled = SSCon.Import(file).Compile();
            bool errors = !compiled_without_errors(compiled);
            string report = (german ? "Parameter-DB: DB" : "Parameter DB: DB") + db_no + "\r\n" + (german ? "Produkt: " : "Product: ") + product_name[selected_product] + "\r\n" + (german ? "Verbindungen: " : "Connections written: ") + lv_conn_overview.Items.Count + "\r\n";
            foreach (ListViewItem item in lv_conn_overview.Items)
                report += "   ID " + item.SubItems[1].Text + ", " + item.SubItems[2].Text + (item.SubItems[4].Text == "" ? "" : ", " + item.SubItems[4].Text) + (item.SubItems[7].Text == "" ? "" : ", " + item.SubItems[7].Text) + "\r\n";
            // The report is first reduced to LF and then every LF becomes CRLF, so mixed endings
            // like 'a\nb\r\nc' show as separate lines in the text box.
            tb_compile_report.Text = report + "\r\n" + compiled.Replace("\r\n", "\n").Replace("\n", "\r\n");
            if (german)
                label_done.Text = errors ? "Der Parameter-DB konnte nicht übersetzt werden." : "Der Parameter-DB wurde geschrieben und übersetzt.";
            else
                label_done.Text = errors ? "The parameter DB could not be compiled." : "The parameter DB was written and compiled.";
        }
    }
}
