/*
 * Holds the parameters of one data block and fills them by parsing text lines placed in arli, one
 * line per element. Parsing runs through one of four methods: parse_arli_cp and parse_arli_cp_red
 * read a short layout of ids, flags and eight areas, while parse_arli_pn and parse_arli_pn_red
 * also read whole connection records into the connection_param objects. Every parser walks arli
 * with a single advancing cursor, so a field's source line is fixed by how many reads come before
 * it in the branch taken. get_ip_addr and get_port rebuild address and port text from those
 * records, ordering the parts by connection_type.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace ModbusTCP_Wizard
{
    // class which contains the parameters of cp and connections (max. 2 ECs are possible)
    public class Datablock
    {
        /// <summary>
        /// Allocated with four slots by the string constructor, the same count as the
        /// connection_param objects below; the parameterless constructor leaves it null.
        /// </summary>
        public string[] conn_name;
        
        /// <summary>
        /// Written by parse_arli_cp_red from its size argument and by parse_arli_pn_red from size
        /// 2440 or from the second record's device-id line. An int field starts at 0, and
        /// parse_arli_cp_red keeps the previous value when size matches none of its three cases, so
        /// a reused object can parse with the branch chosen by an earlier call.
        /// </summary>
        public int red_type;      // used to save if 2 ECs are really red to each other, means if both are configured like a redundant CP
        // 1 = one CP is configured red
        // 2 = second CP is configured red
        // 3 = both CPs are configured red
        
        public string DB; // datablock name
        /// <summary>
        /// Filled only by parse_arli_cp, from arli[0]: the text after the last '#' when that line
        /// holds ":=", otherwise "0".
        /// </summary>
        public string ID; // cp ID
        /// <summary>
        /// laddr_0 and laddr_1 are filled only by parse_arli_cp_red. red_type 2 sets laddr_0 alone,
        /// so laddr_1 then keeps whatever it held before (null on a fresh object).
        /// </summary>
        public string laddr_0; // local address cp 1
        public string laddr_1; // local address cp 2
        /// <summary>
        /// The four id_* fields are filled only by parse_arli_cp_red: id_0_a in every case, id_1_a
        /// for red_type 1 and 3, id_0_b for red_type 2 and 3, and id_1_b only for red_type 3.
        /// Fields a branch does not write keep their earlier value.
        /// </summary>
        public string id_0_a; // ID cp 1
        public string id_0_b; // ID cp 2
        public string id_1_a; // ID cp 1
        public string id_1_b; // ID cp 2
        /// <summary>
        /// Filled only by parse_arli_cp, from arli[1]; "0" when that line has no ":=".
        /// </summary>
        public string laddr; // single local address
        /// <summary>
        /// Set by both *_red parsers from arli[0]: "FALSE" when that line contains FALSE in any
        /// letter case, otherwise "TRUE", so a line that mentions neither value still yields
        /// "TRUE".
        /// </summary>
        public string double_sided_red; // redundancy type
        /// <summary>
        /// Set only by the two pn parsers. Like the other flags it keeps the text starting two
        /// characters after the last '=', and it defaults to "FALSE" when the line has no ":=".
        /// </summary>
        public string conn_at_startup; // flag for establishing connection at startup
        /// <summary>
        /// Written by all four parsers with the '=' rule. The value for a line without ":=" differs
        /// by parser: "0" in parse_arli_cp, "FALSE" in the other three.
        /// </summary>
        public string server_client; // flag + for server
        /// <summary>
        /// Same source rule and the same parser-dependent default as server_client; in every parser
        /// it comes from the line directly after the server_client line.
        /// </summary>
        public string single_write; // flag + for single register write
        /// <summary>
        /// The 32 area fields are read in the order datatype, db, start, end for area 1, then area
        /// 2 and so on up to area 8, one arli line each. Area 1 comes from arli[5..8] in
        /// parse_arli_cp, arli[65..68] in parse_arli_pn, and arli[249..252] (size 2440) or
        /// arli[127..130] in parse_arli_pn_red; parse_arli_cp_red places it by red_type.
        /// </summary>
        public string datatype_1; // datatype of the 1st area
        public string db_1; // DB number for the 1st area
        public string start_1; // startlocation for the 1st area
        public string end_1;    // endlocation for the 1st area
        /// <summary>
        /// Area 2: arli[9..12] in parse_arli_cp, arli[69..72] in parse_arli_pn, arli[253..256] or
        /// arli[131..134] in parse_arli_pn_red.
        /// </summary>
        public string datatype_2; // datatype of the 2nd area
        public string db_2; // DB number for the 2nd area
        public string start_2; // startlocation for the 2nd area
        public string end_2;    // endlocation for the 2nd area
        /// <summary>
        /// Area 3: arli[13..16] in parse_arli_cp, arli[73..76] in parse_arli_pn, arli[257..260] or
        /// arli[135..138] in parse_arli_pn_red.
        /// </summary>
        public string datatype_3; // datatype of the 3rd area
        public string db_3; // DB number for the 3rd area
        public string start_3; // startlocation for the 3rd area
        public string end_3;    // endlocation for the 3rd area
        /// <summary>
        /// Area 4: arli[17..20] in parse_arli_cp, arli[77..80] in parse_arli_pn, arli[261..264] or
        /// arli[139..142] in parse_arli_pn_red.
        /// </summary>
        public string datatype_4; // datatype of the 4rd area
        public string db_4; // DB number for the 4rd area
        public string start_4; // startlocation for the 4rd area
        public string end_4;    // endlocation for the 4rd area
        /// <summary>
        /// Area 5: arli[21..24] in parse_arli_cp, arli[81..84] in parse_arli_pn, arli[265..268] or
        /// arli[143..146] in parse_arli_pn_red.
        /// </summary>
        public string datatype_5; // datatype of the 5th area
        public string db_5; // DB number for the 5th area
        public string start_5; // startlocation for the 5th area
        public string end_5;    // endlocation for the 5th area
        /// <summary>
        /// Area 6: arli[25..28] in parse_arli_cp, arli[85..88] in parse_arli_pn, arli[269..272] or
        /// arli[147..150] in parse_arli_pn_red.
        /// </summary>
        public string datatype_6; // datatype of the 6th area
        public string db_6; // DB number for the 6th area
        public string start_6; // startlocation for the 6th area
        public string end_6;    // endlocation for the 6th area
        /// <summary>
        /// Area 7: arli[29..32] in parse_arli_cp, arli[89..92] in parse_arli_pn, arli[273..276] or
        /// arli[151..154] in parse_arli_pn_red.
        /// </summary>
        public string datatype_7; // datatype of the 7th area
        public string db_7; // DB number for the 7th area
        public string start_7; // startlocation for the 7th area
        public string end_7;    // endlocation for the 7th area
        /// <summary>
        /// Area 8: arli[33..36] in parse_arli_cp, arli[93..96] in parse_arli_pn, arli[277..280] or
        /// arli[155..158] in parse_arli_pn_red; arli[280] is the last slot of the 281-element
        /// buffer.
        /// </summary>
        public string datatype_8; // datatype of the 8th area
        public string db_8; // DB number for the 8th area
        public string start_8; // startlocation for the 8th area
        public string end_8;    // endlocation for the 8th area

        /// <summary>
        /// Set by parse_arli_cp from arli[0] and by parse_arli_pn from arli[1]; the two *_red
        /// parsers leave it unchanged. It is the raw line with ": WORD  " inserted before the first
        /// ':', its last three characters dropped, and everything up to the last '.' removed.
        /// </summary>
        public string src_ID; // ID of the datalock sender

        /// <summary>
        /// Input lines, one per element. Every parser reads a fixed run of indices from 0, so each
        /// element in that run must be non-null, and every line holding ":=" must contain a ';'
        /// with at least one character after it, or Remove throws.
        /// </summary>
        public string[] arli;
        
        /// <summary>
        /// get_ip_addr and get_port select these by index in the order conn_0A = 0, conn_1A = 1,
        /// conn_0B = 2, conn_1B = 3. readonly fixes only the references; the parsers overwrite the
        /// objects' fields on every call. conn_0A is filled by both pn parsers.
        /// </summary>
        public readonly connection_param conn_0A = new connection_param(); // parameters of the first con (cp 1)
        /// <summary>
        /// Index 1; filled only by parse_arli_pn_red, in its size-2440 branch and in its red_type 1
        /// branch.
        /// </summary>
        public readonly connection_param conn_1A = new connection_param(); // parameters of the second con  (cp 2)
        /// <summary>
        /// Index 2; filled only by parse_arli_pn_red, in its size-2440 branch and in its red_type 2
        /// branch.
        /// </summary>
        public readonly connection_param conn_0B = new connection_param(); // parameters of the third con (cp 1)
        /// <summary>
        /// Index 3; filled only by the size-2440 branch of parse_arli_pn_red.
        /// </summary>
        public readonly connection_param conn_1B = new connection_param(); // parameters of the fourth con  (cp 2)

        // constructor
        public Datablock(string DB)
        {
            // this. is required because the parameter has the same name as the field; without it
            // the assignment would target the parameter itself and DB would stay null.
            this.DB = DB;

            // These sizes bound the indices the pn parsers write: local_tsap_id and rem_tsap_id
            // take elements 0 to 15; rem_subnet_id, rem_staddr and next_staddr take elements 0 to
            // 5. Only this constructor allocates them, so pn parsing on an object built otherwise
            // throws NullReferenceException unless the arrays are assigned first.
            conn_0A.local_tsap_id = new string[16];
            conn_0A.rem_subnet_id = new string[6];
            conn_0A.rem_staddr = new string[6];
            conn_0A.rem_tsap_id = new string[16];
            conn_0A.next_staddr = new string[6];
            // conn_1A, conn_0B and conn_1B get arrays even when a parse never fills them, so their
            // entries read as null rather than failing on index.
            conn_1A.local_tsap_id = new string[16];
            conn_1A.rem_subnet_id = new string[6];
            conn_1A.rem_staddr = new string[6];
            conn_1A.rem_tsap_id = new string[16];
            conn_1A.next_staddr = new string[6];
            conn_0B.local_tsap_id = new string[16];
            conn_0B.rem_subnet_id = new string[6];
            conn_0B.rem_staddr = new string[6];
            conn_0B.rem_tsap_id = new string[16];
            conn_0B.next_staddr = new string[6];
            conn_1B.local_tsap_id = new string[16];
            conn_1B.rem_subnet_id = new string[6];
            conn_1B.rem_staddr = new string[6];
            conn_1B.rem_tsap_id = new string[16];
            conn_1B.next_staddr = new string[6];
            conn_name = new string[4];

            // 281 matches the longest read: the size-2440 branch of parse_arli_pn_red visits
            // arli[0] through arli[280]. Every slot starts null, so each index the chosen parser
            // reaches must be filled first.
            arli = new string[281]; // input buffer ARRAY_OF_LAN_INFO
        }

        /// <summary>
        /// Leaves DB, arli, conn_name and every per-connection array null; only the four
        /// connection_param objects exist, created by their field initializers. Any parse call on
        /// such an object throws at arli[0] unless arli is assigned first.
        /// </summary>
        public Datablock(){
        }

        // function which parse the element of arli into strings, which holds only parameter information
        public void parse_arli_cp()
        {
            // Reads the short layout from arli[0] to arli[36]: ID and src_ID from arli[0], laddr
            // from arli[1], server_client and single_write from arli[2] and arli[3], then the 32
            // area fields from arli[5] on; arli[4] is not read. Numeric values keep the text after
            // the last '#', flags the text two characters past the last '='. A line without ":="
            // gives "0" for every field here, flags included.
            string input = null; // loacal variable

            // src_ID is derived from arli[0] before ID and whether or not the line has ":=". A
            // line with no ':' makes IndexOf return -1 and Insert throw
            // ArgumentOutOfRangeException.
            input = arli[0];
            src_ID = input;
            // Worked trace for a line such as "A.B.ID := W#16#1; ": inserting before the first ':'
            // gives "A.B.ID : WORD  := W#16#1; ", dropping the last three characters gives "A.B.ID
            // : WORD  := W#16#", and the loop below leaves "ID : WORD  := W#16#".
            src_ID = src_ID.Insert(src_ID.IndexOf(":"), ": WORD  ");
            // Length - 3 cannot go negative here, because the insert has just added eight
            // characters.
            src_ID = src_ID.Remove(src_ID.Length - 3, 3);
            // Each pass removes everything up to and including the first remaining '.', so the
            // loop stops only after the last '.'; a '.' after the ':' is stripped the same way.
            while (src_ID.Contains("."))
                src_ID = src_ID.Remove(0, src_ID.IndexOf(".") + 1);
            // ":=" marks a line that carries a value; without it the field is set to "0" and the
            // line's text is not used.
            if (input.Contains(":="))
            {
                // Cuts the ';' and the one character after it. A line with no ';' (IndexOf returns
                // -1), or with ';' as its last character, makes Remove throw
                // ArgumentOutOfRangeException.
                input = input.Remove(input.IndexOf(";"), 2);
                // Keeps the text after the last '#': "A.ID := W#16#1A" yields "1A". With no '#',
                // LastIndexOf returns -1, the count becomes 0, and the whole trimmed line is kept.
                ID = input.Remove(0, input.LastIndexOf("#") + 1);
            }
            else ID = "0";
            // laddr from arli[1], with the same ';' and '#' rule and "0" for a line without ":=".
            input = arli[1];
            if (input.Contains(":="))
            {
                input = input.Remove(input.IndexOf(";"), 2);
                laddr = input.Remove(0, input.LastIndexOf("#") + 1);
            }
            else laddr = "0";
            // server_client from arli[2]; flag lines are cut after the last '=' instead of after
            // the last '#'.
            input = arli[2];
            if (input.Contains(":="))
            {
                input = input.Remove(input.IndexOf(";"), 2);
                // LastIndexOf("=") + 2 drops the '=' of ":=" and one more character: "A.S := TRUE;
                // " becomes "A.S := TRUE" and then "TRUE". The slice relies on exactly one
                // separator character between '=' and the value.
                server_client = input.Remove(0, input.LastIndexOf("=") + 2);
            }
            else server_client = "0";
            // single_write from arli[3], the line after server_client, with the same '=' rule and
            // "0" default.
            input = arli[3];
            if (input.Contains(":="))
            {
                input = input.Remove(input.IndexOf(";"), 2);
                single_write = input.Remove(0, input.LastIndexOf("=") + 2);
            }
            else single_write = "0";
            // arli[4] is never read here; the area fields start at arli[5], four lines per area.
            input = arli[5];
            if (input.Contains(":="))
            {
                input = input.Remove(input.IndexOf(";"), 2);
                datatype_1 = input.Remove(0, input.LastIndexOf("#") + 1);
            }
            else datatype_1 = "0";
            // db_1, start_1 and end_1 follow from arli[6], arli[7] and arli[8]. Each index is
            // hard-coded, so a change to the line layout needs every later index changed with it.
            input = arli[6];
            if (input.Contains(":="))
            {
                input = input.Remove(input.IndexOf(";"), 2);
                db_1 = input.Remove(0, input.LastIndexOf("#") + 1);
            }
            else db_1 = "0";
            input = arli[7];
            if (input.Contains(":="))
            {
                input = input.Remove(input.IndexOf(";"), 2);
                start_1 = input.Remove(0, input.LastIndexOf("#") + 1);
            }
            else start_1 = "0";
            input = arli[8];
            if (input.Contains(":="))
            {
                input = input.Remove(input.IndexOf(";"), 2);
                end_1 = input.Remove(0, input.LastIndexOf("#") + 1);
            }
            else end_1 = "0";
            // Area k starts at 5 + 4 × (k − 1), with offset 0 for datatype, 1 for db, 2 for start
            // and 3 for end; for area 2 that is 5 + 4 = 9, so datatype_2 comes from arli[9] and
            // end_2 from arli[12].
            input = arli[9];
            if (input.Contains(":="))
            {
                input = input.Remove(input.IndexOf(";"), 2);
                datatype_2 = input.Remove(0, input.LastIndexOf("#") + 1);
            }
            else datatype_2 = "0";
            input = arli[10];
            if (input.Contains(":="))
            {
                input = input.Remove(input.IndexOf(";"), 2);
                db_2 = input.Remove(0, input.LastIndexOf("#") + 1);
            }
            else db_2 = "0";
            input = arli[11];
            if (input.Contains(":="))
            {
                input = input.Remove(input.IndexOf(";"), 2);
                start_2 = input.Remove(0, input.LastIndexOf("#") + 1);
            }
            else start_2 = "0";
            input = arli[12];
            if (input.Contains(":="))
            {
                input = input.Remove(input.IndexOf(";"), 2);
                end_2 = input.Remove(0, input.LastIndexOf("#") + 1);
            }
            else end_2 = "0";
            // Area 3: 5 + 4 × 2 = 13, so datatype_3 comes from arli[13] and end_3 from arli[16].
            input = arli[13];
            if (input.Contains(":="))
            {
                input = input.Remove(input.IndexOf(";"), 2);
                datatype_3 = input.Remove(0, input.LastIndexOf("#") + 1);
            }
            else datatype_3 = "0";
            input = arli[14];
            if (input.Contains(":="))
            {
                input = input.Remove(input.IndexOf(";"), 2);
                db_3 = input.Remove(0, input.LastIndexOf("#") + 1);
            }
            else db_3 = "0";
            input = arli[15];
            if (input.Contains(":="))
            {
                input = input.Remove(input.IndexOf(";"), 2);
                start_3 = input.Remove(0, input.LastIndexOf("#") + 1);
            }
            else start_3 = "0";
            input = arli[16];
            if (input.Contains(":="))
            {
                input = input.Remove(input.IndexOf(";"), 2);
                end_3 = input.Remove(0, input.LastIndexOf("#") + 1);
            }
            else end_3 = "0";
            // Area 4: 5 + 4 × 3 = 17, lines arli[17] to arli[20].
            input = arli[17];
            if (input.Contains(":="))
            {
                input = input.Remove(input.IndexOf(";"), 2);
                datatype_4 = input.Remove(0, input.LastIndexOf("#") + 1);
            }
            else datatype_4 = "0";
            input = arli[18];
            if (input.Contains(":="))
            {
                input = input.Remove(input.IndexOf(";"), 2);
                db_4 = input.Remove(0, input.LastIndexOf("#") + 1);
            }
            else db_4 = "0";
            input = arli[19];
            if (input.Contains(":="))
            {
                input = input.Remove(input.IndexOf(";"), 2);
                start_4 = input.Remove(0, input.LastIndexOf("#") + 1);
            }
            else start_4 = "0";
            input = arli[20];
            if (input.Contains(":="))
            {
                input = input.Remove(input.IndexOf(";"), 2);
                end_4 = input.Remove(0, input.LastIndexOf("#") + 1);
            }
            else end_4 = "0";
            // Area 5: 5 + 4 × 4 = 21, lines arli[21] to arli[24].
            input = arli[21];
            if (input.Contains(":="))
            {
                input = input.Remove(input.IndexOf(";"), 2);
                datatype_5 = input.Remove(0, input.LastIndexOf("#") + 1);
            }
            else datatype_5 = "0";
            input = arli[22];
            if (input.Contains(":="))
            {
                input = input.Remove(input.IndexOf(";"), 2);
                db_5 = input.Remove(0, input.LastIndexOf("#") + 1);
            }
            else db_5 = "0";
            input = arli[23];
            if (input.Contains(":="))
            {
                input = input.Remove(input.IndexOf(";"), 2);
                start_5 = input.Remove(0, input.LastIndexOf("#") + 1);
            }
            else start_5 = "0";
            input = arli[24];
            if (input.Contains(":="))
            {
                input = input.Remove(input.IndexOf(";"), 2);
                end_5 = input.Remove(0, input.LastIndexOf("#") + 1);
            }
            else end_5 = "0";
            // Area 6: 5 + 4 × 5 = 25, lines arli[25] to arli[28].
            input = arli[25];
            if (input.Contains(":="))
            {
                input = input.Remove(input.IndexOf(";"), 2);
                datatype_6 = input.Remove(0, input.LastIndexOf("#") + 1);
            }
            else datatype_6 = "0";
            input = arli[26];
            if (input.Contains(":="))
            {
                input = input.Remove(input.IndexOf(";"), 2);
                db_6 = input.Remove(0, input.LastIndexOf("#") + 1);
            }
            else db_6 = "0";
            input = arli[27];
            if (input.Contains(":="))
            {
                input = input.Remove(input.IndexOf(";"), 2);
                start_6 = input.Remove(0, input.LastIndexOf("#") + 1);
            }
            else start_6 = "0";
            input = arli[28];
            if (input.Contains(":="))
            {
                input = input.Remove(input.IndexOf(";"), 2);
                end_6 = input.Remove(0, input.LastIndexOf("#") + 1);
            }
            else end_6 = "0";
            // Area 7: 5 + 4 × 6 = 29, lines arli[29] to arli[32].
            input = arli[29];
            if (input.Contains(":="))
            {
                input = input.Remove(input.IndexOf(";"), 2);
                datatype_7 = input.Remove(0, input.LastIndexOf("#") + 1);
            }
            else datatype_7 = "0";
            input = arli[30];
            if (input.Contains(":="))
            {
                input = input.Remove(input.IndexOf(";"), 2);
                db_7 = input.Remove(0, input.LastIndexOf("#") + 1);
            }
            else db_7 = "0";
            input = arli[31];
            if (input.Contains(":="))
            {
                input = input.Remove(input.IndexOf(";"), 2);
                start_7 = input.Remove(0, input.LastIndexOf("#") + 1);
            }
            else start_7 = "0";
            input = arli[32];
            if (input.Contains(":="))
            {
                input = input.Remove(input.IndexOf(";"), 2);
                end_7 = input.Remove(0, input.LastIndexOf("#") + 1);
            }
            else end_7 = "0";
            // Area 8: 5 + 4 × 7 = 33, lines arli[33] to arli[36].
            input = arli[33];
            if (input.Contains(":="))
            {
                input = input.Remove(input.IndexOf(";"), 2);
                datatype_8 = input.Remove(0, input.LastIndexOf("#") + 1);
            }
            else datatype_8 = "0";
            input = arli[34];
            if (input.Contains(":="))
            {
                input = input.Remove(input.IndexOf(";"), 2);
                db_8 = input.Remove(0, input.LastIndexOf("#") + 1);
            }
            else db_8 = "0";
            input = arli[35];
            if (input.Contains(":="))
            {
                input = input.Remove(input.IndexOf(";"), 2);
                start_8 = input.Remove(0, input.LastIndexOf("#") + 1);
            }
            else start_8 = "0";
            // end_8 from arli[36] is the last read, 5 + 4 × 7 + 3 = 36; every later element of
            // arli is ignored by this method.
            input = arli[36];
            if (input.Contains(":="))
            {
                input = input.Remove(input.IndexOf(";"), 2);
                end_8 = input.Remove(0, input.LastIndexOf("#") + 1);
            }
            else end_8 = "0";
        }

        /// <summary>
        /// Reads the short layout with a header whose length depends on red_type. size picks
        /// red_type (116 gives 3, 110 gives 2, 112 gives 1). arli[0] gives double_sided_red and
        /// arli[1] gives id_0_a; then red_type 3 reads five more header lines, red_type 1 three and
        /// red_type 2 two, after which server_client, single_write, one skipped line and the 32
        /// area fields follow. ID, laddr, src_ID and conn_at_startup are left unchanged.
        /// </summary>
        public void parse_arli_cp_red(int size)
        {
            string e=null;

            // Any other size leaves red_type as it was (0 on a new object). In that case both id
            // branches below assign nothing, yet arli[2] is still consumed, so the common tail
            // starts at arli[3].
            if (size==116)
                red_type = 3;
            else if(size==110)
                red_type=2;
            else if(size==112)
                red_type=1;

            // i is the read cursor: each read takes arli[i] and then increments it, so every
            // field's index equals the number of reads before it on the path taken.
            int i = 0;
            
            e = arli[i];
            i++;
            // Case-insensitive test: "false", "False" and "FALSE" all give "FALSE"; any other
            // text, an empty line included, gives "TRUE". No ":=" check is made for this line.
            if (e.ToUpper().Contains("FALSE"))
                double_sided_red = "FALSE";
            else
                double_sided_red = "TRUE";
            
            
            // id_0_a from arli[1]. In this chained form LastIndexOf("#") is measured on the
            // untrimmed line; it gives the same position in the trimmed string as long as the last
            // '#' lies before the ';'.
            e = arli[i];
            i++;
            if (e.Contains(":="))
                id_0_a = e.Remove(e.IndexOf(";"), 2).Remove(0, e.LastIndexOf("#") + 1);
            else
                id_0_a = "0";
            
            // red_type 3 reads five header lines in a row: id_1_a from arli[2], id_0_b from
            // arli[3], id_1_b from arli[4], laddr_0 from arli[5] and laddr_1 from arli[6], leaving
            // i at 7.
            if (red_type == 3)
            {
                red_type = 3;
                 e = arli[i];
                    i++;
                    if (e.Contains(":="))
                        id_1_a = e.Remove(e.IndexOf(";"), 2).Remove(0, e.LastIndexOf("#") + 1);
                    else
                        id_1_a = "0";
                    // id_0_b from arli[3]; "0" when the line has no ":=".
                    e = arli[i];
                    i++;
                    if (e.Contains(":="))
                        id_0_b = e.Remove(e.IndexOf(";"), 2).Remove(0, e.LastIndexOf("#") + 1);
                    else
                        id_0_b = "0";
                    // id_1_b from arli[4]; only red_type 3 writes this field.
                    e = arli[i];
                    i++;
                    if (e.Contains(":="))
                        id_1_b = e.Remove(e.IndexOf(";"), 2).Remove(0, e.LastIndexOf("#") + 1);
                    else
                        id_1_b = "0";
                    
                    
                    // laddr_0 and laddr_1 come from arli[5] and arli[6], the last header lines for
                    // red_type 3.
                    e = arli[i];
                    i++;
                    if (e.Contains(":="))
                        laddr_0 = e.Remove(e.IndexOf(";"), 2).Remove(0, e.LastIndexOf("#") + 1);
                    else
                        laddr_0 = "0";
                    
                    e = arli[i];
                    i++;
                    if (e.Contains(":="))
                        laddr_1 = e.Remove(e.IndexOf(";"), 2).Remove(0, e.LastIndexOf("#") + 1);
                    else
                        laddr_1 = "0";
            }
            else
            {
                // arli[2] is read before the type test, so it is consumed even when red_type is
                // neither 1 nor 2; i is 3 at this point in every case.
                e = arli[i];
                i++;
                
                // red_type 1: arli[2] gives id_1_a, arli[3] gives laddr_0 and arli[4] gives
                // laddr_1, leaving i at 5; id_0_b and id_1_b are not written.
                if (red_type == 1)
                {
                    red_type = 1;
                    if (e.Contains(":="))
                        id_1_a = e.Remove(e.IndexOf(";"), 2).Remove(0, e.LastIndexOf("#") + 1);
                    else
                        id_1_a = "0";
                    
                    e = arli[i];
                    i++;
                    if (e.Contains(":="))
                        laddr_0 = e.Remove(e.IndexOf(";"), 2).Remove(0, e.LastIndexOf("#") + 1);
                    else
                        laddr_0 = "0";
                    
                    e = arli[i];
                    i++;
                    if (e.Contains(":="))
                        laddr_1 = e.Remove(e.IndexOf(";"), 2).Remove(0, e.LastIndexOf("#") + 1);
                    else
                        laddr_1 = "0";
                }
                // A separate if rather than else if; the two tests still exclude each other
                // because red_type is not changed in between. red_type 2: arli[2] gives id_0_b and
                // arli[3] gives laddr_0, leaving i at 4; id_1_a and laddr_1 are not written.
                if (red_type == 2)
                {
                    red_type = 2;
                    if (e.Contains(":="))
                        id_0_b = e.Remove(e.IndexOf(";"), 2).Remove(0, e.LastIndexOf("#") + 1);
                    else
                        id_0_b = "0";
                    
                    e = arli[i];
                    i++;
                    if (e.Contains(":="))
                        laddr_0 = e.Remove(e.IndexOf(";"), 2).Remove(0, e.LastIndexOf("#") + 1);
                    else
                        laddr_0 = "0";
                }
            }
             // The common tail starts at i = 7, 5, 4 or 3 for red_type 3, 1, 2 or any other value.
             // server_client comes from that line, with "FALSE" as its default here instead of the
             // "0" used by parse_arli_cp.
             e = arli[i];
                    i++;
                    if (e.Contains(":="))
                    {
                        e = e.Remove(e.IndexOf(";"), 2);
                        server_client = e.Remove(0, e.LastIndexOf("=") + 2);
                    }
                    else
                        server_client = "FALSE";
                    // single_write from the line after server_client (arli[8] for red_type 3,
                    // arli[6] for 1, arli[5] for 2, arli[4] otherwise), default "FALSE".
                    e = arli[i];
                    i++;
                    if (e.Contains(":="))
                    {
                        e = e.Remove(e.IndexOf(";"), 2);
                        single_write = e.Remove(0, e.LastIndexOf("=") + 2);
                    }
                    else
                        single_write = "FALSE";
                    // Advances past one line without reading it: arli[9] for red_type 3, arli[7]
                    // for 1, arli[6] for 2, arli[5] otherwise.
                    i++;
                   
                    // Area 1: arli[10..13] for red_type 3, arli[8..11] for 1, arli[7..10] for 2
                    // and arli[6..9] otherwise; every later area lies four lines further on.
                    e = arli[i];
                    i++;
                    if (e.Contains(":="))
                    {
                        e = e.Remove(e.IndexOf(";"), 2);
                        // Area lines are trimmed in two steps, so LastIndexOf("#") here is taken
                        // on the text that already lacks the ';' and the character after it.
                        datatype_1 = e.Remove(0, e.LastIndexOf("#") + 1);
                    }
                    else
                        datatype_1 = "0";
                    e = arli[i];
                    i++;
                    if (e.Contains(":="))
                    {
                        e = e.Remove(e.IndexOf(";"), 2);
                        db_1 = e.Remove(0, e.LastIndexOf("#") + 1);
                    }
                    else
                        db_1 = "0";
                    e = arli[i];
                    i++;
                    if (e.Contains(":="))
                    {
                        e = e.Remove(e.IndexOf(";"), 2);
                        start_1 = e.Remove(0, e.LastIndexOf("#") + 1);
                    }
                    else
                        start_1 = "0";
                    e = arli[i];
                    i++;
                    if (e.Contains(":="))
                    {
                        e = e.Remove(e.IndexOf(";"), 2);
                        end_1 = e.Remove(0, e.LastIndexOf("#") + 1);
                    }
                    else
                        end_1 = "0";
                    // Area 2: arli[14..17] for red_type 3, arli[12..15] for 1, arli[11..14] for 2,
                    // arli[10..13] otherwise.
                    e = arli[i];
                    i++;
                    if (e.Contains(":="))
                    {
                        e = e.Remove(e.IndexOf(";"), 2);
                        datatype_2 = e.Remove(0, e.LastIndexOf("#") + 1);
                    }
                    else
                        datatype_2 = "0";
                    e = arli[i];
                    i++;
                    if (e.Contains(":="))
                    {
                        e = e.Remove(e.IndexOf(";"), 2);
                        db_2 = e.Remove(0, e.LastIndexOf("#") + 1);
                    }
                    else
                        db_2 = "0";
                    e = arli[i];
                    i++;
                    if (e.Contains(":="))
                    {
                        e = e.Remove(e.IndexOf(";"), 2);
                        start_2 = e.Remove(0, e.LastIndexOf("#") + 1);
                    }
                    else
                        start_2 = "0";
                    e = arli[i];
                    i++;
                    if (e.Contains(":="))
                    {
                        e = e.Remove(e.IndexOf(";"), 2);
                        end_2 = e.Remove(0, e.LastIndexOf("#") + 1);
                    }
                    else
                        end_2 = "0";
                    // Area 3: arli[18..21] for red_type 3, arli[16..19] for 1, arli[15..18] for 2,
                    // arli[14..17] otherwise.
                    e = arli[i];
                    i++;
                    if (e.Contains(":="))
                    {
                        e = e.Remove(e.IndexOf(";"), 2);
                        datatype_3 = e.Remove(0, e.LastIndexOf("#") + 1);
                    }
                    else
                        datatype_3 = "0";
                    e = arli[i];
                    i++;
                    if (e.Contains(":="))
                    {
                        e = e.Remove(e.IndexOf(";"), 2);
                        db_3 = e.Remove(0, e.LastIndexOf("#") + 1);
                    }
                    else
                        db_3 = "0";
                    e = arli[i];
                    i++;
                    if (e.Contains(":="))
                    {
                        e = e.Remove(e.IndexOf(";"), 2);
                        start_3 = e.Remove(0, e.LastIndexOf("#") + 1);
                    }
                    else
                        start_3 = "0";
                    e = arli[i];
                    i++;
                    if (e.Contains(":="))
                    {
                        e = e.Remove(e.IndexOf(";"), 2);
                        end_3 = e.Remove(0, e.LastIndexOf("#") + 1);
                    }
                    else
                        end_3 = "0";
                    // Area 4: arli[22..25] for red_type 3, arli[20..23] for 1, arli[19..22] for 2,
                    // arli[18..21] otherwise.
                    e = arli[i];
                    i++;
                    if (e.Contains(":="))
                    {
                        e = e.Remove(e.IndexOf(";"), 2);
                        datatype_4 = e.Remove(0, e.LastIndexOf("#") + 1);
                    }
                    else
                        datatype_4 = "0";
                    e = arli[i];
                    i++;
                    if (e.Contains(":="))
                    {
                        e = e.Remove(e.IndexOf(";"), 2);
                        db_4 = e.Remove(0, e.LastIndexOf("#") + 1);
                    }
                    else
                        db_4 = "0";
                    e = arli[i];
                    i++;
                    if (e.Contains(":="))
                    {
                        e = e.Remove(e.IndexOf(";"), 2);
                        start_4 = e.Remove(0, e.LastIndexOf("#") + 1);
                    }
                    else
                        start_4 = "0";
                    e = arli[i];
                    i++;
                    if (e.Contains(":="))
                    {
                        e = e.Remove(e.IndexOf(";"), 2);
                        end_4 = e.Remove(0, e.LastIndexOf("#") + 1);
                    }
                    else
                        end_4 = "0";
                    // Area 5: arli[26..29] for red_type 3, arli[24..27] for 1, arli[23..26] for 2,
                    // arli[22..25] otherwise.
                    e = arli[i];
                    i++;
                    if (e.Contains(":="))
                    {
                        e = e.Remove(e.IndexOf(";"), 2);
                        datatype_5 = e.Remove(0, e.LastIndexOf("#") + 1);
                    }
                    else
                        datatype_5 = "0";
                    e = arli[i];
                    i++;
                    if (e.Contains(":="))
                    {
                        e = e.Remove(e.IndexOf(";"), 2);
                        db_5 = e.Remove(0, e.LastIndexOf("#") + 1);
                    }
                    else
                        db_5 = "0";
                    e = arli[i];
                    i++;
                    if (e.Contains(":="))
                    {
                        e = e.Remove(e.IndexOf(";"), 2);
                        start_5 = e.Remove(0, e.LastIndexOf("#") + 1);
                    }
                    else
                        start_5 = "0";
                    e = arli[i];
                    i++;
                    if (e.Contains(":="))
                    {
                        e = e.Remove(e.IndexOf(";"), 2);
                        end_5 = e.Remove(0, e.LastIndexOf("#") + 1);
                    }
                    else
                        end_5 = "0";
                    // Area 6: arli[30..33] for red_type 3, arli[28..31] for 1, arli[27..30] for 2,
                    // arli[26..29] otherwise.
                    e = arli[i];
                    i++;
                    if (e.Contains(":="))
                    {
                        e = e.Remove(e.IndexOf(";"), 2);
                        datatype_6 = e.Remove(0, e.LastIndexOf("#") + 1);
                    }
                    else
                        datatype_6 = "0";
                    e = arli[i];
                    i++;
                    if (e.Contains(":="))
                    {
                        e = e.Remove(e.IndexOf(";"), 2);
                        db_6 = e.Remove(0, e.LastIndexOf("#") + 1);
                    }
                    else
                        db_6 = "0";
                    e = arli[i];
                    i++;
                    if (e.Contains(":="))
                    {
                        e = e.Remove(e.IndexOf(";"), 2);
                        start_6 = e.Remove(0, e.LastIndexOf("#") + 1);
                    }
                    else
                        start_6 = "0";
                    e = arli[i];
                    i++;
                    if (e.Contains(":="))
                    {
                        e = e.Remove(e.IndexOf(";"), 2);
                        end_6 = e.Remove(0, e.LastIndexOf("#") + 1);
                    }
                    else
                        end_6 = "0";
                    // Area 7: arli[34..37] for red_type 3, arli[32..35] for 1, arli[31..34] for 2,
                    // arli[30..33] otherwise.
                    e = arli[i];
                    i++;
                    if (e.Contains(":="))
                    {
                        e = e.Remove(e.IndexOf(";"), 2);
                        datatype_7 = e.Remove(0, e.LastIndexOf("#") + 1);
                    }
                    else
                        datatype_7 = "0";
                    e = arli[i];
                    i++;
                    if (e.Contains(":="))
                    {
                        e = e.Remove(e.IndexOf(";"), 2);
                        db_7 = e.Remove(0, e.LastIndexOf("#") + 1);
                    }
                    else
                        db_7 = "0";
                    e = arli[i];
                    i++;
                    if (e.Contains(":="))
                    {
                        e = e.Remove(e.IndexOf(";"), 2);
                        start_7 = e.Remove(0, e.LastIndexOf("#") + 1);
                    }
                    else
                        start_7 = "0";
                    e = arli[i];
                    i++;
                    if (e.Contains(":="))
                    {
                        e = e.Remove(e.IndexOf(";"), 2);
                        end_7 = e.Remove(0, e.LastIndexOf("#") + 1);
                    }
                    else
                        end_7 = "0";
                    // Area 8: arli[38..41] for red_type 3, arli[36..39] for 1, arli[35..38] for 2,
                    // arli[34..37] otherwise.
                    e = arli[i];
                    i++;
                    if (e.Contains(":="))
                    {
                        e = e.Remove(e.IndexOf(";"), 2);
                        datatype_8 = e.Remove(0, e.LastIndexOf("#") + 1);
                    }
                    else
                        datatype_8 = "0";
                    e = arli[i];
                    i++;
                    if (e.Contains(":="))
                    {
                        e = e.Remove(e.IndexOf(";"), 2);
                        db_8 = e.Remove(0, e.LastIndexOf("#") + 1);
                    }
                    else
                        db_8 = "0";
                    e = arli[i];
                    i++;
                    if (e.Contains(":="))
                    {
                        e = e.Remove(e.IndexOf(";"), 2);
                        start_8 = e.Remove(0, e.LastIndexOf("#") + 1);
                    }
                    else
                        start_8 = "0";
                    // end_8 is the final read: arli[41] for red_type 3, arli[39] for 1, arli[38]
                    // for 2, arli[37] otherwise; nothing after that index is used.
                    e = arli[i];
                    i++;
                    if (e.Contains(":="))
                    {
                        e = e.Remove(e.IndexOf(";"), 2);
                        end_8 = e.Remove(0, e.LastIndexOf("#") + 1);
                    }
                    else
                        end_8 = "0";
        }

        // function which parse the element of arli into strings, which holds only parameter information
        public void parse_arli_pn()
        {
            // Reads a layout with one full connection record into conn_0A, then the shared flags
            // and areas. arli[0..59] hold the record: block_length, id, connection_type,
            // active_est, local_device_id, five length fields, 16 local_tsap_id lines, 6
            // rem_subnet_id, 6 rem_staddr, 16 rem_tsap_id and 6 next_staddr lines. arli[60] is
            // skipped, arli[61..63] give server_client, single_write and conn_at_startup, arli[64]
            // is skipped, and arli[65..96] give the areas. src_ID is also derived here, from
            // arli[1].
            string e = null ;
            // Read cursor: each read takes arli[i] and then increments i, so the indices named
            // below follow from counting reads from the top.
            int i = 0;
            
            //conn0
            
            e = arli[i];
            i++;
            
            // block_length from arli[0], kept as the text after the last '#', or "0" when the line
            // has no ":=".
            if (e.Contains(":="))
                conn_0A.block_length = e.Remove(e.IndexOf(";"), 2).Remove(0, e.LastIndexOf("#") + 1);
            else
                conn_0A.block_length = "0";
            
            // arli[1] supplies both src_ID and conn_0A.id.
            e = arli[i];
            i++;
            
            src_ID = e;
            // Same transformation as in parse_arli_cp: insert ": WORD  " before the first ':',
            // drop the last three characters, then strip through the last '.'; a line without ':'
            // makes Insert throw ArgumentOutOfRangeException.
            src_ID = src_ID.Insert(src_ID.IndexOf(":"), ": WORD  ");
            src_ID = src_ID.Remove(src_ID.Length - 3, 3);
            
            while (src_ID.Contains("."))
                src_ID = src_ID.Remove(0, src_ID.IndexOf(".") + 1);
            // In this chained form LastIndexOf("#") is measured on the untrimmed line; it points
            // to the same spot in the trimmed string as long as the last '#' lies before the ';'.
            if (e.Contains(":="))
                conn_0A.id = e.Remove(e.IndexOf(";"), 2).Remove(0, e.LastIndexOf("#") + 1);
            else
                conn_0A.id = "0";
            
            e = arli[i];
            i++;
            
            // connection_type from arli[2]. The TSAP padding below and the part order in
            // get_ip_addr and get_port compare it with the exact strings "11" and "1", so any
            // other spelling of a value falls to the default order and gets no padding.
            if (e.Contains(":="))
                conn_0A.connection_type = e.Remove(e.IndexOf(";"), 2).Remove(0, e.LastIndexOf("#") + 1);
            else
                conn_0A.connection_type = "0";
            
            e = arli[i];
            i++;
            
            // active_est from arli[3]: "TRUE" when the line contains TRUE anywhere, in any letter
            // case and in any part of the line, otherwise "FALSE". No ":=" test is made for this
            // field.
            if (e.ToUpper().Contains("TRUE"))
                conn_0A.active_est = "TRUE";
            else
                conn_0A.active_est = "FALSE";
            
            e = arli[i];
            i++;
           
            // local_device_id from arli[4]. parse_arli_pn_red tests the matching line of its
            // second record for "15" or "18"; this parser stores the text without testing it.
            if (e.Contains(":="))
                conn_0A.local_device_id = e.Remove(e.IndexOf(";"), 2).Remove(0, e.LastIndexOf("#") + 1);
            else
                conn_0A.local_device_id = "0";
            
            e = arli[i];
            i++;
            
            // The five length fields come from arli[5..9] (local_tsap_id_len here, then
            // rem_subnet_id_len, rem_staddr_len, rem_tsap_id_len and next_staddr_len). They are
            // stored as text only; the arrays below are read in full, 16 or 6 lines, whatever
            // these lengths say.
            if (e.Contains(":="))
                conn_0A.local_tsap_id_len = e.Remove(e.IndexOf(";"), 2).Remove(0, e.LastIndexOf("#") + 1);
            else
                conn_0A.local_tsap_id_len = "0";
            
            e = arli[i];
            i++;
            
            if (e.Contains(":="))
                conn_0A.rem_subnet_id_len = e.Remove(e.IndexOf(";"), 2).Remove(0, e.LastIndexOf("#") + 1);
            else
                conn_0A.rem_subnet_id_len = "0";
            
            e = arli[i];
            i++;
            
            if (e.Contains(":="))
                conn_0A.rem_staddr_len = e.Remove(e.IndexOf(";"), 2).Remove(0, e.LastIndexOf("#") + 1);
            else
                conn_0A.rem_staddr_len = "0";
            
            e = arli[i];
            i++;
            
            if (e.Contains(":="))
                conn_0A.rem_tsap_id_len = e.Remove(e.IndexOf(";"), 2).Remove(0, e.LastIndexOf("#") + 1);
            else
                conn_0A.rem_tsap_id_len = "0";
            
            e = arli[i];
            i++;
            
            if (e.Contains(":="))
                conn_0A.next_staddr_len = e.Remove(e.IndexOf(";"), 2).Remove(0, e.LastIndexOf("#") + 1);
            else
                conn_0A.next_staddr_len = "0";
           
            e = arli[i];
            i++;
           
            // local_tsap_id[0..15] come from arli[10..25], one line per element.
            if (e.Contains(":="))
                conn_0A.local_tsap_id[0] = e.Remove(e.IndexOf(";"), 2).Remove(0, e.LastIndexOf("#") + 1);
            else
                conn_0A.local_tsap_id[0] = "0";
            
            e = arli[i];
            i++;
            
            if (e.Contains(":="))
                conn_0A.local_tsap_id[1] = e.Remove(e.IndexOf(";"), 2).Remove(0, e.LastIndexOf("#") + 1);
            else
                conn_0A.local_tsap_id[1] = "0";
            
            // Pads the element get_port places second to two characters. For connection_type "11"
            // get_port joins [0] + [1], so [0] = "1F" with [1] = "6" stores [1] as "06" and the
            // joined text becomes "1F06" rather than "1F6"; for "1" it joins [1] + [0], so [0] is
            // padded. Nothing is padded when the leading element is "0" or for any other type. The
            // test needs both elements, so it runs after [1] is read.
            if (conn_0A.local_tsap_id[1].Length == 1 && !conn_0A.local_tsap_id[0].Equals("0") && conn_0A.connection_type.Equals("11"))
                conn_0A.local_tsap_id[1] = '0' + conn_0A.local_tsap_id[1];
            else if (conn_0A.local_tsap_id[0].Length == 1 && !conn_0A.local_tsap_id[1].Equals("0") && conn_0A.connection_type.Equals("1"))
                conn_0A.local_tsap_id[0] = '0' + conn_0A.local_tsap_id[0];
            
            e = arli[i];
            i++;
           
            // local_tsap_id[2] from arli[12]; elements 2 to 15 are stored as read, with no
            // padding.
            if (e.Contains(":="))
                conn_0A.local_tsap_id[2] = e.Remove(e.IndexOf(";"), 2).Remove(0, e.LastIndexOf("#") + 1);
            else
                conn_0A.local_tsap_id[2] = "0";
            
            e = arli[i];
            i++;
            
            if (e.Contains(":="))
                conn_0A.local_tsap_id[3] = e.Remove(e.IndexOf(";"), 2).Remove(0, e.LastIndexOf("#") + 1);
            else
                conn_0A.local_tsap_id[3] = "0";
            
            e = arli[i];
            i++;
            
            if (e.Contains(":="))
                conn_0A.local_tsap_id[4] = e.Remove(e.IndexOf(";"), 2).Remove(0, e.LastIndexOf("#") + 1);
            else
                conn_0A.local_tsap_id[4] = "0";
           
            e = arli[i];
            i++;
           
            if (e.Contains(":="))
                conn_0A.local_tsap_id[5] = e.Remove(e.IndexOf(";"), 2).Remove(0, e.LastIndexOf("#") + 1);
            else
                conn_0A.local_tsap_id[5] = "0";
            
            e = arli[i];
            i++;
            if (e.Contains(":="))
                conn_0A.local_tsap_id[6] = e.Remove(e.IndexOf(";"), 2).Remove(0, e.LastIndexOf("#") + 1);
            else
                conn_0A.local_tsap_id[6] = "0";
            
            e = arli[i];
            i++;
            if (e.Contains(":="))
                conn_0A.local_tsap_id[7] = e.Remove(e.IndexOf(";"), 2).Remove(0, e.LastIndexOf("#") + 1);
            else
                conn_0A.local_tsap_id[7] = "0";
            
            e = arli[i];
            i++;
           
            if (e.Contains(":="))
                conn_0A.local_tsap_id[8] = e.Remove(e.IndexOf(";"), 2).Remove(0, e.LastIndexOf("#") + 1);
            else
                conn_0A.local_tsap_id[8] = "0";
            
            e = arli[i];
            i++;
            
            // local_tsap_id[9] from arli[19], the tenth element of the 16-line run.
            if (e.Contains(":="))
                conn_0A.local_tsap_id[9] = e.Remove(e.IndexOf(";"), 2).Remove(0, e.LastIndexOf("#") + 1);
            else
                conn_0A.local_tsap_id[9] = "0";
            
            e = arli[i];
            i++;
            
            if (e.Contains(":="))
                conn_0A.local_tsap_id[10] = e.Remove(e.IndexOf(";"), 2).Remove(0, e.LastIndexOf("#") + 1);
            else
                conn_0A.local_tsap_id[10] = "0";
            
            e = arli[i];
            i++;
           
            if (e.Contains(":="))
                conn_0A.local_tsap_id[11] = e.Remove(e.IndexOf(";"), 2).Remove(0, e.LastIndexOf("#") + 1);
            else
                conn_0A.local_tsap_id[11] = "0";
            
            e = arli[i];
            i++;
            
            if (e.Contains(":="))
                conn_0A.local_tsap_id[12] = e.Remove(e.IndexOf(";"), 2).Remove(0, e.LastIndexOf("#") + 1);
            else
                conn_0A.local_tsap_id[12] = "0";
            
            e = arli[i];
            i++;
            
            if (e.Contains(":="))
                conn_0A.local_tsap_id[13] = e.Remove(e.IndexOf(";"), 2).Remove(0, e.LastIndexOf("#") + 1);
            else
                conn_0A.local_tsap_id[13] = "0";
            
            e = arli[i];
            i++;
           
            if (e.Contains(":="))
                conn_0A.local_tsap_id[14] = e.Remove(e.IndexOf(";"), 2).Remove(0, e.LastIndexOf("#") + 1);
            else
                conn_0A.local_tsap_id[14] = "0";
            
            e = arli[i];
            i++;
            
            // local_tsap_id[15] from arli[25], the last element of the local run.
            if (e.Contains(":="))
                conn_0A.local_tsap_id[15] = e.Remove(e.IndexOf(";"), 2).Remove(0, e.LastIndexOf("#") + 1);
            else
                conn_0A.local_tsap_id[15] = "0";
            
            e = arli[i];
            i++;
           
            // rem_subnet_id[0..5] come from arli[26..31].
            if (e.Contains(":="))
                conn_0A.rem_subnet_id[0] = e.Remove(e.IndexOf(";"), 2).Remove(0, e.LastIndexOf("#") + 1);
            else
                conn_0A.rem_subnet_id[0] = "0";
            
            e = arli[i];
            i++;
            
            if (e.Contains(":="))
                conn_0A.rem_subnet_id[1] = e.Remove(e.IndexOf(";"), 2).Remove(0, e.LastIndexOf("#") + 1);
            else
                conn_0A.rem_subnet_id[1] = "0";
            
            e = arli[i];
            i++;
            
            if (e.Contains(":="))
                conn_0A.rem_subnet_id[2] = e.Remove(e.IndexOf(";"), 2).Remove(0, e.LastIndexOf("#") + 1);
            else
                conn_0A.rem_subnet_id[2] = "0";
            
            e = arli[i];
            i++;
           
            if (e.Contains(":="))
                conn_0A.rem_subnet_id[3] = e.Remove(e.IndexOf(";"), 2).Remove(0, e.LastIndexOf("#") + 1);
            else
                conn_0A.rem_subnet_id[3] = "0";
           
            e = arli[i];
            i++;
           
            if (e.Contains(":="))
                conn_0A.rem_subnet_id[4] = e.Remove(e.IndexOf(";"), 2).Remove(0, e.LastIndexOf("#") + 1);
            else
                conn_0A.rem_subnet_id[4] = "0";
            
            e = arli[i];
            i++;

                // rem_subnet_id[5] from arli[31], the last subnet line.
                if (e.Contains(":="))
                conn_0A.rem_subnet_id[5] = e.Remove(e.IndexOf(";"), 2).Remove(0, e.LastIndexOf("#") + 1);
            else
                conn_0A.rem_subnet_id[5] = "0";
            
            e = arli[i];
            i++;
            
            // rem_staddr[0..5] come from arli[32..37]; get_ip_addr(0) builds its dotted text from
            // elements 0 to 3 of this array.
            if (e.Contains(":="))
                conn_0A.rem_staddr[0] = e.Remove(e.IndexOf(";"), 2).Remove(0, e.LastIndexOf("#") + 1);
            else
                conn_0A.rem_staddr[0] = "0";
            
            e = arli[i];
            i++;
            
            if (e.Contains(":="))
                conn_0A.rem_staddr[1] = e.Remove(e.IndexOf(";"), 2).Remove(0, e.LastIndexOf("#") + 1);
            else
                conn_0A.rem_staddr[1] = "0";
            
            e = arli[i];
            i++;
            
            if (e.Contains(":="))
                conn_0A.rem_staddr[2] = e.Remove(e.IndexOf(";"), 2).Remove(0, e.LastIndexOf("#") + 1);
            else
                conn_0A.rem_staddr[2] = "0";
           
            e = arli[i];
            i++;
           
            if (e.Contains(":="))
                conn_0A.rem_staddr[3] = e.Remove(e.IndexOf(";"), 2).Remove(0, e.LastIndexOf("#") + 1);
            else
                conn_0A.rem_staddr[3] = "0";
            
            e = arli[i];
            i++;
            
            if (e.Contains(":="))
                conn_0A.rem_staddr[4] = e.Remove(e.IndexOf(";"), 2).Remove(0, e.LastIndexOf("#") + 1);
            else
                conn_0A.rem_staddr[4] = "0";
          
            e = arli[i];
            i++;
            
            // rem_staddr[5] from arli[37]; get_ip_addr reads only elements 0 to 3.
            if (e.Contains(":="))
                conn_0A.rem_staddr[5] = e.Remove(e.IndexOf(";"), 2).Remove(0, e.LastIndexOf("#") + 1);
            else
                conn_0A.rem_staddr[5] = "0";
            
            e = arli[i];
            i++;
            
            // rem_tsap_id[0..15] come from arli[38..53].
            if (e.Contains(":="))
                conn_0A.rem_tsap_id[0] = e.Remove(e.IndexOf(";"), 2).Remove(0, e.LastIndexOf("#") + 1);
            else
                conn_0A.rem_tsap_id[0] = "0";
            
            e = arli[i];
            i++;
            
            if (e.Contains(":="))
                conn_0A.rem_tsap_id[1] = e.Remove(e.IndexOf(";"), 2).Remove(0, e.LastIndexOf("#") + 1);
            else
                conn_0A.rem_tsap_id[1] = "0";
            
            // Same padding as for local_tsap_id, applied to the remote pair that get_port joins
            // when rem_loc is true; it runs only after both [0] and [1] have been read.
            if (conn_0A.rem_tsap_id[1].Length == 1 && !conn_0A.rem_tsap_id[0].Equals("0") && conn_0A.connection_type.Equals("11"))
                conn_0A.rem_tsap_id[1] = '0' + conn_0A.rem_tsap_id[1];
            else if (conn_0A.rem_tsap_id[0].Length == 1 && !conn_0A.rem_tsap_id[1].Equals("0") && conn_0A.connection_type.Equals("1"))
                conn_0A.rem_tsap_id[0] = '0' + conn_0A.rem_tsap_id[0];
            
            e = arli[i];
            i++;
            
            if (e.Contains(":="))
                conn_0A.rem_tsap_id[2] = e.Remove(e.IndexOf(";"), 2).Remove(0, e.LastIndexOf("#") + 1);
            else
                conn_0A.rem_tsap_id[2] = "0";
            
            e = arli[i];
            i++;
            
            if (e.Contains(":="))
                conn_0A.rem_tsap_id[3] = e.Remove(e.IndexOf(";"), 2).Remove(0, e.LastIndexOf("#") + 1);
            else
                conn_0A.rem_tsap_id[3] = "0";
            
            e = arli[i];
            i++;
           
            if (e.Contains(":="))
                conn_0A.rem_tsap_id[4] = e.Remove(e.IndexOf(";"), 2).Remove(0, e.LastIndexOf("#") + 1);
            else
                conn_0A.rem_tsap_id[4] = "0";
            
            e = arli[i];
            i++;
            
            if (e.Contains(":="))
                conn_0A.rem_tsap_id[5] = e.Remove(e.IndexOf(";"), 2).Remove(0, e.LastIndexOf("#") + 1);
            else
                conn_0A.rem_tsap_id[5] = "0";
            
            e = arli[i];
            i++;
            
            if (e.Contains(":="))
                conn_0A.rem_tsap_id[6] = e.Remove(e.IndexOf(";"), 2).Remove(0, e.LastIndexOf("#") + 1);
            else
                conn_0A.rem_tsap_id[6] = "0";
            
            e = arli[i];
            i++;
            
            if (e.Contains(":="))
                conn_0A.rem_tsap_id[7] = e.Remove(e.IndexOf(";"), 2).Remove(0, e.LastIndexOf("#") + 1);
            else
                conn_0A.rem_tsap_id[7] = "0";
            
            e = arli[i];
            i++;
            
            if (e.Contains(":="))
                conn_0A.rem_tsap_id[8] = e.Remove(e.IndexOf(";"), 2).Remove(0, e.LastIndexOf("#") + 1);
            else
                conn_0A.rem_tsap_id[8] = "0";
            
            e = arli[i];
            i++;
            
            if (e.Contains(":="))
                conn_0A.rem_tsap_id[9] = e.Remove(e.IndexOf(";"), 2).Remove(0, e.LastIndexOf("#") + 1);
            else
                conn_0A.rem_tsap_id[9] = "0";
            
            e = arli[i];
            i++;
           
            if (e.Contains(":="))
                conn_0A.rem_tsap_id[10] = e.Remove(e.IndexOf(";"), 2).Remove(0, e.LastIndexOf("#") + 1);
            else
                conn_0A.rem_tsap_id[10] = "0";
          
            e = arli[i];
            i++;
            
            if (e.Contains(":="))
                conn_0A.rem_tsap_id[11] = e.Remove(e.IndexOf(";"), 2).Remove(0, e.LastIndexOf("#") + 1);
            else
                conn_0A.rem_tsap_id[11] = "0";
           
            e = arli[i];
            i++;
            
            if (e.Contains(":="))
                conn_0A.rem_tsap_id[12] = e.Remove(e.IndexOf(";"), 2).Remove(0, e.LastIndexOf("#") + 1);
            else
                conn_0A.rem_tsap_id[12] = "0";
            
            e = arli[i];
            i++;
            
            if (e.Contains(":="))
                conn_0A.rem_tsap_id[13] = e.Remove(e.IndexOf(";"), 2).Remove(0, e.LastIndexOf("#") + 1);
            else
                conn_0A.rem_tsap_id[13] = "0";
           
            e = arli[i];
            i++;
           
            if (e.Contains(":="))
                conn_0A.rem_tsap_id[14] = e.Remove(e.IndexOf(";"), 2).Remove(0, e.LastIndexOf("#") + 1);
            else
                conn_0A.rem_tsap_id[14] = "0";
            
            e = arli[i];
            i++;
            
            // rem_tsap_id[15] from arli[53], the last element of the remote run.
            if (e.Contains(":="))
                conn_0A.rem_tsap_id[15] = e.Remove(e.IndexOf(";"), 2).Remove(0, e.LastIndexOf("#") + 1);
            else
                conn_0A.rem_tsap_id[15] = "0";
            
            e = arli[i];
            i++;
            
            // next_staddr[0..5] come from arli[54..59], the last lines of the record.
            if (e.Contains(":="))
                conn_0A.next_staddr[0] = e.Remove(e.IndexOf(";"), 2).Remove(0, e.LastIndexOf("#") + 1);
            else
                conn_0A.next_staddr[0] = "0";
            
            e = arli[i];
            i++;
            
            if (e.Contains(":="))
                conn_0A.next_staddr[1] = e.Remove(e.IndexOf(";"), 2).Remove(0, e.LastIndexOf("#") + 1);
            else
                conn_0A.next_staddr[1] = "0";
            
            e = arli[i];
            i++;
            
            if (e.Contains(":="))
                conn_0A.next_staddr[2] = e.Remove(e.IndexOf(";"), 2).Remove(0, e.LastIndexOf("#") + 1);
            else
                conn_0A.next_staddr[2] = "0";
            
            e = arli[i];
            i++;
            
            if (e.Contains(":="))
                conn_0A.next_staddr[3] = e.Remove(e.IndexOf(";"), 2).Remove(0, e.LastIndexOf("#") + 1);
            else
                conn_0A.next_staddr[3] = "0";
            
            e = arli[i];
            i++;
            
            if (e.Contains(":="))
                conn_0A.next_staddr[4] = e.Remove(e.IndexOf(";"), 2).Remove(0, e.LastIndexOf("#") + 1);
            else
                conn_0A.next_staddr[4] = "0";
            
            e = arli[i];
            i++;
            
            if (e.Contains(":="))
                conn_0A.next_staddr[5] = e.Remove(e.IndexOf(";"), 2).Remove(0, e.LastIndexOf("#") + 1);
            else
                conn_0A.next_staddr[5] = "0";
            
            // arli[60] is read and then replaced by arli[61] on the next line, so that line is
            // skipped; i ends at 62.
            e = arli[i];
            i++;
            e = arli[i];
            i++;
            
            // server_client from arli[61], taking the text from two characters past the last '=',
            // default "FALSE".
            if (e.Contains(":="))
            {
                e = e.Remove(e.IndexOf(";"), 2);
                server_client = e.Remove(0, e.LastIndexOf("=") + 2);
            }
            else
                server_client = "FALSE";
            
            e = arli[i];
            i++;
            
            // single_write from arli[62], default "FALSE".
            if (e.Contains(":="))
            {
                e = e.Remove(e.IndexOf(";"), 2);
                single_write = e.Remove(0, e.LastIndexOf("=") + 2);
            }
            else
                single_write = "FALSE";
            
            e = arli[i];
            i++;
            
            // conn_at_startup from arli[63]; only the pn parsers write this field.
            if (e.Contains(":="))
            {
                e = e.Remove(e.IndexOf(";"), 2);
                conn_at_startup = e.Remove(0, e.LastIndexOf("=") + 2);
            }
            else
                conn_at_startup = "FALSE";
            
            // arli[64] is skipped the same way, so area 1 starts at arli[65].
            e = arli[i];
            i++;
            e = arli[i];
            i++;
            
            // Area 1: datatype_1, db_1, start_1 and end_1 from arli[65..68], trimmed in two steps
            // so LastIndexOf works on the shortened text.
            if (e.Contains(":="))
            {
                e = e.Remove(e.IndexOf(";"), 2);
                datatype_1 = e.Remove(0, e.LastIndexOf("#") + 1);
            }
            else
                datatype_1 = "0";
            
            e = arli[i];
            i++;
            
            if (e.Contains(":="))
            {
                e = e.Remove(e.IndexOf(";"), 2);
                db_1 = e.Remove(0, e.LastIndexOf("#") + 1);
            }
            else
                db_1 = "0";
            
            e = arli[i];
            i++;
            
            if (e.Contains(":="))
            {
                e = e.Remove(e.IndexOf(";"), 2);
                start_1 = e.Remove(0, e.LastIndexOf("#") + 1);
            }
            else
                start_1 = "0";
            
            e = arli[i];
            i++;
            
            if (e.Contains(":="))
            {
                e = e.Remove(e.IndexOf(";"), 2);
                end_1 = e.Remove(0, e.LastIndexOf("#") + 1);
            }
            else
                end_1 = "0";
            
            // Area k starts at 65 + 4 × (k − 1); for area 2 that is 69, covering arli[69..72].
            e = arli[i];
            i++;
            
            if (e.Contains(":="))
            {
                e = e.Remove(e.IndexOf(";"), 2);
                datatype_2 = e.Remove(0, e.LastIndexOf("#") + 1);
            }
            else
                datatype_2 = "0";
           
            e = arli[i];
            i++;
            
            if (e.Contains(":="))
            {
                e = e.Remove(e.IndexOf(";"), 2);
                db_2 = e.Remove(0, e.LastIndexOf("#") + 1);
            }
            else
                db_2 = "0";
            
            e = arli[i];
            i++;
            if (e.Contains(":="))
            {
                e = e.Remove(e.IndexOf(";"), 2);
                start_2 = e.Remove(0, e.LastIndexOf("#") + 1);
            }
            else
                start_2 = "0";
            
            e = arli[i];
            i++;
            if (e.Contains(":="))
            {
                e = e.Remove(e.IndexOf(";"), 2);
                end_2 = e.Remove(0, e.LastIndexOf("#") + 1);
            }
            else
                end_2 = "0";
            
            // Area 3: 65 + 4 × 2 = 73, covering arli[73..76].
            e = arli[i];
            i++;
            if (e.Contains(":="))
            {
                e = e.Remove(e.IndexOf(";"), 2);
                datatype_3 = e.Remove(0, e.LastIndexOf("#") + 1);
            }
            else
                datatype_3 = "0";
            
            e = arli[i];
            i++;
            
            if (e.Contains(":="))
            {
                e = e.Remove(e.IndexOf(";"), 2);
                db_3 = e.Remove(0, e.LastIndexOf("#") + 1);
            }
            else
                db_3 = "0";
            
            e = arli[i];
            i++;
           
            if (e.Contains(":="))
            {
                e = e.Remove(e.IndexOf(";"), 2);
                start_3 = e.Remove(0, e.LastIndexOf("#") + 1);
            }
            else
                start_3 = "0";
            
            e = arli[i];
            i++;
            if (e.Contains(":="))
            {
                e = e.Remove(e.IndexOf(";"), 2);
                end_3 = e.Remove(0, e.LastIndexOf("#") + 1);
            }
            else
                end_3 = "0";
            
            // Area 4: 65 + 4 × 3 = 77, covering arli[77..80].
            e = arli[i];
            i++;
            if (e.Contains(":="))
            {
                e = e.Remove(e.IndexOf(";"), 2);
                datatype_4 = e.Remove(0, e.LastIndexOf("#") + 1);
            }
            else
                datatype_4 = "0";
            
            e = arli[i];
            i++;
           
            if (e.Contains(":="))
            {
                e = e.Remove(e.IndexOf(";"), 2);
                db_4 = e.Remove(0, e.LastIndexOf("#") + 1);
            }
            else
                db_4 = "0";
            
            e = arli[i];
            i++;

                if (e.Contains(":="))
            {
                e = e.Remove(e.IndexOf(";"), 2);
                start_4 = e.Remove(0, e.LastIndexOf("#") + 1);
            }
            else
                start_4 = "0";
           
            e = arli[i];
            i++;
              
            if (e.Contains(":="))
            {
                e = e.Remove(e.IndexOf(";"), 2);
                end_4 = e.Remove(0, e.LastIndexOf("#") + 1);
            }
            else
                end_4 = "0";
           
            // Area 5: 65 + 4 × 4 = 81, covering arli[81..84].
            e = arli[i];
            i++;
          
            if (e.Contains(":="))
            {
                e = e.Remove(e.IndexOf(";"), 2);
                datatype_5 = e.Remove(0, e.LastIndexOf("#") + 1);
            }
            else
                datatype_5 = "0";
           
            e = arli[i];
            i++;
              
            if (  e.Contains(":="))
            {
                e = e.Remove(e.IndexOf(";"), 2);
                db_5 = e.Remove(0, e.LastIndexOf("#") + 1);
            }
            else
                db_5 = "0";
            
            e = arli[i];
            i++;
           
            if (e.Contains(":="))
            {
                e = e.Remove(e.IndexOf(";"), 2);
                start_5 = e.Remove(0, e.LastIndexOf("#") + 1);
            }
            else
                start_5 = "0";
           
            e = arli[i];
            i++;
           
            if (e.Contains(":="))
            {
                e = e.Remove(e.IndexOf(";"), 2);
                end_5 = e.Remove(0, e.LastIndexOf("#") + 1);
            }
            else
                end_5 = "0";
           
            // Area 6: 65 + 4 × 5 = 85, covering arli[85..88].
            e = arli[i];
            i++;
          
            if (e.Contains(":="))
            {
                e = e.Remove(e.IndexOf(";"), 2);
                datatype_6 = e.Remove(0, e.LastIndexOf("#") + 1);
            }
            else
                datatype_6 = "0";
           
            e = arli[i];
            i++;
           
            if (e.Contains(":="))
            {
                e = e.Remove(e.IndexOf(";"), 2);
                db_6 = e.Remove(0, e.LastIndexOf("#") + 1);
            }
            else
                db_6 = "0";
          
            e = arli[i];
            i++;
            
            if (e.Contains(":="))
            {
                e = e.Remove(e.IndexOf(";"), 2);
                start_6 = e.Remove(0, e.LastIndexOf("#") + 1);
            }
            else
                start_6 = "0";
          
            e = arli[i];
            i++;
           
            if (e.Contains(":="))
            {
                e = e.Remove(e.IndexOf(";"), 2);
                end_6 = e.Remove(0, e.LastIndexOf("#") + 1);
            }
            else
                end_6 = "0";
          
            // Area 7: 65 + 4 × 6 = 89, covering arli[89..92].
            e = arli[i];
            i++;
          
            if (e.Contains(":="))
            {
                e = e.Remove(e.IndexOf(";"), 2);
                datatype_7 = e.Remove(0, e.LastIndexOf("#") + 1);
            }
            else
                datatype_7 = "0";
           
            e = arli[i];
            i++;
           
            if (e.Contains(":="))
            {
                e = e.Remove(e.IndexOf(";"), 2);
                db_7 = e.Remove(0, e.LastIndexOf("#") + 1);
            }
            else
                db_7 = "0";
            
            e = arli[i];
            i++;
           
            if (e.Contains(":="))
            {
                e = e.Remove(e.IndexOf(";"), 2);
                start_7 = e.Remove(0, e.LastIndexOf("#") + 1);
            }
            else
                start_7 = "0";
          
            e = arli[i];
            i++;
           
            if (e.Contains(":="))
            {
                e = e.Remove(e.IndexOf(";"), 2);
                end_7 = e.Remove(0, e.LastIndexOf("#") + 1);
            }
            else
                end_7 = "0";
            
            // Area 8: 65 + 4 × 7 = 93, covering arli[93..96].
            e = arli[i];
            i++;
            if (e.Contains(":="))
            {
                e = e.Remove(e.IndexOf(";"), 2);
                datatype_8 = e.Remove(0, e.LastIndexOf("#") + 1);
            }
            else
                datatype_8 = "0";
            
            e = arli[i];
            i++;
            if (e.Contains(":="))
            {
                e = e.Remove(e.IndexOf(";"), 2);
                db_8 = e.Remove(0, e.LastIndexOf("#") + 1);
            }
            else
                db_8 = "0";
            
            e = arli[i];
            i++;

           
            if (e.Contains(":="))
            {
                e = e.Remove(e.IndexOf(";"), 2);
                start_8 = e.Remove(0, e.LastIndexOf("#") + 1);
            }
            else
                start_8 = "0";
            
            e = arli[i];
            i++;
            // end_8 from arli[96], the last line read; arli[97] onward is ignored by this parser.
            if (e.Contains(":="))
            {
                e = e.Remove(e.IndexOf(";"), 2);
                end_8 = e.Remove(0, e.LastIndexOf("#") + 1);
            }
            else
                end_8 = "0";
        }

        // function which parse the element of arli into strings, which holds only parameter information
        public void parse_arli_pn_red(int size)
        {
            // Reads the layout with several connection records. arli[0] gives double_sided_red,
            // arli[1..60] the conn_0A record in the same order as parse_arli_pn, and arli[61] is
            // skipped. With size 2440 three more records follow (conn_1A, conn_0B, conn_1B), each
            // 60 lines plus one skipped line; with any other size one record follows, and its
            // local_device_id line decides whether it fills conn_1A or conn_0B. Then
            // server_client, single_write, conn_at_startup, one skipped line and the 32 areas.
            // src_ID is not set here.
            string e=null;
            int i;
            // Holds the raw local_device_id line of the second record, read ahead before that
            // record is parsed.
            string device_id_line = null;

            // Read cursor: each read takes arli[i] and then increments i; every index below is the
            // count of earlier reads on the path taken.
            i = 0;
            
            //conn0
            
            e = arli[i];
            i++;
            
            // double_sided_red from arli[0], with the same case-insensitive FALSE test as
            // parse_arli_cp_red.
            if(e.ToUpper().Contains("FALSE"))
                double_sided_red="FALSE";
            else
                double_sided_red="TRUE";
            
            e = arli[i];
            i++;
            
            // conn_0A.block_length from arli[1]; each conn_0A index in this method is one higher
            // than in parse_arli_pn because of the leading double_sided_red line.
            if (e.Contains(":="))
                conn_0A.block_length = e.Remove(e.IndexOf(";"), 2).Remove(0, e.LastIndexOf("#") + 1);
            else
                conn_0A.block_length = "0";
            
            e = arli[i];
            i++;
            
            // conn_0A.id from arli[2]; unlike parse_arli_pn, this line is not used for src_ID.
            if (e.Contains(":="))
                conn_0A.id = e.Remove(e.IndexOf(";"), 2).Remove(0, e.LastIndexOf("#") + 1);
            else
                conn_0A.id = "0";
            
            e = arli[i];
            i++;
            
            // connection_type from arli[3]. It has to be read before the local_tsap_id lines
            // because the padding test uses it.
            if (e.Contains(":="))
                conn_0A.connection_type = e.Remove(e.IndexOf(";"), 2).Remove(0, e.LastIndexOf("#") + 1);
            else
                conn_0A.connection_type = "0";
            
            e = arli[i];
            i++;
            
            // active_est from arli[4]: "TRUE" when the line contains TRUE in any letter case,
            // otherwise "FALSE".
            if (e.ToUpper().Contains("TRUE"))
                conn_0A.active_est = "TRUE";
            else
                conn_0A.active_est = "FALSE";
            
            e = arli[i];
            i++;
            
            // local_device_id from arli[5], stored without any test.
            if (e.Contains(":="))
                conn_0A.local_device_id = e.Remove(e.IndexOf(";"), 2).Remove(0, e.LastIndexOf("#") + 1);
            else
                conn_0A.local_device_id = "0";
            
            e = arli[i];
            i++;
            
            // The five length fields come from arli[6..10] and are stored as text only.
            if (e.Contains(":="))
                conn_0A.local_tsap_id_len = e.Remove(e.IndexOf(";"), 2).Remove(0, e.LastIndexOf("#") + 1);
            else
                conn_0A.local_tsap_id_len = "0";
            
            e = arli[i];
            i++;
            
            if (e.Contains(":="))
                conn_0A.rem_subnet_id_len = e.Remove(e.IndexOf(";"), 2).Remove(0, e.LastIndexOf("#") + 1);
            else
                conn_0A.rem_subnet_id_len = "0";
            
            e = arli[i];
            i++;
            
            if (e.Contains(":="))
                conn_0A.rem_staddr_len = e.Remove(e.IndexOf(";"), 2).Remove(0, e.LastIndexOf("#") + 1);
            else
                conn_0A.rem_staddr_len = "0";
            
            e = arli[i];
            i++;

            if (e.Contains(":="))
                conn_0A.rem_tsap_id_len = e.Remove(e.IndexOf(";"), 2).Remove(0, e.LastIndexOf("#") + 1);
            else
                conn_0A.rem_tsap_id_len = "0";
            
            e = arli[i];
            i++;

            if (e.Contains(":="))
                conn_0A.next_staddr_len = e.Remove(e.IndexOf(";"), 2).Remove(0, e.LastIndexOf("#") + 1);
            else
                conn_0A.next_staddr_len = "0";
            
            e = arli[i];
            i++;
          
            // local_tsap_id[0..15] come from arli[11..26].
            if (e.Contains(":="))
                conn_0A.local_tsap_id[0] = e.Remove(e.IndexOf(";"), 2).Remove(0, e.LastIndexOf("#") + 1);
            else
                conn_0A.local_tsap_id[0] = "0";
           
            e = arli[i];
            i++;
          
            if (e.Contains(":="))
                conn_0A.local_tsap_id[1] = e.Remove(e.IndexOf(";"), 2).Remove(0, e.LastIndexOf("#") + 1);
            else
                conn_0A.local_tsap_id[1] = "0";
            
            // Pads the element get_port places second, as in parse_arli_pn: with connection_type
            // "11", [0] = "1F" and [1] = "6" store [1] as "06"; with "1", a one-character [0] gets
            // the zero instead.
            if (conn_0A.local_tsap_id[1].Length == 1 && !conn_0A.local_tsap_id[0].Equals("0") && conn_0A.connection_type.Equals("11"))
                conn_0A.local_tsap_id[1] = '0' + conn_0A.local_tsap_id[1];
            else if (conn_0A.local_tsap_id[0].Length == 1 && !conn_0A.local_tsap_id[1].Equals("0") && conn_0A.connection_type.Equals("1"))
                conn_0A.local_tsap_id[0] = '0' + conn_0A.local_tsap_id[0];
            
            e = arli[i];
            i++;
           
            if (e.Contains(":="))
                conn_0A.local_tsap_id[2] = e.Remove(e.IndexOf(";"), 2).Remove(0, e.LastIndexOf("#") + 1);
            else
                conn_0A.local_tsap_id[2] = "0";
            
            e = arli[i];
            i++;
            
            if (e.Contains(":="))
                conn_0A.local_tsap_id[3] = e.Remove(e.IndexOf(";"), 2).Remove(0, e.LastIndexOf("#") + 1);
            else
                conn_0A.local_tsap_id[3] = "0";
           
            e = arli[i];
            i++;
           
            if (e.Contains(":="))
                conn_0A.local_tsap_id[4] = e.Remove(e.IndexOf(";"), 2).Remove(0, e.LastIndexOf("#") + 1);
            else
                conn_0A.local_tsap_id[4] = "0";
           
            e = arli[i];
            i++;
            
            if (e.Contains(":="))
                conn_0A.local_tsap_id[5] = e.Remove(e.IndexOf(";"), 2).Remove(0, e.LastIndexOf("#") + 1);
            else
                conn_0A.local_tsap_id[5] = "0";
           
            e = arli[i];
            i++;
            
            if (e.Contains(":="))
                conn_0A.local_tsap_id[6] = e.Remove(e.IndexOf(";"), 2).Remove(0, e.LastIndexOf("#") + 1);
            else
                conn_0A.local_tsap_id[6] = "0";
            
            e = arli[i];
            i++;
            
            if (e.Contains(":="))
                conn_0A.local_tsap_id[7] = e.Remove(e.IndexOf(";"), 2).Remove(0, e.LastIndexOf("#") + 1);
            else
                conn_0A.local_tsap_id[7] = "0";
            
            e = arli[i];
            i++;
            
            if (e.Contains(":="))
                conn_0A.local_tsap_id[8] = e.Remove(e.IndexOf(";"), 2).Remove(0, e.LastIndexOf("#") + 1);
            else
                conn_0A.local_tsap_id[8] = "0";
            
            e = arli[i];
            i++;
            
            // local_tsap_id[9] from arli[20].
            if (e.Contains(":="))
                conn_0A.local_tsap_id[9] = e.Remove(e.IndexOf(";"), 2).Remove(0, e.LastIndexOf("#") + 1);
            else
                conn_0A.local_tsap_id[9] = "0";
            
            e = arli[i];
            i++;
           
            if (e.Contains(":="))
                conn_0A.local_tsap_id[10] = e.Remove(e.IndexOf(";"), 2).Remove(0, e.LastIndexOf("#") + 1);
            else
                conn_0A.local_tsap_id[10] = "0";
            
            e = arli[i];
            i++;
            
            if (e.Contains(":="))
                conn_0A.local_tsap_id[11] = e.Remove(e.IndexOf(";"), 2).Remove(0, e.LastIndexOf("#") + 1);
            else
                conn_0A.local_tsap_id[11] = "0";
            
            e = arli[i];
            i++;
           
            if (e.Contains(":="))
                conn_0A.local_tsap_id[12] = e.Remove(e.IndexOf(";"), 2).Remove(0, e.LastIndexOf("#") + 1);
            else
                conn_0A.local_tsap_id[12] = "0";
            
            e = arli[i];
            i++;
            
            if (e.Contains(":="))
                conn_0A.local_tsap_id[13] = e.Remove(e.IndexOf(";"), 2).Remove(0, e.LastIndexOf("#") + 1);
            else
                conn_0A.local_tsap_id[13] = "0";
            
            e = arli[i];
            i++;
            
            if (e.Contains(":="))
                conn_0A.local_tsap_id[14] = e.Remove(e.IndexOf(";"), 2).Remove(0, e.LastIndexOf("#") + 1);
            else
                conn_0A.local_tsap_id[14] = "0";
            
            e = arli[i];
            i++;
            
            if (e.Contains(":="))
                conn_0A.local_tsap_id[15] = e.Remove(e.IndexOf(";"), 2).Remove(0, e.LastIndexOf("#") + 1);
            else
                conn_0A.local_tsap_id[15] = "0";
            
            e = arli[i];
            i++;
            
            // rem_subnet_id[0..5] come from arli[27..32].
            if (e.Contains(":="))
                conn_0A.rem_subnet_id[0] = e.Remove(e.IndexOf(";"), 2).Remove(0, e.LastIndexOf("#") + 1);
            else
                conn_0A.rem_subnet_id[0] = "0";
            
            e = arli[i];
            i++;
            
            if (e.Contains(":="))
                conn_0A.rem_subnet_id[1] = e.Remove(e.IndexOf(";"), 2).Remove(0, e.LastIndexOf("#") + 1);
            else
                conn_0A.rem_subnet_id[1] = "0";
            
            e = arli[i];
            i++;

            if (e.Contains(":="))
                conn_0A.rem_subnet_id[2] = e.Remove(e.IndexOf(";"), 2).Remove(0, e.LastIndexOf("#") + 1);
            else
                conn_0A.rem_subnet_id[2] = "0";
            
            e = arli[i];
            i++;

                if (e.Contains(":="))
                conn_0A.rem_subnet_id[3] = e.Remove(e.IndexOf(";"), 2).Remove(0, e.LastIndexOf("#") + 1);
            else
                conn_0A.rem_subnet_id[3] = "0";
            
            e = arli[i];
            i++;

            if (e.Contains(":="))
                conn_0A.rem_subnet_id[4] = e.Remove(e.IndexOf(";"), 2).Remove(0, e.LastIndexOf("#") + 1);
            else
                conn_0A.rem_subnet_id[4] = "0";
            
            e = arli[i];
            i++;
            
            if (e.Contains(":="))
                conn_0A.rem_subnet_id[5] = e.Remove(e.IndexOf(";"), 2).Remove(0, e.LastIndexOf("#") + 1);
            else
                conn_0A.rem_subnet_id[5] = "0";
           
            e = arli[i];
            i++;
            // rem_staddr[0..5] come from arli[33..38]; elements 0 to 3 feed get_ip_addr(0).
            if (e.Contains(":="))
                conn_0A.rem_staddr[0] = e.Remove(e.IndexOf(";"), 2).Remove(0, e.LastIndexOf("#") + 1);
            else
                conn_0A.rem_staddr[0] = "0";
            
            e = arli[i];
            i++;
          
            if (e.Contains(":="))
                conn_0A.rem_staddr[1] = e.Remove(e.IndexOf(";"), 2).Remove(0, e.LastIndexOf("#") + 1);
            else
                conn_0A.rem_staddr[1] = "0";
          
            e = arli[i];
            i++;
           
            if (e.Contains(":="))
                conn_0A.rem_staddr[2] = e.Remove(e.IndexOf(";"), 2).Remove(0, e.LastIndexOf("#") + 1);
            else
                conn_0A.rem_staddr[2] = "0";
            
            e = arli[i];
            i++;
            
            if (e.Contains(":="))
                conn_0A.rem_staddr[3] = e.Remove(e.IndexOf(";"), 2).Remove(0, e.LastIndexOf("#") + 1);
            else
                conn_0A.rem_staddr[3] = "0";
           
            e = arli[i];
            i++;
            
            if (e.Contains(":="))
                conn_0A.rem_staddr[4] = e.Remove(e.IndexOf(";"), 2).Remove(0, e.LastIndexOf("#") + 1);
            else
                conn_0A.rem_staddr[4] = "0";
            
            e = arli[i];
            i++;
            
            if (e.Contains(":="))
                conn_0A.rem_staddr[5] = e.Remove(e.IndexOf(";"), 2).Remove(0, e.LastIndexOf("#") + 1);
            else
                conn_0A.rem_staddr[5] = "0";
            
            e = arli[i];
            i++;
            
            // rem_tsap_id[0..15] come from arli[39..54].
            if (e.Contains(":="))
                conn_0A.rem_tsap_id[0] = e.Remove(e.IndexOf(";"), 2).Remove(0, e.LastIndexOf("#") + 1);
            else
                conn_0A.rem_tsap_id[0] = "0";
           
            e = arli[i];
            i++;
            
            if (e.Contains(":="))
                conn_0A.rem_tsap_id[1] = e.Remove(e.IndexOf(";"), 2).Remove(0, e.LastIndexOf("#") + 1);
            else
                conn_0A.rem_tsap_id[1] = "0";
            
            // Remote-pair padding with the same rule as the local pair, using conn_0A's
            // connection_type.
            if (conn_0A.rem_tsap_id[1].Length == 1 && !conn_0A.rem_tsap_id[0].Equals("0") && conn_0A.connection_type.Equals("11"))
                conn_0A.rem_tsap_id[1] = '0' + conn_0A.rem_tsap_id[1];
            else if (conn_0A.rem_tsap_id[0].Length == 1 && !conn_0A.rem_tsap_id[1].Equals("0") && conn_0A.connection_type.Equals("1"))
                conn_0A.rem_tsap_id[0] = '0' + conn_0A.rem_tsap_id[0];
            
            e = arli[i];
            i++;

            if (e.Contains(":="))
                conn_0A.rem_tsap_id[2] = e.Remove(e.IndexOf(";"), 2).Remove(0, e.LastIndexOf("#") + 1);
            else
                conn_0A.rem_tsap_id[2] = "0";
           
            e = arli[i];
            i++;
            
            if (e.Contains(":="))
                conn_0A.rem_tsap_id[3] = e.Remove(e.IndexOf(";"), 2).Remove(0, e.LastIndexOf("#") + 1);
            else
                conn_0A.rem_tsap_id[3] = "0";
            
            e = arli[i];
            i++;
            
            if (e.Contains(":="))
                conn_0A.rem_tsap_id[4] = e.Remove(e.IndexOf(";"), 2).Remove(0, e.LastIndexOf("#") + 1);
            else
                conn_0A.rem_tsap_id[4] = "0";
           
            e = arli[i];
            i++;
            
            if (e.Contains(":="))
                conn_0A.rem_tsap_id[5] = e.Remove(e.IndexOf(";"), 2).Remove(0, e.LastIndexOf("#") + 1);
            else
                conn_0A.rem_tsap_id[5] = "0";
            
            e = arli[i];
            i++;
            
            if (e.Contains(":="))
                conn_0A.rem_tsap_id[6] = e.Remove(e.IndexOf(";"), 2).Remove(0, e.LastIndexOf("#") + 1);
            else
                conn_0A.rem_tsap_id[6] = "0";
           
            e = arli[i];
            i++;
            
            if (e.Contains(":="))
                conn_0A.rem_tsap_id[7] = e.Remove(e.IndexOf(";"), 2).Remove(0, e.LastIndexOf("#") + 1);
            else
                conn_0A.rem_tsap_id[7] = "0";
            
            e = arli[i];
            i++;
            
            if (e.Contains(":="))
                conn_0A.rem_tsap_id[8] = e.Remove(e.IndexOf(";"), 2).Remove(0, e.LastIndexOf("#") + 1);
            else
                conn_0A.rem_tsap_id[8] = "0";
           
            e = arli[i];
            i++;
            
            if (e.Contains(":="))
                conn_0A.rem_tsap_id[9] = e.Remove(e.IndexOf(";"), 2).Remove(0, e.LastIndexOf("#") + 1);
            else
                conn_0A.rem_tsap_id[9] = "0";
           
            e = arli[i];
            i++;
           
            if (e.Contains(":="))
                conn_0A.rem_tsap_id[10] = e.Remove(e.IndexOf(";"), 2).Remove(0, e.LastIndexOf("#") + 1);
            else
                conn_0A.rem_tsap_id[10] = "0";
           
            e = arli[i];
            i++;
            
            if (e.Contains(":="))
                conn_0A.rem_tsap_id[11] = e.Remove(e.IndexOf(";"), 2).Remove(0, e.LastIndexOf("#") + 1);
            else
                conn_0A.rem_tsap_id[11] = "0";
            
            e = arli[i];
            i++;

            if (e.Contains(":="))
                conn_0A.rem_tsap_id[12] = e.Remove(e.IndexOf(";"), 2).Remove(0, e.LastIndexOf("#") + 1);
            else
                conn_0A.rem_tsap_id[12] = "0";
           
            e = arli[i];
            i++;

            if (e.Contains(":="))
                conn_0A.rem_tsap_id[13] = e.Remove(e.IndexOf(";"), 2).Remove(0, e.LastIndexOf("#") + 1);
            else
                conn_0A.rem_tsap_id[13] = "0";
            
            e = arli[i];
            i++;
            
            if (e.Contains(":="))
                conn_0A.rem_tsap_id[14] = e.Remove(e.IndexOf(";"), 2).Remove(0, e.LastIndexOf("#") + 1);
            else
                conn_0A.rem_tsap_id[14] = "0";
            
            e = arli[i];
            i++;
            
            if (e.Contains(":="))
                conn_0A.rem_tsap_id[15] = e.Remove(e.IndexOf(";"), 2).Remove(0, e.LastIndexOf("#") + 1);
            else
                conn_0A.rem_tsap_id[15] = "0";
            
            e = arli[i];
            i++;
           
            // next_staddr[0..5] come from arli[55..60], ending the conn_0A record.
            if (e.Contains(":="))
                conn_0A.next_staddr[0] = e.Remove(e.IndexOf(";"), 2).Remove(0, e.LastIndexOf("#") + 1);
            else
                conn_0A.next_staddr[0] = "0";
            
            e = arli[i];
            i++;
            
            if (e.Contains(":="))
                conn_0A.next_staddr[1] = e.Remove(e.IndexOf(";"), 2).Remove(0, e.LastIndexOf("#") + 1);
            else
                conn_0A.next_staddr[1] = "0";
            
            e = arli[i];
            i++;
            
            if (e.Contains(":="))
                conn_0A.next_staddr[2] = e.Remove(e.IndexOf(";"), 2).Remove(0, e.LastIndexOf("#") + 1);
            else
                conn_0A.next_staddr[2] = "0";
            
            e = arli[i];
            i++;

            if (e.Contains(":="))
                conn_0A.next_staddr[3] = e.Remove(e.IndexOf(";"), 2).Remove(0, e.LastIndexOf("#") + 1);
            else
                conn_0A.next_staddr[3] = "0";
            
            e = arli[i];
            i++;
            
            if (e.Contains(":="))
                conn_0A.next_staddr[4] = e.Remove(e.IndexOf(";"), 2).Remove(0, e.LastIndexOf("#") + 1);
            else
                conn_0A.next_staddr[4] = "0";
           
            e = arli[i];
            i++;

            if (e.Contains(":="))
                conn_0A.next_staddr[5] = e.Remove(e.IndexOf(";"), 2).Remove(0, e.LastIndexOf("#") + 1);
            else
                conn_0A.next_staddr[5] = "0";

            // arli[61] is skipped; i is now 62 for whichever branch follows.
            e = arli[i];
            i++;

            // conn1
            if (size == 2440)
            {
                // size 2440 takes three further records without checking their content: conn_1A
                // from arli[62..121], conn_0B from arli[123..182] and conn_1B from arli[184..243],
                // with arli[122], arli[183] and arli[244] skipped, so the tail begins at
                // arli[245]. red_type becomes 3.
                red_type = 3;
                e = arli[i];
                i++;

                // conn_1A.block_length from arli[62].
                if (e.Contains(":="))
                    conn_1A.block_length = e.Remove(e.IndexOf(";"), 2).Remove(0, e.LastIndexOf("#") + 1);
                else
                    conn_1A.block_length = "0";

                e = arli[i];
                i++;

                // conn_1A.id from arli[63].
                if (e.Contains(":="))
                    conn_1A.id = e.Remove(e.IndexOf(";"), 2).Remove(0, e.LastIndexOf("#") + 1);
                else
                    conn_1A.id = "0";

                e = arli[i];
                i++;

                // conn_1A.connection_type from arli[64]; it controls this record's padding and its
                // part order in get_ip_addr(1) and get_port with conn 1.
                if (e.Contains(":="))
                    conn_1A.connection_type = e.Remove(e.IndexOf(";"), 2).Remove(0, e.LastIndexOf("#") + 1);
                else
                    conn_1A.connection_type = "0";

                e = arli[i];
                i++;

                // conn_1A.active_est from arli[65], with the case-insensitive TRUE test.
                if (e.ToUpper().Contains("TRUE"))
                    conn_1A.active_est = "TRUE";
                else
                    conn_1A.active_est = "FALSE";

                e = arli[i];
                i++;

                // conn_1A.local_device_id from arli[66]; this branch does not test it.
                if (e.Contains(":="))
                    conn_1A.local_device_id = e.Remove(e.IndexOf(";"), 2).Remove(0, e.LastIndexOf("#") + 1);
                else
                    conn_1A.local_device_id = "0";

                e = arli[i];
                i++;

                // conn_1A length fields from arli[67..71].
                if (e.Contains(":="))
                    conn_1A.local_tsap_id_len = e.Remove(e.IndexOf(";"), 2).Remove(0, e.LastIndexOf("#") + 1);
                else
                    conn_1A.local_tsap_id_len = "0";

                e = arli[i];
                i++;

                if (e.Contains(":="))
                    conn_1A.rem_subnet_id_len = e.Remove(e.IndexOf(";"), 2).Remove(0, e.LastIndexOf("#") + 1);
                else
                    conn_1A.rem_subnet_id_len = "0";

                e = arli[i];
                i++;

                if (e.Contains(":="))
                    conn_1A.rem_staddr_len = e.Remove(e.IndexOf(";"), 2).Remove(0, e.LastIndexOf("#") + 1);
                else
                    conn_1A.rem_staddr_len = "0";

                e = arli[i];
                i++;

                if (e.Contains(":="))
                    conn_1A.rem_tsap_id_len = e.Remove(e.IndexOf(";"), 2).Remove(0, e.LastIndexOf("#") + 1);
                else
                    conn_1A.rem_tsap_id_len = "0";

                e = arli[i];
                i++;

                if (e.Contains(":="))
                    conn_1A.next_staddr_len = e.Remove(e.IndexOf(";"), 2).Remove(0, e.LastIndexOf("#") + 1);
                else
                    conn_1A.next_staddr_len = "0";

                e = arli[i];
                i++;

                // conn_1A.local_tsap_id[0..15] come from arli[72..87].
                if (e.Contains(":="))
                    conn_1A.local_tsap_id[0] = e.Remove(e.IndexOf(";"), 2).Remove(0, e.LastIndexOf("#") + 1);
                else
                    conn_1A.local_tsap_id[0] = "0";

                e = arli[i];
                i++;

                if (e.Contains(":="))
                    conn_1A.local_tsap_id[1] = e.Remove(e.IndexOf(";"), 2).Remove(0, e.LastIndexOf("#") + 1);
                else
                    conn_1A.local_tsap_id[1] = "0";

                // Padding for conn_1A's local pair, tested against conn_1A's own connection_type.
                if (conn_1A.local_tsap_id[1].Length == 1 && !conn_1A.local_tsap_id[0].Equals("0") && conn_1A.connection_type.Equals("11"))
                    conn_1A.local_tsap_id[1] = '0' + conn_1A.local_tsap_id[1];
                else if (conn_1A.local_tsap_id[0].Length == 1 && !conn_1A.local_tsap_id[1].Equals("0") && conn_1A.connection_type.Equals("1"))
                    conn_1A.local_tsap_id[0] = '0' + conn_1A.local_tsap_id[0];

                e = arli[i];
                i++;

                if (e.Contains(":="))
                    conn_1A.local_tsap_id[2] = e.Remove(e.IndexOf(";"), 2).Remove(0, e.LastIndexOf("#") + 1);
                else
                    conn_1A.local_tsap_id[2] = "0";

                e = arli[i];
                i++;

                if (e.Contains(":="))
                    conn_1A.local_tsap_id[3] = e.Remove(e.IndexOf(";"), 2).Remove(0, e.LastIndexOf("#") + 1);
                else
                    conn_1A.local_tsap_id[3] = "0";

                e = arli[i];
                i++;

                if (e.Contains(":="))
                    conn_1A.local_tsap_id[4] = e.Remove(e.IndexOf(";"), 2).Remove(0, e.LastIndexOf("#") + 1);
                else
                    conn_1A.local_tsap_id[4] = "0";

                e = arli[i];
                i++;

                if (e.Contains(":="))
                    conn_1A.local_tsap_id[5] = e.Remove(e.IndexOf(";"), 2).Remove(0, e.LastIndexOf("#") + 1);
                else
                    conn_1A.local_tsap_id[5] = "0";

                e = arli[i];
                i++;

                if (e.Contains(":="))
                    conn_1A.local_tsap_id[6] = e.Remove(e.IndexOf(";"), 2).Remove(0, e.LastIndexOf("#") + 1);
                else
                    conn_1A.local_tsap_id[6] = "0";

                e = arli[i];
                i++;

                if (e.Contains(":="))
                    conn_1A.local_tsap_id[7] = e.Remove(e.IndexOf(";"), 2).Remove(0, e.LastIndexOf("#") + 1);
                else
                    conn_1A.local_tsap_id[7] = "0";

                e = arli[i];
                i++;

                if (e.Contains(":="))
                    conn_1A.local_tsap_id[8] = e.Remove(e.IndexOf(";"), 2).Remove(0, e.LastIndexOf("#") + 1);
                else
                    conn_1A.local_tsap_id[8] = "0";

                e = arli[i];
                i++;

                if (e.Contains(":="))
                    conn_1A.local_tsap_id[9] = e.Remove(e.IndexOf(";"), 2).Remove(0, e.LastIndexOf("#") + 1);
                else
                    conn_1A.local_tsap_id[9] = "0";

                e = arli[i];
                i++;

                if (e.Contains(":="))
                    conn_1A.local_tsap_id[10] = e.Remove(e.IndexOf(";"), 2).Remove(0, e.LastIndexOf("#") + 1);
                else
                    conn_1A.local_tsap_id[10] = "0";

                e = arli[i];
                i++;

                if (e.Contains(":="))
                    conn_1A.local_tsap_id[11] = e.Remove(e.IndexOf(";"), 2).Remove(0, e.LastIndexOf("#") + 1);
                else
                    conn_1A.local_tsap_id[11] = "0";

                e = arli[i];
                i++;

                if (e.Contains(":="))
                    conn_1A.local_tsap_id[12] = e.Remove(e.IndexOf(";"), 2).Remove(0, e.LastIndexOf("#") + 1);
                else
                    conn_1A.local_tsap_id[12] = "0";

                e = arli[i];
                i++;

                if (e.Contains(":="))
                    conn_1A.local_tsap_id[13] = e.Remove(e.IndexOf(";"), 2).Remove(0, e.LastIndexOf("#") + 1);
                else
                    conn_1A.local_tsap_id[13] = "0";

                e = arli[i];
                i++;

                if (e.Contains(":="))
                    conn_1A.local_tsap_id[14] = e.Remove(e.IndexOf(";"), 2).Remove(0, e.LastIndexOf("#") + 1);
                else
                    conn_1A.local_tsap_id[14] = "0";

                e = arli[i];
                i++;

                if (e.Contains(":="))
                    conn_1A.local_tsap_id[15] = e.Remove(e.IndexOf(";"), 2).Remove(0, e.LastIndexOf("#") + 1);
                else
                    conn_1A.local_tsap_id[15] = "0";

                e = arli[i];
                i++;

                // conn_1A.rem_subnet_id[0..5] come from arli[88..93].
                if (e.Contains(":="))
                    conn_1A.rem_subnet_id[0] = e.Remove(e.IndexOf(";"), 2).Remove(0, e.LastIndexOf("#") + 1);
                else
                    conn_1A.rem_subnet_id[0] = "0";

                e = arli[i];
                i++;

                if (e.Contains(":="))
                    conn_1A.rem_subnet_id[1] = e.Remove(e.IndexOf(";"), 2).Remove(0, e.LastIndexOf("#") + 1);
                else
                    conn_1A.rem_subnet_id[1] = "0";

                e = arli[i];
                i++;

                if (e.Contains(":="))
                    conn_1A.rem_subnet_id[2] = e.Remove(e.IndexOf(";"), 2).Remove(0, e.LastIndexOf("#") + 1);
                else
                    conn_1A.rem_subnet_id[2] = "0";

                e = arli[i];
                i++;

                if (e.Contains(":="))
                    conn_1A.rem_subnet_id[3] = e.Remove(e.IndexOf(";"), 2).Remove(0, e.LastIndexOf("#") + 1);
                else
                    conn_1A.rem_subnet_id[3] = "0";

                e = arli[i];
                i++;

                if (e.Contains(":="))
                    conn_1A.rem_subnet_id[4] = e.Remove(e.IndexOf(";"), 2).Remove(0, e.LastIndexOf("#") + 1);
                else
                    conn_1A.rem_subnet_id[4] = "0";

                e = arli[i];
                i++;

                if (e.Contains(":="))
                    conn_1A.rem_subnet_id[5] = e.Remove(e.IndexOf(";"), 2).Remove(0, e.LastIndexOf("#") + 1);
                else
                    conn_1A.rem_subnet_id[5] = "0";

                e = arli[i];
                i++;
                // conn_1A.rem_staddr[0..5] come from arli[94..99]; elements 0 to 3 feed
                // get_ip_addr(1).
                if (e.Contains(":="))
                    conn_1A.rem_staddr[0] = e.Remove(e.IndexOf(";"), 2).Remove(0, e.LastIndexOf("#") + 1);
                else
                    conn_1A.rem_staddr[0] = "0";

                e = arli[i];
                i++;

                if (e.Contains(":="))
                    conn_1A.rem_staddr[1] = e.Remove(e.IndexOf(";"), 2).Remove(0, e.LastIndexOf("#") + 1);
                else
                    conn_1A.rem_staddr[1] = "0";

                e = arli[i];
                i++;

                if (e.Contains(":="))
                    conn_1A.rem_staddr[2] = e.Remove(e.IndexOf(";"), 2).Remove(0, e.LastIndexOf("#") + 1);
                else
                    conn_1A.rem_staddr[2] = "0";

                e = arli[i];
                i++;

                if (e.Contains(":="))
                    conn_1A.rem_staddr[3] = e.Remove(e.IndexOf(";"), 2).Remove(0, e.LastIndexOf("#") + 1);
                else
                    conn_1A.rem_staddr[3] = "0";

                e = arli[i];
                i++;

                if (e.Contains(":="))
                    conn_1A.rem_staddr[4] = e.Remove(e.IndexOf(";"), 2).Remove(0, e.LastIndexOf("#") + 1);
                else
                    conn_1A.rem_staddr[4] = "0";

                e = arli[i];
                i++;

                if (e.Contains(":="))
                    conn_1A.rem_staddr[5] = e.Remove(e.IndexOf(";"), 2).Remove(0, e.LastIndexOf("#") + 1);
                else
                    conn_1A.rem_staddr[5] = "0";

                e = arli[i];
                i++;

                // conn_1A.rem_tsap_id[0..15] come from arli[100..115].
                if (e.Contains(":="))
                    conn_1A.rem_tsap_id[0] = e.Remove(e.IndexOf(";"), 2).Remove(0, e.LastIndexOf("#") + 1);
                else
                    conn_1A.rem_tsap_id[0] = "0";

                e = arli[i];
                i++;

                if (e.Contains(":="))
                    conn_1A.rem_tsap_id[1] = e.Remove(e.IndexOf(";"), 2).Remove(0, e.LastIndexOf("#") + 1);
                else
                    conn_1A.rem_tsap_id[1] = "0";

                // Padding for conn_1A's remote pair, same rule as the local one.
                if (conn_1A.rem_tsap_id[1].Length == 1 && !conn_1A.rem_tsap_id[0].Equals("0") && conn_1A.connection_type.Equals("11"))
                    conn_1A.rem_tsap_id[1] = '0' + conn_1A.rem_tsap_id[1];
                else if (conn_1A.rem_tsap_id[0].Length == 1 && !conn_1A.rem_tsap_id[1].Equals("0") && conn_1A.connection_type.Equals("1"))
                    conn_1A.rem_tsap_id[0] = '0' + conn_1A.rem_tsap_id[0];

                e = arli[i];
                i++;

                if (e.Contains(":="))
                    conn_1A.rem_tsap_id[2] = e.Remove(e.IndexOf(";"), 2).Remove(0, e.LastIndexOf("#") + 1);
                else
                    conn_1A.rem_tsap_id[2] = "0";

                e = arli[i];
                i++;

                if (e.Contains(":="))
                    conn_1A.rem_tsap_id[3] = e.Remove(e.IndexOf(";"), 2).Remove(0, e.LastIndexOf("#") + 1);
                else
                    conn_1A.rem_tsap_id[3] = "0";

                e = arli[i];
                i++;

                if (e.Contains(":="))
                    conn_1A.rem_tsap_id[4] = e.Remove(e.IndexOf(";"), 2).Remove(0, e.LastIndexOf("#") + 1);
                else
                    conn_1A.rem_tsap_id[4] = "0";

                e = arli[i];
                i++;

                if (e.Contains(":="))
                    conn_1A.rem_tsap_id[5] = e.Remove(e.IndexOf(";"), 2).Remove(0, e.LastIndexOf("#") + 1);
                else
                    conn_1A.rem_tsap_id[5] = "0";

                e = arli[i];
                i++;

                if (e.Contains(":="))
                    conn_1A.rem_tsap_id[6] = e.Remove(e.IndexOf(";"), 2).Remove(0, e.LastIndexOf("#") + 1);
                else
                    conn_1A.rem_tsap_id[6] = "0";

                e = arli[i];
                i++;

                if (e.Contains(":="))
                    conn_1A.rem_tsap_id[7] = e.Remove(e.IndexOf(";"), 2).Remove(0, e.LastIndexOf("#") + 1);
                else
                    conn_1A.rem_tsap_id[7] = "0";

                e = arli[i];
                i++;

                if (e.Contains(":="))
                    conn_1A.rem_tsap_id[8] = e.Remove(e.IndexOf(";"), 2).Remove(0, e.LastIndexOf("#") + 1);
                else
                    conn_1A.rem_tsap_id[8] = "0";

                e = arli[i];
                i++;

                if (e.Contains(":="))
                    conn_1A.rem_tsap_id[9] = e.Remove(e.IndexOf(";"), 2).Remove(0, e.LastIndexOf("#") + 1);
                else
                    conn_1A.rem_tsap_id[9] = "0";

                e = arli[i];
                i++;

                if (e.Contains(":="))
                    conn_1A.rem_tsap_id[10] = e.Remove(e.IndexOf(";"), 2).Remove(0, e.LastIndexOf("#") + 1);
                else
                    conn_1A.rem_tsap_id[10] = "0";

                e = arli[i];
                i++;

                if (e.Contains(":="))
                    conn_1A.rem_tsap_id[11] = e.Remove(e.IndexOf(";"), 2).Remove(0, e.LastIndexOf("#") + 1);
                else
                    conn_1A.rem_tsap_id[11] = "0";

                e = arli[i];
                i++;

                if (e.Contains(":="))
                    conn_1A.rem_tsap_id[12] = e.Remove(e.IndexOf(";"), 2).Remove(0, e.LastIndexOf("#") + 1);
                else
                    conn_1A.rem_tsap_id[12] = "0";

                e = arli[i];
                i++;

                if (e.Contains(":="))
                    conn_1A.rem_tsap_id[13] = e.Remove(e.IndexOf(";"), 2).Remove(0, e.LastIndexOf("#") + 1);
                else
                    conn_1A.rem_tsap_id[13] = "0";

                e = arli[i];
                i++;

                if (e.Contains(":="))
                    conn_1A.rem_tsap_id[14] = e.Remove(e.IndexOf(";"), 2).Remove(0, e.LastIndexOf("#") + 1);
                else
                    conn_1A.rem_tsap_id[14] = "0";

                e = arli[i];
                i++;

                if (e.Contains(":="))
                    conn_1A.rem_tsap_id[15] = e.Remove(e.IndexOf(";"), 2).Remove(0, e.LastIndexOf("#") + 1);
                else
                    conn_1A.rem_tsap_id[15] = "0";

                e = arli[i];
                i++;

                // conn_1A.next_staddr[0..5] come from arli[116..121], ending the conn_1A record.
                if (e.Contains(":="))
                    conn_1A.next_staddr[0] = e.Remove(e.IndexOf(";"), 2).Remove(0, e.LastIndexOf("#") + 1);
                else
                    conn_1A.next_staddr[0] = "0";

                e = arli[i];
                i++;

                if (e.Contains(":="))
                    conn_1A.next_staddr[1] = e.Remove(e.IndexOf(";"), 2).Remove(0, e.LastIndexOf("#") + 1);
                else
                    conn_1A.next_staddr[1] = "0";

                e = arli[i];
                i++;

                if (e.Contains(":="))
                    conn_1A.next_staddr[2] = e.Remove(e.IndexOf(";"), 2).Remove(0, e.LastIndexOf("#") + 1);
                else
                    conn_1A.next_staddr[2] = "0";

                e = arli[i];
                i++;

                if (e.Contains(":="))
                    conn_1A.next_staddr[3] = e.Remove(e.IndexOf(";"), 2).Remove(0, e.LastIndexOf("#") + 1);
                else
                    conn_1A.next_staddr[3] = "0";

                e = arli[i];
                i++;

                if (e.Contains(":="))
                    conn_1A.next_staddr[4] = e.Remove(e.IndexOf(";"), 2).Remove(0, e.LastIndexOf("#") + 1);
                else
                    conn_1A.next_staddr[4] = "0";

                e = arli[i];
                i++;

                if (e.Contains(":="))
                    conn_1A.next_staddr[5] = e.Remove(e.IndexOf(";"), 2).Remove(0, e.LastIndexOf("#") + 1);
                else
                    conn_1A.next_staddr[5] = "0";

                // arli[122] is read and replaced on the next line, so it is skipped and conn_0B
                // starts at arli[123].
                e = arli[i];
                i++;
                e = arli[i];
                i++;

                // conn_0B.block_length from arli[123]; the conn_0B record spans arli[123..182].
                if (e.Contains(":="))
                    conn_0B.block_length = e.Remove(e.IndexOf(";"), 2).Remove(0, e.LastIndexOf("#") + 1);
                else
                    conn_0B.block_length = "0";

                e = arli[i];
                i++;

                // conn_0B.id from arli[124].
                if (e.Contains(":="))
                    conn_0B.id = e.Remove(e.IndexOf(";"), 2).Remove(0, e.LastIndexOf("#") + 1);
                else
                    conn_0B.id = "0";

                e = arli[i];
                i++;

                // conn_0B.connection_type from arli[125]; it drives this record's padding and
                // get_ip_addr(2).
                if (e.Contains(":="))
                    conn_0B.connection_type = e.Remove(e.IndexOf(";"), 2).Remove(0, e.LastIndexOf("#") + 1);
                else
                    conn_0B.connection_type = "0";

                e = arli[i];
                i++;

                // conn_0B.active_est from arli[126].
                if (e.ToUpper().Contains("TRUE"))
                    conn_0B.active_est = "TRUE";
                else
                    conn_0B.active_est = "FALSE";

                e = arli[i];
                i++;

                // conn_0B.local_device_id from arli[127].
                if (e.Contains(":="))
                    conn_0B.local_device_id = e.Remove(e.IndexOf(";"), 2).Remove(0, e.LastIndexOf("#") + 1);
                else
                    conn_0B.local_device_id = "0";

                e = arli[i];
                i++;

                // conn_0B length fields from arli[128..132].
                if (e.Contains(":="))
                    conn_0B.local_tsap_id_len = e.Remove(e.IndexOf(";"), 2).Remove(0, e.LastIndexOf("#") + 1);
                else
                    conn_0B.local_tsap_id_len = "0";

                e = arli[i];
                i++;

                if (e.Contains(":="))
                    conn_0B.rem_subnet_id_len = e.Remove(e.IndexOf(";"), 2).Remove(0, e.LastIndexOf("#") + 1);
                else
                    conn_0B.rem_subnet_id_len = "0";

                e = arli[i];
                i++;

                if (e.Contains(":="))
                    conn_0B.rem_staddr_len = e.Remove(e.IndexOf(";"), 2).Remove(0, e.LastIndexOf("#") + 1);
                else
                    conn_0B.rem_staddr_len = "0";

                e = arli[i];
                i++;

                if (e.Contains(":="))
                    conn_0B.rem_tsap_id_len = e.Remove(e.IndexOf(";"), 2).Remove(0, e.LastIndexOf("#") + 1);
                else
                    conn_0B.rem_tsap_id_len = "0";

                e = arli[i];
                i++;

                if (e.Contains(":="))
                    conn_0B.next_staddr_len = e.Remove(e.IndexOf(";"), 2).Remove(0, e.LastIndexOf("#") + 1);
                else
                    conn_0B.next_staddr_len = "0";

                e = arli[i];
                i++;

                // conn_0B.local_tsap_id[0..15] come from arli[133..148].
                if (e.Contains(":="))
                    conn_0B.local_tsap_id[0] = e.Remove(e.IndexOf(";"), 2).Remove(0, e.LastIndexOf("#") + 1);
                else
                    conn_0B.local_tsap_id[0] = "0";

                e = arli[i];
                i++;

                if (e.Contains(":="))
                    conn_0B.local_tsap_id[1] = e.Remove(e.IndexOf(";"), 2).Remove(0, e.LastIndexOf("#") + 1);
                else
                    conn_0B.local_tsap_id[1] = "0";

                // Padding for conn_0B's local pair, tested against conn_0B's own connection_type.
                if (conn_0B.local_tsap_id[1].Length == 1 && !conn_0B.local_tsap_id[0].Equals("0") && conn_0B.connection_type.Equals("11"))
                    conn_0B.local_tsap_id[1] = '0' + conn_0B.local_tsap_id[1];
                else if (conn_0B.local_tsap_id[0].Length == 1 && !conn_0B.local_tsap_id[1].Equals("0") && conn_0B.connection_type.Equals("1"))
                    conn_0B.local_tsap_id[0] = '0' + conn_0B.local_tsap_id[0];

                e = arli[i];
                i++;

                if (e.Contains(":="))
                    conn_0B.local_tsap_id[2] = e.Remove(e.IndexOf(";"), 2).Remove(0, e.LastIndexOf("#") + 1);
                else
                    conn_0B.local_tsap_id[2] = "0";

                e = arli[i];
                i++;

                if (e.Contains(":="))
                    conn_0B.local_tsap_id[3] = e.Remove(e.IndexOf(";"), 2).Remove(0, e.LastIndexOf("#") + 1);
                else
                    conn_0B.local_tsap_id[3] = "0";

                e = arli[i];
                i++;

                if (e.Contains(":="))
                    conn_0B.local_tsap_id[4] = e.Remove(e.IndexOf(";"), 2).Remove(0, e.LastIndexOf("#") + 1);
                else
                    conn_0B.local_tsap_id[4] = "0";

                e = arli[i];
                i++;

                if (e.Contains(":="))
                    conn_0B.local_tsap_id[5] = e.Remove(e.IndexOf(";"), 2).Remove(0, e.LastIndexOf("#") + 1);
                else
                    conn_0B.local_tsap_id[5] = "0";

                e = arli[i];
                i++;

                if (e.Contains(":="))
                    conn_0B.local_tsap_id[6] = e.Remove(e.IndexOf(";"), 2).Remove(0, e.LastIndexOf("#") + 1);
                else
                    conn_0B.local_tsap_id[6] = "0";

                e = arli[i];
                i++;

                if (e.Contains(":="))
                    conn_0B.local_tsap_id[7] = e.Remove(e.IndexOf(";"), 2).Remove(0, e.LastIndexOf("#") + 1);
                else
                    conn_0B.local_tsap_id[7] = "0";

                e = arli[i];
                i++;

                if (e.Contains(":="))
                    conn_0B.local_tsap_id[8] = e.Remove(e.IndexOf(";"), 2).Remove(0, e.LastIndexOf("#") + 1);
                else
                    conn_0B.local_tsap_id[8] = "0";

                e = arli[i];
                i++;

                if (e.Contains(":="))
                    conn_0B.local_tsap_id[9] = e.Remove(e.IndexOf(";"), 2).Remove(0, e.LastIndexOf("#") + 1);
                else
                    conn_0B.local_tsap_id[9] = "0";

                e = arli[i];
                i++;

                if (e.Contains(":="))
                    conn_0B.local_tsap_id[10] = e.Remove(e.IndexOf(";"), 2).Remove(0, e.LastIndexOf("#") + 1);
                else
                    conn_0B.local_tsap_id[10] = "0";

                e = arli[i];
                i++;

                if (e.Contains(":="))
                    conn_0B.local_tsap_id[11] = e.Remove(e.IndexOf(";"), 2).Remove(0, e.LastIndexOf("#") + 1);
                else
                    conn_0B.local_tsap_id[11] = "0";

                e = arli[i];
                i++;

                if (e.Contains(":="))
                    conn_0B.local_tsap_id[12] = e.Remove(e.IndexOf(";"), 2).Remove(0, e.LastIndexOf("#") + 1);
                else
                    conn_0B.local_tsap_id[12] = "0";

                e = arli[i];
                i++;

                if (e.Contains(":="))
                    conn_0B.local_tsap_id[13] = e.Remove(e.IndexOf(";"), 2).Remove(0, e.LastIndexOf("#") + 1);
                else
                    conn_0B.local_tsap_id[13] = "0";

                e = arli[i];
                i++;

                if (e.Contains(":="))
                    conn_0B.local_tsap_id[14] = e.Remove(e.IndexOf(";"), 2).Remove(0, e.LastIndexOf("#") + 1);
                else
                    conn_0B.local_tsap_id[14] = "0";

                e = arli[i];
                i++;

                if (e.Contains(":="))
                    conn_0B.local_tsap_id[15] = e.Remove(e.IndexOf(";"), 2).Remove(0, e.LastIndexOf("#") + 1);
                else
                    conn_0B.local_tsap_id[15] = "0";

                e = arli[i];
                i++;

                // conn_0B.rem_subnet_id[0..5] come from arli[149..154].
                if (e.Contains(":="))
                    conn_0B.rem_subnet_id[0] = e.Remove(e.IndexOf(";"), 2).Remove(0, e.LastIndexOf("#") + 1);
                else
                    conn_0B.rem_subnet_id[0] = "0";

                e = arli[i];
                i++;

                if (e.Contains(":="))
                    conn_0B.rem_subnet_id[1] = e.Remove(e.IndexOf(";"), 2).Remove(0, e.LastIndexOf("#") + 1);
                else
                    conn_0B.rem_subnet_id[1] = "0";

                e = arli[i];
                i++;

                if (e.Contains(":="))
                    conn_0B.rem_subnet_id[2] = e.Remove(e.IndexOf(";"), 2).Remove(0, e.LastIndexOf("#") + 1);
                else
                    conn_0B.rem_subnet_id[2] = "0";

                e = arli[i];
                i++;

                if (e.Contains(":="))
                    conn_0B.rem_subnet_id[3] = e.Remove(e.IndexOf(";"), 2).Remove(0, e.LastIndexOf("#") + 1);
                else
                    conn_0B.rem_subnet_id[3] = "0";

                e = arli[i];
                i++;

                if (e.Contains(":="))
                    conn_0B.rem_subnet_id[4] = e.Remove(e.IndexOf(";"), 2).Remove(0, e.LastIndexOf("#") + 1);
                else
                    conn_0B.rem_subnet_id[4] = "0";

                e = arli[i];
                i++;

                if (e.Contains(":="))
                    conn_0B.rem_subnet_id[5] = e.Remove(e.IndexOf(";"), 2).Remove(0, e.LastIndexOf("#") + 1);
                else
                    conn_0B.rem_subnet_id[5] = "0";

                e = arli[i];
                i++;
                // conn_0B.rem_staddr[0..5] come from arli[155..160]; elements 0 to 3 feed
                // get_ip_addr(2).
                if (e.Contains(":="))
                    conn_0B.rem_staddr[0] = e.Remove(e.IndexOf(";"), 2).Remove(0, e.LastIndexOf("#") + 1);
                else
                    conn_0B.rem_staddr[0] = "0";

                e = arli[i];
                i++;

                if (e.Contains(":="))
                    conn_0B.rem_staddr[1] = e.Remove(e.IndexOf(";"), 2).Remove(0, e.LastIndexOf("#") + 1);
                else
                    conn_0B.rem_staddr[1] = "0";

                e = arli[i];
                i++;

                if (e.Contains(":="))
                    conn_0B.rem_staddr[2] = e.Remove(e.IndexOf(";"), 2).Remove(0, e.LastIndexOf("#") + 1);
                else
                    conn_0B.rem_staddr[2] = "0";

                e = arli[i];
                i++;

                if (e.Contains(":="))
                    conn_0B.rem_staddr[3] = e.Remove(e.IndexOf(";"), 2).Remove(0, e.LastIndexOf("#") + 1);
                else
                    conn_0B.rem_staddr[3] = "0";

                e = arli[i];
                i++;

                if (e.Contains(":="))
                    conn_0B.rem_staddr[4] = e.Remove(e.IndexOf(";"), 2).Remove(0, e.LastIndexOf("#") + 1);
                else
                    conn_0B.rem_staddr[4] = "0";

                e = arli[i];
                i++;

                if (e.Contains(":="))
                    conn_0B.rem_staddr[5] = e.Remove(e.IndexOf(";"), 2).Remove(0, e.LastIndexOf("#") + 1);
                else
                    conn_0B.rem_staddr[5] = "0";

                e = arli[i];
                i++;

                // conn_0B.rem_tsap_id[0..15] come from arli[161..176].
                if (e.Contains(":="))
                    conn_0B.rem_tsap_id[0] = e.Remove(e.IndexOf(";"), 2).Remove(0, e.LastIndexOf("#") + 1);
                else
                    conn_0B.rem_tsap_id[0] = "0";

                e = arli[i];
                i++;

                if (e.Contains(":="))
                    conn_0B.rem_tsap_id[1] = e.Remove(e.IndexOf(";"), 2).Remove(0, e.LastIndexOf("#") + 1);
                else
                    conn_0B.rem_tsap_id[1] = "0";

                // Padding for conn_0B's remote pair.
                if (conn_0B.rem_tsap_id[1].Length == 1 && !conn_0B.rem_tsap_id[0].Equals("0") && conn_0B.connection_type.Equals("11"))
                    conn_0B.rem_tsap_id[1] = '0' + conn_0B.rem_tsap_id[1];
                else if (conn_0B.rem_tsap_id[0].Length == 1 && !conn_0B.rem_tsap_id[1].Equals("0") && conn_0B.connection_type.Equals("1"))
                    conn_0B.rem_tsap_id[0] = '0' + conn_0B.rem_tsap_id[0];

                e = arli[i];
                i++;

                if (e.Contains(":="))
                    conn_0B.rem_tsap_id[2] = e.Remove(e.IndexOf(";"), 2).Remove(0, e.LastIndexOf("#") + 1);
                else
                    conn_0B.rem_tsap_id[2] = "0";

                e = arli[i];
                i++;

                if (e.Contains(":="))
                    conn_0B.rem_tsap_id[3] = e.Remove(e.IndexOf(";"), 2).Remove(0, e.LastIndexOf("#") + 1);
                else
                    conn_0B.rem_tsap_id[3] = "0";

                e = arli[i];
                i++;

                if (e.Contains(":="))
                    conn_0B.rem_tsap_id[4] = e.Remove(e.IndexOf(";"), 2).Remove(0, e.LastIndexOf("#") + 1);
                else
                    conn_0B.rem_tsap_id[4] = "0";

                e = arli[i];
                i++;

                if (e.Contains(":="))
                    conn_0B.rem_tsap_id[5] = e.Remove(e.IndexOf(";"), 2).Remove(0, e.LastIndexOf("#") + 1);
                else
                    conn_0B.rem_tsap_id[5] = "0";

                e = arli[i];
                i++;

                if (e.Contains(":="))
                    conn_0B.rem_tsap_id[6] = e.Remove(e.IndexOf(";"), 2).Remove(0, e.LastIndexOf("#") + 1);
                else
                    conn_0B.rem_tsap_id[6] = "0";

                e = arli[i];
                i++;

                if (e.Contains(":="))
                    conn_0B.rem_tsap_id[7] = e.Remove(e.IndexOf(";"), 2).Remove(0, e.LastIndexOf("#") + 1);
                else
                    conn_0B.rem_tsap_id[7] = "0";

                e = arli[i];
                i++;

                if (e.Contains(":="))
                    conn_0B.rem_tsap_id[8] = e.Remove(e.IndexOf(";"), 2).Remove(0, e.LastIndexOf("#") + 1);
                else
                    conn_0B.rem_tsap_id[8] = "0";

                e = arli[i];
                i++;

                if (e.Contains(":="))
                    conn_0B.rem_tsap_id[9] = e.Remove(e.IndexOf(";"), 2).Remove(0, e.LastIndexOf("#") + 1);
                else
                    conn_0B.rem_tsap_id[9] = "0";

                e = arli[i];
                i++;

                if (e.Contains(":="))
                    conn_0B.rem_tsap_id[10] = e.Remove(e.IndexOf(";"), 2).Remove(0, e.LastIndexOf("#") + 1);
                else
                    conn_0B.rem_tsap_id[10] = "0";

                e = arli[i];
                i++;

                if (e.Contains(":="))
                    conn_0B.rem_tsap_id[11] = e.Remove(e.IndexOf(";"), 2).Remove(0, e.LastIndexOf("#") + 1);
                else
                    conn_0B.rem_tsap_id[11] = "0";

                e = arli[i];
                i++;

                if (e.Contains(":="))
                    conn_0B.rem_tsap_id[12] = e.Remove(e.IndexOf(";"), 2).Remove(0, e.LastIndexOf("#") + 1);
                else
                    conn_0B.rem_tsap_id[12] = "0";

                e = arli[i];
                i++;

                if (e.Contains(":="))
                    conn_0B.rem_tsap_id[13] = e.Remove(e.IndexOf(";"), 2).Remove(0, e.LastIndexOf("#") + 1);
                else
                    conn_0B.rem_tsap_id[13] = "0";

                e = arli[i];
                i++;

                if (e.Contains(":="))
                    conn_0B.rem_tsap_id[14] = e.Remove(e.IndexOf(";"), 2).Remove(0, e.LastIndexOf("#") + 1);
                else
                    conn_0B.rem_tsap_id[14] = "0";

                e = arli[i];
                i++;

                if (e.Contains(":="))
                    conn_0B.rem_tsap_id[15] = e.Remove(e.IndexOf(";"), 2).Remove(0, e.LastIndexOf("#") + 1);
                else
                    conn_0B.rem_tsap_id[15] = "0";

                e = arli[i];
                i++;

                // conn_0B.next_staddr[0..5] come from arli[177..182], ending the conn_0B record.
                if (e.Contains(":="))
                    conn_0B.next_staddr[0] = e.Remove(e.IndexOf(";"), 2).Remove(0, e.LastIndexOf("#") + 1);
                else
                    conn_0B.next_staddr[0] = "0";

                e = arli[i];
                i++;

                if (e.Contains(":="))
                    conn_0B.next_staddr[1] = e.Remove(e.IndexOf(";"), 2).Remove(0, e.LastIndexOf("#") + 1);
                else
                    conn_0B.next_staddr[1] = "0";

                e = arli[i];
                i++;

                if (e.Contains(":="))
                    conn_0B.next_staddr[2] = e.Remove(e.IndexOf(";"), 2).Remove(0, e.LastIndexOf("#") + 1);
                else
                    conn_0B.next_staddr[2] = "0";

                e = arli[i];
                i++;

                if (e.Contains(":="))
                    conn_0B.next_staddr[3] = e.Remove(e.IndexOf(";"), 2).Remove(0, e.LastIndexOf("#") + 1);
                else
                    conn_0B.next_staddr[3] = "0";

                e = arli[i];
                i++;

                if (e.Contains(":="))
                    conn_0B.next_staddr[4] = e.Remove(e.IndexOf(";"), 2).Remove(0, e.LastIndexOf("#") + 1);
                else
                    conn_0B.next_staddr[4] = "0";

                e = arli[i];
                i++;

                if (e.Contains(":="))
                    conn_0B.next_staddr[5] = e.Remove(e.IndexOf(";"), 2).Remove(0, e.LastIndexOf("#") + 1);
                else
                    conn_0B.next_staddr[5] = "0";

                // arli[183] is skipped the same way, and conn_1B starts at arli[184].
                e = arli[i];
                i++;
                e = arli[i];
                i++;

                // conn_1B.block_length from arli[184]; the conn_1B record spans arli[184..243].
                if (e.Contains(":="))
                    conn_1B.block_length = e.Remove(e.IndexOf(";"), 2).Remove(0, e.LastIndexOf("#") + 1);
                else
                    conn_1B.block_length = "0";

                e = arli[i];
                i++;

                // conn_1B.id from arli[185].
                if (e.Contains(":="))
                    conn_1B.id = e.Remove(e.IndexOf(";"), 2).Remove(0, e.LastIndexOf("#") + 1);
                else
                    conn_1B.id = "0";

                e = arli[i];
                i++;

                // conn_1B.connection_type from arli[186].
                if (e.Contains(":="))
                    conn_1B.connection_type = e.Remove(e.IndexOf(";"), 2).Remove(0, e.LastIndexOf("#") + 1);
                else
                    conn_1B.connection_type = "0";

                e = arli[i];
                i++;

                // conn_1B.active_est from arli[187].
                if (e.ToUpper().Contains("TRUE"))
                    conn_1B.active_est = "TRUE";
                else
                    conn_1B.active_est = "FALSE";

                e = arli[i];
                i++;

                // conn_1B.local_device_id from arli[188].
                if (e.Contains(":="))
                    conn_1B.local_device_id = e.Remove(e.IndexOf(";"), 2).Remove(0, e.LastIndexOf("#") + 1);
                else
                    conn_1B.local_device_id = "0";

                e = arli[i];
                i++;

                // conn_1B length fields from arli[189..193].
                if (e.Contains(":="))
                    conn_1B.local_tsap_id_len = e.Remove(e.IndexOf(";"), 2).Remove(0, e.LastIndexOf("#") + 1);
                else
                    conn_1B.local_tsap_id_len = "0";

                e = arli[i];
                i++;

                if (e.Contains(":="))
                    conn_1B.rem_subnet_id_len = e.Remove(e.IndexOf(";"), 2).Remove(0, e.LastIndexOf("#") + 1);
                else
                    conn_1B.rem_subnet_id_len = "0";

                e = arli[i];
                i++;

                if (e.Contains(":="))
                    conn_1B.rem_staddr_len = e.Remove(e.IndexOf(";"), 2).Remove(0, e.LastIndexOf("#") + 1);
                else
                    conn_1B.rem_staddr_len = "0";

                e = arli[i];
                i++;

                if (e.Contains(":="))
                    conn_1B.rem_tsap_id_len = e.Remove(e.IndexOf(";"), 2).Remove(0, e.LastIndexOf("#") + 1);
                else
                    conn_1B.rem_tsap_id_len = "0";

                e = arli[i];
                i++;

                if (e.Contains(":="))
                    conn_1B.next_staddr_len = e.Remove(e.IndexOf(";"), 2).Remove(0, e.LastIndexOf("#") + 1);
                else
                    conn_1B.next_staddr_len = "0";

                e = arli[i];
                i++;

                // conn_1B.local_tsap_id[0..15] come from arli[194..209].
                if (e.Contains(":="))
                    conn_1B.local_tsap_id[0] = e.Remove(e.IndexOf(";"), 2).Remove(0, e.LastIndexOf("#") + 1);
                else
                    conn_1B.local_tsap_id[0] = "0";

                e = arli[i];
                i++;

                if (e.Contains(":="))
                    conn_1B.local_tsap_id[1] = e.Remove(e.IndexOf(";"), 2).Remove(0, e.LastIndexOf("#") + 1);
                else
                    conn_1B.local_tsap_id[1] = "0";

                // Padding for conn_1B's local pair, using conn_1B's connection_type.
                if (conn_1B.local_tsap_id[1].Length == 1 && !conn_1B.local_tsap_id[0].Equals("0") && conn_1B.connection_type.Equals("11"))
                    conn_1B.local_tsap_id[1] = '0' + conn_1B.local_tsap_id[1];
                else if (conn_1B.local_tsap_id[0].Length == 1 && !conn_1B.local_tsap_id[1].Equals("0") && conn_1B.connection_type.Equals("1"))
                    conn_1B.local_tsap_id[0] = '0' + conn_1B.local_tsap_id[0];

                e = arli[i];
                i++;

                if (e.Contains(":="))
                    conn_1B.local_tsap_id[2] = e.Remove(e.IndexOf(";"), 2).Remove(0, e.LastIndexOf("#") + 1);
                else
                    conn_1B.local_tsap_id[2] = "0";

                e = arli[i];
                i++;

                if (e.Contains(":="))
                    conn_1B.local_tsap_id[3] = e.Remove(e.IndexOf(";"), 2).Remove(0, e.LastIndexOf("#") + 1);
                else
                    conn_1B.local_tsap_id[3] = "0";

                e = arli[i];
                i++;

                if (e.Contains(":="))
                    conn_1B.local_tsap_id[4] = e.Remove(e.IndexOf(";"), 2).Remove(0, e.LastIndexOf("#") + 1);
                else
                    conn_1B.local_tsap_id[4] = "0";

                e = arli[i];
                i++;

                if (e.Contains(":="))
                    conn_1B.local_tsap_id[5] = e.Remove(e.IndexOf(";"), 2).Remove(0, e.LastIndexOf("#") + 1);
                else
                    conn_1B.local_tsap_id[5] = "0";

                e = arli[i];
                i++;

                if (e.Contains(":="))
                    conn_1B.local_tsap_id[6] = e.Remove(e.IndexOf(";"), 2).Remove(0, e.LastIndexOf("#") + 1);
                else
                    conn_1B.local_tsap_id[6] = "0";

                e = arli[i];
                i++;

                if (e.Contains(":="))
                    conn_1B.local_tsap_id[7] = e.Remove(e.IndexOf(";"), 2).Remove(0, e.LastIndexOf("#") + 1);
                else
                    conn_1B.local_tsap_id[7] = "0";

                e = arli[i];
                i++;

                if (e.Contains(":="))
                    conn_1B.local_tsap_id[8] = e.Remove(e.IndexOf(";"), 2).Remove(0, e.LastIndexOf("#") + 1);
                else
                    conn_1B.local_tsap_id[8] = "0";

                e = arli[i];
                i++;

                if (e.Contains(":="))
                    conn_1B.local_tsap_id[9] = e.Remove(e.IndexOf(";"), 2).Remove(0, e.LastIndexOf("#") + 1);
                else
                    conn_1B.local_tsap_id[9] = "0";

                e = arli[i];
                i++;

                if (e.Contains(":="))
                    conn_1B.local_tsap_id[10] = e.Remove(e.IndexOf(";"), 2).Remove(0, e.LastIndexOf("#") + 1);
                else
                    conn_1B.local_tsap_id[10] = "0";

                e = arli[i];
                i++;

                if (e.Contains(":="))
                    conn_1B.local_tsap_id[11] = e.Remove(e.IndexOf(";"), 2).Remove(0, e.LastIndexOf("#") + 1);
                else
                    conn_1B.local_tsap_id[11] = "0";

                e = arli[i];
                i++;

                if (e.Contains(":="))
                    conn_1B.local_tsap_id[12] = e.Remove(e.IndexOf(";"), 2).Remove(0, e.LastIndexOf("#") + 1);
                else
                    conn_1B.local_tsap_id[12] = "0";

                e = arli[i];
                i++;

                if (e.Contains(":="))
                    conn_1B.local_tsap_id[13] = e.Remove(e.IndexOf(";"), 2).Remove(0, e.LastIndexOf("#") + 1);
                else
                    conn_1B.local_tsap_id[13] = "0";

                e = arli[i];
                i++;

                if (e.Contains(":="))
                    conn_1B.local_tsap_id[14] = e.Remove(e.IndexOf(";"), 2).Remove(0, e.LastIndexOf("#") + 1);
                else
                    conn_1B.local_tsap_id[14] = "0";

                e = arli[i];
                i++;

                if (e.Contains(":="))
                    conn_1B.local_tsap_id[15] = e.Remove(e.IndexOf(";"), 2).Remove(0, e.LastIndexOf("#") + 1);
                else
                    conn_1B.local_tsap_id[15] = "0";

                e = arli[i];
                i++;

                // conn_1B.rem_subnet_id[0..5] come from arli[210..215].
                if (e.Contains(":="))
                    conn_1B.rem_subnet_id[0] = e.Remove(e.IndexOf(";"), 2).Remove(0, e.LastIndexOf("#") + 1);
                else
                    conn_1B.rem_subnet_id[0] = "0";

                e = arli[i];
                i++;

                if (e.Contains(":="))
                    conn_1B.rem_subnet_id[1] = e.Remove(e.IndexOf(";"), 2).Remove(0, e.LastIndexOf("#") + 1);
                else
                    conn_1B.rem_subnet_id[1] = "0";

                e = arli[i];
                i++;

                if (e.Contains(":="))
                    conn_1B.rem_subnet_id[2] = e.Remove(e.IndexOf(";"), 2).Remove(0, e.LastIndexOf("#") + 1);
                else
                    conn_1B.rem_subnet_id[2] = "0";

                e = arli[i];
                i++;

                if (e.Contains(":="))
                    conn_1B.rem_subnet_id[3] = e.Remove(e.IndexOf(";"), 2).Remove(0, e.LastIndexOf("#") + 1);
                else
                    conn_1B.rem_subnet_id[3] = "0";

                e = arli[i];
                i++;

                if (e.Contains(":="))
                    conn_1B.rem_subnet_id[4] = e.Remove(e.IndexOf(";"), 2).Remove(0, e.LastIndexOf("#") + 1);
                else
                    conn_1B.rem_subnet_id[4] = "0";

                e = arli[i];
                i++;

                if (e.Contains(":="))
                    conn_1B.rem_subnet_id[5] = e.Remove(e.IndexOf(";"), 2).Remove(0, e.LastIndexOf("#") + 1);
                else
                    conn_1B.rem_subnet_id[5] = "0";

                e = arli[i];
                i++;
                // conn_1B.rem_staddr[0..5] come from arli[216..221]; elements 0 to 3 feed
                // get_ip_addr(3).
                if (e.Contains(":="))
                    conn_1B.rem_staddr[0] = e.Remove(e.IndexOf(";"), 2).Remove(0, e.LastIndexOf("#") + 1);
                else
                    conn_1B.rem_staddr[0] = "0";

                e = arli[i];
                i++;

                if (e.Contains(":="))
                    conn_1B.rem_staddr[1] = e.Remove(e.IndexOf(";"), 2).Remove(0, e.LastIndexOf("#") + 1);
                else
                    conn_1B.rem_staddr[1] = "0";

                e = arli[i];
                i++;

                if (e.Contains(":="))
                    conn_1B.rem_staddr[2] = e.Remove(e.IndexOf(";"), 2).Remove(0, e.LastIndexOf("#") + 1);
                else
                    conn_1B.rem_staddr[2] = "0";

                e = arli[i];
                i++;

                if (e.Contains(":="))
                    conn_1B.rem_staddr[3] = e.Remove(e.IndexOf(";"), 2).Remove(0, e.LastIndexOf("#") + 1);
                else
                    conn_1B.rem_staddr[3] = "0";

                e = arli[i];
                i++;

                if (e.Contains(":="))
                    conn_1B.rem_staddr[4] = e.Remove(e.IndexOf(";"), 2).Remove(0, e.LastIndexOf("#") + 1);
                else
                    conn_1B.rem_staddr[4] = "0";

                e = arli[i];
                i++;

                if (e.Contains(":="))
                    conn_1B.rem_staddr[5] = e.Remove(e.IndexOf(";"), 2).Remove(0, e.LastIndexOf("#") + 1);
                else
                    conn_1B.rem_staddr[5] = "0";

                e = arli[i];
                i++;

                // conn_1B.rem_tsap_id[0..15] come from arli[222..237].
                if (e.Contains(":="))
                    conn_1B.rem_tsap_id[0] = e.Remove(e.IndexOf(";"), 2).Remove(0, e.LastIndexOf("#") + 1);
                else
                    conn_1B.rem_tsap_id[0] = "0";

                e = arli[i];
                i++;

                if (e.Contains(":="))
                    conn_1B.rem_tsap_id[1] = e.Remove(e.IndexOf(";"), 2).Remove(0, e.LastIndexOf("#") + 1);
                else
                    conn_1B.rem_tsap_id[1] = "0";

                // Padding for conn_1B's remote pair.
                if (conn_1B.rem_tsap_id[1].Length == 1 && !conn_1B.rem_tsap_id[0].Equals("0") && conn_1B.connection_type.Equals("11"))
                    conn_1B.rem_tsap_id[1] = '0' + conn_1B.rem_tsap_id[1];
                else if (conn_1B.rem_tsap_id[0].Length == 1 && !conn_1B.rem_tsap_id[1].Equals("0") && conn_1B.connection_type.Equals("1"))
                    conn_1B.rem_tsap_id[0] = '0' + conn_1B.rem_tsap_id[0];

                e = arli[i];
                i++;

                if (e.Contains(":="))
                    conn_1B.rem_tsap_id[2] = e.Remove(e.IndexOf(";"), 2).Remove(0, e.LastIndexOf("#") + 1);
                else
                    conn_1B.rem_tsap_id[2] = "0";

                e = arli[i];
                i++;

                if (e.Contains(":="))
                    conn_1B.rem_tsap_id[3] = e.Remove(e.IndexOf(";"), 2).Remove(0, e.LastIndexOf("#") + 1);
                else
                    conn_1B.rem_tsap_id[3] = "0";

                e = arli[i];
                i++;

                if (e.Contains(":="))
                    conn_1B.rem_tsap_id[4] = e.Remove(e.IndexOf(";"), 2).Remove(0, e.LastIndexOf("#") + 1);
                else
                    conn_1B.rem_tsap_id[4] = "0";

                e = arli[i];
                i++;

                if (e.Contains(":="))
                    conn_1B.rem_tsap_id[5] = e.Remove(e.IndexOf(";"), 2).Remove(0, e.LastIndexOf("#") + 1);
                else
                    conn_1B.rem_tsap_id[5] = "0";

                e = arli[i];
                i++;

                if (e.Contains(":="))
                    conn_1B.rem_tsap_id[6] = e.Remove(e.IndexOf(";"), 2).Remove(0, e.LastIndexOf("#") + 1);
                else
                    conn_1B.rem_tsap_id[6] = "0";

                e = arli[i];
                i++;

                if (e.Contains(":="))
                    conn_1B.rem_tsap_id[7] = e.Remove(e.IndexOf(";"), 2).Remove(0, e.LastIndexOf("#") + 1);
                else
                    conn_1B.rem_tsap_id[7] = "0";

                e = arli[i];
                i++;

                if (e.Contains(":="))
                    conn_1B.rem_tsap_id[8] = e.Remove(e.IndexOf(";"), 2).Remove(0, e.LastIndexOf("#") + 1);
                else
                    conn_1B.rem_tsap_id[8] = "0";

                e = arli[i];
                i++;

                if (e.Contains(":="))
                    conn_1B.rem_tsap_id[9] = e.Remove(e.IndexOf(";"), 2).Remove(0, e.LastIndexOf("#") + 1);
                else
                    conn_1B.rem_tsap_id[9] = "0";

                e = arli[i];
                i++;

                if (e.Contains(":="))
                    conn_1B.rem_tsap_id[10] = e.Remove(e.IndexOf(";"), 2).Remove(0, e.LastIndexOf("#") + 1);
                else
                    conn_1B.rem_tsap_id[10] = "0";

                e = arli[i];
                i++;

                if (e.Contains(":="))
                    conn_1B.rem_tsap_id[11] = e.Remove(e.IndexOf(";"), 2).Remove(0, e.LastIndexOf("#") + 1);
                else
                    conn_1B.rem_tsap_id[11] = "0";

                e = arli[i];
                i++;

                if (e.Contains(":="))
                    conn_1B.rem_tsap_id[12] = e.Remove(e.IndexOf(";"), 2).Remove(0, e.LastIndexOf("#") + 1);
                else
                    conn_1B.rem_tsap_id[12] = "0";

                e = arli[i];
                i++;

                if (e.Contains(":="))
                    conn_1B.rem_tsap_id[13] = e.Remove(e.IndexOf(";"), 2).Remove(0, e.LastIndexOf("#") + 1);
                else
                    conn_1B.rem_tsap_id[13] = "0";

                e = arli[i];
                i++;

                if (e.Contains(":="))
                    conn_1B.rem_tsap_id[14] = e.Remove(e.IndexOf(";"), 2).Remove(0, e.LastIndexOf("#") + 1);
                else
                    conn_1B.rem_tsap_id[14] = "0";

                e = arli[i];
                i++;

                if (e.Contains(":="))
                    conn_1B.rem_tsap_id[15] = e.Remove(e.IndexOf(";"), 2).Remove(0, e.LastIndexOf("#") + 1);
                else
                    conn_1B.rem_tsap_id[15] = "0";

                e = arli[i];
                i++;

                // conn_1B.next_staddr[0..5] come from arli[238..243], ending the last record.
                if (e.Contains(":="))
                    conn_1B.next_staddr[0] = e.Remove(e.IndexOf(";"), 2).Remove(0, e.LastIndexOf("#") + 1);
                else
                    conn_1B.next_staddr[0] = "0";

                e = arli[i];
                i++;

                if (e.Contains(":="))
                    conn_1B.next_staddr[1] = e.Remove(e.IndexOf(";"), 2).Remove(0, e.LastIndexOf("#") + 1);
                else
                    conn_1B.next_staddr[1] = "0";

                e = arli[i];
                i++;

                if (e.Contains(":="))
                    conn_1B.next_staddr[2] = e.Remove(e.IndexOf(";"), 2).Remove(0, e.LastIndexOf("#") + 1);
                else
                    conn_1B.next_staddr[2] = "0";

                e = arli[i];
                i++;

                if (e.Contains(":="))
                    conn_1B.next_staddr[3] = e.Remove(e.IndexOf(";"), 2).Remove(0, e.LastIndexOf("#") + 1);
                else
                    conn_1B.next_staddr[3] = "0";

                e = arli[i];
                i++;

                if (e.Contains(":="))
                    conn_1B.next_staddr[4] = e.Remove(e.IndexOf(";"), 2).Remove(0, e.LastIndexOf("#") + 1);
                else
                    conn_1B.next_staddr[4] = "0";

                e = arli[i];
                i++;

                if (e.Contains(":="))
                    conn_1B.next_staddr[5] = e.Remove(e.IndexOf(";"), 2).Remove(0, e.LastIndexOf("#") + 1);
                else
                    conn_1B.next_staddr[5] = "0";

                // arli[244] is skipped, leaving i at 245, so every index from 0 to 280 is visited
                // in this branch.
                e = arli[i];
                i++;

            }
            else
            {
                // Any size other than 2440: arli[62], the block_length line of the single second
                // record, is read before the branch and used by whichever branch runs.
                e = arli[i];
                i++;
                // With i now 63, i + 3 is arli[66], the local_device_id line of this record
                // (block_length 62, id 63, connection_type 64, active_est 65). The lookahead does
                // not move the cursor.
                device_id_line = arli[i + 3];

                // A substring test on the whole raw line: "15" or "18" anywhere in it, name or
                // value, selects red_type 1 and conn_1A; any other line selects red_type 2 and
                // conn_0B. size plays no part in this choice.
                if (device_id_line.Contains("15") || device_id_line.Contains("18"))
                {
                    // red_type 1: the record in arli[62..121] fills conn_1A with the same offsets
                    // as the size-2440 branch.
                    red_type = 1;
                    if (e.Contains(":="))
                        conn_1A.block_length = e.Remove(e.IndexOf(";"), 2).Remove(0, e.LastIndexOf("#") + 1);
                    else
                        conn_1A.block_length = "0";

                    e = arli[i];
                    i++;

                    // conn_1A.id from arli[63].
                    if (e.Contains(":="))
                        conn_1A.id = e.Remove(e.IndexOf(";"), 2).Remove(0, e.LastIndexOf("#") + 1);
                    else
                        conn_1A.id = "0";

                    e = arli[i];
                    i++;

                    // conn_1A.connection_type from arli[64].
                    if (e.Contains(":="))
                        conn_1A.connection_type = e.Remove(e.IndexOf(";"), 2).Remove(0, e.LastIndexOf("#") + 1);
                    else
                        conn_1A.connection_type = "0";

                    e = arli[i];
                    i++;

                    if (e.ToUpper().Contains("TRUE"))
                        conn_1A.active_est = "TRUE";
                    else
                        conn_1A.active_est = "FALSE";

                    e = arli[i];
                    i++;

                    // conn_1A.local_device_id from arli[66], the line already tested through
                    // device_id_line.
                    if (e.Contains(":="))
                        conn_1A.local_device_id = e.Remove(e.IndexOf(";"), 2).Remove(0, e.LastIndexOf("#") + 1);
                    else
                        conn_1A.local_device_id = "0";

                    e = arli[i];
                    i++;

                    if (e.Contains(":="))
                        conn_1A.local_tsap_id_len = e.Remove(e.IndexOf(";"), 2).Remove(0, e.LastIndexOf("#") + 1);
                    else
                        conn_1A.local_tsap_id_len = "0";

                    e = arli[i];
                    i++;

                    if (e.Contains(":="))
                        conn_1A.rem_subnet_id_len = e.Remove(e.IndexOf(";"), 2).Remove(0, e.LastIndexOf("#") + 1);
                    else
                        conn_1A.rem_subnet_id_len = "0";

                    e = arli[i];
                    i++;

                    if (e.Contains(":="))
                        conn_1A.rem_staddr_len = e.Remove(e.IndexOf(";"), 2).Remove(0, e.LastIndexOf("#") + 1);
                    else
                        conn_1A.rem_staddr_len = "0";

                    e = arli[i];
                    i++;

                    if (e.Contains(":="))
                        conn_1A.rem_tsap_id_len = e.Remove(e.IndexOf(";"), 2).Remove(0, e.LastIndexOf("#") + 1);
                    else
                        conn_1A.rem_tsap_id_len = "0";

                    e = arli[i];
                    i++;

                    if (e.Contains(":="))
                        conn_1A.next_staddr_len = e.Remove(e.IndexOf(";"), 2).Remove(0, e.LastIndexOf("#") + 1);
                    else
                        conn_1A.next_staddr_len = "0";

                    e = arli[i];
                    i++;

                    // conn_1A.local_tsap_id[0..15] come from arli[72..87].
                    if (e.Contains(":="))
                        conn_1A.local_tsap_id[0] = e.Remove(e.IndexOf(";"), 2).Remove(0, e.LastIndexOf("#") + 1);
                    else
                        conn_1A.local_tsap_id[0] = "0";

                    e = arli[i];
                    i++;

                    if (e.Contains(":="))
                        conn_1A.local_tsap_id[1] = e.Remove(e.IndexOf(";"), 2).Remove(0, e.LastIndexOf("#") + 1);
                    else
                        conn_1A.local_tsap_id[1] = "0";

                    // Padding for conn_1A's local pair.
                    if (conn_1A.local_tsap_id[1].Length == 1 && !conn_1A.local_tsap_id[0].Equals("0") && conn_1A.connection_type.Equals("11"))
                        conn_1A.local_tsap_id[1] = '0' + conn_1A.local_tsap_id[1];
                    else if (conn_1A.local_tsap_id[0].Length == 1 && !conn_1A.local_tsap_id[1].Equals("0") && conn_1A.connection_type.Equals("1"))
                        conn_1A.local_tsap_id[0] = '0' + conn_1A.local_tsap_id[0];

                    e = arli[i];
                    i++;

                    if (e.Contains(":="))
                        conn_1A.local_tsap_id[2] = e.Remove(e.IndexOf(";"), 2).Remove(0, e.LastIndexOf("#") + 1);
                    else
                        conn_1A.local_tsap_id[2] = "0";

                    e = arli[i];
                    i++;

                    if (e.Contains(":="))
                        conn_1A.local_tsap_id[3] = e.Remove(e.IndexOf(";"), 2).Remove(0, e.LastIndexOf("#") + 1);
                    else
                        conn_1A.local_tsap_id[3] = "0";

                    e = arli[i];
                    i++;

                    if (e.Contains(":="))
                        conn_1A.local_tsap_id[4] = e.Remove(e.IndexOf(";"), 2).Remove(0, e.LastIndexOf("#") + 1);
                    else
                        conn_1A.local_tsap_id[4] = "0";

                    e = arli[i];
                    i++;

                    if (e.Contains(":="))
                        conn_1A.local_tsap_id[5] = e.Remove(e.IndexOf(";"), 2).Remove(0, e.LastIndexOf("#") + 1);
                    else
                        conn_1A.local_tsap_id[5] = "0";

                    e = arli[i];
                    i++;

                    if (e.Contains(":="))
                        conn_1A.local_tsap_id[6] = e.Remove(e.IndexOf(";"), 2).Remove(0, e.LastIndexOf("#") + 1);
                    else
                        conn_1A.local_tsap_id[6] = "0";

                    e = arli[i];
                    i++;

                    if (e.Contains(":="))
                        conn_1A.local_tsap_id[7] = e.Remove(e.IndexOf(";"), 2).Remove(0, e.LastIndexOf("#") + 1);
                    else
                        conn_1A.local_tsap_id[7] = "0";

                    e = arli[i];
                    i++;

                    if (e.Contains(":="))
                        conn_1A.local_tsap_id[8] = e.Remove(e.IndexOf(";"), 2).Remove(0, e.LastIndexOf("#") + 1);
                    else
                        conn_1A.local_tsap_id[8] = "0";

                    e = arli[i];
                    i++;

                    if (e.Contains(":="))
                        conn_1A.local_tsap_id[9] = e.Remove(e.IndexOf(";"), 2).Remove(0, e.LastIndexOf("#") + 1);
                    else
                        conn_1A.local_tsap_id[9] = "0";

                    e = arli[i];
                    i++;

                    if (e.Contains(":="))
                        conn_1A.local_tsap_id[10] = e.Remove(e.IndexOf(";"), 2).Remove(0, e.LastIndexOf("#") + 1);
                    else
                        conn_1A.local_tsap_id[10] = "0";

                    e = arli[i];
                    i++;

                    if (e.Contains(":="))
                        conn_1A.local_tsap_id[11] = e.Remove(e.IndexOf(";"), 2).Remove(0, e.LastIndexOf("#") + 1);
                    else
                        conn_1A.local_tsap_id[11] = "0";

                    e = arli[i];
                    i++;

                    if (e.Contains(":="))
                        conn_1A.local_tsap_id[12] = e.Remove(e.IndexOf(";"), 2).Remove(0, e.LastIndexOf("#") + 1);
                    else
                        conn_1A.local_tsap_id[12] = "0";

                    e = arli[i];
                    i++;

                    if (e.Contains(":="))
                        conn_1A.local_tsap_id[13] = e.Remove(e.IndexOf(";"), 2).Remove(0, e.LastIndexOf("#") + 1);
                    else
                        conn_1A.local_tsap_id[13] = "0";

                    e = arli[i];
                    i++;

                    if (e.Contains(":="))
                        conn_1A.local_tsap_id[14] = e.Remove(e.IndexOf(";"), 2).Remove(0, e.LastIndexOf("#") + 1);
                    else
                        conn_1A.local_tsap_id[14] = "0";

                    e = arli[i];
                    i++;

                    if (e.Contains(":="))
                        conn_1A.local_tsap_id[15] = e.Remove(e.IndexOf(";"), 2).Remove(0, e.LastIndexOf("#") + 1);
                    else
                        conn_1A.local_tsap_id[15] = "0";

                    e = arli[i];
                    i++;

                    // conn_1A.rem_subnet_id[0..5] come from arli[88..93].
                    if (e.Contains(":="))
                        conn_1A.rem_subnet_id[0] = e.Remove(e.IndexOf(";"), 2).Remove(0, e.LastIndexOf("#") + 1);
                    else
                        conn_1A.rem_subnet_id[0] = "0";

                    e = arli[i];
                    i++;

                    if (e.Contains(":="))
                        conn_1A.rem_subnet_id[1] = e.Remove(e.IndexOf(";"), 2).Remove(0, e.LastIndexOf("#") + 1);
                    else
                        conn_1A.rem_subnet_id[1] = "0";

                    e = arli[i];
                    i++;

                    if (e.Contains(":="))
                        conn_1A.rem_subnet_id[2] = e.Remove(e.IndexOf(";"), 2).Remove(0, e.LastIndexOf("#") + 1);
                    else
                        conn_1A.rem_subnet_id[2] = "0";

                    e = arli[i];
                    i++;

                    if (e.Contains(":="))
                        conn_1A.rem_subnet_id[3] = e.Remove(e.IndexOf(";"), 2).Remove(0, e.LastIndexOf("#") + 1);
                    else
                        conn_1A.rem_subnet_id[3] = "0";

                    e = arli[i];
                    i++;

                    if (e.Contains(":="))
                        conn_1A.rem_subnet_id[4] = e.Remove(e.IndexOf(";"), 2).Remove(0, e.LastIndexOf("#") + 1);
                    else
                        conn_1A.rem_subnet_id[4] = "0";

                    e = arli[i];
                    i++;

                    if (e.Contains(":="))
                        conn_1A.rem_subnet_id[5] = e.Remove(e.IndexOf(";"), 2).Remove(0, e.LastIndexOf("#") + 1);
                    else
                        conn_1A.rem_subnet_id[5] = "0";

                    e = arli[i];
                    i++;
                    // conn_1A.rem_staddr[0..5] come from arli[94..99].
                    if (e.Contains(":="))
                        conn_1A.rem_staddr[0] = e.Remove(e.IndexOf(";"), 2).Remove(0, e.LastIndexOf("#") + 1);
                    else
                        conn_1A.rem_staddr[0] = "0";

                    e = arli[i];
                    i++;

                    if (e.Contains(":="))
                        conn_1A.rem_staddr[1] = e.Remove(e.IndexOf(";"), 2).Remove(0, e.LastIndexOf("#") + 1);
                    else
                        conn_1A.rem_staddr[1] = "0";

                    e = arli[i];
                    i++;

                    if (e.Contains(":="))
                        conn_1A.rem_staddr[2] = e.Remove(e.IndexOf(";"), 2).Remove(0, e.LastIndexOf("#") + 1);
                    else
                        conn_1A.rem_staddr[2] = "0";

                    e = arli[i];
                    i++;

                    if (e.Contains(":="))
                        conn_1A.rem_staddr[3] = e.Remove(e.IndexOf(";"), 2).Remove(0, e.LastIndexOf("#") + 1);
                    else
                        conn_1A.rem_staddr[3] = "0";

                    e = arli[i];
                    i++;

                    if (e.Contains(":="))
                        conn_1A.rem_staddr[4] = e.Remove(e.IndexOf(";"), 2).Remove(0, e.LastIndexOf("#") + 1);
                    else
                        conn_1A.rem_staddr[4] = "0";

                    e = arli[i];
                    i++;

                    if (e.Contains(":="))
                        conn_1A.rem_staddr[5] = e.Remove(e.IndexOf(";"), 2).Remove(0, e.LastIndexOf("#") + 1);
                    else
                        conn_1A.rem_staddr[5] = "0";

                    e = arli[i];
                    i++;

                    // conn_1A.rem_tsap_id[0..15] come from arli[100..115].
                    if (e.Contains(":="))
                        conn_1A.rem_tsap_id[0] = e.Remove(e.IndexOf(";"), 2).Remove(0, e.LastIndexOf("#") + 1);
                    else
                        conn_1A.rem_tsap_id[0] = "0";

                    e = arli[i];
                    i++;

                    if (e.Contains(":="))
                        conn_1A.rem_tsap_id[1] = e.Remove(e.IndexOf(";"), 2).Remove(0, e.LastIndexOf("#") + 1);
                    else
                        conn_1A.rem_tsap_id[1] = "0";

                    // Padding for conn_1A's remote pair.
                    if (conn_1A.rem_tsap_id[1].Length == 1 && !conn_1A.rem_tsap_id[0].Equals("0") && conn_1A.connection_type.Equals("11"))
                        conn_1A.rem_tsap_id[1] = '0' + conn_1A.rem_tsap_id[1];
                    else if (conn_1A.rem_tsap_id[0].Length == 1 && !conn_1A.rem_tsap_id[1].Equals("0") && conn_1A.connection_type.Equals("1"))
                        conn_1A.rem_tsap_id[0] = '0' + conn_1A.rem_tsap_id[0];

                    e = arli[i];
                    i++;

                    if (e.Contains(":="))
                        conn_1A.rem_tsap_id[2] = e.Remove(e.IndexOf(";"), 2).Remove(0, e.LastIndexOf("#") + 1);
                    else
                        conn_1A.rem_tsap_id[2] = "0";

                    e = arli[i];
                    i++;

                    if (e.Contains(":="))
                        conn_1A.rem_tsap_id[3] = e.Remove(e.IndexOf(";"), 2).Remove(0, e.LastIndexOf("#") + 1);
                    else
                        conn_1A.rem_tsap_id[3] = "0";

                    e = arli[i];
                    i++;

                    if (e.Contains(":="))
                        conn_1A.rem_tsap_id[4] = e.Remove(e.IndexOf(";"), 2).Remove(0, e.LastIndexOf("#") + 1);
                    else
                        conn_1A.rem_tsap_id[4] = "0";

                    e = arli[i];
                    i++;

                    if (e.Contains(":="))
                        conn_1A.rem_tsap_id[5] = e.Remove(e.IndexOf(";"), 2).Remove(0, e.LastIndexOf("#") + 1);
                    else
                        conn_1A.rem_tsap_id[5] = "0";

                    e = arli[i];
                    i++;

                    if (e.Contains(":="))
                        conn_1A.rem_tsap_id[6] = e.Remove(e.IndexOf(";"), 2).Remove(0, e.LastIndexOf("#") + 1);
                    else
                        conn_1A.rem_tsap_id[6] = "0";

                    e = arli[i];
                    i++;

                    if (e.Contains(":="))
                        conn_1A.rem_tsap_id[7] = e.Remove(e.IndexOf(";"), 2).Remove(0, e.LastIndexOf("#") + 1);
                    else
                        conn_1A.rem_tsap_id[7] = "0";

                    e = arli[i];
                    i++;

                    if (e.Contains(":="))
                        conn_1A.rem_tsap_id[8] = e.Remove(e.IndexOf(";"), 2).Remove(0, e.LastIndexOf("#") + 1);
                    else
                        conn_1A.rem_tsap_id[8] = "0";

                    e = arli[i];
                    i++;

                    if (e.Contains(":="))
                        conn_1A.rem_tsap_id[9] = e.Remove(e.IndexOf(";"), 2).Remove(0, e.LastIndexOf("#") + 1);
                    else
                        conn_1A.rem_tsap_id[9] = "0";

                    e = arli[i];
                    i++;

                    if (e.Contains(":="))
                        conn_1A.rem_tsap_id[10] = e.Remove(e.IndexOf(";"), 2).Remove(0, e.LastIndexOf("#") + 1);
                    else
                        conn_1A.rem_tsap_id[10] = "0";

                    e = arli[i];
                    i++;

                    if (e.Contains(":="))
                        conn_1A.rem_tsap_id[11] = e.Remove(e.IndexOf(";"), 2).Remove(0, e.LastIndexOf("#") + 1);
                    else
                        conn_1A.rem_tsap_id[11] = "0";

                    e = arli[i];
                    i++;

                    if (e.Contains(":="))
                        conn_1A.rem_tsap_id[12] = e.Remove(e.IndexOf(";"), 2).Remove(0, e.LastIndexOf("#") + 1);
                    else
                        conn_1A.rem_tsap_id[12] = "0";

                    e = arli[i];
                    i++;

                    if (e.Contains(":="))
                        conn_1A.rem_tsap_id[13] = e.Remove(e.IndexOf(";"), 2).Remove(0, e.LastIndexOf("#") + 1);
                    else
                        conn_1A.rem_tsap_id[13] = "0";

                    e = arli[i];
                    i++;

                    if (e.Contains(":="))
                        conn_1A.rem_tsap_id[14] = e.Remove(e.IndexOf(";"), 2).Remove(0, e.LastIndexOf("#") + 1);
                    else
                        conn_1A.rem_tsap_id[14] = "0";

                    e = arli[i];
                    i++;

                    if (e.Contains(":="))
                        conn_1A.rem_tsap_id[15] = e.Remove(e.IndexOf(";"), 2).Remove(0, e.LastIndexOf("#") + 1);
                    else
                        conn_1A.rem_tsap_id[15] = "0";

                    e = arli[i];
                    i++;

                    // conn_1A.next_staddr[0..5] come from arli[116..121].
                    if (e.Contains(":="))
                        conn_1A.next_staddr[0] = e.Remove(e.IndexOf(";"), 2).Remove(0, e.LastIndexOf("#") + 1);
                    else
                        conn_1A.next_staddr[0] = "0";

                    e = arli[i];
                    i++;

                    if (e.Contains(":="))
                        conn_1A.next_staddr[1] = e.Remove(e.IndexOf(";"), 2).Remove(0, e.LastIndexOf("#") + 1);
                    else
                        conn_1A.next_staddr[1] = "0";

                    e = arli[i];
                    i++;

                    if (e.Contains(":="))
                        conn_1A.next_staddr[2] = e.Remove(e.IndexOf(";"), 2).Remove(0, e.LastIndexOf("#") + 1);
                    else
                        conn_1A.next_staddr[2] = "0";

                    e = arli[i];
                    i++;

                    if (e.Contains(":="))
                        conn_1A.next_staddr[3] = e.Remove(e.IndexOf(";"), 2).Remove(0, e.LastIndexOf("#") + 1);
                    else
                        conn_1A.next_staddr[3] = "0";

                    e = arli[i];
                    i++;

                    if (e.Contains(":="))
                        conn_1A.next_staddr[4] = e.Remove(e.IndexOf(";"), 2).Remove(0, e.LastIndexOf("#") + 1);
                    else
                        conn_1A.next_staddr[4] = "0";

                    e = arli[i];
                    i++;

                    if (e.Contains(":="))
                        conn_1A.next_staddr[5] = e.Remove(e.IndexOf(";"), 2).Remove(0, e.LastIndexOf("#") + 1);
                    else
                        conn_1A.next_staddr[5] = "0";

                    // arli[122] is skipped, leaving i at 123 for the tail; conn_0B is not written
                    // in this branch.
                    e = arli[i];
                    i++;
                }
                else
                {
                    // red_type 2: the same lines arli[62..121] fill conn_0B instead, so conn_1A is
                    // not written and its connection_type stays null on a fresh object.
                    red_type = 2;
                    
                    // conn_0B.block_length from arli[62], the line read before the branch.
                    if (e.Contains(":="))
                        conn_0B.block_length = e.Remove(e.IndexOf(";"), 2).Remove(0, e.LastIndexOf("#") + 1);
                    else
                        conn_0B.block_length = "0";

                    e = arli[i];
                    i++;

                    // conn_0B.id from arli[63].
                    if (e.Contains(":="))
                        conn_0B.id = e.Remove(e.IndexOf(";"), 2).Remove(0, e.LastIndexOf("#") + 1);
                    else
                        conn_0B.id = "0";

                    e = arli[i];
                    i++;

                    // conn_0B.connection_type from arli[64].
                    if (e.Contains(":="))
                        conn_0B.connection_type = e.Remove(e.IndexOf(";"), 2).Remove(0, e.LastIndexOf("#") + 1);
                    else
                        conn_0B.connection_type = "0";

                    e = arli[i];
                    i++;

                    if (e.ToUpper().Contains("TRUE"))
                        conn_0B.active_est = "TRUE";
                    else
                        conn_0B.active_est = "FALSE";

                    e = arli[i];
                    i++;

                    // conn_0B.local_device_id from arli[66], the line that failed the "15"/"18"
                    // test.
                    if (e.Contains(":="))
                        conn_0B.local_device_id = e.Remove(e.IndexOf(";"), 2).Remove(0, e.LastIndexOf("#") + 1);
                    else
                        conn_0B.local_device_id = "0";

                    e = arli[i];
                    i++;

                    if (e.Contains(":="))
                        conn_0B.local_tsap_id_len = e.Remove(e.IndexOf(";"), 2).Remove(0, e.LastIndexOf("#") + 1);
                    else
                        conn_0B.local_tsap_id_len = "0";

                    e = arli[i];
                    i++;

                    if (e.Contains(":="))
                        conn_0B.rem_subnet_id_len = e.Remove(e.IndexOf(";"), 2).Remove(0, e.LastIndexOf("#") + 1);
                    else
                        conn_0B.rem_subnet_id_len = "0";

                    e = arli[i];
                    i++;

                    if (e.Contains(":="))
                        conn_0B.rem_staddr_len = e.Remove(e.IndexOf(";"), 2).Remove(0, e.LastIndexOf("#") + 1);
                    else
                        conn_0B.rem_staddr_len = "0";

                    e = arli[i];
                    i++;

                    if (e.Contains(":="))
                        conn_0B.rem_tsap_id_len = e.Remove(e.IndexOf(";"), 2).Remove(0, e.LastIndexOf("#") + 1);
                    else
                        conn_0B.rem_tsap_id_len = "0";

                    e = arli[i];
                    i++;

                    if (e.Contains(":="))
                        conn_0B.next_staddr_len = e.Remove(e.IndexOf(";"), 2).Remove(0, e.LastIndexOf("#") + 1);
                    else
                        conn_0B.next_staddr_len = "0";

                    e = arli[i];
                    i++;

                    // conn_0B.local_tsap_id[0..15] come from arli[72..87].
                    if (e.Contains(":="))
                        conn_0B.local_tsap_id[0] = e.Remove(e.IndexOf(";"), 2).Remove(0, e.LastIndexOf("#") + 1);
                    else
                        conn_0B.local_tsap_id[0] = "0";

                    e = arli[i];
                    i++;

                    if (e.Contains(":="))
                        conn_0B.local_tsap_id[1] = e.Remove(e.IndexOf(";"), 2).Remove(0, e.LastIndexOf("#") + 1);
                    else
                        conn_0B.local_tsap_id[1] = "0";

                    // Padding for conn_0B's local pair.
                    if (conn_0B.local_tsap_id[1].Length == 1 && !conn_0B.local_tsap_id[0].Equals("0") && conn_0B.connection_type.Equals("11"))
                        conn_0B.local_tsap_id[1] = '0' + conn_0B.local_tsap_id[1];
                    else if (conn_0B.local_tsap_id[0].Length == 1 && !conn_0B.local_tsap_id[1].Equals("0") && conn_0B.connection_type.Equals("1"))
                        conn_0B.local_tsap_id[0] = '0' + conn_0B.local_tsap_id[0];

                    e = arli[i];
                    i++;

                    if (e.Contains(":="))
                        conn_0B.local_tsap_id[2] = e.Remove(e.IndexOf(";"), 2).Remove(0, e.LastIndexOf("#") + 1);
                    else
                        conn_0B.local_tsap_id[2] = "0";

                    e = arli[i];
                    i++;

                    if (e.Contains(":="))
                        conn_0B.local_tsap_id[3] = e.Remove(e.IndexOf(";"), 2).Remove(0, e.LastIndexOf("#") + 1);
                    else
                        conn_0B.local_tsap_id[3] = "0";

                    e = arli[i];
                    i++;

                    if (e.Contains(":="))
                        conn_0B.local_tsap_id[4] = e.Remove(e.IndexOf(";"), 2).Remove(0, e.LastIndexOf("#") + 1);
                    else
                        conn_0B.local_tsap_id[4] = "0";

                    e = arli[i];
                    i++;

                    if (e.Contains(":="))
                        conn_0B.local_tsap_id[5] = e.Remove(e.IndexOf(";"), 2).Remove(0, e.LastIndexOf("#") + 1);
                    else
                        conn_0B.local_tsap_id[5] = "0";

                    e = arli[i];
                    i++;

                    if (e.Contains(":="))
                        conn_0B.local_tsap_id[6] = e.Remove(e.IndexOf(";"), 2).Remove(0, e.LastIndexOf("#") + 1);
                    else
                        conn_0B.local_tsap_id[6] = "0";

                    e = arli[i];
                    i++;

                    if (e.Contains(":="))
                        conn_0B.local_tsap_id[7] = e.Remove(e.IndexOf(";"), 2).Remove(0, e.LastIndexOf("#") + 1);
                    else
                        conn_0B.local_tsap_id[7] = "0";

                    e = arli[i];
                    i++;

                    if (e.Contains(":="))
                        conn_0B.local_tsap_id[8] = e.Remove(e.IndexOf(";"), 2).Remove(0, e.LastIndexOf("#") + 1);
                    else
                        conn_0B.local_tsap_id[8] = "0";

                    e = arli[i];
                    i++;

                    if (e.Contains(":="))
                        conn_0B.local_tsap_id[9] = e.Remove(e.IndexOf(";"), 2).Remove(0, e.LastIndexOf("#") + 1);
                    else
                        conn_0B.local_tsap_id[9] = "0";

                    e = arli[i];
                    i++;

                    if (e.Contains(":="))
                        conn_0B.local_tsap_id[10] = e.Remove(e.IndexOf(";"), 2).Remove(0, e.LastIndexOf("#") + 1);
                    else
                        conn_0B.local_tsap_id[10] = "0";

                    e = arli[i];
                    i++;

                    if (e.Contains(":="))
                        conn_0B.local_tsap_id[11] = e.Remove(e.IndexOf(";"), 2).Remove(0, e.LastIndexOf("#") + 1);
                    else
                        conn_0B.local_tsap_id[11] = "0";

                    e = arli[i];
                    i++;

                    if (e.Contains(":="))
                        conn_0B.local_tsap_id[12] = e.Remove(e.IndexOf(";"), 2).Remove(0, e.LastIndexOf("#") + 1);
                    else
                        conn_0B.local_tsap_id[12] = "0";

                    e = arli[i];
                    i++;

                    if (e.Contains(":="))
                        conn_0B.local_tsap_id[13] = e.Remove(e.IndexOf(";"), 2).Remove(0, e.LastIndexOf("#") + 1);
                    else
                        conn_0B.local_tsap_id[13] = "0";

                    e = arli[i];
                    i++;

                    if (e.Contains(":="))
                        conn_0B.local_tsap_id[14] = e.Remove(e.IndexOf(";"), 2).Remove(0, e.LastIndexOf("#") + 1);
                    else
                        conn_0B.local_tsap_id[14] = "0";

                    e = arli[i];
                    i++;

                    if (e.Contains(":="))
                        conn_0B.local_tsap_id[15] = e.Remove(e.IndexOf(";"), 2).Remove(0, e.LastIndexOf("#") + 1);
                    else
                        conn_0B.local_tsap_id[15] = "0";

                    e = arli[i];
                    i++;

                    // conn_0B.rem_subnet_id[0..5] come from arli[88..93].
                    if (e.Contains(":="))
                        conn_0B.rem_subnet_id[0] = e.Remove(e.IndexOf(";"), 2).Remove(0, e.LastIndexOf("#") + 1);
                    else
                        conn_0B.rem_subnet_id[0] = "0";

                    e = arli[i];
                    i++;

                    if (e.Contains(":="))
                        conn_0B.rem_subnet_id[1] = e.Remove(e.IndexOf(";"), 2).Remove(0, e.LastIndexOf("#") + 1);
                    else
                        conn_0B.rem_subnet_id[1] = "0";

                    e = arli[i];
                    i++;

                    if (e.Contains(":="))
                        conn_0B.rem_subnet_id[2] = e.Remove(e.IndexOf(";"), 2).Remove(0, e.LastIndexOf("#") + 1);
                    else
                        conn_0B.rem_subnet_id[2] = "0";

                    e = arli[i];
                    i++;

                    if (e.Contains(":="))
                        conn_0B.rem_subnet_id[3] = e.Remove(e.IndexOf(";"), 2).Remove(0, e.LastIndexOf("#") + 1);
                    else
                        conn_0B.rem_subnet_id[3] = "0";

                    e = arli[i];
                    i++;

                    if (e.Contains(":="))
                        conn_0B.rem_subnet_id[4] = e.Remove(e.IndexOf(";"), 2).Remove(0, e.LastIndexOf("#") + 1);
                    else
                        conn_0B.rem_subnet_id[4] = "0";

                    e = arli[i];
                    i++;

                    if (e.Contains(":="))
                        conn_0B.rem_subnet_id[5] = e.Remove(e.IndexOf(";"), 2).Remove(0, e.LastIndexOf("#") + 1);
                    else
                        conn_0B.rem_subnet_id[5] = "0";

                    e = arli[i];
                    i++;
                    // conn_0B.rem_staddr[0..5] come from arli[94..99]; elements 0 to 3 feed
                    // get_ip_addr(2).
                    if (e.Contains(":="))
                        conn_0B.rem_staddr[0] = e.Remove(e.IndexOf(";"), 2).Remove(0, e.LastIndexOf("#") + 1);
                    else
                        conn_0B.rem_staddr[0] = "0";

                    e = arli[i];
                    i++;

                    if (e.Contains(":="))
                        conn_0B.rem_staddr[1] = e.Remove(e.IndexOf(";"), 2).Remove(0, e.LastIndexOf("#") + 1);
                    else
                        conn_0B.rem_staddr[1] = "0";

                    e = arli[i];
                    i++;

                    if (e.Contains(":="))
                        conn_0B.rem_staddr[2] = e.Remove(e.IndexOf(";"), 2).Remove(0, e.LastIndexOf("#") + 1);
                    else
                        conn_0B.rem_staddr[2] = "0";

                    e = arli[i];
                    i++;

                    if (e.Contains(":="))
                        conn_0B.rem_staddr[3] = e.Remove(e.IndexOf(";"), 2).Remove(0, e.LastIndexOf("#") + 1);
                    else
                        conn_0B.rem_staddr[3] = "0";

                    e = arli[i];
                    i++;

                    if (e.Contains(":="))
                        conn_0B.rem_staddr[4] = e.Remove(e.IndexOf(";"), 2).Remove(0, e.LastIndexOf("#") + 1);
                    else
                        conn_0B.rem_staddr[4] = "0";

                    e = arli[i];
                    i++;

                    if (e.Contains(":="))
                        conn_0B.rem_staddr[5] = e.Remove(e.IndexOf(";"), 2).Remove(0, e.LastIndexOf("#") + 1);
                    else
                        conn_0B.rem_staddr[5] = "0";

                    e = arli[i];
                    i++;

                    // conn_0B.rem_tsap_id[0..15] come from arli[100..115].
                    if (e.Contains(":="))
                        conn_0B.rem_tsap_id[0] = e.Remove(e.IndexOf(";"), 2).Remove(0, e.LastIndexOf("#") + 1);
                    else
                        conn_0B.rem_tsap_id[0] = "0";

                    e = arli[i];
                    i++;

                    if (e.Contains(":="))
                        conn_0B.rem_tsap_id[1] = e.Remove(e.IndexOf(";"), 2).Remove(0, e.LastIndexOf("#") + 1);
                    else
                        conn_0B.rem_tsap_id[1] = "0";

                    // Padding for conn_0B's remote pair.
                    if (conn_0B.rem_tsap_id[1].Length == 1 && !conn_0B.rem_tsap_id[0].Equals("0") && conn_0B.connection_type.Equals("11"))
                        conn_0B.rem_tsap_id[1] = '0' + conn_0B.rem_tsap_id[1];
                    else if (conn_0B.rem_tsap_id[0].Length == 1 && !conn_0B.rem_tsap_id[1].Equals("0") && conn_0B.connection_type.Equals("1"))
                        conn_0B.rem_tsap_id[0] = '0' + conn_0B.rem_tsap_id[0];

                    e = arli[i];
                    i++;

                    if (e.Contains(":="))
                        conn_0B.rem_tsap_id[2] = e.Remove(e.IndexOf(";"), 2).Remove(0, e.LastIndexOf("#") + 1);
                    else
                        conn_0B.rem_tsap_id[2] = "0";

                    e = arli[i];
                    i++;

                    if (e.Contains(":="))
                        conn_0B.rem_tsap_id[3] = e.Remove(e.IndexOf(";"), 2).Remove(0, e.LastIndexOf("#") + 1);
                    else
                        conn_0B.rem_tsap_id[3] = "0";

                    e = arli[i];
                    i++;

                    if (e.Contains(":="))
                        conn_0B.rem_tsap_id[4] = e.Remove(e.IndexOf(";"), 2).Remove(0, e.LastIndexOf("#") + 1);
                    else
                        conn_0B.rem_tsap_id[4] = "0";

                    e = arli[i];
                    i++;

                    if (e.Contains(":="))
                        conn_0B.rem_tsap_id[5] = e.Remove(e.IndexOf(";"), 2).Remove(0, e.LastIndexOf("#") + 1);
                    else
                        conn_0B.rem_tsap_id[5] = "0";

                    e = arli[i];
                    i++;

                    if (e.Contains(":="))
                        conn_0B.rem_tsap_id[6] = e.Remove(e.IndexOf(";"), 2).Remove(0, e.LastIndexOf("#") + 1);
                    else
                        conn_0B.rem_tsap_id[6] = "0";

                    e = arli[i];
                    i++;

                    if (e.Contains(":="))
                        conn_0B.rem_tsap_id[7] = e.Remove(e.IndexOf(";"), 2).Remove(0, e.LastIndexOf("#") + 1);
                    else
                        conn_0B.rem_tsap_id[7] = "0";

                    e = arli[i];
                    i++;

                    if (e.Contains(":="))
                        conn_0B.rem_tsap_id[8] = e.Remove(e.IndexOf(";"), 2).Remove(0, e.LastIndexOf("#") + 1);
                    else
                        conn_0B.rem_tsap_id[8] = "0";

                    e = arli[i];
                    i++;

                    if (e.Contains(":="))
                        conn_0B.rem_tsap_id[9] = e.Remove(e.IndexOf(";"), 2).Remove(0, e.LastIndexOf("#") + 1);
                    else
                        conn_0B.rem_tsap_id[9] = "0";

                    e = arli[i];
                    i++;

                    if (e.Contains(":="))
                        conn_0B.rem_tsap_id[10] = e.Remove(e.IndexOf(";"), 2).Remove(0, e.LastIndexOf("#") + 1);
                    else
                        conn_0B.rem_tsap_id[10] = "0";

                    e = arli[i];
                    i++;

                    if (e.Contains(":="))
                        conn_0B.rem_tsap_id[11] = e.Remove(e.IndexOf(";"), 2).Remove(0, e.LastIndexOf("#") + 1);
                    else
                        conn_0B.rem_tsap_id[11] = "0";

                    e = arli[i];
                    i++;

                    if (e.Contains(":="))
                        conn_0B.rem_tsap_id[12] = e.Remove(e.IndexOf(";"), 2).Remove(0, e.LastIndexOf("#") + 1);
                    else
                        conn_0B.rem_tsap_id[12] = "0";

                    e = arli[i];
                    i++;

                    if (e.Contains(":="))
                        conn_0B.rem_tsap_id[13] = e.Remove(e.IndexOf(";"), 2).Remove(0, e.LastIndexOf("#") + 1);
                    else
                        conn_0B.rem_tsap_id[13] = "0";

                    e = arli[i];
                    i++;

                    if (e.Contains(":="))
                        conn_0B.rem_tsap_id[14] = e.Remove(e.IndexOf(";"), 2).Remove(0, e.LastIndexOf("#") + 1);
                    else
                        conn_0B.rem_tsap_id[14] = "0";

                    e = arli[i];
                    i++;

                    if (e.Contains(":="))
                        conn_0B.rem_tsap_id[15] = e.Remove(e.IndexOf(";"), 2).Remove(0, e.LastIndexOf("#") + 1);
                    else
                        conn_0B.rem_tsap_id[15] = "0";

                    e = arli[i];
                    i++;

                    // conn_0B.next_staddr[0..5] come from arli[116..121].
                    if (e.Contains(":="))
                        conn_0B.next_staddr[0] = e.Remove(e.IndexOf(";"), 2).Remove(0, e.LastIndexOf("#") + 1);
                    else
                        conn_0B.next_staddr[0] = "0";

                    e = arli[i];
                    i++;

                    if (e.Contains(":="))
                        conn_0B.next_staddr[1] = e.Remove(e.IndexOf(";"), 2).Remove(0, e.LastIndexOf("#") + 1);
                    else
                        conn_0B.next_staddr[1] = "0";

                    e = arli[i];
                    i++;

                    if (e.Contains(":="))
                        conn_0B.next_staddr[2] = e.Remove(e.IndexOf(";"), 2).Remove(0, e.LastIndexOf("#") + 1);
                    else
                        conn_0B.next_staddr[2] = "0";

                    e = arli[i];
                    i++;

                    if (e.Contains(":="))
                        conn_0B.next_staddr[3] = e.Remove(e.IndexOf(";"), 2).Remove(0, e.LastIndexOf("#") + 1);
                    else
                        conn_0B.next_staddr[3] = "0";

                    e = arli[i];
                    i++;

                    if (e.Contains(":="))
                        conn_0B.next_staddr[4] = e.Remove(e.IndexOf(";"), 2).Remove(0, e.LastIndexOf("#") + 1);
                    else
                        conn_0B.next_staddr[4] = "0";

                    e = arli[i];
                    i++;

                    if (e.Contains(":="))
                        conn_0B.next_staddr[5] = e.Remove(e.IndexOf(";"), 2).Remove(0, e.LastIndexOf("#") + 1);
                    else
                        conn_0B.next_staddr[5] = "0";

                    // arli[122] is skipped, leaving i at 123 for the tail.
                    e = arli[i];
                    i++;
                }
            }

            // Tail: i is 245 after the size-2440 branch and 123 after either single-record branch.
            // server_client comes from that line with the '=' rule, default "FALSE".
            e = arli[i];
            i++;

            if (e.Contains(":="))
            {
                e = e.Remove(e.IndexOf(";"), 2);
                server_client = e.Remove(0, e.LastIndexOf("=") + 2);
            }
            else
                server_client = "FALSE";

            e = arli[i];
            i++;

            // single_write from arli[246] or arli[124], default "FALSE".
            if (e.Contains(":="))
            {
                e = e.Remove(e.IndexOf(";"), 2);
                single_write = e.Remove(0, e.LastIndexOf("=") + 2);
            }
            else
                single_write = "FALSE";

            e = arli[i];
            i++;

            // conn_at_startup from arli[247] or arli[125], default "FALSE".
            if (e.Contains(":="))
            {
                e = e.Remove(e.IndexOf(";"), 2);
                conn_at_startup = e.Remove(0, e.LastIndexOf("=") + 2);
            }
            else
                conn_at_startup = "FALSE";

            // arli[248] or arli[126] is read and then replaced on the next line, so it is skipped.
            e = arli[i];
            i++;
            e = arli[i];
            i++;

            // Area 1: arli[249..252] for size 2440, arli[127..130] otherwise.
            if (e.Contains(":="))
            {
                e = e.Remove(e.IndexOf(";"), 2);
                datatype_1 = e.Remove(0, e.LastIndexOf("#") + 1);
            }
            else
                datatype_1 = "0";

            e = arli[i];
            i++;

            if (e.Contains(":="))
            {
                e = e.Remove(e.IndexOf(";"), 2);
                db_1 = e.Remove(0, e.LastIndexOf("#") + 1);
            }
            else
                db_1 = "0";

            e = arli[i];
            i++;

            if (e.Contains(":="))
            {
                e = e.Remove(e.IndexOf(";"), 2);
                start_1 = e.Remove(0, e.LastIndexOf("#") + 1);
            }
            else
                start_1 = "0";

            e = arli[i];
            i++;

            if (e.Contains(":="))
            {
                e = e.Remove(e.IndexOf(";"), 2);
                end_1 = e.Remove(0, e.LastIndexOf("#") + 1);
            }
            else
                end_1 = "0";

            // Area 2: arli[253..256] for size 2440, arli[131..134] otherwise.
            e = arli[i];
            i++;

            if (e.Contains(":="))
            {
                e = e.Remove(e.IndexOf(";"), 2);
                datatype_2 = e.Remove(0, e.LastIndexOf("#") + 1);
            }
            else
                datatype_2 = "0";

            e = arli[i];
            i++;

            if (e.Contains(":="))
            {
                e = e.Remove(e.IndexOf(";"), 2);
                db_2 = e.Remove(0, e.LastIndexOf("#") + 1);
            }
            else
                db_2 = "0";

            e = arli[i];
            i++;

            if (e.Contains(":="))
            {
                e = e.Remove(e.IndexOf(";"), 2);
                start_2 = e.Remove(0, e.LastIndexOf("#") + 1);
            }
            else
                start_2 = "0";

            e = arli[i];
            i++;

            if (e.Contains(":="))
            {
                e = e.Remove(e.IndexOf(";"), 2);
                end_2 = e.Remove(0, e.LastIndexOf("#") + 1);
            }
            else
                end_2 = "0";

            // Area 3: arli[257..260] for size 2440, arli[135..138] otherwise.
            e = arli[i];
            i++;

            if (e.Contains(":="))
            {
                e = e.Remove(e.IndexOf(";"), 2);
                datatype_3 = e.Remove(0, e.LastIndexOf("#") + 1);
            }
            else
                datatype_3 = "0";

            e = arli[i];
            i++;

            if (e.Contains(":="))
            {
                e = e.Remove(e.IndexOf(";"), 2);
                db_3 = e.Remove(0, e.LastIndexOf("#") + 1);
            }
            else
                db_3 = "0";

            e = arli[i];
            i++;

            if (e.Contains(":="))
            {
                e = e.Remove(e.IndexOf(";"), 2);
                start_3 = e.Remove(0, e.LastIndexOf("#") + 1);
            }
            else
                start_3 = "0";

            e = arli[i];
            i++;

            if (e.Contains(":="))
            {
                e = e.Remove(e.IndexOf(";"), 2);
                end_3 = e.Remove(0, e.LastIndexOf("#") + 1);
            }
            else
                end_3 = "0";

            // Area 4: arli[261..264] for size 2440, arli[139..142] otherwise.
            e = arli[i];
            i++;

            if (e.Contains(":="))
            {
                e = e.Remove(e.IndexOf(";"), 2);
                datatype_4 = e.Remove(0, e.LastIndexOf("#") + 1);
            }
            else
                datatype_4 = "0";

            e = arli[i];
            i++;

            if (e.Contains(":="))
            {
                e = e.Remove(e.IndexOf(";"), 2);
                db_4 = e.Remove(0, e.LastIndexOf("#") + 1);
            }
            else
                db_4 = "0";

            e = arli[i];
            i++;

            if (e.Contains(":="))
            {
                e = e.Remove(e.IndexOf(";"), 2);
                start_4 = e.Remove(0, e.LastIndexOf("#") + 1);
            }
            else
                start_4 = "0";

            e = arli[i];
            i++;

            if (e.Contains(":="))
            {
                e = e.Remove(e.IndexOf(";"), 2);
                end_4 = e.Remove(0, e.LastIndexOf("#") + 1);
            }
            else
                end_4 = "0";

            // Area 5: arli[265..268] for size 2440, arli[143..146] otherwise.
            e = arli[i];
            i++;

            if (e.Contains(":="))
            {
                e = e.Remove(e.IndexOf(";"), 2);
                datatype_5 = e.Remove(0, e.LastIndexOf("#") + 1);
            }
            else
                datatype_5 = "0";

            e = arli[i];
            i++;

            if (e.Contains(":="))
            {
                e = e.Remove(e.IndexOf(";"), 2);
                db_5 = e.Remove(0, e.LastIndexOf("#") + 1);
            }
            else
                db_5 = "0";

            e = arli[i];
            i++;

            if (e.Contains(":="))
            {
                e = e.Remove(e.IndexOf(";"), 2);
                start_5 = e.Remove(0, e.LastIndexOf("#") + 1);
            }
            else
                start_5 = "0";

            e = arli[i];
            i++;

            if (e.Contains(":="))
            {
                e = e.Remove(e.IndexOf(";"), 2);
                end_5 = e.Remove(0, e.LastIndexOf("#") + 1);
            }
            else
                end_5 = "0";

            // Area 6: arli[269..272] for size 2440, arli[147..150] otherwise.
            e = arli[i];
            i++;

            if (e.Contains(":="))
            {
                e = e.Remove(e.IndexOf(";"), 2);
                datatype_6 = e.Remove(0, e.LastIndexOf("#") + 1);
            }
            else
                datatype_6 = "0";

            e = arli[i];
            i++;

            if (e.Contains(":="))
            {
                e = e.Remove(e.IndexOf(";"), 2);
                db_6 = e.Remove(0, e.LastIndexOf("#") + 1);
            }
            else
                db_6 = "0";

            e = arli[i];
            i++;

            if (e.Contains(":="))
            {
                e = e.Remove(e.IndexOf(";"), 2);
                start_6 = e.Remove(0, e.LastIndexOf("#") + 1);
            }
            else
                start_6 = "0";

            e = arli[i];
            i++;

            if (e.Contains(":="))
            {
                e = e.Remove(e.IndexOf(";"), 2);
                end_6 = e.Remove(0, e.LastIndexOf("#") + 1);
            }
            else
                end_6 = "0";

            // Area 7: arli[273..276] for size 2440, arli[151..154] otherwise.
            e = arli[i];
            i++;

            if (e.Contains(":="))
            {
                e = e.Remove(e.IndexOf(";"), 2);
                datatype_7 = e.Remove(0, e.LastIndexOf("#") + 1);
            }
            else
                datatype_7 = "0";

            e = arli[i];
            i++;

            if (e.Contains(":="))
            {
                e = e.Remove(e.IndexOf(";"), 2);
                db_7 = e.Remove(0, e.LastIndexOf("#") + 1);
            }
            else
                db_7 = "0";

            e = arli[i];
            i++;

            if (e.Contains(":="))
            {
                e = e.Remove(e.IndexOf(";"), 2);
                start_7 = e.Remove(0, e.LastIndexOf("#") + 1);
            }
            else
                start_7 = "0";

            e = arli[i];
            i++;

            if (e.Contains(":="))
            {
                e = e.Remove(e.IndexOf(";"), 2);
                end_7 = e.Remove(0, e.LastIndexOf("#") + 1);
            }
            else
                end_7 = "0";

            // Area 8: arli[277..280] for size 2440, arli[155..158] otherwise.
            e = arli[i];
            i++;

            if (e.Contains(":="))
            {
                e = e.Remove(e.IndexOf(";"), 2);
                datatype_8 = e.Remove(0, e.LastIndexOf("#") + 1);
            }
            else
                datatype_8 = "0";

            e = arli[i];
            i++;

            if (e.Contains(":="))
            {
                e = e.Remove(e.IndexOf(";"), 2);
                db_8 = e.Remove(0, e.LastIndexOf("#") + 1);
            }
            else
                db_8 = "0";

            e = arli[i];
            i++;

            if (e.Contains(":="))
            {
                e = e.Remove(e.IndexOf(";"), 2);
                start_8 = e.Remove(0, e.LastIndexOf("#") + 1);
            }
            else
                start_8 = "0";

            e = arli[i];
            i++;

            // end_8 comes from arli[280], the last of the 281 slots, or from arli[158]; later
            // elements are ignored.
            if (e.Contains(":="))
            {
                e = e.Remove(e.IndexOf(";"), 2);
                end_8 = e.Remove(0, e.LastIndexOf("#") + 1);
            }
            else
                end_8 = "0";
        }

        // function which build the ip adjust of the parameter connection
        // should be in CONNECTION_PARAM, ist but now in datalock didn't changed
        public string get_ip_addr(int conn){
            string ip = null;
                // Index order is 0A, 1A, 0B, 1B, so 2 selects conn_0B and 3 selects conn_1B.
                switch (conn)
                {
                case 0:
                    // Example: rem_staddr elements p, q, r, s at [0..3] give s.r.q.p for a type
                    // other than "11" and p.q.r.s for "11", each part after its conversion.
                    if (!conn_0A.connection_type.Equals("11"))
                        ip = Module1.string_16_10(conn_0A.rem_staddr[3]) + "." + Module1.string_16_10(conn_0A.rem_staddr[2]) + "." + Module1.string_16_10(conn_0A.rem_staddr[1]) + "." + Module1.string_16_10(conn_0A.rem_staddr[0]);
                    else
                        ip = Module1.string_16_10(conn_0A.rem_staddr[0]) + "." + Module1.string_16_10(conn_0A.rem_staddr[1]) + "." + Module1.string_16_10(conn_0A.rem_staddr[2]) + "." + Module1.string_16_10(conn_0A.rem_staddr[3]);
                    break;
                // conn_1A is filled only by parse_arli_pn_red, for size 2440 or red_type 1.
                case 1:
                    if (!conn_1A.connection_type.Equals("11"))
                        ip = Module1.string_16_10(conn_1A.rem_staddr[3]) + "." + Module1.string_16_10(conn_1A.rem_staddr[2]) + "." + Module1.string_16_10(conn_1A.rem_staddr[1]) + "." + Module1.string_16_10(conn_1A.rem_staddr[0]);
                    else
                        ip = Module1.string_16_10(conn_1A.rem_staddr[0]) + "." + Module1.string_16_10(conn_1A.rem_staddr[1]) + "." + Module1.string_16_10(conn_1A.rem_staddr[2]) + "." + Module1.string_16_10(conn_1A.rem_staddr[3]);
                    break;
                // conn_0B is filled only by parse_arli_pn_red, for size 2440 or red_type 2.
                case 2:
                    if (!conn_0B.connection_type.Equals("11"))
                        ip = Module1.string_16_10(conn_0B.rem_staddr[3]) + "." + Module1.string_16_10(conn_0B.rem_staddr[2]) + "." + Module1.string_16_10(conn_0B.rem_staddr[1]) + "." + Module1.string_16_10(conn_0B.rem_staddr[0]);
                    else
                        ip = Module1.string_16_10(conn_0B.rem_staddr[0]) + "." + Module1.string_16_10(conn_0B.rem_staddr[1]) + "." + Module1.string_16_10(conn_0B.rem_staddr[2]) + "." + Module1.string_16_10(conn_0B.rem_staddr[3]);
                    break;
                // conn_1B is filled only by the size-2440 branch of parse_arli_pn_red.
                case 3:
                    // conn_1B
                    if (!conn_1B.connection_type.Equals("11"))
                        ip = Module1.string_16_10(conn_1B.rem_staddr[3]) + "." + Module1.string_16_10(conn_1B.rem_staddr[2]) + "." + Module1.string_16_10(conn_1B.rem_staddr[1]) + "." + Module1.string_16_10(conn_1B.rem_staddr[0]);
                    else
                        ip = Module1.string_16_10(conn_1B.rem_staddr[0]) + "." + Module1.string_16_10(conn_1B.rem_staddr[1]) + "." + Module1.string_16_10(conn_1B.rem_staddr[2]) + "." + Module1.string_16_10(conn_1B.rem_staddr[3]);
                   break;
                   
                default :
                    ip = "0.0.0.0";
                  break;
                }
            
            return ip;
        }

        // function which build the tsap / port of the parameter connection
        // should be in CONNECTION_PARAM, ist but now in datalock didn't changed
        public string get_port(bool rem_loc, int conn){
            // Returns port text for connection conn, with the same 0..3 mapping as get_ip_addr;
            // rem_loc true uses rem_tsap_id, false uses local_tsap_id. Elements [0] and [1] are
            // joined into one string that goes once through Module1.string_16_10: [0] + [1] for
            // connection_type "11", [1] + [0] for any other type. The parsers' padding keeps the
            // second-placed part two characters long for types "11" and "1" only. An unknown conn
            // returns "0".
            string port = null;
            switch (conn)
            {
                case 0:
                    // rem_loc true: the remote pair. For a type other than "11" with
                    // rem_tsap_id[0] = "06" and [1] = "1F", the joined text is "1F06".
                    if (rem_loc)
                    {
                        if (!conn_0A.connection_type.Equals("11"))
                            port = Module1.string_16_10(conn_0A.rem_tsap_id[1] + conn_0A.rem_tsap_id[0]);
                        else
                            port = Module1.string_16_10(conn_0A.rem_tsap_id[0] + conn_0A.rem_tsap_id[1]);
                    }
                    else
                    {
                        // rem_loc false: the local pair, joined with the same order rule.
                        if (!conn_0A.connection_type.Equals("11"))
                            port = Module1.string_16_10(conn_0A.local_tsap_id[1] + conn_0A.local_tsap_id[0]);
                        else
                            port = Module1.string_16_10(conn_0A.local_tsap_id[0] + conn_0A.local_tsap_id[1]);
                    }
                    break;
                // Index 1, conn_1A: its arrays exist from the constructor, but connection_type
                // stays null until parse_arli_pn_red fills this record, and Equals on null throws.
                case 1:
                    if (rem_loc)
                    {
                        if (!conn_1A.connection_type.Equals("11"))
                            port = Module1.string_16_10(conn_1A.rem_tsap_id[1] + conn_1A.rem_tsap_id[0]);
                        else
                            port = Module1.string_16_10(conn_1A.rem_tsap_id[0] + conn_1A.rem_tsap_id[1]);
                    }
                    else
                    {
                        if (!conn_1A.connection_type.Equals("11"))
                            port = Module1.string_16_10(conn_1A.local_tsap_id[1] + conn_1A.local_tsap_id[0]);
                        else
                            port = Module1.string_16_10(conn_1A.local_tsap_id[0] + conn_1A.local_tsap_id[1]);
                    }
                    break;
                // Index 2, conn_0B, filled for size 2440 or red_type 2.
                case 2:
                    if (rem_loc)
                    {
                        if (!conn_0B.connection_type.Equals("11"))
                            port = Module1.string_16_10(conn_0B.rem_tsap_id[1] + conn_0B.rem_tsap_id[0]);
                        else
                            port = Module1.string_16_10(conn_0B.rem_tsap_id[0] + conn_0B.rem_tsap_id[1]);
                    }
                    else
                    {
                        if (!conn_0B.connection_type.Equals("11"))
                            port = Module1.string_16_10(conn_0B.local_tsap_id[1] + conn_0B.local_tsap_id[0]);
                        else
                            port = Module1.string_16_10(conn_0B.local_tsap_id[0] + conn_0B.local_tsap_id[1]);
                    }
                    break;
                // conn_1B
                case 3:
                    // Index 3, conn_1B, filled only for size 2440.
                    if (rem_loc)
                    {
                        if (!conn_1B.connection_type.Equals("11"))
                            port = Module1.string_16_10(conn_1B.rem_tsap_id[1] + conn_1B.rem_tsap_id[0]);
                        else
                            port = Module1.string_16_10(conn_1B.rem_tsap_id[0] + conn_1B.rem_tsap_id[1]);
                    }
                    else
                    {
                        if (!conn_1B.connection_type.Equals("11"))
                            port = Module1.string_16_10(conn_1B.local_tsap_id[1] + conn_1B.local_tsap_id[0]);
                        else
                            port = Module1.string_16_10(conn_1B.local_tsap_id[0] + conn_1B.local_tsap_id[1]);
                    }
                    break;
                default:
                    port = "0";
                    break;
                }
            return port;
        }
    }
}
