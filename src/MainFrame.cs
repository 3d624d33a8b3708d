/*
 * Holds the state and controls of a multi-page Windows Forms wizard, along with the entry points
 * through which a project and a block folder selection are pushed in. The constructor builds the
 * controls and creates the Simatic root object S. It also picks German from the UI culture,
 * records the program's directory, gathers the numbered data-area controls into index-addressable
 * arrays and prepares the connection grids, then calls hl_changer(0) and disables back. The Set
 * methods store Simatic program and container handles and the project path. SetPathBlock mirrors
 * the block folder into two text boxes, clears lv_found, refills it through list_cp or list_ip
 * depending on selected_product, copies the folder into path and raises the window, while GetCount
 * and GetPathProj read back the list size and project text.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Windows.Forms;
using System.Linq;

namespace ModbusTCP_Wizard {
    public partial class MainFrame : Form {

        // Booleanische Variables
        public bool german;
        bool exit_w_o_clean; //whether to check_delete_path after exit
        bool WinAC;
        bool first_lock;

        // String Variables
        public string path;
        /// <summary>
        /// Set once in the constructor to the directory holding this assembly, found from its code
        /// base rather than from the current working directory, so it does not change when the
        /// process is started from elsewhere.
        /// </summary>
        private string program_folder;
        private string db_no;

        // Integer Variables
        int page_counter;        //stores the number of the actual page
        /// <summary>
        /// Chooses how SetPathBlock fills lv_found: 0 or (int)object_type.CP_RED selects list_cp,
        /// and any other value selects list_ip. As an int field it starts at 0, so before anything
        /// assigns it the list_cp branch is taken.
        /// </summary>
        int selected_product;
        int db_limit;
        int blocks_found;        //number of found S7-blocks
        int result;              //stores the selected connection in a dialog
        /// <summary>
        /// Written only through SetIndex, which stores the value as given with no range check.
        /// </summary>
        int ProjIndex;

        // Arrays
        System.Windows.Forms.PictureBox[] arr_strich;
        System.Windows.Forms.PictureBox[] arr_strich_grau;
        /// <summary>
        /// These five arrays each hold eight controls in number order, so index k is the control
        /// numbered k+1; for example arr_tb_db[3] is db_4 and arr_cb_type[7] is datatype_8. Code
        /// that walks the data areas by index depends on this order.
        /// </summary>
        System.Windows.Forms.CheckBox[] arr_cb_interface;
        System.Windows.Forms.TextBox[] arr_tb_db;
        System.Windows.Forms.TextBox[] arr_tb_end;
        System.Windows.Forms.TextBox[] arr_tb_start;
        System.Windows.Forms.ComboBox[] arr_cb_type;

        private System.ComponentModel.Container components = null;

        //Parent forms
        System.Windows.Forms.Form frame_project;           //links from selecting project to itself
        System.Windows.Forms.Form frame_block_folder;       //links from selecting block_folder to itself
        System.Windows.Forms.Form frame_connection;         //used to call dialog

        /// <summary>
        /// Handles into the Simatic object model; S is created in the constructor, the others are set
        /// through the Set methods.
        /// </summary>
        private SimaticLib.Simatic S;
        private SimaticLib.S7Container SBCon;
        private SimaticLib.S7Container SSCon;
        private SimaticLib.S7Program SProg;
        private S7HCOM_XLib.IS7Module SCPU;

        private ArrayList al_db;

        //defining Controles on mainFrame
        private System.Windows.Forms.Button but_next;
        private System.Windows.Forms.Button but_back;
        private System.Windows.Forms.Button but_cancel;
        private System.Windows.Forms.Button but_help;
        private System.Windows.Forms.Panel Trennleiste;
        private System.Windows.Forms.Label label_bottom;
        private System.Windows.Forms.Label label_top;
        private System.Windows.Forms.Panel panel_start;
        private System.Windows.Forms.Label label_titel;
        private System.Windows.Forms.Label label_version;
        private System.Windows.Forms.Label label_copyright;
        private System.Windows.Forms.Panel panel_product;
        private System.Windows.Forms.Panel panel_select;
        private System.Windows.Forms.Button but_ProjSelect;
        private System.Windows.Forms.Button but_BlockSelect;
        private System.Windows.Forms.TextBox tb_Project;
        private System.Windows.Forms.Label label_Projekt;
        private System.Windows.Forms.TextBox tb_BlockOrdner;
        private System.Windows.Forms.Label label_Blockordner;
        private System.Windows.Forms.Label label_found;
        private System.Windows.Forms.ListView lv_found;
        private System.Windows.Forms.ColumnHeader CP_CPU;
        private System.Windows.Forms.ColumnHeader IPAdresse;
        private System.Windows.Forms.ColumnHeader LADDR;
        private System.Windows.Forms.ColumnHeader MLFB;
        private System.Windows.Forms.Panel panel_reread;
        private System.Windows.Forms.RadioButton rb_new;
        private System.Windows.Forms.RadioButton rb_change;
        private System.Windows.Forms.Label label_counter;
        private System.Windows.Forms.ProgressBar progressBar1;
        private System.Windows.Forms.ColumnHeader conn_type;
        private System.Windows.Forms.ColumnHeader DB;
        private System.Windows.Forms.ColumnHeader ID;
        private System.Windows.Forms.ColumnHeader conn_name;
        private System.Windows.Forms.ColumnHeader laddr_DB;
        private System.Windows.Forms.ColumnHeader rem_ip;
        private System.Windows.Forms.ColumnHeader rem_port;
        private System.Windows.Forms.ColumnHeader loc_port;
        private System.Windows.Forms.ColumnHeader CLSV;
        private System.Windows.Forms.ColumnHeader red_type;
        private System.Windows.Forms.ColumnHeader arr_db_index;
        private System.Windows.Forms.Panel panel_CP_connection;
        private System.Windows.Forms.Label label_CP_ID;
        private System.Windows.Forms.Label label_CP_laddr;
        private System.Windows.Forms.Label label_CP_param_db;
        private System.Windows.Forms.Label label_CP_param_id;
        private System.Windows.Forms.Label label_CP_single_write_overlay;
        private System.Windows.Forms.Label label_CP_single_write;
        private System.Windows.Forms.Label label_CP_client_server;
        private System.Windows.Forms.Label label_CP_via_CP;
        private System.Windows.Forms.RadioButton rb_CP_server;
        private System.Windows.Forms.RadioButton rb_CP_client;
        private System.Windows.Forms.GroupBox gb_CP_modbus_param;
        private System.Windows.Forms.GroupBox gb_CP_connection;
        private System.Windows.Forms.GroupBox gb_CP_net_pro;
        private System.Windows.Forms.ComboBox cb_CP_CP;
        private System.Windows.Forms.CheckBox cb_CP_single_write;
        private System.Windows.Forms.PictureBox pb_CP_net_pro;
        private System.Windows.Forms.Panel panel_CP_red_conn_1;
        private System.Windows.Forms.GroupBox gb_CP_red_modbus_param;
        private System.Windows.Forms.Label label_CP_red_single_write_overlay;
        private System.Windows.Forms.Label label_CP_red_single_write;
        private System.Windows.Forms.Label label_CP_red_clsv;
        private System.Windows.Forms.CheckBox cb_CP_red_single_write;
        private System.Windows.Forms.RadioButton rb_CP_red_server;
        private System.Windows.Forms.RadioButton rb_CP_red_Client;
        private System.Windows.Forms.PictureBox pb_CP_red_conn;
        private System.Windows.Forms.Panel panel_CP_red_conn_2;
        private System.Windows.Forms.Label label_CP_red_ID_0A;
        private System.Windows.Forms.Label label_CP_red_ID_0B;
        private System.Windows.Forms.Label label_CP_red_ID_1A;
        private System.Windows.Forms.Label label_CP_red_ID_1B;
        private System.Windows.Forms.Label label_CP_red_laddr_0;
        private System.Windows.Forms.Label label_CP_red_laddr_1;
        private System.Windows.Forms.Label label_CP_red_cp0;
        private System.Windows.Forms.Label label_CP_red_cp1;
        private System.Windows.Forms.TextBox tb_CP_red_laddr_0;
        private System.Windows.Forms.TextBox tb_CP_red_laddr_1;
        private System.Windows.Forms.ComboBox cb_CP_red_cp_0;
        private System.Windows.Forms.ComboBox cb_CP_red_cp_1;
        private System.Windows.Forms.ComboBox cb_CP_red_ID_0A;
        private System.Windows.Forms.ComboBox cb_CP_red_ID_0B;
        private System.Windows.Forms.ComboBox cb_CP_red_ID_1A;
        private System.Windows.Forms.ComboBox cb_CP_red_ID_1B;
        private System.Windows.Forms.GroupBox gb_CP_red_red;
        private System.Windows.Forms.GroupBox gb_CP_red_conn_CP0;
        private System.Windows.Forms.GroupBox gb_CP_red_conn_CP1;
        private System.Windows.Forms.PictureBox pb_CP_red_ss_dev;
        private System.Windows.Forms.PictureBox pb_CP_red_ss_S7;
        private System.Windows.Forms.PictureBox pb_CP_red_ds_red;
        private System.Windows.Forms.RadioButton rb_CP_red_ss_s7;
        private System.Windows.Forms.RadioButton rb_CP_red_ss_dev;
        private System.Windows.Forms.RadioButton rb_CP_red_red_ds;
        private System.Windows.Forms.Panel panel_PN_connection;
        private System.Windows.Forms.GroupBox gb_PN_connection;
        private System.Windows.Forms.GroupBox gb_PN_modbus_param;
        private System.Windows.Forms.ComboBox cb_PN_used_if;
        private System.Windows.Forms.CheckBox cb_PN_conn_at_startup;
        private System.Windows.Forms.CheckBox cb_PN_single_write;
        private System.Windows.Forms.CheckBox cb_PN_spec_rem_loc;
        private System.Windows.Forms.Label label_PN_used_interface;
        private System.Windows.Forms.Label label_PN_single_write_overlay;
        private System.Windows.Forms.Label label_PN_single_write;
        private System.Windows.Forms.Label label_PN_clsv;
        private System.Windows.Forms.RadioButton rb_PN_server;
        private System.Windows.Forms.RadioButton rb_PN_client;
        private System.Windows.Forms.DataGridViewTextBoxColumn PN_id;
        private System.Windows.Forms.DataGridViewTextBoxColumn PN_conn_name;
        private System.Windows.Forms.DataGridViewTextBoxColumn PN_rem_ip;
        private System.Windows.Forms.DataGridViewTextBoxColumn PN_rem_port;
        private System.Windows.Forms.DataGridViewTextBoxColumn PN_loc_port;
        private System.Windows.Forms.Panel panel_PN_red_conn_1;
        private System.Windows.Forms.GroupBox gb_PN_red_modbus_param;
        private System.Windows.Forms.CheckBox cb_PN_red_conn_at_startup;
        private System.Windows.Forms.Label label_PN_red_cb_single_write;
        private System.Windows.Forms.Label label_PN_red_single_write;
        private System.Windows.Forms.Label label_PN_red_conn_clsv;
        private System.Windows.Forms.CheckBox cb_PN_red_single_write;
        private System.Windows.Forms.RadioButton rb_PN_red_server;
        private System.Windows.Forms.RadioButton rb_PN_red_client;
        private System.Windows.Forms.PictureBox pb_PN_red_conn;
        private System.Windows.Forms.Panel panel_PN_red_conn_2;
        private System.Windows.Forms.Panel panel_PN_red_client;
        private System.Windows.Forms.Panel panel_PN_red_server;
        private System.Windows.Forms.GroupBox gb_PN_red_client_param;
        private System.Windows.Forms.GroupBox gb_PN_red_server_param;
        private System.Windows.Forms.GroupBox gb_PN_red_redundancy;
        private System.Windows.Forms.ComboBox cb_PN_red_used_if_server;
        private System.Windows.Forms.ComboBox cb_PN_red_used_if_client;
        private System.Windows.Forms.CheckBox cb_PN_red_spec_rem_ip;
        private System.Windows.Forms.CheckBox cb_PN_red_spec_loc_port;
        private System.Windows.Forms.RadioButton rb_PN_red_ss_s7;
        private System.Windows.Forms.RadioButton rb_PN_red_ss_dev;
        private System.Windows.Forms.RadioButton rb_PN_red_ds_red;
        private System.Windows.Forms.PictureBox pb_PN_red_ss_dev;
        private System.Windows.Forms.PictureBox pb_PN_red_ss_s7;
        private System.Windows.Forms.PictureBox pb_PN_red_ds;
        private System.Windows.Forms.DataGridViewTextBoxColumn PN_red_server_conn;
        private System.Windows.Forms.DataGridViewTextBoxColumn PN_red_server_id;
        private System.Windows.Forms.DataGridViewTextBoxColumn PN_red_server_conn_name;
        private System.Windows.Forms.DataGridViewTextBoxColumn PN_red_server_local_port;
        private System.Windows.Forms.DataGridViewTextBoxColumn PN_red_server_rem_ip;
        private System.Windows.Forms.DataGridViewTextBoxColumn PN_red_client_conn;
        private System.Windows.Forms.DataGridViewTextBoxColumn PN_red_client_id;
        private System.Windows.Forms.DataGridViewTextBoxColumn PN_red_client_conn_name;
        private System.Windows.Forms.DataGridViewTextBoxColumn PN_red_client_rem_ip;
        private System.Windows.Forms.DataGridViewTextBoxColumn PN_red_client_rem_port;
        private System.Windows.Forms.DataGridViewTextBoxColumn PN_red_client_loc_port;
        private System.Windows.Forms.Label label_PN_red_used_interface_server;
        private System.Windows.Forms.Label label_PN_red_used_interface_client;
        private System.Windows.Forms.Panel panel_data_areas;
        private System.Windows.Forms.Label label_start_end;
        private System.Windows.Forms.Label label_Datenbereich;
        private System.Windows.Forms.Label label_data_area;
        private System.Windows.Forms.Label label_DB;
        private System.Windows.Forms.Label label_data_collector_modbus;
        private System.Windows.Forms.Label label_OR;
        private System.Windows.Forms.Label label_data_collector_CFC;
        private System.Windows.Forms.Label label_area8;
        private System.Windows.Forms.Label label_area7;
        private System.Windows.Forms.Label label_area6;
        private System.Windows.Forms.Label label_area5;
        private System.Windows.Forms.Label label_area4;
        private System.Windows.Forms.Label label_area3;
        private System.Windows.Forms.Label label_area2;
        private System.Windows.Forms.Label label_area1;
        private System.Windows.Forms.TextBox db_7;
        private System.Windows.Forms.TextBox db_6;
        private System.Windows.Forms.TextBox db_5;
        private System.Windows.Forms.TextBox db_4;
        private System.Windows.Forms.TextBox db_3;
        private System.Windows.Forms.TextBox db_2;
        private System.Windows.Forms.TextBox db_1;
        private System.Windows.Forms.TextBox end_8;
        private System.Windows.Forms.TextBox end_7;
        private System.Windows.Forms.TextBox end_6;
        private System.Windows.Forms.TextBox end_5;
        private System.Windows.Forms.TextBox end_4;
        private System.Windows.Forms.TextBox end_3;
        private System.Windows.Forms.TextBox end_2;
        private System.Windows.Forms.TextBox end_1;
        private System.Windows.Forms.TextBox start_8;
        private System.Windows.Forms.TextBox start_7;
        private System.Windows.Forms.TextBox start_6;
        private System.Windows.Forms.TextBox start_5;
        private System.Windows.Forms.TextBox start_4;
        private System.Windows.Forms.TextBox start_3;
        private System.Windows.Forms.TextBox start_2;
        private System.Windows.Forms.TextBox start_1;
        private System.Windows.Forms.ComboBox datatype_7;
        private System.Windows.Forms.ComboBox datatype_6;
        private System.Windows.Forms.ComboBox datatype_5;
        private System.Windows.Forms.ComboBox datatype_4;
        private System.Windows.Forms.ComboBox datatype_3;
        private System.Windows.Forms.ComboBox datatype_2;
        private System.Windows.Forms.ComboBox datatype_1;
        private System.Windows.Forms.CheckBox cb_interface_7;
        private System.Windows.Forms.CheckBox cb_interface_6;
        private System.Windows.Forms.CheckBox cb_interface_5;
        private System.Windows.Forms.CheckBox cb_interface_4;
        private System.Windows.Forms.CheckBox cb_interface_3;
        private System.Windows.Forms.CheckBox cb_interface_2;
        private System.Windows.Forms.CheckBox cb_interface_1;
        private System.Windows.Forms.PictureBox pb_strich_grau_8;
        private System.Windows.Forms.PictureBox pb_strich_grau_7;
        private System.Windows.Forms.PictureBox pb_strich_grau_6;
        private System.Windows.Forms.PictureBox pb_strich_grau_5;
        private System.Windows.Forms.PictureBox pb_strich_grau_4;
        private System.Windows.Forms.PictureBox pb_strich_grau_3;
        private System.Windows.Forms.PictureBox pb_strich_grau_2;
        private System.Windows.Forms.PictureBox pb_strich_8;
        private System.Windows.Forms.PictureBox pb_strich_7;
        private System.Windows.Forms.PictureBox pb_strich_6;
        private System.Windows.Forms.PictureBox pb_strich_5;
        private System.Windows.Forms.PictureBox pb_strich_4;
        private System.Windows.Forms.PictureBox pb_strich_3;
        private System.Windows.Forms.PictureBox pb_strich_2;
        private System.Windows.Forms.Panel panel_DB_number;
        private System.Windows.Forms.Label label_s7_pro;
        private System.Windows.Forms.Label label_BlockPath;
        private System.Windows.Forms.Label label_noBlock1;
        private System.Windows.Forms.Label label_name;
        private System.Windows.Forms.Label label_abs_symb;
        private System.Windows.Forms.TextBox tb_proj;
        private System.Windows.Forms.TextBox tb_block;
        private System.Windows.Forms.TextBox tb_DBNo;
        private System.Windows.Forms.Panel panel_overview;
        private System.Windows.Forms.Label label_overview_next;
        private System.Windows.Forms.ColumnHeader overview_id;
        private System.Windows.Forms.ColumnHeader overview_db;
        private System.Windows.Forms.ColumnHeader overview_CP;
        private System.Windows.Forms.ColumnHeader overview_laddr;
        private System.Windows.Forms.ColumnHeader overview_rem_ip;
        private System.Windows.Forms.ColumnHeader overview_rem_port;
        private System.Windows.Forms.ColumnHeader overview_loc_port;
        private System.Windows.Forms.ColumnHeader overview_conn_name;
        private System.Windows.Forms.Panel panel_comp_report;
        private System.Windows.Forms.CheckBox cb_again;
        private System.Windows.Forms.Label label_done;
        
        public MainFrame()
        {
            // Must run before everything below, because the arrays built next capture references
            // to the controls it creates; built earlier, they would hold nulls and the loops over
            // them would throw.
            InitializeComponent();
            // Only S is created here; SProg, SBCon and SSCon stay null until SetSProg, SetSBCon
            // and SetSSCon run, so code using them must come after those calls.
            S = new SimaticLib.Simatic();
            // Compares only the two-letter language of the UI culture, so de-DE, de-AT and de-CH
            // all give "de" and set german to true, while en-US gives "en" and false.
            german = System.Globalization.CultureInfo.CurrentUICulture.TwoLetterISOLanguageName == "de";
            program_folder = System.IO.Path.GetDirectoryName(new Uri(typeof(MainFrame).Assembly.CodeBase).LocalPath);
            // Gathers the separately declared numbered controls so later code can address row k of
            // the data areas through one index instead of eight named fields.
            arr_cb_type = new ComboBox[] { datatype_1, datatype_2, datatype_3, datatype_4, datatype_5, datatype_6, datatype_7, datatype_8 };
            arr_tb_db = new TextBox[] { db_1, db_2, db_3, db_4, db_5, db_6, db_7, db_8 };
            arr_tb_start = new TextBox[] { start_1, start_2, start_3, start_4, start_5, start_6, start_7, start_8 };
            arr_tb_end = new TextBox[] { end_1, end_2, end_3, end_4, end_5, end_6, end_7, end_8 };
            arr_cb_interface = new CheckBox[] { cb_interface_1, cb_interface_2, cb_interface_3, cb_interface_4, cb_interface_5, cb_interface_6, cb_interface_7, cb_interface_8 };
            // The two line-image arrays start at number 2 and have seven entries, one fewer than
            // the eight-entry control arrays above.
            arr_strich = new PictureBox[] { pb_strich_2, pb_strich_3, pb_strich_4, pb_strich_5, pb_strich_6, pb_strich_7, pb_strich_8 };
            arr_strich_grau = new PictureBox[] { pb_strich_grau_2, pb_strich_grau_3, pb_strich_grau_4, pb_strich_grau_5, pb_strich_grau_6, pb_strich_grau_7, pb_strich_grau_8 };
            // Puts every data type box on its first entry. Setting SelectedIndex to 0 on a
            // ComboBox with no items throws ArgumentOutOfRangeException, so each box must already
            // hold at least one item by this point.
            foreach (ComboBox cb in arr_cb_type)
                cb.SelectedIndex = 0;
            // Rows.Add() with no argument adds a single row, giving the PN connection grid one row
            // to hold its parameters.
            dgv_PN_connection_param.Rows.Add();
            // rows tall enough to show their text
            dgv_PN_red_server_conn.RowTemplate.Height = 22;
            dgv_PN_red_client_conn.RowTemplate.Height = 22;
            // Rows take their height from RowTemplate when they are created, so the height must be
            // set before this call; rows added before it would keep the old height. Rows.Add(4)
            // then adds four rows to each redundant connection grid.
            dgv_PN_red_server_conn.Rows.Add(4);
            dgv_PN_red_client_conn.Rows.Add(4);
            // the handlers set each cell's state; Mono opens no cell of a read-only column
            PN_red_server_rem_ip.ReadOnly = false;
            // Runs last so that the arrays, combo box selections and grid rows above already exist
            // when it is called with 0, which also matches page_counter's default of 0.
            hl_changer(0);
            // Back starts disabled while page_counter is still at its default 0.
            but_back.Enabled = false;
        }

        //gets object and stores value in corresponding variable
        public void SetSProg(SimaticLib.S7Program SProg)
        {
            // Stores the reference only, with no check, so passing null leaves SProg null for
            // later users of the field.
            this.SProg = SProg;
        }

        /// <summary>
        /// Same pattern as SetSProg: the container reference is kept as given and read later
        /// through SBCon.
        /// </summary>
        public void SetSBCon(SimaticLib.S7Container SBCon)
        {
            this.SBCon = SBCon;
        }

        // sets object SSCon
        public void SetSSCon(SimaticLib.S7Container SSCon)
        {
            // Keeps the second container handle; SBCon and SSCon are set independently, so either
            // can be present without the other.
            this.SSCon = SSCon;
        }

        //sets path of project
        public void SetPathProj(string text)
        {
            // Writes the same text to tb_Project and tb_IC_proj so both places show one project.
            tb_Project.Text = text;
            tb_IC_proj.Text = text;
        }

        //returns selected project
        public string GetPathProj()
        {
            // Reads tb_Project only, so a later edit made directly in tb_IC_proj is not reflected
            // in the returned path.
            return tb_Project.Text;
        }
        //sets path of blockfolder
        public void SetPathBlock(string text)
        {
            // Mirrors the folder into tb_BlockOrdner and tb_IC_block, just as SetPathProj does for
            // the project.
            tb_BlockOrdner.Text = text;
            tb_IC_block.Text = text;
            // Clearing happens before the empty-text check, so even SetPathBlock("") leaves
            // lv_found empty and GetCount returns 0 afterwards.
            lv_found.Items.Clear();
            // initial called functions (so no infos in text boxes
            if (text == "") { }
            // else called by after selecting a project or a block folder in program
            else {
                // if product is a CP or a redundant CP
                if (selected_product == 0 || selected_product == (int)object_type.CP_RED)
                {
                    // Reached for selected_product 0 or CP_RED; with selected_product still at its
                    // default 0, a non-empty folder is listed this way.
                    list_cp();
                }
                // else PN interface
                else
                {
                    // Reached for every other selected_product value. Because this test runs on
                    // each call, changing the product and calling SetPathBlock again relists the
                    // folder with the other method on a freshly cleared list.
                    list_ip();
                }

                // copy text from textbox to path
                path = tb_BlockOrdner.Text;

                // if text is not empty
                if (!string.IsNullOrEmpty(tb_BlockOrdner.Text))
                {
                    // set main frame to foreground window
                    // The handle is narrowed through ToInt64 to an int for SetForegroundWindow, so
                    // the call relies on the handle value fitting in 32 bits.
                    Module1.SetForegroundWindow((int)this.Handle.ToInt64());
                }
            }
        }

        /// <summary>
        /// Returns the number of entries currently in lv_found: 0 right after construction or after
        /// SetPathBlock(""), otherwise whatever list_cp or list_ip left there.
        /// </summary>
        public int GetCount()
        {
            return lv_found.Items.Count;
        }

        /// <summary>
        /// Stores the index as given; no range check is made against the number of projects or list
        /// entries.
        /// </summary>
        public void SetIndex(int index)
        {
            ProjIndex = index;
        }

        // Setter
        public void SetResult(int result)
        {
            // Keeps the value exactly as passed in; any meaning for special values such as -1
            // would rest with the code that reads result.
            this.result = result;
        }

        public void	EnableButton() {
        }

        private Label label_IC_block;
        /// <summary>
        /// Filled only together with tb_BlockOrdner by SetPathBlock, so the two show the same
        /// folder whenever the path is set through that method.
        /// </summary>
        private TextBox tb_IC_block;
        private Label label_IC_proj;
        /// <summary>
        /// Filled only together with tb_Project by SetPathProj; GetPathProj does not read it.
        /// </summary>
        private TextBox tb_IC_proj;
        private Panel panel_sel_IC_PDB;
        private RadioButton rb_gen_pdb;
        private RadioButton rb_IC_RK;
        private GroupBox gb_PDB_IC_sel;
        private RadioButton rb_write_RK;
        private RadioButton rb_read_IC;
        private GroupBox gb_IC_RK;
        private GroupBox gb_IC_datamatrix;
        private Label label_IC_IDB_No;
        private TextBox tb_IC;
        private Label label_IC;
        private Button but_read_IC;

        private Label label_scan_IC_Text;
        private PictureBox pictureBox1;
        
        private Button but_dl_to_plc;
        private Button but_RK_to_oDB;
        private Label label_RK_DB;
        private Label label_RK;

        private GroupBox gb_select_prod;
        private Label label_product_PN_red;
        private Label label_product_PN;
        private Label label_product_CP_red;
        private Label label_product_CP;
        private RadioButton rb_pn_red;
        private RadioButton rb_pn;
        private RadioButton rb_cp_red;
        private RadioButton rb_cp;
        private CheckBox cb_lic;
        /// <summary>
        /// Declared apart from pb_strich_2 through pb_strich_8 and not placed in arr_strich, so
        /// index-based loops over arr_strich never touch it.
        /// </summary>
        private PictureBox pb_strich_1;
        private MaskedTextBox mtb_RK_DB;
        private TextBox tb_compile_report;
    }
    
    
}
