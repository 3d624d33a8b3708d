using System;
using System.Collections.Generic;
using System.Text;
using System.Windows.Forms;
using System.Drawing;

namespace ModbusTCP_Wizard
{
    public partial class MainFrame : Form
    {
        #region InitializeComponent
        /// <summary>
        /// Designer-built layout. Every wizard page is a panel added directly to the form, and all
        /// text, sizes and positions come from the resource file through ApplyResources. Edits made
        /// here by hand are lost when the designer regenerates this method.
        /// </summary>
        public void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainFrame));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle9 = new System.Windows.Forms.DataGridViewCellStyle();
            this.but_next = new System.Windows.Forms.Button();
            this.but_back = new System.Windows.Forms.Button();
            this.panel_data_areas = new System.Windows.Forms.Panel();
            this.label_data_collector_CFC = new System.Windows.Forms.Label();
            this.label_data_collector_modbus = new System.Windows.Forms.Label();
            this.label_OR = new System.Windows.Forms.Label();
            this.cb_interface_8 = new System.Windows.Forms.CheckBox();
            this.cb_interface_7 = new System.Windows.Forms.CheckBox();
            this.cb_interface_6 = new System.Windows.Forms.CheckBox();
            this.cb_interface_5 = new System.Windows.Forms.CheckBox();
            this.cb_interface_4 = new System.Windows.Forms.CheckBox();
            this.cb_interface_3 = new System.Windows.Forms.CheckBox();
            this.cb_interface_2 = new System.Windows.Forms.CheckBox();
            this.cb_interface_1 = new System.Windows.Forms.CheckBox();
            this.label_data_area = new System.Windows.Forms.Label();
            this.label_Datenbereich = new System.Windows.Forms.Label();
            this.datatype_8 = new System.Windows.Forms.ComboBox();
            this.datatype_7 = new System.Windows.Forms.ComboBox();
            this.datatype_6 = new System.Windows.Forms.ComboBox();
            this.datatype_5 = new System.Windows.Forms.ComboBox();
            this.datatype_4 = new System.Windows.Forms.ComboBox();
            this.datatype_3 = new System.Windows.Forms.ComboBox();
            this.datatype_2 = new System.Windows.Forms.ComboBox();
            this.datatype_1 = new System.Windows.Forms.ComboBox();
            this.db_8 = new System.Windows.Forms.TextBox();
            this.db_7 = new System.Windows.Forms.TextBox();
            this.db_6 = new System.Windows.Forms.TextBox();
            this.db_5 = new System.Windows.Forms.TextBox();
            this.db_4 = new System.Windows.Forms.TextBox();
            this.db_3 = new System.Windows.Forms.TextBox();
            this.db_2 = new System.Windows.Forms.TextBox();
            this.db_1 = new System.Windows.Forms.TextBox();
            this.label_DB = new System.Windows.Forms.Label();
            this.label_area8 = new System.Windows.Forms.Label();
            this.label_area7 = new System.Windows.Forms.Label();
            this.label_area6 = new System.Windows.Forms.Label();
            this.label_area5 = new System.Windows.Forms.Label();
            this.label_area4 = new System.Windows.Forms.Label();
            this.label_area3 = new System.Windows.Forms.Label();
            this.label_area2 = new System.Windows.Forms.Label();
            this.label_area1 = new System.Windows.Forms.Label();
            this.pb_strich_1 = new System.Windows.Forms.PictureBox();
            this.end_1 = new System.Windows.Forms.TextBox();
            this.label_start_end = new System.Windows.Forms.Label();
            this.start_1 = new System.Windows.Forms.TextBox();
            this.pb_strich_2 = new System.Windows.Forms.PictureBox();
            this.pb_strich_8 = new System.Windows.Forms.PictureBox();
            this.pb_strich_7 = new System.Windows.Forms.PictureBox();
            this.pb_strich_6 = new System.Windows.Forms.PictureBox();
            this.pb_strich_5 = new System.Windows.Forms.PictureBox();
            this.pb_strich_4 = new System.Windows.Forms.PictureBox();
            this.pb_strich_3 = new System.Windows.Forms.PictureBox();
            this.pb_strich_grau_8 = new System.Windows.Forms.PictureBox();
            this.pb_strich_grau_7 = new System.Windows.Forms.PictureBox();
            this.pb_strich_grau_2 = new System.Windows.Forms.PictureBox();
            this.pb_strich_grau_6 = new System.Windows.Forms.PictureBox();
            this.pb_strich_grau_5 = new System.Windows.Forms.PictureBox();
            this.pb_strich_grau_4 = new System.Windows.Forms.PictureBox();
            this.pb_strich_grau_3 = new System.Windows.Forms.PictureBox();
            this.end_6 = new System.Windows.Forms.TextBox();
            this.end_5 = new System.Windows.Forms.TextBox();
            this.end_4 = new System.Windows.Forms.TextBox();
            this.end_3 = new System.Windows.Forms.TextBox();
            this.end_2 = new System.Windows.Forms.TextBox();
            this.end_8 = new System.Windows.Forms.TextBox();
            this.end_7 = new System.Windows.Forms.TextBox();
            this.start_7 = new System.Windows.Forms.TextBox();
            this.start_6 = new System.Windows.Forms.TextBox();
            this.start_5 = new System.Windows.Forms.TextBox();
            this.start_4 = new System.Windows.Forms.TextBox();
            this.start_3 = new System.Windows.Forms.TextBox();
            this.start_2 = new System.Windows.Forms.TextBox();
            this.start_8 = new System.Windows.Forms.TextBox();
            this.panel_CP_connection = new System.Windows.Forms.Panel();
            this.gb_CP_net_pro = new System.Windows.Forms.GroupBox();
            this.label_CP_param_db = new System.Windows.Forms.Label();
            this.label_CP_param_id = new System.Windows.Forms.Label();
            this.pb_CP_net_pro = new System.Windows.Forms.PictureBox();
            this.gb_CP_connection = new System.Windows.Forms.GroupBox();
            this.tb_CP_laddr = new System.Windows.Forms.Label();
            this.cb_CP_ID = new System.Windows.Forms.ComboBox();
            this.cb_CP_CP = new System.Windows.Forms.ComboBox();
            this.label_CP_via_CP = new System.Windows.Forms.Label();
            this.label_CP_laddr = new System.Windows.Forms.Label();
            this.label_CP_ID = new System.Windows.Forms.Label();
            this.gb_CP_modbus_param = new System.Windows.Forms.GroupBox();
            this.label_CP_single_write_overlay = new System.Windows.Forms.Label();
            this.label_CP_single_write = new System.Windows.Forms.Label();
            this.label_CP_client_server = new System.Windows.Forms.Label();
            this.cb_CP_single_write = new System.Windows.Forms.CheckBox();
            this.rb_CP_server = new System.Windows.Forms.RadioButton();
            this.rb_CP_client = new System.Windows.Forms.RadioButton();
            this.panel_select = new System.Windows.Forms.Panel();
            this.label_found = new System.Windows.Forms.Label();
            this.label_Blockordner = new System.Windows.Forms.Label();
            this.but_BlockSelect = new System.Windows.Forms.Button();
            this.tb_BlockOrdner = new System.Windows.Forms.TextBox();
            this.label_Projekt = new System.Windows.Forms.Label();
            this.lv_found = new System.Windows.Forms.ListView();
            this.CP_CPU = new System.Windows.Forms.ColumnHeader();
            this.IPAdresse = new System.Windows.Forms.ColumnHeader();
            this.LADDR = new System.Windows.Forms.ColumnHeader();
            this.MLFB = new System.Windows.Forms.ColumnHeader();
            this.but_ProjSelect = new System.Windows.Forms.Button();
            this.tb_Project = new System.Windows.Forms.TextBox();
            this.conn_type = new System.Windows.Forms.ColumnHeader();
            this.conn_name = new System.Windows.Forms.ColumnHeader();
            this.rem_ip = new System.Windows.Forms.ColumnHeader();
            this.rem_port = new System.Windows.Forms.ColumnHeader();
            this.loc_port = new System.Windows.Forms.ColumnHeader();
            this.red_type = new System.Windows.Forms.ColumnHeader();
            this.arr_db_index = new System.Windows.Forms.ColumnHeader();
            this.Trennleiste = new System.Windows.Forms.Panel();
            this.panel_DB_number = new System.Windows.Forms.Panel();
            this.label_abs_symb = new System.Windows.Forms.Label();
            this.label_s7_pro = new System.Windows.Forms.Label();
            this.label_name = new System.Windows.Forms.Label();
            this.tb_block = new System.Windows.Forms.TextBox();
            this.label_BlockPath = new System.Windows.Forms.Label();
            this.tb_proj = new System.Windows.Forms.TextBox();
            this.label_noBlock1 = new System.Windows.Forms.Label();
            this.tb_DBNo = new System.Windows.Forms.TextBox();
            this.panel_start = new System.Windows.Forms.Panel();
            this.label_titel = new System.Windows.Forms.Label();
            this.label_copyright = new System.Windows.Forms.Label();
            this.label_version = new System.Windows.Forms.Label();
            this.label_top = new System.Windows.Forms.Label();
            this.label_bottom = new System.Windows.Forms.Label();
            this.panel_reread = new System.Windows.Forms.Panel();
            this.rb_copy = new System.Windows.Forms.RadioButton();
            this.progressBar1 = new System.Windows.Forms.ProgressBar();
            this.label_counter = new System.Windows.Forms.Label();
            this.rb_new = new System.Windows.Forms.RadioButton();
            this.rb_change = new System.Windows.Forms.RadioButton();
            this.lv_DB = new System.Windows.Forms.ListView();
            this.DB = new System.Windows.Forms.ColumnHeader();
            this.ID = new System.Windows.Forms.ColumnHeader();
            this.laddr_DB = new System.Windows.Forms.ColumnHeader();
            this.CLSV = new System.Windows.Forms.ColumnHeader();
            this.but_cancel = new System.Windows.Forms.Button();
            this.panel_comp_report = new System.Windows.Forms.Panel();
            this.cb_lic = new System.Windows.Forms.CheckBox();
            this.tb_compile_report = new System.Windows.Forms.TextBox();
            this.cb_again = new System.Windows.Forms.CheckBox();
            this.label_done = new System.Windows.Forms.Label();
            this.but_help = new System.Windows.Forms.Button();
            this.panel_product = new System.Windows.Forms.Panel();
            this.gb_select_prod = new System.Windows.Forms.GroupBox();
            this.label_product_PN_red = new System.Windows.Forms.Label();
            this.label_product_PN = new System.Windows.Forms.Label();
            this.label_product_CP_red = new System.Windows.Forms.Label();
            this.label_product_CP = new System.Windows.Forms.Label();
            this.rb_pn_red = new System.Windows.Forms.RadioButton();
            this.rb_pn = new System.Windows.Forms.RadioButton();
            this.rb_cp_red = new System.Windows.Forms.RadioButton();
            this.rb_cp = new System.Windows.Forms.RadioButton();
            this.panel_overview = new System.Windows.Forms.Panel();
            this.label_overview_next = new System.Windows.Forms.Label();
            this.lv_conn_overview = new System.Windows.Forms.ListView();
            this.overview_db = new System.Windows.Forms.ColumnHeader();
            this.overview_id = new System.Windows.Forms.ColumnHeader();
            this.overview_CP = new System.Windows.Forms.ColumnHeader();
            this.overview_laddr = new System.Windows.Forms.ColumnHeader();
            this.overview_rem_ip = new System.Windows.Forms.ColumnHeader();
            this.overview_rem_port = new System.Windows.Forms.ColumnHeader();
            this.overview_loc_port = new System.Windows.Forms.ColumnHeader();
            this.overview_conn_name = new System.Windows.Forms.ColumnHeader();
            this.panel_PN_red_conn_1 = new System.Windows.Forms.Panel();
            this.gb_PN_red_modbus_param = new System.Windows.Forms.GroupBox();
            this.label_PN_red_cb_single_write = new System.Windows.Forms.Label();
            this.cb_PN_red_conn_at_startup = new System.Windows.Forms.CheckBox();
            this.label_PN_red_single_write = new System.Windows.Forms.Label();
            this.label_PN_red_conn_clsv = new System.Windows.Forms.Label();
            this.cb_PN_red_single_write = new System.Windows.Forms.CheckBox();
            this.rb_PN_red_server = new System.Windows.Forms.RadioButton();
            this.rb_PN_red_client = new System.Windows.Forms.RadioButton();
            this.pb_PN_red_conn = new System.Windows.Forms.PictureBox();
            this.panel_PN_red_conn_2 = new System.Windows.Forms.Panel();
            this.panel_PN_red_server = new System.Windows.Forms.Panel();
            this.gb_PN_red_server_param = new System.Windows.Forms.GroupBox();
            this.label_PN_red_used_interface_server = new System.Windows.Forms.Label();
            this.cb_PN_red_used_if_server = new System.Windows.Forms.ComboBox();
            this.dgv_PN_red_server_conn = new System.Windows.Forms.DataGridView();
            this.PN_red_server_conn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.PN_red_server_id = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.PN_red_server_conn_name = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.PN_red_server_local_port = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.PN_red_server_rem_ip = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cb_PN_red_spec_rem_ip = new System.Windows.Forms.CheckBox();
            this.panel_PN_red_client = new System.Windows.Forms.Panel();
            this.gb_PN_red_client_param = new System.Windows.Forms.GroupBox();
            this.label_PN_red_used_interface_client = new System.Windows.Forms.Label();
            this.cb_PN_red_used_if_client = new System.Windows.Forms.ComboBox();
            this.dgv_PN_red_client_conn = new System.Windows.Forms.DataGridView();
            this.PN_red_client_conn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.PN_red_client_id = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.PN_red_client_conn_name = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.PN_red_client_rem_ip = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.PN_red_client_rem_port = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.PN_red_client_loc_port = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cb_PN_red_spec_loc_port = new System.Windows.Forms.CheckBox();
            this.gb_PN_red_redundancy = new System.Windows.Forms.GroupBox();
            this.rb_PN_red_ss_dev = new System.Windows.Forms.RadioButton();
            this.pb_PN_red_ss_dev = new System.Windows.Forms.PictureBox();
            this.pb_PN_red_ss_s7 = new System.Windows.Forms.PictureBox();
            this.pb_PN_red_ds = new System.Windows.Forms.PictureBox();
            this.rb_PN_red_ss_s7 = new System.Windows.Forms.RadioButton();
            this.rb_PN_red_ds_red = new System.Windows.Forms.RadioButton();
            this.panel_PN_connection = new System.Windows.Forms.Panel();
            this.gb_PN_connection = new System.Windows.Forms.GroupBox();
            this.cb_PN_spec_rem_loc = new System.Windows.Forms.CheckBox();
            this.dgv_PN_connection_param = new System.Windows.Forms.DataGridView();
            this.PN_id = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.PN_conn_name = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.PN_rem_ip = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.PN_rem_port = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.PN_loc_port = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cb_PN_used_if = new System.Windows.Forms.ComboBox();
            this.label_PN_used_interface = new System.Windows.Forms.Label();
            this.gb_PN_modbus_param = new System.Windows.Forms.GroupBox();
            this.cb_PN_conn_at_startup = new System.Windows.Forms.CheckBox();
            this.label_PN_single_write_overlay = new System.Windows.Forms.Label();
            this.label_PN_single_write = new System.Windows.Forms.Label();
            this.label_PN_clsv = new System.Windows.Forms.Label();
            this.cb_PN_single_write = new System.Windows.Forms.CheckBox();
            this.rb_PN_server = new System.Windows.Forms.RadioButton();
            this.rb_PN_client = new System.Windows.Forms.RadioButton();
            this.panel_CP_red_conn_1 = new System.Windows.Forms.Panel();
            this.gb_CP_red_modbus_param = new System.Windows.Forms.GroupBox();
            this.label_CP_red_single_write_overlay = new System.Windows.Forms.Label();
            this.label_CP_red_single_write = new System.Windows.Forms.Label();
            this.label_CP_red_clsv = new System.Windows.Forms.Label();
            this.cb_CP_red_single_write = new System.Windows.Forms.CheckBox();
            this.rb_CP_red_server = new System.Windows.Forms.RadioButton();
            this.rb_CP_red_Client = new System.Windows.Forms.RadioButton();
            this.pb_CP_red_conn = new System.Windows.Forms.PictureBox();
            this.panel_CP_red_conn_2 = new System.Windows.Forms.Panel();
            this.gb_CP_red_conn_CP1 = new System.Windows.Forms.GroupBox();
            this.cb_CP_red_ID_1B = new System.Windows.Forms.ComboBox();
            this.cb_CP_red_ID_1A = new System.Windows.Forms.ComboBox();
            this.label_CP_red_ID_1B = new System.Windows.Forms.Label();
            this.label_CP_red_ID_1A = new System.Windows.Forms.Label();
            this.tb_CP_red_laddr_1 = new System.Windows.Forms.TextBox();
            this.label_CP_red_laddr_1 = new System.Windows.Forms.Label();
            this.label_CP_red_cp1 = new System.Windows.Forms.Label();
            this.cb_CP_red_cp_1 = new System.Windows.Forms.ComboBox();
            this.gb_CP_red_conn_CP0 = new System.Windows.Forms.GroupBox();
            this.cb_CP_red_ID_0B = new System.Windows.Forms.ComboBox();
            this.cb_CP_red_ID_0A = new System.Windows.Forms.ComboBox();
            this.label_CP_red_ID_0B = new System.Windows.Forms.Label();
            this.label_CP_red_ID_0A = new System.Windows.Forms.Label();
            this.tb_CP_red_laddr_0 = new System.Windows.Forms.TextBox();
            this.label_CP_red_laddr_0 = new System.Windows.Forms.Label();
            this.label_CP_red_cp0 = new System.Windows.Forms.Label();
            this.cb_CP_red_cp_0 = new System.Windows.Forms.ComboBox();
            this.gb_CP_red_red = new System.Windows.Forms.GroupBox();
            this.pb_CP_red_ss_dev = new System.Windows.Forms.PictureBox();
            this.rb_CP_red_ss_dev = new System.Windows.Forms.RadioButton();
            this.pb_CP_red_ss_S7 = new System.Windows.Forms.PictureBox();
            this.pb_CP_red_ds_red = new System.Windows.Forms.PictureBox();
            this.rb_CP_red_ss_s7 = new System.Windows.Forms.RadioButton();
            this.rb_CP_red_red_ds = new System.Windows.Forms.RadioButton();
            this.panel_IC_RK = new System.Windows.Forms.Panel();
            this.gb_IC_datamatrix = new System.Windows.Forms.GroupBox();
            this.mtb_IC_IDB_No = new System.Windows.Forms.MaskedTextBox();
            this.label_scan_IC_Text = new System.Windows.Forms.Label();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.tb_IC = new System.Windows.Forms.TextBox();
            this.label_IC = new System.Windows.Forms.Label();
            this.but_read_IC = new System.Windows.Forms.Button();
            this.label_IC_IDB_No = new System.Windows.Forms.Label();
            this.gb_IC_RK = new System.Windows.Forms.GroupBox();
            this.mtb_RK_insert = new System.Windows.Forms.MaskedTextBox();
            this.but_dl_to_plc = new System.Windows.Forms.Button();
            this.but_RK_to_oDB = new System.Windows.Forms.Button();
            this.label_RK_DB = new System.Windows.Forms.Label();
            this.label_RK = new System.Windows.Forms.Label();
            this.mtb_RK_DB = new System.Windows.Forms.MaskedTextBox();
            this.rb_write_RK = new System.Windows.Forms.RadioButton();
            this.rb_read_IC = new System.Windows.Forms.RadioButton();
            this.label_IC_block = new System.Windows.Forms.Label();
            this.button_IC_block = new System.Windows.Forms.Button();
            this.tb_IC_block = new System.Windows.Forms.TextBox();
            this.label_IC_proj = new System.Windows.Forms.Label();
            this.button_IC_proj = new System.Windows.Forms.Button();
            this.tb_IC_proj = new System.Windows.Forms.TextBox();
            this.panel_sel_IC_PDB = new System.Windows.Forms.Panel();
            this.gb_PDB_IC_sel = new System.Windows.Forms.GroupBox();
            this.rb_gen_pdb = new System.Windows.Forms.RadioButton();
            this.label_gen_pdb = new System.Windows.Forms.Label();
            this.rb_IC_RK = new System.Windows.Forms.RadioButton();
            this.label_IC_RK = new System.Windows.Forms.Label();
            this.panel_data_areas.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pb_strich_1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pb_strich_2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pb_strich_8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pb_strich_7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pb_strich_6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pb_strich_5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pb_strich_4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pb_strich_3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pb_strich_grau_8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pb_strich_grau_7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pb_strich_grau_2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pb_strich_grau_6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pb_strich_grau_5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pb_strich_grau_4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pb_strich_grau_3)).BeginInit();
            this.panel_CP_connection.SuspendLayout();
            this.gb_CP_net_pro.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pb_CP_net_pro)).BeginInit();
            this.gb_CP_connection.SuspendLayout();
            this.gb_CP_modbus_param.SuspendLayout();
            this.panel_select.SuspendLayout();
            this.panel_DB_number.SuspendLayout();
            this.panel_start.SuspendLayout();
            this.panel_reread.SuspendLayout();
            this.panel_comp_report.SuspendLayout();
            this.panel_product.SuspendLayout();
            this.gb_select_prod.SuspendLayout();
            this.panel_overview.SuspendLayout();
            this.panel_PN_red_conn_1.SuspendLayout();
            this.gb_PN_red_modbus_param.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pb_PN_red_conn)).BeginInit();
            this.panel_PN_red_conn_2.SuspendLayout();
            this.panel_PN_red_server.SuspendLayout();
            this.gb_PN_red_server_param.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_PN_red_server_conn)).BeginInit();
            this.panel_PN_red_client.SuspendLayout();
            this.gb_PN_red_client_param.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_PN_red_client_conn)).BeginInit();
            this.gb_PN_red_redundancy.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pb_PN_red_ss_dev)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pb_PN_red_ss_s7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pb_PN_red_ds)).BeginInit();
            this.panel_PN_connection.SuspendLayout();
            this.gb_PN_connection.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_PN_connection_param)).BeginInit();
            this.gb_PN_modbus_param.SuspendLayout();
            this.panel_CP_red_conn_1.SuspendLayout();
            this.gb_CP_red_modbus_param.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pb_CP_red_conn)).BeginInit();
            this.panel_CP_red_conn_2.SuspendLayout();
            this.gb_CP_red_conn_CP1.SuspendLayout();
            this.gb_CP_red_conn_CP0.SuspendLayout();
            this.gb_CP_red_red.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pb_CP_red_ss_dev)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pb_CP_red_ss_S7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pb_CP_red_ds_red)).BeginInit();
            this.panel_IC_RK.SuspendLayout();
            this.gb_IC_datamatrix.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.gb_IC_RK.SuspendLayout();
            this.panel_sel_IC_PDB.SuspendLayout();
            this.gb_PDB_IC_sel.SuspendLayout();
            this.SuspendLayout();
            // 
            // but_next
            // 
            resources.ApplyResources(this.but_next, "but_next");
            this.but_next.Name = "but_next";
            this.but_next.UseVisualStyleBackColor = true;
            this.but_next.Click += new System.EventHandler(this.but_next_Click);
            // 
            // but_back
            // 
            resources.ApplyResources(this.but_back, "but_back");
            this.but_back.Name = "but_back";
            this.but_back.UseVisualStyleBackColor = true;
            this.but_back.Click += new System.EventHandler(this.but_back_Click);
            // 
            // panel_data_areas
            // 
            this.panel_data_areas.Controls.Add(this.label_data_collector_CFC);
            this.panel_data_areas.Controls.Add(this.label_data_collector_modbus);
            this.panel_data_areas.Controls.Add(this.label_OR);
            this.panel_data_areas.Controls.Add(this.cb_interface_8);
            this.panel_data_areas.Controls.Add(this.cb_interface_7);
            this.panel_data_areas.Controls.Add(this.cb_interface_6);
            this.panel_data_areas.Controls.Add(this.cb_interface_5);
            this.panel_data_areas.Controls.Add(this.cb_interface_4);
            this.panel_data_areas.Controls.Add(this.cb_interface_3);
            this.panel_data_areas.Controls.Add(this.cb_interface_2);
            this.panel_data_areas.Controls.Add(this.cb_interface_1);
            this.panel_data_areas.Controls.Add(this.label_data_area);
            this.panel_data_areas.Controls.Add(this.label_Datenbereich);
            this.panel_data_areas.Controls.Add(this.datatype_8);
            this.panel_data_areas.Controls.Add(this.datatype_7);
            this.panel_data_areas.Controls.Add(this.datatype_6);
            this.panel_data_areas.Controls.Add(this.datatype_5);
            this.panel_data_areas.Controls.Add(this.datatype_4);
            this.panel_data_areas.Controls.Add(this.datatype_3);
            this.panel_data_areas.Controls.Add(this.datatype_2);
            this.panel_data_areas.Controls.Add(this.datatype_1);
            this.panel_data_areas.Controls.Add(this.db_8);
            this.panel_data_areas.Controls.Add(this.db_7);
            this.panel_data_areas.Controls.Add(this.db_6);
            this.panel_data_areas.Controls.Add(this.db_5);
            this.panel_data_areas.Controls.Add(this.db_4);
            this.panel_data_areas.Controls.Add(this.db_3);
            this.panel_data_areas.Controls.Add(this.db_2);
            this.panel_data_areas.Controls.Add(this.db_1);
            this.panel_data_areas.Controls.Add(this.label_DB);
            this.panel_data_areas.Controls.Add(this.label_area8);
            this.panel_data_areas.Controls.Add(this.label_area7);
            this.panel_data_areas.Controls.Add(this.label_area6);
            this.panel_data_areas.Controls.Add(this.label_area5);
            this.panel_data_areas.Controls.Add(this.label_area4);
            this.panel_data_areas.Controls.Add(this.label_area3);
            this.panel_data_areas.Controls.Add(this.label_area2);
            this.panel_data_areas.Controls.Add(this.label_area1);
            this.panel_data_areas.Controls.Add(this.pb_strich_1);
            this.panel_data_areas.Controls.Add(this.end_1);
            this.panel_data_areas.Controls.Add(this.label_start_end);
            this.panel_data_areas.Controls.Add(this.start_1);
            this.panel_data_areas.Controls.Add(this.pb_strich_2);
            this.panel_data_areas.Controls.Add(this.pb_strich_8);
            this.panel_data_areas.Controls.Add(this.pb_strich_7);
            this.panel_data_areas.Controls.Add(this.pb_strich_6);
            this.panel_data_areas.Controls.Add(this.pb_strich_5);
            this.panel_data_areas.Controls.Add(this.pb_strich_4);
            this.panel_data_areas.Controls.Add(this.pb_strich_3);
            this.panel_data_areas.Controls.Add(this.pb_strich_grau_8);
            this.panel_data_areas.Controls.Add(this.pb_strich_grau_7);
            this.panel_data_areas.Controls.Add(this.pb_strich_grau_2);
            this.panel_data_areas.Controls.Add(this.pb_strich_grau_6);
            this.panel_data_areas.Controls.Add(this.pb_strich_grau_5);
            this.panel_data_areas.Controls.Add(this.pb_strich_grau_4);
            this.panel_data_areas.Controls.Add(this.pb_strich_grau_3);
            this.panel_data_areas.Controls.Add(this.end_6);
            this.panel_data_areas.Controls.Add(this.end_5);
            this.panel_data_areas.Controls.Add(this.end_4);
            this.panel_data_areas.Controls.Add(this.end_3);
            this.panel_data_areas.Controls.Add(this.end_2);
            this.panel_data_areas.Controls.Add(this.end_8);
            this.panel_data_areas.Controls.Add(this.end_7);
            this.panel_data_areas.Controls.Add(this.start_7);
            this.panel_data_areas.Controls.Add(this.start_6);
            this.panel_data_areas.Controls.Add(this.start_5);
            this.panel_data_areas.Controls.Add(this.start_4);
            this.panel_data_areas.Controls.Add(this.start_3);
            this.panel_data_areas.Controls.Add(this.start_2);
            this.panel_data_areas.Controls.Add(this.start_8);
            resources.ApplyResources(this.panel_data_areas, "panel_data_areas");
            this.panel_data_areas.Name = "panel_data_areas";
            // 
            // label_data_collector_CFC
            // 
            resources.ApplyResources(this.label_data_collector_CFC, "label_data_collector_CFC");
            this.label_data_collector_CFC.Name = "label_data_collector_CFC";
            // 
            // label_data_collector_modbus
            // 
            resources.ApplyResources(this.label_data_collector_modbus, "label_data_collector_modbus");
            this.label_data_collector_modbus.Name = "label_data_collector_modbus";
            // 
            // label_OR
            // 
            resources.ApplyResources(this.label_OR, "label_OR");
            this.label_OR.Name = "label_OR";
            // 
            // cb_interface_8
            // 
            resources.ApplyResources(this.cb_interface_8, "cb_interface_8");
            this.cb_interface_8.Name = "cb_interface_8";
            this.cb_interface_8.UseVisualStyleBackColor = true;
            this.cb_interface_8.CheckStateChanged += new System.EventHandler(this.cb_interface_CheckedChanged);
            // 
            // cb_interface_7
            // 
            resources.ApplyResources(this.cb_interface_7, "cb_interface_7");
            this.cb_interface_7.Name = "cb_interface_7";
            this.cb_interface_7.UseVisualStyleBackColor = true;
            this.cb_interface_7.CheckStateChanged += new System.EventHandler(this.cb_interface_CheckedChanged);
            // 
            // cb_interface_6
            // 
            resources.ApplyResources(this.cb_interface_6, "cb_interface_6");
            this.cb_interface_6.Name = "cb_interface_6";
            this.cb_interface_6.UseVisualStyleBackColor = true;
            this.cb_interface_6.CheckStateChanged += new System.EventHandler(this.cb_interface_CheckedChanged);
            // 
            // cb_interface_5
            // 
            resources.ApplyResources(this.cb_interface_5, "cb_interface_5");
            this.cb_interface_5.Name = "cb_interface_5";
            this.cb_interface_5.UseVisualStyleBackColor = true;
            this.cb_interface_5.CheckStateChanged += new System.EventHandler(this.cb_interface_CheckedChanged);
            // 
            // cb_interface_4
            // 
            resources.ApplyResources(this.cb_interface_4, "cb_interface_4");
            this.cb_interface_4.Name = "cb_interface_4";
            this.cb_interface_4.UseVisualStyleBackColor = true;
            this.cb_interface_4.CheckStateChanged += new System.EventHandler(this.cb_interface_CheckedChanged);
            // 
            // cb_interface_3
            // 
            resources.ApplyResources(this.cb_interface_3, "cb_interface_3");
            this.cb_interface_3.Name = "cb_interface_3";
            this.cb_interface_3.UseVisualStyleBackColor = true;
            this.cb_interface_3.CheckStateChanged += new System.EventHandler(this.cb_interface_CheckedChanged);
            // 
            // cb_interface_2
            // 
            resources.ApplyResources(this.cb_interface_2, "cb_interface_2");
            this.cb_interface_2.Name = "cb_interface_2";
            this.cb_interface_2.UseVisualStyleBackColor = true;
            this.cb_interface_2.CheckStateChanged += new System.EventHandler(this.cb_interface_CheckedChanged);
            // 
            // cb_interface_1
            // 
            resources.ApplyResources(this.cb_interface_1, "cb_interface_1");
            this.cb_interface_1.Name = "cb_interface_1";
            this.cb_interface_1.UseVisualStyleBackColor = true;
            this.cb_interface_1.CheckStateChanged += new System.EventHandler(this.cb_interface_CheckedChanged);
            // 
            // label_data_area
            // 
            resources.ApplyResources(this.label_data_area, "label_data_area");
            this.label_data_area.Name = "label_data_area";
            // 
            // label_Datenbereich
            // 
            resources.ApplyResources(this.label_Datenbereich, "label_Datenbereich");
            this.label_Datenbereich.Name = "label_Datenbereich";
            // 
            // datatype_8
            // 
            this.datatype_8.AccessibleRole = System.Windows.Forms.AccessibleRole.None;
            this.datatype_8.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.datatype_8.FormattingEnabled = true;
            this.datatype_8.Items.AddRange(new object[] {
            resources.GetString("datatype_8.Items"),
            resources.GetString("datatype_8.Items1"),
            resources.GetString("datatype_8.Items2"),
            resources.GetString("datatype_8.Items3"),
            resources.GetString("datatype_8.Items4")});
            resources.ApplyResources(this.datatype_8, "datatype_8");
            this.datatype_8.Name = "datatype_8";
            this.datatype_8.SelectedIndexChanged += new System.EventHandler(this.enable_data_area);
            // 
            // datatype_7
            // 
            this.datatype_7.AccessibleRole = System.Windows.Forms.AccessibleRole.None;
            this.datatype_7.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.datatype_7.FormattingEnabled = true;
            this.datatype_7.Items.AddRange(new object[] {
            resources.GetString("datatype_7.Items"),
            resources.GetString("datatype_7.Items1"),
            resources.GetString("datatype_7.Items2"),
            resources.GetString("datatype_7.Items3"),
            resources.GetString("datatype_7.Items4")});
            resources.ApplyResources(this.datatype_7, "datatype_7");
            this.datatype_7.Name = "datatype_7";
            this.datatype_7.SelectedIndexChanged += new System.EventHandler(this.enable_data_area);
            // 
            // datatype_6
            // 
            this.datatype_6.AccessibleRole = System.Windows.Forms.AccessibleRole.None;
            this.datatype_6.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.datatype_6.FormattingEnabled = true;
            this.datatype_6.Items.AddRange(new object[] {
            resources.GetString("datatype_6.Items"),
            resources.GetString("datatype_6.Items1"),
            resources.GetString("datatype_6.Items2"),
            resources.GetString("datatype_6.Items3"),
            resources.GetString("datatype_6.Items4")});
            resources.ApplyResources(this.datatype_6, "datatype_6");
            this.datatype_6.Name = "datatype_6";
            this.datatype_6.SelectedIndexChanged += new System.EventHandler(this.enable_data_area);
            // 
            // datatype_5
            // 
            this.datatype_5.AccessibleRole = System.Windows.Forms.AccessibleRole.None;
            this.datatype_5.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.datatype_5.FormattingEnabled = true;
            this.datatype_5.Items.AddRange(new object[] {
            resources.GetString("datatype_5.Items"),
            resources.GetString("datatype_5.Items1"),
            resources.GetString("datatype_5.Items2"),
            resources.GetString("datatype_5.Items3"),
            resources.GetString("datatype_5.Items4")});
            resources.ApplyResources(this.datatype_5, "datatype_5");
            this.datatype_5.Name = "datatype_5";
            this.datatype_5.SelectedIndexChanged += new System.EventHandler(this.enable_data_area);
            // 
            // datatype_4
            // 
            this.datatype_4.AccessibleRole = System.Windows.Forms.AccessibleRole.None;
            this.datatype_4.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.datatype_4.FormattingEnabled = true;
            this.datatype_4.Items.AddRange(new object[] {
            resources.GetString("datatype_4.Items"),
            resources.GetString("datatype_4.Items1"),
            resources.GetString("datatype_4.Items2"),
            resources.GetString("datatype_4.Items3"),
            resources.GetString("datatype_4.Items4")});
            resources.ApplyResources(this.datatype_4, "datatype_4");
            this.datatype_4.Name = "datatype_4";
            this.datatype_4.SelectedIndexChanged += new System.EventHandler(this.enable_data_area);
            // 
            // datatype_3
            // 
            this.datatype_3.AccessibleRole = System.Windows.Forms.AccessibleRole.None;
            this.datatype_3.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.datatype_3.FormattingEnabled = true;
            this.datatype_3.Items.AddRange(new object[] {
            resources.GetString("datatype_3.Items"),
            resources.GetString("datatype_3.Items1"),
            resources.GetString("datatype_3.Items2"),
            resources.GetString("datatype_3.Items3"),
            resources.GetString("datatype_3.Items4")});
            resources.ApplyResources(this.datatype_3, "datatype_3");
            this.datatype_3.Name = "datatype_3";
            this.datatype_3.SelectedIndexChanged += new System.EventHandler(this.enable_data_area);
            // 
            // datatype_2
            // 
            this.datatype_2.AccessibleRole = System.Windows.Forms.AccessibleRole.None;
            this.datatype_2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.datatype_2.FormattingEnabled = true;
            this.datatype_2.Items.AddRange(new object[] {
            resources.GetString("datatype_2.Items"),
            resources.GetString("datatype_2.Items1"),
            resources.GetString("datatype_2.Items2"),
            resources.GetString("datatype_2.Items3"),
            resources.GetString("datatype_2.Items4")});
            resources.ApplyResources(this.datatype_2, "datatype_2");
            this.datatype_2.Name = "datatype_2";
            this.datatype_2.SelectedIndexChanged += new System.EventHandler(this.enable_data_area);
            // 
            // datatype_1
            // 
            this.datatype_1.AccessibleRole = System.Windows.Forms.AccessibleRole.None;
            this.datatype_1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.datatype_1.FormattingEnabled = true;
            this.datatype_1.Items.AddRange(new object[] {
            resources.GetString("datatype_1.Items"),
            resources.GetString("datatype_1.Items1"),
            resources.GetString("datatype_1.Items2"),
            resources.GetString("datatype_1.Items3")});
            resources.ApplyResources(this.datatype_1, "datatype_1");
            this.datatype_1.Name = "datatype_1";
            // 
            // db_8
            // 
            resources.ApplyResources(this.db_8, "db_8");
            this.db_8.Name = "db_8";
            this.db_8.Leave += new System.EventHandler(this.no_number_event_DBNo);
            this.db_8.MouseDown += new System.Windows.Forms.MouseEventHandler(this.data_area_MouseDown);
            // 
            // db_7
            // 
            resources.ApplyResources(this.db_7, "db_7");
            this.db_7.Name = "db_7";
            this.db_7.Leave += new System.EventHandler(this.no_number_event_DBNo);
            this.db_7.MouseDown += new System.Windows.Forms.MouseEventHandler(this.data_area_MouseDown);
            // 
            // db_6
            // 
            resources.ApplyResources(this.db_6, "db_6");
            this.db_6.Name = "db_6";
            this.db_6.Leave += new System.EventHandler(this.no_number_event_DBNo);
            this.db_6.MouseDown += new System.Windows.Forms.MouseEventHandler(this.data_area_MouseDown);
            // 
            // db_5
            // 
            resources.ApplyResources(this.db_5, "db_5");
            this.db_5.Name = "db_5";
            this.db_5.Leave += new System.EventHandler(this.no_number_event_DBNo);
            this.db_5.MouseDown += new System.Windows.Forms.MouseEventHandler(this.data_area_MouseDown);
            // 
            // db_4
            // 
            resources.ApplyResources(this.db_4, "db_4");
            this.db_4.Name = "db_4";
            this.db_4.Leave += new System.EventHandler(this.no_number_event_DBNo);
            this.db_4.MouseDown += new System.Windows.Forms.MouseEventHandler(this.data_area_MouseDown);
            // 
            // db_3
            // 
            resources.ApplyResources(this.db_3, "db_3");
            this.db_3.Name = "db_3";
            this.db_3.Leave += new System.EventHandler(this.no_number_event_DBNo);
            this.db_3.MouseDown += new System.Windows.Forms.MouseEventHandler(this.data_area_MouseDown);
            // 
            // db_2
            // 
            resources.ApplyResources(this.db_2, "db_2");
            this.db_2.Name = "db_2";
            this.db_2.Leave += new System.EventHandler(this.no_number_event_DBNo);
            this.db_2.MouseDown += new System.Windows.Forms.MouseEventHandler(this.data_area_MouseDown);
            // 
            // db_1
            // 
            resources.ApplyResources(this.db_1, "db_1");
            this.db_1.Name = "db_1";
            this.db_1.Leave += new System.EventHandler(this.no_number_event_DBNo);
            this.db_1.MouseDown += new System.Windows.Forms.MouseEventHandler(this.data_area_MouseDown);
            // 
            // label_DB
            // 
            resources.ApplyResources(this.label_DB, "label_DB");
            this.label_DB.Name = "label_DB";
            // 
            // label_area8
            // 
            resources.ApplyResources(this.label_area8, "label_area8");
            this.label_area8.Name = "label_area8";
            // 
            // label_area7
            // 
            resources.ApplyResources(this.label_area7, "label_area7");
            this.label_area7.Name = "label_area7";
            // 
            // label_area6
            // 
            resources.ApplyResources(this.label_area6, "label_area6");
            this.label_area6.Name = "label_area6";
            // 
            // label_area5
            // 
            resources.ApplyResources(this.label_area5, "label_area5");
            this.label_area5.Name = "label_area5";
            // 
            // label_area4
            // 
            resources.ApplyResources(this.label_area4, "label_area4");
            this.label_area4.Name = "label_area4";
            // 
            // label_area3
            // 
            resources.ApplyResources(this.label_area3, "label_area3");
            this.label_area3.Name = "label_area3";
            // 
            // label_area2
            // 
            resources.ApplyResources(this.label_area2, "label_area2");
            this.label_area2.Name = "label_area2";
            // 
            // label_area1
            // 
            resources.ApplyResources(this.label_area1, "label_area1");
            this.label_area1.Name = "label_area1";
            // 
            // pb_strich_1
            // 
            this.pb_strich_1.BackColor = System.Drawing.SystemColors.Window;
            resources.ApplyResources(this.pb_strich_1, "pb_strich_1");
            this.pb_strich_1.Name = "pb_strich_1";
            this.pb_strich_1.TabStop = false;
            // 
            // end_1
            // 
            resources.ApplyResources(this.end_1, "end_1");
            this.end_1.Name = "end_1";
            this.end_1.Leave += new System.EventHandler(this.no_number_event_start_end);
            this.end_1.MouseDown += new System.Windows.Forms.MouseEventHandler(this.data_area_MouseDown);
            // 
            // label_start_end
            // 
            resources.ApplyResources(this.label_start_end, "label_start_end");
            this.label_start_end.Name = "label_start_end";
            // 
            // start_1
            // 
            resources.ApplyResources(this.start_1, "start_1");
            this.start_1.Name = "start_1";
            this.start_1.Leave += new System.EventHandler(this.no_number_event_start_end);
            this.start_1.MouseDown += new System.Windows.Forms.MouseEventHandler(this.data_area_MouseDown);
            // 
            // pb_strich_2
            // 
            this.pb_strich_2.BackColor = System.Drawing.SystemColors.Window;
            resources.ApplyResources(this.pb_strich_2, "pb_strich_2");
            this.pb_strich_2.Name = "pb_strich_2";
            this.pb_strich_2.TabStop = false;
            // 
            // pb_strich_8
            // 
            this.pb_strich_8.BackColor = System.Drawing.SystemColors.Window;
            resources.ApplyResources(this.pb_strich_8, "pb_strich_8");
            this.pb_strich_8.Name = "pb_strich_8";
            this.pb_strich_8.TabStop = false;
            // 
            // pb_strich_7
            // 
            this.pb_strich_7.BackColor = System.Drawing.SystemColors.Window;
            resources.ApplyResources(this.pb_strich_7, "pb_strich_7");
            this.pb_strich_7.Name = "pb_strich_7";
            this.pb_strich_7.TabStop = false;
            // 
            // pb_strich_6
            // 
            this.pb_strich_6.BackColor = System.Drawing.SystemColors.Window;
            resources.ApplyResources(this.pb_strich_6, "pb_strich_6");
            this.pb_strich_6.Name = "pb_strich_6";
            this.pb_strich_6.TabStop = false;
            // 
            // pb_strich_5
            // 
            this.pb_strich_5.BackColor = System.Drawing.SystemColors.Window;
            resources.ApplyResources(this.pb_strich_5, "pb_strich_5");
            this.pb_strich_5.Name = "pb_strich_5";
            this.pb_strich_5.TabStop = false;
            // 
            // pb_strich_4
            // 
            this.pb_strich_4.BackColor = System.Drawing.SystemColors.Window;
            resources.ApplyResources(this.pb_strich_4, "pb_strich_4");
            this.pb_strich_4.Name = "pb_strich_4";
            this.pb_strich_4.TabStop = false;
            // 
            // pb_strich_3
            // 
            this.pb_strich_3.BackColor = System.Drawing.SystemColors.Window;
            resources.ApplyResources(this.pb_strich_3, "pb_strich_3");
            this.pb_strich_3.Name = "pb_strich_3";
            this.pb_strich_3.TabStop = false;
            // 
            // pb_strich_grau_8
            // 
            this.pb_strich_grau_8.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.pb_strich_grau_8, "pb_strich_grau_8");
            this.pb_strich_grau_8.Name = "pb_strich_grau_8";
            this.pb_strich_grau_8.TabStop = false;
            // 
            // pb_strich_grau_7
            // 
            this.pb_strich_grau_7.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.pb_strich_grau_7, "pb_strich_grau_7");
            this.pb_strich_grau_7.Name = "pb_strich_grau_7";
            this.pb_strich_grau_7.TabStop = false;
            // 
            // pb_strich_grau_2
            // 
            this.pb_strich_grau_2.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.pb_strich_grau_2, "pb_strich_grau_2");
            this.pb_strich_grau_2.Name = "pb_strich_grau_2";
            this.pb_strich_grau_2.TabStop = false;
            // 
            // pb_strich_grau_6
            // 
            this.pb_strich_grau_6.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.pb_strich_grau_6, "pb_strich_grau_6");
            this.pb_strich_grau_6.Name = "pb_strich_grau_6";
            this.pb_strich_grau_6.TabStop = false;
            // 
            // pb_strich_grau_5
            // 
            this.pb_strich_grau_5.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.pb_strich_grau_5, "pb_strich_grau_5");
            this.pb_strich_grau_5.Name = "pb_strich_grau_5";
            this.pb_strich_grau_5.TabStop = false;
            // 
            // pb_strich_grau_4
            // 
            this.pb_strich_grau_4.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.pb_strich_grau_4, "pb_strich_grau_4");
            this.pb_strich_grau_4.Name = "pb_strich_grau_4";
            this.pb_strich_grau_4.TabStop = false;
            // 
            // pb_strich_grau_3
            // 
            this.pb_strich_grau_3.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.pb_strich_grau_3, "pb_strich_grau_3");
            this.pb_strich_grau_3.Name = "pb_strich_grau_3";
            this.pb_strich_grau_3.TabStop = false;
            // 
            // end_6
            // 
            resources.ApplyResources(this.end_6, "end_6");
            this.end_6.Name = "end_6";
            this.end_6.Leave += new System.EventHandler(this.no_number_event_start_end);
            this.end_6.MouseDown += new System.Windows.Forms.MouseEventHandler(this.data_area_MouseDown);
            // 
            // end_5
            // 
            resources.ApplyResources(this.end_5, "end_5");
            this.end_5.Name = "end_5";
            this.end_5.Leave += new System.EventHandler(this.no_number_event_start_end);
            this.end_5.MouseDown += new System.Windows.Forms.MouseEventHandler(this.data_area_MouseDown);
            // 
            // end_4
            // 
            resources.ApplyResources(this.end_4, "end_4");
            this.end_4.Name = "end_4";
            this.end_4.Leave += new System.EventHandler(this.no_number_event_start_end);
            this.end_4.MouseDown += new System.Windows.Forms.MouseEventHandler(this.data_area_MouseDown);
            // 
            // end_3
            // 
            resources.ApplyResources(this.end_3, "end_3");
            this.end_3.Name = "end_3";
            this.end_3.Leave += new System.EventHandler(this.no_number_event_start_end);
            this.end_3.MouseDown += new System.Windows.Forms.MouseEventHandler(this.data_area_MouseDown);
            // 
            // end_2
            // 
            resources.ApplyResources(this.end_2, "end_2");
            this.end_2.Name = "end_2";
            this.end_2.Leave += new System.EventHandler(this.no_number_event_start_end);
            this.end_2.MouseDown += new System.Windows.Forms.MouseEventHandler(this.data_area_MouseDown);
            // 
            // end_8
            // 
            resources.ApplyResources(this.end_8, "end_8");
            this.end_8.Name = "end_8";
            this.end_8.Leave += new System.EventHandler(this.no_number_event_start_end);
            this.end_8.MouseDown += new System.Windows.Forms.MouseEventHandler(this.data_area_MouseDown);
            // 
            // end_7
            // 
            resources.ApplyResources(this.end_7, "end_7");
            this.end_7.Name = "end_7";
            this.end_7.Leave += new System.EventHandler(this.no_number_event_start_end);
            this.end_7.MouseDown += new System.Windows.Forms.MouseEventHandler(this.data_area_MouseDown);
            // 
            // start_7
            // 
            resources.ApplyResources(this.start_7, "start_7");
            this.start_7.Name = "start_7";
            this.start_7.Leave += new System.EventHandler(this.no_number_event_start_end);
            this.start_7.MouseDown += new System.Windows.Forms.MouseEventHandler(this.data_area_MouseDown);
            // 
            // start_6
            // 
            resources.ApplyResources(this.start_6, "start_6");
            this.start_6.Name = "start_6";
            this.start_6.Leave += new System.EventHandler(this.no_number_event_start_end);
            this.start_6.MouseDown += new System.Windows.Forms.MouseEventHandler(this.data_area_MouseDown);
            // 
            // start_5
            // 
            resources.ApplyResources(this.start_5, "start_5");
            this.start_5.Name = "start_5";
            this.start_5.Leave += new System.EventHandler(this.no_number_event_start_end);
            this.start_5.MouseDown += new System.Windows.Forms.MouseEventHandler(this.data_area_MouseDown);
            // 
            // start_4
            // 
            resources.ApplyResources(this.start_4, "start_4");
            this.start_4.Name = "start_4";
            this.start_4.Leave += new System.EventHandler(this.no_number_event_start_end);
            this.start_4.MouseDown += new System.Windows.Forms.MouseEventHandler(this.data_area_MouseDown);
            // 
            // start_3
            // 
            resources.ApplyResources(this.start_3, "start_3");
            this.start_3.Name = "start_3";
            this.start_3.Leave += new System.EventHandler(this.no_number_event_start_end);
            this.start_3.MouseDown += new System.Windows.Forms.MouseEventHandler(this.data_area_MouseDown);
            // 
            // start_2
            // 
            resources.ApplyResources(this.start_2, "start_2");
            this.start_2.Name = "start_2";
            this.start_2.Leave += new System.EventHandler(this.no_number_event_start_end);
            this.start_2.MouseDown += new System.Windows.Forms.MouseEventHandler(this.data_area_MouseDown);
            // 
            // start_8
            // 
            resources.ApplyResources(this.start_8, "start_8");
            this.start_8.Name = "start_8";
            this.start_8.Leave += new System.EventHandler(this.no_number_event_start_end);
            this.start_8.MouseDown += new System.Windows.Forms.MouseEventHandler(this.data_area_MouseDown);
            // 
            // panel_CP_connection
            // 
            this.panel_CP_connection.Controls.Add(this.gb_CP_net_pro);
            this.panel_CP_connection.Controls.Add(this.gb_CP_connection);
            this.panel_CP_connection.Controls.Add(this.gb_CP_modbus_param);
            resources.ApplyResources(this.panel_CP_connection, "panel_CP_connection");
            this.panel_CP_connection.Name = "panel_CP_connection";
            // 
            // gb_CP_net_pro
            // 
            this.gb_CP_net_pro.Controls.Add(this.label_CP_param_db);
            this.gb_CP_net_pro.Controls.Add(this.label_CP_param_id);
            this.gb_CP_net_pro.Controls.Add(this.pb_CP_net_pro);
            resources.ApplyResources(this.gb_CP_net_pro, "gb_CP_net_pro");
            this.gb_CP_net_pro.Name = "gb_CP_net_pro";
            this.gb_CP_net_pro.TabStop = false;
            // 
            // label_CP_param_db
            // 
            resources.ApplyResources(this.label_CP_param_db, "label_CP_param_db");
            this.label_CP_param_db.Name = "label_CP_param_db";
            // 
            // label_CP_param_id
            // 
            resources.ApplyResources(this.label_CP_param_id, "label_CP_param_id");
            this.label_CP_param_id.Name = "label_CP_param_id";
            // 
            // pb_CP_net_pro
            // 
            this.pb_CP_net_pro.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.pb_CP_net_pro, "pb_CP_net_pro");
            this.pb_CP_net_pro.Name = "pb_CP_net_pro";
            this.pb_CP_net_pro.TabStop = false;
            // 
            // gb_CP_connection
            // 
            this.gb_CP_connection.Controls.Add(this.tb_CP_laddr);
            this.gb_CP_connection.Controls.Add(this.cb_CP_ID);
            this.gb_CP_connection.Controls.Add(this.cb_CP_CP);
            this.gb_CP_connection.Controls.Add(this.label_CP_via_CP);
            this.gb_CP_connection.Controls.Add(this.label_CP_laddr);
            this.gb_CP_connection.Controls.Add(this.label_CP_ID);
            resources.ApplyResources(this.gb_CP_connection, "gb_CP_connection");
            this.gb_CP_connection.Name = "gb_CP_connection";
            this.gb_CP_connection.TabStop = false;
            // 
            // tb_CP_laddr
            // 
            this.tb_CP_laddr.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            resources.ApplyResources(this.tb_CP_laddr, "tb_CP_laddr");
            this.tb_CP_laddr.Name = "tb_CP_laddr";
            // 
            // cb_CP_ID
            // 
            this.cb_CP_ID.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cb_CP_ID.FormattingEnabled = true;
            this.cb_CP_ID.Items.AddRange(new object[] {
            resources.GetString("cb_CP_ID.Items"),
            resources.GetString("cb_CP_ID.Items1"),
            resources.GetString("cb_CP_ID.Items2"),
            resources.GetString("cb_CP_ID.Items3"),
            resources.GetString("cb_CP_ID.Items4"),
            resources.GetString("cb_CP_ID.Items5"),
            resources.GetString("cb_CP_ID.Items6"),
            resources.GetString("cb_CP_ID.Items7"),
            resources.GetString("cb_CP_ID.Items8"),
            resources.GetString("cb_CP_ID.Items9"),
            resources.GetString("cb_CP_ID.Items10"),
            resources.GetString("cb_CP_ID.Items11"),
            resources.GetString("cb_CP_ID.Items12"),
            resources.GetString("cb_CP_ID.Items13"),
            resources.GetString("cb_CP_ID.Items14"),
            resources.GetString("cb_CP_ID.Items15"),
            resources.GetString("cb_CP_ID.Items16"),
            resources.GetString("cb_CP_ID.Items17"),
            resources.GetString("cb_CP_ID.Items18"),
            resources.GetString("cb_CP_ID.Items19"),
            resources.GetString("cb_CP_ID.Items20"),
            resources.GetString("cb_CP_ID.Items21"),
            resources.GetString("cb_CP_ID.Items22"),
            resources.GetString("cb_CP_ID.Items23"),
            resources.GetString("cb_CP_ID.Items24"),
            resources.GetString("cb_CP_ID.Items25"),
            resources.GetString("cb_CP_ID.Items26"),
            resources.GetString("cb_CP_ID.Items27"),
            resources.GetString("cb_CP_ID.Items28"),
            resources.GetString("cb_CP_ID.Items29"),
            resources.GetString("cb_CP_ID.Items30"),
            resources.GetString("cb_CP_ID.Items31"),
            resources.GetString("cb_CP_ID.Items32"),
            resources.GetString("cb_CP_ID.Items33"),
            resources.GetString("cb_CP_ID.Items34"),
            resources.GetString("cb_CP_ID.Items35"),
            resources.GetString("cb_CP_ID.Items36"),
            resources.GetString("cb_CP_ID.Items37"),
            resources.GetString("cb_CP_ID.Items38"),
            resources.GetString("cb_CP_ID.Items39"),
            resources.GetString("cb_CP_ID.Items40"),
            resources.GetString("cb_CP_ID.Items41"),
            resources.GetString("cb_CP_ID.Items42"),
            resources.GetString("cb_CP_ID.Items43"),
            resources.GetString("cb_CP_ID.Items44"),
            resources.GetString("cb_CP_ID.Items45"),
            resources.GetString("cb_CP_ID.Items46"),
            resources.GetString("cb_CP_ID.Items47"),
            resources.GetString("cb_CP_ID.Items48"),
            resources.GetString("cb_CP_ID.Items49"),
            resources.GetString("cb_CP_ID.Items50"),
            resources.GetString("cb_CP_ID.Items51"),
            resources.GetString("cb_CP_ID.Items52"),
            resources.GetString("cb_CP_ID.Items53"),
            resources.GetString("cb_CP_ID.Items54"),
            resources.GetString("cb_CP_ID.Items55"),
            resources.GetString("cb_CP_ID.Items56"),
            resources.GetString("cb_CP_ID.Items57"),
            resources.GetString("cb_CP_ID.Items58"),
            resources.GetString("cb_CP_ID.Items59"),
            resources.GetString("cb_CP_ID.Items60"),
            resources.GetString("cb_CP_ID.Items61"),
            resources.GetString("cb_CP_ID.Items62"),
            resources.GetString("cb_CP_ID.Items63")});
            resources.ApplyResources(this.cb_CP_ID, "cb_CP_ID");
            this.cb_CP_ID.Name = "cb_CP_ID";
            this.cb_CP_ID.SelectedIndexChanged += new System.EventHandler(this.cb_CP_ID_SelectedIndexChanged);
            // 
            // cb_CP_CP
            // 
            this.cb_CP_CP.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cb_CP_CP.FormattingEnabled = true;
            resources.ApplyResources(this.cb_CP_CP, "cb_CP_CP");
            this.cb_CP_CP.Name = "cb_CP_CP";
            this.cb_CP_CP.SelectedIndexChanged += new System.EventHandler(this.cb_CP_CP_SelectedIndexChanged);
            // 
            // label_CP_via_CP
            // 
            resources.ApplyResources(this.label_CP_via_CP, "label_CP_via_CP");
            this.label_CP_via_CP.Name = "label_CP_via_CP";
            // 
            // label_CP_laddr
            // 
            resources.ApplyResources(this.label_CP_laddr, "label_CP_laddr");
            this.label_CP_laddr.Name = "label_CP_laddr";
            // 
            // label_CP_ID
            // 
            resources.ApplyResources(this.label_CP_ID, "label_CP_ID");
            this.label_CP_ID.Name = "label_CP_ID";
            // 
            // gb_CP_modbus_param
            // 
            this.gb_CP_modbus_param.Controls.Add(this.label_CP_single_write_overlay);
            this.gb_CP_modbus_param.Controls.Add(this.label_CP_single_write);
            this.gb_CP_modbus_param.Controls.Add(this.label_CP_client_server);
            this.gb_CP_modbus_param.Controls.Add(this.cb_CP_single_write);
            this.gb_CP_modbus_param.Controls.Add(this.rb_CP_server);
            this.gb_CP_modbus_param.Controls.Add(this.rb_CP_client);
            resources.ApplyResources(this.gb_CP_modbus_param, "gb_CP_modbus_param");
            this.gb_CP_modbus_param.Name = "gb_CP_modbus_param";
            this.gb_CP_modbus_param.TabStop = false;
            // 
            // label_CP_single_write_overlay
            // 
            resources.ApplyResources(this.label_CP_single_write_overlay, "label_CP_single_write_overlay");
            this.label_CP_single_write_overlay.Name = "label_CP_single_write_overlay";
            // 
            // label_CP_single_write
            // 
            resources.ApplyResources(this.label_CP_single_write, "label_CP_single_write");
            this.label_CP_single_write.Name = "label_CP_single_write";
            // 
            // label_CP_client_server
            // 
            resources.ApplyResources(this.label_CP_client_server, "label_CP_client_server");
            this.label_CP_client_server.Name = "label_CP_client_server";
            // 
            // cb_CP_single_write
            // 
            resources.ApplyResources(this.cb_CP_single_write, "cb_CP_single_write");
            this.cb_CP_single_write.Name = "cb_CP_single_write";
            this.cb_CP_single_write.UseVisualStyleBackColor = true;
            // 
            // rb_CP_server
            // 
            resources.ApplyResources(this.rb_CP_server, "rb_CP_server");
            this.rb_CP_server.Name = "rb_CP_server";
            this.rb_CP_server.TabStop = true;
            this.rb_CP_server.UseVisualStyleBackColor = true;
            this.rb_CP_server.CheckedChanged += new System.EventHandler(this.rb_CP_server_CheckedChanged);
            // 
            // rb_CP_client
            // 
            resources.ApplyResources(this.rb_CP_client, "rb_CP_client");
            this.rb_CP_client.Name = "rb_CP_client";
            this.rb_CP_client.TabStop = true;
            this.rb_CP_client.UseVisualStyleBackColor = true;
            // 
            // panel_select
            // 
            this.panel_select.Controls.Add(this.label_found);
            this.panel_select.Controls.Add(this.label_Blockordner);
            this.panel_select.Controls.Add(this.but_BlockSelect);
            this.panel_select.Controls.Add(this.tb_BlockOrdner);
            this.panel_select.Controls.Add(this.label_Projekt);
            this.panel_select.Controls.Add(this.lv_found);
            this.panel_select.Controls.Add(this.but_ProjSelect);
            this.panel_select.Controls.Add(this.tb_Project);
            resources.ApplyResources(this.panel_select, "panel_select");
            this.panel_select.Name = "panel_select";
            // 
            // label_found
            // 
            resources.ApplyResources(this.label_found, "label_found");
            this.label_found.Name = "label_found";
            // 
            // label_Blockordner
            // 
            resources.ApplyResources(this.label_Blockordner, "label_Blockordner");
            this.label_Blockordner.Name = "label_Blockordner";
            // 
            // but_BlockSelect
            // 
            resources.ApplyResources(this.but_BlockSelect, "but_BlockSelect");
            this.but_BlockSelect.Name = "but_BlockSelect";
            this.but_BlockSelect.UseVisualStyleBackColor = true;
            this.but_BlockSelect.Click += new System.EventHandler(this.but_BlockSelect_Click);
            // 
            // tb_BlockOrdner
            // 
            this.tb_BlockOrdner.BackColor = System.Drawing.SystemColors.ButtonFace;
            resources.ApplyResources(this.tb_BlockOrdner, "tb_BlockOrdner");
            this.tb_BlockOrdner.Name = "tb_BlockOrdner";
            this.tb_BlockOrdner.ReadOnly = true;
            this.tb_BlockOrdner.TabStop = false;
            this.tb_BlockOrdner.TextChanged += new System.EventHandler(this.tb_BlockOrdner_TextChanged);
            // 
            // label_Projekt
            // 
            resources.ApplyResources(this.label_Projekt, "label_Projekt");
            this.label_Projekt.Name = "label_Projekt";
            // 
            // lv_found
            // 
            this.lv_found.BackColor = System.Drawing.Color.White;
            this.lv_found.BackgroundImageTiled = true;
            this.lv_found.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.CP_CPU,
            this.IPAdresse,
            this.LADDR,
            this.MLFB});
            this.lv_found.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
            this.lv_found.HideSelection = false;
            resources.ApplyResources(this.lv_found, "lv_found");
            this.lv_found.MultiSelect = false;
            this.lv_found.Name = "lv_found";
            this.lv_found.UseCompatibleStateImageBehavior = false;
            this.lv_found.View = System.Windows.Forms.View.Details;
            // 
            // CP_CPU
            // 
            resources.ApplyResources(this.CP_CPU, "CP_CPU");
            // 
            // IPAdresse
            // 
            resources.ApplyResources(this.IPAdresse, "IPAdresse");
            // 
            // LADDR
            // 
            resources.ApplyResources(this.LADDR, "LADDR");
            // 
            // MLFB
            // 
            resources.ApplyResources(this.MLFB, "MLFB");
            // 
            // but_ProjSelect
            // 
            resources.ApplyResources(this.but_ProjSelect, "but_ProjSelect");
            this.but_ProjSelect.Name = "but_ProjSelect";
            this.but_ProjSelect.UseVisualStyleBackColor = true;
            this.but_ProjSelect.Click += new System.EventHandler(this.but_ProjSelect_Click);
            // 
            // tb_Project
            // 
            this.tb_Project.BackColor = System.Drawing.SystemColors.ButtonFace;
            resources.ApplyResources(this.tb_Project, "tb_Project");
            this.tb_Project.Name = "tb_Project";
            this.tb_Project.ReadOnly = true;
            this.tb_Project.TabStop = false;
            this.tb_Project.TextChanged += new System.EventHandler(this.tb_Project_TextChanged);
            // 
            // conn_type
            // 
            resources.ApplyResources(this.conn_type, "conn_type");
            // 
            // conn_name
            // 
            resources.ApplyResources(this.conn_name, "conn_name");
            // 
            // rem_ip
            // 
            resources.ApplyResources(this.rem_ip, "rem_ip");
            // 
            // rem_port
            // 
            resources.ApplyResources(this.rem_port, "rem_port");
            // 
            // loc_port
            // 
            resources.ApplyResources(this.loc_port, "loc_port");
            // 
            // red_type
            // 
            resources.ApplyResources(this.red_type, "red_type");
            // 
            // arr_db_index
            // 
            resources.ApplyResources(this.arr_db_index, "arr_db_index");
            // 
            // Trennleiste
            // 
            this.Trennleiste.BackColor = System.Drawing.SystemColors.Control;
            this.Trennleiste.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            resources.ApplyResources(this.Trennleiste, "Trennleiste");
            this.Trennleiste.Name = "Trennleiste";
            // 
            // panel_DB_number
            // 
            this.panel_DB_number.Controls.Add(this.label_abs_symb);
            this.panel_DB_number.Controls.Add(this.label_s7_pro);
            this.panel_DB_number.Controls.Add(this.label_name);
            this.panel_DB_number.Controls.Add(this.tb_block);
            this.panel_DB_number.Controls.Add(this.label_BlockPath);
            this.panel_DB_number.Controls.Add(this.tb_proj);
            this.panel_DB_number.Controls.Add(this.label_noBlock1);
            this.panel_DB_number.Controls.Add(this.tb_DBNo);
            resources.ApplyResources(this.panel_DB_number, "panel_DB_number");
            this.panel_DB_number.Name = "panel_DB_number";
            // 
            // label_abs_symb
            // 
            resources.ApplyResources(this.label_abs_symb, "label_abs_symb");
            this.label_abs_symb.Name = "label_abs_symb";
            // 
            // label_s7_pro
            // 
            resources.ApplyResources(this.label_s7_pro, "label_s7_pro");
            this.label_s7_pro.Name = "label_s7_pro";
            // 
            // label_name
            // 
            resources.ApplyResources(this.label_name, "label_name");
            this.label_name.Name = "label_name";
            // 
            // tb_block
            // 
            this.tb_block.BackColor = System.Drawing.SystemColors.ButtonFace;
            resources.ApplyResources(this.tb_block, "tb_block");
            this.tb_block.Name = "tb_block";
            this.tb_block.ReadOnly = true;
            // 
            // label_BlockPath
            // 
            resources.ApplyResources(this.label_BlockPath, "label_BlockPath");
            this.label_BlockPath.Name = "label_BlockPath";
            // 
            // tb_proj
            // 
            this.tb_proj.BackColor = System.Drawing.SystemColors.ButtonFace;
            resources.ApplyResources(this.tb_proj, "tb_proj");
            this.tb_proj.Name = "tb_proj";
            this.tb_proj.ReadOnly = true;
            // 
            // label_noBlock1
            // 
            resources.ApplyResources(this.label_noBlock1, "label_noBlock1");
            this.label_noBlock1.Name = "label_noBlock1";
            // 
            // tb_DBNo
            // 
            resources.ApplyResources(this.tb_DBNo, "tb_DBNo");
            this.tb_DBNo.Name = "tb_DBNo";
            // 
            // panel_start
            // 
            resources.ApplyResources(this.panel_start, "panel_start");
            this.panel_start.Controls.Add(this.label_titel);
            this.panel_start.Controls.Add(this.label_copyright);
            this.panel_start.Controls.Add(this.label_version);
            this.panel_start.Name = "panel_start";
            // 
            // label_titel
            // 
            this.label_titel.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.label_titel, "label_titel");
            this.label_titel.Name = "label_titel";
            // 
            // label_copyright
            // 
            resources.ApplyResources(this.label_copyright, "label_copyright");
            this.label_copyright.BackColor = System.Drawing.Color.Transparent;
            this.label_copyright.Name = "label_copyright";
            // 
            // label_version
            // 
            this.label_version.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.label_version, "label_version");
            this.label_version.Name = "label_version";
            // 
            // label_top
            // 
            resources.ApplyResources(this.label_top, "label_top");
            this.label_top.BackColor = System.Drawing.SystemColors.Control;
            this.label_top.Name = "label_top";
            // 
            // label_bottom
            // 
            this.label_bottom.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.label_bottom, "label_bottom");
            this.label_bottom.Name = "label_bottom";
            // 
            // panel_reread
            // 
            this.panel_reread.Controls.Add(this.rb_copy);
            this.panel_reread.Controls.Add(this.progressBar1);
            this.panel_reread.Controls.Add(this.label_counter);
            this.panel_reread.Controls.Add(this.rb_new);
            this.panel_reread.Controls.Add(this.rb_change);
            this.panel_reread.Controls.Add(this.lv_DB);
            resources.ApplyResources(this.panel_reread, "panel_reread");
            this.panel_reread.Name = "panel_reread";
            // 
            // rb_copy
            // 
            resources.ApplyResources(this.rb_copy, "rb_copy");
            this.rb_copy.Name = "rb_copy";
            this.rb_copy.TabStop = true;
            this.rb_copy.UseVisualStyleBackColor = true;
            this.rb_copy.CheckedChanged += new System.EventHandler(this.rb_copy_CheckedChanged);
            // 
            // progressBar1
            // 
            resources.ApplyResources(this.progressBar1, "progressBar1");
            this.progressBar1.Name = "progressBar1";
            // 
            // label_counter
            // 
            resources.ApplyResources(this.label_counter, "label_counter");
            this.label_counter.Name = "label_counter";
            // 
            // rb_new
            // 
            resources.ApplyResources(this.rb_new, "rb_new");
            this.rb_new.Name = "rb_new";
            this.rb_new.TabStop = true;
            this.rb_new.UseVisualStyleBackColor = true;
            this.rb_new.CheckedChanged += new System.EventHandler(this.rb_new_CheckedChanged);
            // 
            // rb_change
            // 
            resources.ApplyResources(this.rb_change, "rb_change");
            this.rb_change.Name = "rb_change";
            this.rb_change.TabStop = true;
            this.rb_change.UseVisualStyleBackColor = true;
            this.rb_change.CheckedChanged += new System.EventHandler(this.rb_change_CheckedChanged);
            // 
            // lv_DB
            // 
            this.lv_DB.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.conn_type,
            this.DB,
            this.ID,
            this.conn_name,
            this.laddr_DB,
            this.rem_ip,
            this.rem_port,
            this.loc_port,
            this.CLSV,
            this.red_type,
            this.arr_db_index});
            this.lv_DB.ForeColor = System.Drawing.Color.Black;
            this.lv_DB.FullRowSelect = true;
            this.lv_DB.GridLines = true;
            this.lv_DB.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
            this.lv_DB.HideSelection = false;
            resources.ApplyResources(this.lv_DB, "lv_DB");
            this.lv_DB.MultiSelect = false;
            this.lv_DB.Name = "lv_DB";
            this.lv_DB.UseCompatibleStateImageBehavior = false;
            this.lv_DB.View = System.Windows.Forms.View.Details;
            this.lv_DB.MouseClick += new System.Windows.Forms.MouseEventHandler(this.lv_DB_MouseClick);
            this.lv_DB.SelectedIndexChanged += new System.EventHandler(this.lv_DB_SelectedIndexChanged);
            this.lv_DB.ColumnWidthChanging += new System.Windows.Forms.ColumnWidthChangingEventHandler(this.lv_DB_ColumnWidthChanging);
            // 
            // DB
            // 
            resources.ApplyResources(this.DB, "DB");
            // 
            // ID
            // 
            resources.ApplyResources(this.ID, "ID");
            // 
            // laddr_DB
            // 
            resources.ApplyResources(this.laddr_DB, "laddr_DB");
            // 
            // CLSV
            // 
            resources.ApplyResources(this.CLSV, "CLSV");
            // 
            // but_cancel
            // 
            resources.ApplyResources(this.but_cancel, "but_cancel");
            this.but_cancel.Name = "but_cancel";
            this.but_cancel.UseVisualStyleBackColor = true;
            this.but_cancel.Click += new System.EventHandler(this.but_cancel_Click);
            // 
            // panel_comp_report
            // 
            this.panel_comp_report.Controls.Add(this.cb_lic);
            this.panel_comp_report.Controls.Add(this.tb_compile_report);
            this.panel_comp_report.Controls.Add(this.cb_again);
            this.panel_comp_report.Controls.Add(this.label_done);
            resources.ApplyResources(this.panel_comp_report, "panel_comp_report");
            this.panel_comp_report.Name = "panel_comp_report";
            // 
            // cb_lic
            // 
            resources.ApplyResources(this.cb_lic, "cb_lic");
            this.cb_lic.Name = "cb_lic";
            this.cb_lic.UseVisualStyleBackColor = true;
            this.cb_lic.CheckedChanged += new System.EventHandler(this.cb_lic_CheckedChanged);
            // 
            // tb_compile_report
            // 
            this.tb_compile_report.BackColor = System.Drawing.SystemColors.ButtonHighlight;
            resources.ApplyResources(this.tb_compile_report, "tb_compile_report");
            this.tb_compile_report.Name = "tb_compile_report";
            this.tb_compile_report.ReadOnly = true;
            this.tb_compile_report.TabStop = false;
            // 
            // cb_again
            // 
            resources.ApplyResources(this.cb_again, "cb_again");
            this.cb_again.Name = "cb_again";
            this.cb_again.UseVisualStyleBackColor = true;
            this.cb_again.CheckedChanged += new System.EventHandler(this.cb_again_CheckedChanged);
            // 
            // label_done
            // 
            resources.ApplyResources(this.label_done, "label_done");
            this.label_done.Name = "label_done";
            // 
            // but_help
            // 
            resources.ApplyResources(this.but_help, "but_help");
            this.but_help.Name = "but_help";
            this.but_help.UseVisualStyleBackColor = true;
            this.but_help.Click += new System.EventHandler(this.but_help_Click);
            // 
            // panel_product
            // 
            this.panel_product.Controls.Add(this.gb_select_prod);
            resources.ApplyResources(this.panel_product, "panel_product");
            this.panel_product.Name = "panel_product";
            // 
            // gb_select_prod
            // 
            this.gb_select_prod.Controls.Add(this.label_product_PN_red);
            this.gb_select_prod.Controls.Add(this.label_product_PN);
            this.gb_select_prod.Controls.Add(this.label_product_CP_red);
            this.gb_select_prod.Controls.Add(this.label_product_CP);
            this.gb_select_prod.Controls.Add(this.rb_pn_red);
            this.gb_select_prod.Controls.Add(this.rb_pn);
            this.gb_select_prod.Controls.Add(this.rb_cp_red);
            this.gb_select_prod.Controls.Add(this.rb_cp);
            resources.ApplyResources(this.gb_select_prod, "gb_select_prod");
            this.gb_select_prod.Name = "gb_select_prod";
            this.gb_select_prod.TabStop = false;
            // 
            // label_product_PN_red
            // 
            resources.ApplyResources(this.label_product_PN_red, "label_product_PN_red");
            this.label_product_PN_red.Name = "label_product_PN_red";
            // 
            // label_product_PN
            // 
            resources.ApplyResources(this.label_product_PN, "label_product_PN");
            this.label_product_PN.Name = "label_product_PN";
            // 
            // label_product_CP_red
            // 
            resources.ApplyResources(this.label_product_CP_red, "label_product_CP_red");
            this.label_product_CP_red.Name = "label_product_CP_red";
            // 
            // label_product_CP
            // 
            resources.ApplyResources(this.label_product_CP, "label_product_CP");
            this.label_product_CP.Name = "label_product_CP";
            // 
            // rb_pn_red
            // 
            resources.ApplyResources(this.rb_pn_red, "rb_pn_red");
            this.rb_pn_red.Name = "rb_pn_red";
            this.rb_pn_red.TabStop = true;
            this.rb_pn_red.UseVisualStyleBackColor = true;
            this.rb_pn_red.CheckedChanged += new System.EventHandler(this.rb_product_CheckedChanged);
            // 
            // rb_pn
            // 
            resources.ApplyResources(this.rb_pn, "rb_pn");
            this.rb_pn.Name = "rb_pn";
            this.rb_pn.TabStop = true;
            this.rb_pn.UseVisualStyleBackColor = true;
            this.rb_pn.CheckedChanged += new System.EventHandler(this.rb_product_CheckedChanged);
            // 
            // rb_cp_red
            // 
            resources.ApplyResources(this.rb_cp_red, "rb_cp_red");
            this.rb_cp_red.Name = "rb_cp_red";
            this.rb_cp_red.TabStop = true;
            this.rb_cp_red.UseVisualStyleBackColor = true;
            this.rb_cp_red.CheckedChanged += new System.EventHandler(this.rb_product_CheckedChanged);
            // 
            // rb_cp
            // 
            resources.ApplyResources(this.rb_cp, "rb_cp");
            this.rb_cp.Name = "rb_cp";
            this.rb_cp.TabStop = true;
            this.rb_cp.UseVisualStyleBackColor = true;
            this.rb_cp.CheckedChanged += new System.EventHandler(this.rb_product_CheckedChanged);
            // 
            // panel_overview
            // 
            this.panel_overview.Controls.Add(this.label_overview_next);
            this.panel_overview.Controls.Add(this.lv_conn_overview);
            resources.ApplyResources(this.panel_overview, "panel_overview");
            this.panel_overview.Name = "panel_overview";
            // 
            // label_overview_next
            // 
            resources.ApplyResources(this.label_overview_next, "label_overview_next");
            this.label_overview_next.Name = "label_overview_next";
            // 
            // lv_conn_overview
            // 
            this.lv_conn_overview.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.overview_db,
            this.overview_id,
            this.overview_CP,
            this.overview_laddr,
            this.overview_rem_ip,
            this.overview_rem_port,
            this.overview_loc_port,
            this.overview_conn_name});
            this.lv_conn_overview.ForeColor = System.Drawing.Color.Black;
            this.lv_conn_overview.FullRowSelect = true;
            this.lv_conn_overview.GridLines = true;
            this.lv_conn_overview.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
            this.lv_conn_overview.HideSelection = false;
            resources.ApplyResources(this.lv_conn_overview, "lv_conn_overview");
            this.lv_conn_overview.MultiSelect = false;
            this.lv_conn_overview.Name = "lv_conn_overview";
            this.lv_conn_overview.UseCompatibleStateImageBehavior = false;
            this.lv_conn_overview.View = System.Windows.Forms.View.Details;
            this.lv_conn_overview.ColumnWidthChanging += new System.Windows.Forms.ColumnWidthChangingEventHandler(this.lv_DB_ColumnWidthChanging);
            // 
            // overview_db
            // 
            resources.ApplyResources(this.overview_db, "overview_db");
            // 
            // overview_id
            // 
            resources.ApplyResources(this.overview_id, "overview_id");
            // 
            // overview_CP
            // 
            resources.ApplyResources(this.overview_CP, "overview_CP");
            // 
            // overview_laddr
            // 
            resources.ApplyResources(this.overview_laddr, "overview_laddr");
            // 
            // overview_rem_ip
            // 
            resources.ApplyResources(this.overview_rem_ip, "overview_rem_ip");
            // 
            // overview_rem_port
            // 
            resources.ApplyResources(this.overview_rem_port, "overview_rem_port");
            // 
            // overview_loc_port
            // 
            resources.ApplyResources(this.overview_loc_port, "overview_loc_port");
            // 
            // overview_conn_name
            // 
            resources.ApplyResources(this.overview_conn_name, "overview_conn_name");
            // 
            // panel_PN_red_conn_1
            // 
            this.panel_PN_red_conn_1.Controls.Add(this.gb_PN_red_modbus_param);
            this.panel_PN_red_conn_1.Controls.Add(this.pb_PN_red_conn);
            resources.ApplyResources(this.panel_PN_red_conn_1, "panel_PN_red_conn_1");
            this.panel_PN_red_conn_1.Name = "panel_PN_red_conn_1";
            // 
            // gb_PN_red_modbus_param
            // 
            this.gb_PN_red_modbus_param.Controls.Add(this.label_PN_red_cb_single_write);
            this.gb_PN_red_modbus_param.Controls.Add(this.cb_PN_red_conn_at_startup);
            this.gb_PN_red_modbus_param.Controls.Add(this.label_PN_red_single_write);
            this.gb_PN_red_modbus_param.Controls.Add(this.label_PN_red_conn_clsv);
            this.gb_PN_red_modbus_param.Controls.Add(this.cb_PN_red_single_write);
            this.gb_PN_red_modbus_param.Controls.Add(this.rb_PN_red_server);
            this.gb_PN_red_modbus_param.Controls.Add(this.rb_PN_red_client);
            resources.ApplyResources(this.gb_PN_red_modbus_param, "gb_PN_red_modbus_param");
            this.gb_PN_red_modbus_param.Name = "gb_PN_red_modbus_param";
            this.gb_PN_red_modbus_param.TabStop = false;
            // 
            // label_PN_red_cb_single_write
            // 
            resources.ApplyResources(this.label_PN_red_cb_single_write, "label_PN_red_cb_single_write");
            this.label_PN_red_cb_single_write.Name = "label_PN_red_cb_single_write";
            // 
            // cb_PN_red_conn_at_startup
            // 
            resources.ApplyResources(this.cb_PN_red_conn_at_startup, "cb_PN_red_conn_at_startup");
            this.cb_PN_red_conn_at_startup.Name = "cb_PN_red_conn_at_startup";
            this.cb_PN_red_conn_at_startup.UseVisualStyleBackColor = true;
            this.cb_PN_red_conn_at_startup.CheckedChanged += new System.EventHandler(this.cb_PN_red_conn_at_startup_CheckedChanged);
            // 
            // label_PN_red_single_write
            // 
            resources.ApplyResources(this.label_PN_red_single_write, "label_PN_red_single_write");
            this.label_PN_red_single_write.Name = "label_PN_red_single_write";
            // 
            // label_PN_red_conn_clsv
            // 
            resources.ApplyResources(this.label_PN_red_conn_clsv, "label_PN_red_conn_clsv");
            this.label_PN_red_conn_clsv.Name = "label_PN_red_conn_clsv";
            // 
            // cb_PN_red_single_write
            // 
            resources.ApplyResources(this.cb_PN_red_single_write, "cb_PN_red_single_write");
            this.cb_PN_red_single_write.BackColor = System.Drawing.Color.Transparent;
            this.cb_PN_red_single_write.Name = "cb_PN_red_single_write";
            this.cb_PN_red_single_write.UseVisualStyleBackColor = false;
            // 
            // rb_PN_red_server
            // 
            resources.ApplyResources(this.rb_PN_red_server, "rb_PN_red_server");
            this.rb_PN_red_server.Name = "rb_PN_red_server";
            this.rb_PN_red_server.TabStop = true;
            this.rb_PN_red_server.UseVisualStyleBackColor = true;
            this.rb_PN_red_server.CheckedChanged += new System.EventHandler(this.rb_PN_red_server_CheckedChanged);
            // 
            // rb_PN_red_client
            // 
            resources.ApplyResources(this.rb_PN_red_client, "rb_PN_red_client");
            this.rb_PN_red_client.Name = "rb_PN_red_client";
            this.rb_PN_red_client.TabStop = true;
            this.rb_PN_red_client.UseVisualStyleBackColor = true;
            // 
            // pb_PN_red_conn
            // 
            this.pb_PN_red_conn.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.pb_PN_red_conn, "pb_PN_red_conn");
            this.pb_PN_red_conn.Name = "pb_PN_red_conn";
            this.pb_PN_red_conn.TabStop = false;
            // 
            // panel_PN_red_conn_2
            // 
            this.panel_PN_red_conn_2.Controls.Add(this.panel_PN_red_server);
            this.panel_PN_red_conn_2.Controls.Add(this.panel_PN_red_client);
            this.panel_PN_red_conn_2.Controls.Add(this.gb_PN_red_redundancy);
            resources.ApplyResources(this.panel_PN_red_conn_2, "panel_PN_red_conn_2");
            this.panel_PN_red_conn_2.Name = "panel_PN_red_conn_2";
            // 
            // panel_PN_red_server
            // 
            this.panel_PN_red_server.Controls.Add(this.gb_PN_red_server_param);
            resources.ApplyResources(this.panel_PN_red_server, "panel_PN_red_server");
            this.panel_PN_red_server.Name = "panel_PN_red_server";
            // 
            // gb_PN_red_server_param
            // 
            this.gb_PN_red_server_param.Controls.Add(this.label_PN_red_used_interface_server);
            this.gb_PN_red_server_param.Controls.Add(this.cb_PN_red_used_if_server);
            this.gb_PN_red_server_param.Controls.Add(this.dgv_PN_red_server_conn);
            this.gb_PN_red_server_param.Controls.Add(this.cb_PN_red_spec_rem_ip);
            resources.ApplyResources(this.gb_PN_red_server_param, "gb_PN_red_server_param");
            this.gb_PN_red_server_param.Name = "gb_PN_red_server_param";
            this.gb_PN_red_server_param.TabStop = false;
            // 
            // label_PN_red_used_interface_server
            // 
            resources.ApplyResources(this.label_PN_red_used_interface_server, "label_PN_red_used_interface_server");
            this.label_PN_red_used_interface_server.Name = "label_PN_red_used_interface_server";
            // 
            // cb_PN_red_used_if_server
            // 
            this.cb_PN_red_used_if_server.AccessibleRole = System.Windows.Forms.AccessibleRole.None;
            this.cb_PN_red_used_if_server.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cb_PN_red_used_if_server.DropDownWidth = 266;
            this.cb_PN_red_used_if_server.FormattingEnabled = true;
            this.cb_PN_red_used_if_server.Items.AddRange(new object[] {
            resources.GetString("cb_PN_red_used_if_server.Items"),
            resources.GetString("cb_PN_red_used_if_server.Items1"),
            resources.GetString("cb_PN_red_used_if_server.Items2"),
            resources.GetString("cb_PN_red_used_if_server.Items3"),
            resources.GetString("cb_PN_red_used_if_server.Items4"),
            resources.GetString("cb_PN_red_used_if_server.Items5")});
            resources.ApplyResources(this.cb_PN_red_used_if_server, "cb_PN_red_used_if_server");
            this.cb_PN_red_used_if_server.Name = "cb_PN_red_used_if_server";
            // 
            // dgv_PN_red_server_conn
            // 
            this.dgv_PN_red_server_conn.AllowUserToAddRows = false;
            this.dgv_PN_red_server_conn.AllowUserToDeleteRows = false;
            this.dgv_PN_red_server_conn.AllowUserToResizeRows = false;
            this.dgv_PN_red_server_conn.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgv_PN_red_server_conn.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            resources.ApplyResources(this.dgv_PN_red_server_conn, "dgv_PN_red_server_conn");
            this.dgv_PN_red_server_conn.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dgv_PN_red_server_conn.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.PN_red_server_conn,
            this.PN_red_server_id,
            this.PN_red_server_conn_name,
            this.PN_red_server_local_port,
            this.PN_red_server_rem_ip});
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgv_PN_red_server_conn.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgv_PN_red_server_conn.EnableHeadersVisualStyles = false;
            this.dgv_PN_red_server_conn.MultiSelect = false;
            this.dgv_PN_red_server_conn.Name = "dgv_PN_red_server_conn";
            this.dgv_PN_red_server_conn.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgv_PN_red_server_conn.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.dgv_PN_red_server_conn.RowHeadersVisible = false;
            this.dgv_PN_red_server_conn.RowTemplate.Height = 17;
            this.dgv_PN_red_server_conn.ShowCellToolTips = false;
            this.dgv_PN_red_server_conn.ShowEditingIcon = false;
            this.dgv_PN_red_server_conn.CellValidating += new System.Windows.Forms.DataGridViewCellValidatingEventHandler(this.dgv_PN_red_server_conn_CellValidating);
            this.dgv_PN_red_server_conn.CellEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgv_PN_red_server_conn_CellEnter);
            // 
            // PN_red_server_conn
            // 
            this.PN_red_server_conn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            resources.ApplyResources(this.PN_red_server_conn, "PN_red_server_conn");
            this.PN_red_server_conn.Name = "PN_red_server_conn";
            this.PN_red_server_conn.ReadOnly = true;
            this.PN_red_server_conn.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.PN_red_server_conn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // PN_red_server_id
            // 
            this.PN_red_server_id.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            resources.ApplyResources(this.PN_red_server_id, "PN_red_server_id");
            this.PN_red_server_id.MaxInputLength = 4;
            this.PN_red_server_id.Name = "PN_red_server_id";
            this.PN_red_server_id.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.PN_red_server_id.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // PN_red_server_conn_name
            // 
            this.PN_red_server_conn_name.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            resources.ApplyResources(this.PN_red_server_conn_name, "PN_red_server_conn_name");
            this.PN_red_server_conn_name.MaxInputLength = 70;
            this.PN_red_server_conn_name.Name = "PN_red_server_conn_name";
            this.PN_red_server_conn_name.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.PN_red_server_conn_name.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // PN_red_server_local_port
            // 
            this.PN_red_server_local_port.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            resources.ApplyResources(this.PN_red_server_local_port, "PN_red_server_local_port");
            this.PN_red_server_local_port.MaxInputLength = 6;
            this.PN_red_server_local_port.Name = "PN_red_server_local_port";
            this.PN_red_server_local_port.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.PN_red_server_local_port.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // PN_red_server_rem_ip
            // 
            this.PN_red_server_rem_ip.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            resources.ApplyResources(this.PN_red_server_rem_ip, "PN_red_server_rem_ip");
            this.PN_red_server_rem_ip.MaxInputLength = 15;
            this.PN_red_server_rem_ip.Name = "PN_red_server_rem_ip";
            this.PN_red_server_rem_ip.ReadOnly = true;
            this.PN_red_server_rem_ip.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.PN_red_server_rem_ip.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // cb_PN_red_spec_rem_ip
            // 
            resources.ApplyResources(this.cb_PN_red_spec_rem_ip, "cb_PN_red_spec_rem_ip");
            this.cb_PN_red_spec_rem_ip.Name = "cb_PN_red_spec_rem_ip";
            this.cb_PN_red_spec_rem_ip.UseVisualStyleBackColor = true;
            this.cb_PN_red_spec_rem_ip.CheckedChanged += new System.EventHandler(this.cb_PN_red_spec_rem_CheckedChanged);
            // 
            // panel_PN_red_client
            // 
            this.panel_PN_red_client.Controls.Add(this.gb_PN_red_client_param);
            resources.ApplyResources(this.panel_PN_red_client, "panel_PN_red_client");
            this.panel_PN_red_client.Name = "panel_PN_red_client";
            // 
            // gb_PN_red_client_param
            // 
            this.gb_PN_red_client_param.Controls.Add(this.label_PN_red_used_interface_client);
            this.gb_PN_red_client_param.Controls.Add(this.cb_PN_red_used_if_client);
            this.gb_PN_red_client_param.Controls.Add(this.dgv_PN_red_client_conn);
            this.gb_PN_red_client_param.Controls.Add(this.cb_PN_red_spec_loc_port);
            resources.ApplyResources(this.gb_PN_red_client_param, "gb_PN_red_client_param");
            this.gb_PN_red_client_param.Name = "gb_PN_red_client_param";
            this.gb_PN_red_client_param.TabStop = false;
            // 
            // label_PN_red_used_interface_client
            // 
            resources.ApplyResources(this.label_PN_red_used_interface_client, "label_PN_red_used_interface_client");
            this.label_PN_red_used_interface_client.Name = "label_PN_red_used_interface_client";
            // 
            // cb_PN_red_used_if_client
            // 
            this.cb_PN_red_used_if_client.AccessibleRole = System.Windows.Forms.AccessibleRole.None;
            this.cb_PN_red_used_if_client.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cb_PN_red_used_if_client.DropDownWidth = 266;
            this.cb_PN_red_used_if_client.FormattingEnabled = true;
            this.cb_PN_red_used_if_client.Items.AddRange(new object[] {
            resources.GetString("cb_PN_red_used_if_client.Items"),
            resources.GetString("cb_PN_red_used_if_client.Items1"),
            resources.GetString("cb_PN_red_used_if_client.Items2"),
            resources.GetString("cb_PN_red_used_if_client.Items3"),
            resources.GetString("cb_PN_red_used_if_client.Items4"),
            resources.GetString("cb_PN_red_used_if_client.Items5")});
            resources.ApplyResources(this.cb_PN_red_used_if_client, "cb_PN_red_used_if_client");
            this.cb_PN_red_used_if_client.Name = "cb_PN_red_used_if_client";
            // 
            // dgv_PN_red_client_conn
            // 
            this.dgv_PN_red_client_conn.AllowUserToAddRows = false;
            this.dgv_PN_red_client_conn.AllowUserToDeleteRows = false;
            this.dgv_PN_red_client_conn.AllowUserToResizeRows = false;
            this.dgv_PN_red_client_conn.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle4.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle4.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgv_PN_red_client_conn.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle4;
            resources.ApplyResources(this.dgv_PN_red_client_conn, "dgv_PN_red_client_conn");
            this.dgv_PN_red_client_conn.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dgv_PN_red_client_conn.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.PN_red_client_conn,
            this.PN_red_client_id,
            this.PN_red_client_conn_name,
            this.PN_red_client_rem_ip,
            this.PN_red_client_rem_port,
            this.PN_red_client_loc_port});
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle5.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle5.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle5.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle5.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle5.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgv_PN_red_client_conn.DefaultCellStyle = dataGridViewCellStyle5;
            this.dgv_PN_red_client_conn.EnableHeadersVisualStyles = false;
            this.dgv_PN_red_client_conn.MultiSelect = false;
            this.dgv_PN_red_client_conn.Name = "dgv_PN_red_client_conn";
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle6.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle6.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle6.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle6.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle6.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle6.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgv_PN_red_client_conn.RowHeadersDefaultCellStyle = dataGridViewCellStyle6;
            this.dgv_PN_red_client_conn.RowHeadersVisible = false;
            this.dgv_PN_red_client_conn.RowTemplate.Height = 17;
            this.dgv_PN_red_client_conn.ShowCellToolTips = false;
            this.dgv_PN_red_client_conn.ShowEditingIcon = false;
            this.dgv_PN_red_client_conn.CellValidating += new System.Windows.Forms.DataGridViewCellValidatingEventHandler(this.dgv_PN_red_client_conn_CellValidating);
            this.dgv_PN_red_client_conn.CellEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgv_PN_red_client_conn_CellEnter);
            // 
            // PN_red_client_conn
            // 
            this.PN_red_client_conn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            resources.ApplyResources(this.PN_red_client_conn, "PN_red_client_conn");
            this.PN_red_client_conn.Name = "PN_red_client_conn";
            this.PN_red_client_conn.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.PN_red_client_conn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // PN_red_client_id
            // 
            this.PN_red_client_id.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            resources.ApplyResources(this.PN_red_client_id, "PN_red_client_id");
            this.PN_red_client_id.MaxInputLength = 4;
            this.PN_red_client_id.Name = "PN_red_client_id";
            this.PN_red_client_id.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.PN_red_client_id.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // PN_red_client_conn_name
            // 
            this.PN_red_client_conn_name.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            resources.ApplyResources(this.PN_red_client_conn_name, "PN_red_client_conn_name");
            this.PN_red_client_conn_name.MaxInputLength = 70;
            this.PN_red_client_conn_name.Name = "PN_red_client_conn_name";
            this.PN_red_client_conn_name.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.PN_red_client_conn_name.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // PN_red_client_rem_ip
            // 
            this.PN_red_client_rem_ip.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            resources.ApplyResources(this.PN_red_client_rem_ip, "PN_red_client_rem_ip");
            this.PN_red_client_rem_ip.MaxInputLength = 15;
            this.PN_red_client_rem_ip.Name = "PN_red_client_rem_ip";
            this.PN_red_client_rem_ip.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.PN_red_client_rem_ip.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // PN_red_client_rem_port
            // 
            this.PN_red_client_rem_port.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            resources.ApplyResources(this.PN_red_client_rem_port, "PN_red_client_rem_port");
            this.PN_red_client_rem_port.MaxInputLength = 6;
            this.PN_red_client_rem_port.Name = "PN_red_client_rem_port";
            this.PN_red_client_rem_port.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.PN_red_client_rem_port.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // PN_red_client_loc_port
            // 
            this.PN_red_client_loc_port.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            resources.ApplyResources(this.PN_red_client_loc_port, "PN_red_client_loc_port");
            this.PN_red_client_loc_port.MaxInputLength = 6;
            this.PN_red_client_loc_port.Name = "PN_red_client_loc_port";
            this.PN_red_client_loc_port.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.PN_red_client_loc_port.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // cb_PN_red_spec_loc_port
            // 
            resources.ApplyResources(this.cb_PN_red_spec_loc_port, "cb_PN_red_spec_loc_port");
            this.cb_PN_red_spec_loc_port.Name = "cb_PN_red_spec_loc_port";
            this.cb_PN_red_spec_loc_port.UseVisualStyleBackColor = true;
            this.cb_PN_red_spec_loc_port.CheckedChanged += new System.EventHandler(this.cb_PN_red_loc_port_CheckedChanged);
            // 
            // gb_PN_red_redundancy
            // 
            this.gb_PN_red_redundancy.Controls.Add(this.rb_PN_red_ss_dev);
            this.gb_PN_red_redundancy.Controls.Add(this.pb_PN_red_ss_dev);
            this.gb_PN_red_redundancy.Controls.Add(this.pb_PN_red_ss_s7);
            this.gb_PN_red_redundancy.Controls.Add(this.pb_PN_red_ds);
            this.gb_PN_red_redundancy.Controls.Add(this.rb_PN_red_ss_s7);
            this.gb_PN_red_redundancy.Controls.Add(this.rb_PN_red_ds_red);
            resources.ApplyResources(this.gb_PN_red_redundancy, "gb_PN_red_redundancy");
            this.gb_PN_red_redundancy.Name = "gb_PN_red_redundancy";
            this.gb_PN_red_redundancy.TabStop = false;
            // 
            // rb_PN_red_ss_dev
            // 
            resources.ApplyResources(this.rb_PN_red_ss_dev, "rb_PN_red_ss_dev");
            this.rb_PN_red_ss_dev.Name = "rb_PN_red_ss_dev";
            this.rb_PN_red_ss_dev.TabStop = true;
            this.rb_PN_red_ss_dev.UseVisualStyleBackColor = true;
            this.rb_PN_red_ss_dev.CheckedChanged += new System.EventHandler(this.rb_PN_red_ss_dev_CheckedChanged);
            // 
            // pb_PN_red_ss_dev
            // 
            resources.ApplyResources(this.pb_PN_red_ss_dev, "pb_PN_red_ss_dev");
            this.pb_PN_red_ss_dev.Name = "pb_PN_red_ss_dev";
            this.pb_PN_red_ss_dev.TabStop = false;
            this.pb_PN_red_ss_dev.Click += new System.EventHandler(this.pb_PN_red_ss_dev_Click);
            // 
            // pb_PN_red_ss_s7
            // 
            resources.ApplyResources(this.pb_PN_red_ss_s7, "pb_PN_red_ss_s7");
            this.pb_PN_red_ss_s7.Name = "pb_PN_red_ss_s7";
            this.pb_PN_red_ss_s7.TabStop = false;
            this.pb_PN_red_ss_s7.Click += new System.EventHandler(this.pb_PN_red_ss_s7_Click);
            // 
            // pb_PN_red_ds
            // 
            resources.ApplyResources(this.pb_PN_red_ds, "pb_PN_red_ds");
            this.pb_PN_red_ds.Name = "pb_PN_red_ds";
            this.pb_PN_red_ds.TabStop = false;
            this.pb_PN_red_ds.Click += new System.EventHandler(this.pb_PN_red_ds_Click);
            // 
            // rb_PN_red_ss_s7
            // 
            resources.ApplyResources(this.rb_PN_red_ss_s7, "rb_PN_red_ss_s7");
            this.rb_PN_red_ss_s7.Name = "rb_PN_red_ss_s7";
            this.rb_PN_red_ss_s7.TabStop = true;
            this.rb_PN_red_ss_s7.UseVisualStyleBackColor = true;
            this.rb_PN_red_ss_s7.CheckedChanged += new System.EventHandler(this.rb_PN_red_ss_s7_CheckedChanged);
            // 
            // rb_PN_red_ds_red
            // 
            resources.ApplyResources(this.rb_PN_red_ds_red, "rb_PN_red_ds_red");
            this.rb_PN_red_ds_red.Name = "rb_PN_red_ds_red";
            this.rb_PN_red_ds_red.TabStop = true;
            this.rb_PN_red_ds_red.UseVisualStyleBackColor = true;
            this.rb_PN_red_ds_red.CheckedChanged += new System.EventHandler(this.rb_PN_red_ds_red_CheckedChanged);
            // 
            // panel_PN_connection
            // 
            this.panel_PN_connection.Controls.Add(this.gb_PN_connection);
            this.panel_PN_connection.Controls.Add(this.gb_PN_modbus_param);
            resources.ApplyResources(this.panel_PN_connection, "panel_PN_connection");
            this.panel_PN_connection.Name = "panel_PN_connection";
            // 
            // gb_PN_connection
            // 
            this.gb_PN_connection.Controls.Add(this.cb_PN_spec_rem_loc);
            this.gb_PN_connection.Controls.Add(this.dgv_PN_connection_param);
            this.gb_PN_connection.Controls.Add(this.cb_PN_used_if);
            this.gb_PN_connection.Controls.Add(this.label_PN_used_interface);
            resources.ApplyResources(this.gb_PN_connection, "gb_PN_connection");
            this.gb_PN_connection.Name = "gb_PN_connection";
            this.gb_PN_connection.TabStop = false;
            // 
            // cb_PN_spec_rem_loc
            // 
            resources.ApplyResources(this.cb_PN_spec_rem_loc, "cb_PN_spec_rem_loc");
            this.cb_PN_spec_rem_loc.Name = "cb_PN_spec_rem_loc";
            this.cb_PN_spec_rem_loc.UseVisualStyleBackColor = true;
            this.cb_PN_spec_rem_loc.CheckedChanged += new System.EventHandler(this.cb_PN_spec_rem_loc_CheckedChanged);
            // 
            // dgv_PN_connection_param
            // 
            this.dgv_PN_connection_param.AllowUserToAddRows = false;
            this.dgv_PN_connection_param.AllowUserToDeleteRows = false;
            this.dgv_PN_connection_param.AllowUserToResizeColumns = false;
            this.dgv_PN_connection_param.AllowUserToResizeRows = false;
            this.dgv_PN_connection_param.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle7.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle7.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle7.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle7.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle7.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle7.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgv_PN_connection_param.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle7;
            resources.ApplyResources(this.dgv_PN_connection_param, "dgv_PN_connection_param");
            this.dgv_PN_connection_param.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dgv_PN_connection_param.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.PN_id,
            this.PN_conn_name,
            this.PN_rem_ip,
            this.PN_rem_port,
            this.PN_loc_port});
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle8.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle8.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle8.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle8.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle8.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle8.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgv_PN_connection_param.DefaultCellStyle = dataGridViewCellStyle8;
            this.dgv_PN_connection_param.EnableHeadersVisualStyles = false;
            this.dgv_PN_connection_param.MultiSelect = false;
            this.dgv_PN_connection_param.Name = "dgv_PN_connection_param";
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle9.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle9.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle9.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle9.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle9.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle9.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgv_PN_connection_param.RowHeadersDefaultCellStyle = dataGridViewCellStyle9;
            this.dgv_PN_connection_param.RowHeadersVisible = false;
            this.dgv_PN_connection_param.ShowCellToolTips = false;
            this.dgv_PN_connection_param.ShowEditingIcon = false;
            this.dgv_PN_connection_param.CellLeave += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgv_PN_connection_param_CellLeave);
            // 
            // PN_id
            // 
            resources.ApplyResources(this.PN_id, "PN_id");
            this.PN_id.MaxInputLength = 4;
            this.PN_id.Name = "PN_id";
            // 
            // PN_conn_name
            // 
            resources.ApplyResources(this.PN_conn_name, "PN_conn_name");
            this.PN_conn_name.MaxInputLength = 30;
            this.PN_conn_name.Name = "PN_conn_name";
            // 
            // PN_rem_ip
            // 
            resources.ApplyResources(this.PN_rem_ip, "PN_rem_ip");
            this.PN_rem_ip.MaxInputLength = 15;
            this.PN_rem_ip.Name = "PN_rem_ip";
            // 
            // PN_rem_port
            // 
            resources.ApplyResources(this.PN_rem_port, "PN_rem_port");
            this.PN_rem_port.MaxInputLength = 5;
            this.PN_rem_port.Name = "PN_rem_port";
            // 
            // PN_loc_port
            // 
            resources.ApplyResources(this.PN_loc_port, "PN_loc_port");
            this.PN_loc_port.MaxInputLength = 5;
            this.PN_loc_port.Name = "PN_loc_port";
            // 
            // cb_PN_used_if
            // 
            this.cb_PN_used_if.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cb_PN_used_if.FormattingEnabled = true;
            resources.ApplyResources(this.cb_PN_used_if, "cb_PN_used_if");
            this.cb_PN_used_if.Name = "cb_PN_used_if";
            // 
            // label_PN_used_interface
            // 
            resources.ApplyResources(this.label_PN_used_interface, "label_PN_used_interface");
            this.label_PN_used_interface.Name = "label_PN_used_interface";
            // 
            // gb_PN_modbus_param
            // 
            this.gb_PN_modbus_param.Controls.Add(this.cb_PN_conn_at_startup);
            this.gb_PN_modbus_param.Controls.Add(this.label_PN_single_write_overlay);
            this.gb_PN_modbus_param.Controls.Add(this.label_PN_single_write);
            this.gb_PN_modbus_param.Controls.Add(this.label_PN_clsv);
            this.gb_PN_modbus_param.Controls.Add(this.cb_PN_single_write);
            this.gb_PN_modbus_param.Controls.Add(this.rb_PN_server);
            this.gb_PN_modbus_param.Controls.Add(this.rb_PN_client);
            resources.ApplyResources(this.gb_PN_modbus_param, "gb_PN_modbus_param");
            this.gb_PN_modbus_param.Name = "gb_PN_modbus_param";
            this.gb_PN_modbus_param.TabStop = false;
            // 
            // cb_PN_conn_at_startup
            // 
            resources.ApplyResources(this.cb_PN_conn_at_startup, "cb_PN_conn_at_startup");
            this.cb_PN_conn_at_startup.Name = "cb_PN_conn_at_startup";
            this.cb_PN_conn_at_startup.UseVisualStyleBackColor = true;
            this.cb_PN_conn_at_startup.CheckedChanged += new System.EventHandler(this.cb_PN_conn_at_startup_CheckedChanged);
            // 
            // label_PN_single_write_overlay
            // 
            resources.ApplyResources(this.label_PN_single_write_overlay, "label_PN_single_write_overlay");
            this.label_PN_single_write_overlay.Name = "label_PN_single_write_overlay";
            // 
            // label_PN_single_write
            // 
            resources.ApplyResources(this.label_PN_single_write, "label_PN_single_write");
            this.label_PN_single_write.Name = "label_PN_single_write";
            // 
            // label_PN_clsv
            // 
            resources.ApplyResources(this.label_PN_clsv, "label_PN_clsv");
            this.label_PN_clsv.Name = "label_PN_clsv";
            // 
            // cb_PN_single_write
            // 
            resources.ApplyResources(this.cb_PN_single_write, "cb_PN_single_write");
            this.cb_PN_single_write.Name = "cb_PN_single_write";
            this.cb_PN_single_write.UseVisualStyleBackColor = true;
            // 
            // rb_PN_server
            // 
            resources.ApplyResources(this.rb_PN_server, "rb_PN_server");
            this.rb_PN_server.Name = "rb_PN_server";
            this.rb_PN_server.TabStop = true;
            this.rb_PN_server.UseVisualStyleBackColor = true;
            // 
            // rb_PN_client
            // 
            resources.ApplyResources(this.rb_PN_client, "rb_PN_client");
            this.rb_PN_client.Name = "rb_PN_client";
            this.rb_PN_client.TabStop = true;
            this.rb_PN_client.UseVisualStyleBackColor = true;
            this.rb_PN_client.CheckedChanged += new System.EventHandler(this.rb_PN_client_CheckedChanged);
            // 
            // panel_CP_red_conn_1
            // 
            this.panel_CP_red_conn_1.Controls.Add(this.gb_CP_red_modbus_param);
            this.panel_CP_red_conn_1.Controls.Add(this.pb_CP_red_conn);
            resources.ApplyResources(this.panel_CP_red_conn_1, "panel_CP_red_conn_1");
            this.panel_CP_red_conn_1.Name = "panel_CP_red_conn_1";
            // 
            // gb_CP_red_modbus_param
            // 
            this.gb_CP_red_modbus_param.Controls.Add(this.label_CP_red_single_write_overlay);
            this.gb_CP_red_modbus_param.Controls.Add(this.label_CP_red_single_write);
            this.gb_CP_red_modbus_param.Controls.Add(this.label_CP_red_clsv);
            this.gb_CP_red_modbus_param.Controls.Add(this.cb_CP_red_single_write);
            this.gb_CP_red_modbus_param.Controls.Add(this.rb_CP_red_server);
            this.gb_CP_red_modbus_param.Controls.Add(this.rb_CP_red_Client);
            resources.ApplyResources(this.gb_CP_red_modbus_param, "gb_CP_red_modbus_param");
            this.gb_CP_red_modbus_param.Name = "gb_CP_red_modbus_param";
            this.gb_CP_red_modbus_param.TabStop = false;
            // 
            // label_CP_red_single_write_overlay
            // 
            resources.ApplyResources(this.label_CP_red_single_write_overlay, "label_CP_red_single_write_overlay");
            this.label_CP_red_single_write_overlay.Name = "label_CP_red_single_write_overlay";
            // 
            // label_CP_red_single_write
            // 
            resources.ApplyResources(this.label_CP_red_single_write, "label_CP_red_single_write");
            this.label_CP_red_single_write.Name = "label_CP_red_single_write";
            // 
            // label_CP_red_clsv
            // 
            resources.ApplyResources(this.label_CP_red_clsv, "label_CP_red_clsv");
            this.label_CP_red_clsv.Name = "label_CP_red_clsv";
            // 
            // cb_CP_red_single_write
            // 
            resources.ApplyResources(this.cb_CP_red_single_write, "cb_CP_red_single_write");
            this.cb_CP_red_single_write.BackColor = System.Drawing.Color.Transparent;
            this.cb_CP_red_single_write.Name = "cb_CP_red_single_write";
            this.cb_CP_red_single_write.UseVisualStyleBackColor = false;
            // 
            // rb_CP_red_server
            // 
            resources.ApplyResources(this.rb_CP_red_server, "rb_CP_red_server");
            this.rb_CP_red_server.Name = "rb_CP_red_server";
            this.rb_CP_red_server.TabStop = true;
            this.rb_CP_red_server.UseVisualStyleBackColor = true;
            this.rb_CP_red_server.CheckedChanged += new System.EventHandler(this.rb_CP_red_server_CheckedChanged);
            // 
            // rb_CP_red_Client
            // 
            resources.ApplyResources(this.rb_CP_red_Client, "rb_CP_red_Client");
            this.rb_CP_red_Client.Name = "rb_CP_red_Client";
            this.rb_CP_red_Client.TabStop = true;
            this.rb_CP_red_Client.UseVisualStyleBackColor = true;
            // 
            // pb_CP_red_conn
            // 
            this.pb_CP_red_conn.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.pb_CP_red_conn, "pb_CP_red_conn");
            this.pb_CP_red_conn.Name = "pb_CP_red_conn";
            this.pb_CP_red_conn.TabStop = false;
            // 
            // panel_CP_red_conn_2
            // 
            this.panel_CP_red_conn_2.Controls.Add(this.gb_CP_red_conn_CP1);
            this.panel_CP_red_conn_2.Controls.Add(this.gb_CP_red_conn_CP0);
            this.panel_CP_red_conn_2.Controls.Add(this.gb_CP_red_red);
            resources.ApplyResources(this.panel_CP_red_conn_2, "panel_CP_red_conn_2");
            this.panel_CP_red_conn_2.Name = "panel_CP_red_conn_2";
            // 
            // gb_CP_red_conn_CP1
            // 
            this.gb_CP_red_conn_CP1.Controls.Add(this.cb_CP_red_ID_1B);
            this.gb_CP_red_conn_CP1.Controls.Add(this.cb_CP_red_ID_1A);
            this.gb_CP_red_conn_CP1.Controls.Add(this.label_CP_red_ID_1B);
            this.gb_CP_red_conn_CP1.Controls.Add(this.label_CP_red_ID_1A);
            this.gb_CP_red_conn_CP1.Controls.Add(this.tb_CP_red_laddr_1);
            this.gb_CP_red_conn_CP1.Controls.Add(this.label_CP_red_laddr_1);
            this.gb_CP_red_conn_CP1.Controls.Add(this.label_CP_red_cp1);
            this.gb_CP_red_conn_CP1.Controls.Add(this.cb_CP_red_cp_1);
            resources.ApplyResources(this.gb_CP_red_conn_CP1, "gb_CP_red_conn_CP1");
            this.gb_CP_red_conn_CP1.Name = "gb_CP_red_conn_CP1";
            this.gb_CP_red_conn_CP1.TabStop = false;
            // 
            // cb_CP_red_ID_1B
            // 
            this.cb_CP_red_ID_1B.AccessibleRole = System.Windows.Forms.AccessibleRole.None;
            this.cb_CP_red_ID_1B.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cb_CP_red_ID_1B.FormattingEnabled = true;
            this.cb_CP_red_ID_1B.Items.AddRange(new object[] {
            resources.GetString("cb_CP_red_ID_1B.Items"),
            resources.GetString("cb_CP_red_ID_1B.Items1"),
            resources.GetString("cb_CP_red_ID_1B.Items2"),
            resources.GetString("cb_CP_red_ID_1B.Items3"),
            resources.GetString("cb_CP_red_ID_1B.Items4"),
            resources.GetString("cb_CP_red_ID_1B.Items5"),
            resources.GetString("cb_CP_red_ID_1B.Items6"),
            resources.GetString("cb_CP_red_ID_1B.Items7"),
            resources.GetString("cb_CP_red_ID_1B.Items8"),
            resources.GetString("cb_CP_red_ID_1B.Items9"),
            resources.GetString("cb_CP_red_ID_1B.Items10"),
            resources.GetString("cb_CP_red_ID_1B.Items11"),
            resources.GetString("cb_CP_red_ID_1B.Items12"),
            resources.GetString("cb_CP_red_ID_1B.Items13"),
            resources.GetString("cb_CP_red_ID_1B.Items14"),
            resources.GetString("cb_CP_red_ID_1B.Items15"),
            resources.GetString("cb_CP_red_ID_1B.Items16"),
            resources.GetString("cb_CP_red_ID_1B.Items17"),
            resources.GetString("cb_CP_red_ID_1B.Items18"),
            resources.GetString("cb_CP_red_ID_1B.Items19"),
            resources.GetString("cb_CP_red_ID_1B.Items20"),
            resources.GetString("cb_CP_red_ID_1B.Items21"),
            resources.GetString("cb_CP_red_ID_1B.Items22"),
            resources.GetString("cb_CP_red_ID_1B.Items23"),
            resources.GetString("cb_CP_red_ID_1B.Items24"),
            resources.GetString("cb_CP_red_ID_1B.Items25"),
            resources.GetString("cb_CP_red_ID_1B.Items26"),
            resources.GetString("cb_CP_red_ID_1B.Items27"),
            resources.GetString("cb_CP_red_ID_1B.Items28"),
            resources.GetString("cb_CP_red_ID_1B.Items29"),
            resources.GetString("cb_CP_red_ID_1B.Items30"),
            resources.GetString("cb_CP_red_ID_1B.Items31"),
            resources.GetString("cb_CP_red_ID_1B.Items32"),
            resources.GetString("cb_CP_red_ID_1B.Items33"),
            resources.GetString("cb_CP_red_ID_1B.Items34"),
            resources.GetString("cb_CP_red_ID_1B.Items35"),
            resources.GetString("cb_CP_red_ID_1B.Items36"),
            resources.GetString("cb_CP_red_ID_1B.Items37"),
            resources.GetString("cb_CP_red_ID_1B.Items38"),
            resources.GetString("cb_CP_red_ID_1B.Items39"),
            resources.GetString("cb_CP_red_ID_1B.Items40"),
            resources.GetString("cb_CP_red_ID_1B.Items41"),
            resources.GetString("cb_CP_red_ID_1B.Items42"),
            resources.GetString("cb_CP_red_ID_1B.Items43"),
            resources.GetString("cb_CP_red_ID_1B.Items44"),
            resources.GetString("cb_CP_red_ID_1B.Items45"),
            resources.GetString("cb_CP_red_ID_1B.Items46"),
            resources.GetString("cb_CP_red_ID_1B.Items47"),
            resources.GetString("cb_CP_red_ID_1B.Items48"),
            resources.GetString("cb_CP_red_ID_1B.Items49"),
            resources.GetString("cb_CP_red_ID_1B.Items50"),
            resources.GetString("cb_CP_red_ID_1B.Items51"),
            resources.GetString("cb_CP_red_ID_1B.Items52"),
            resources.GetString("cb_CP_red_ID_1B.Items53"),
            resources.GetString("cb_CP_red_ID_1B.Items54"),
            resources.GetString("cb_CP_red_ID_1B.Items55"),
            resources.GetString("cb_CP_red_ID_1B.Items56"),
            resources.GetString("cb_CP_red_ID_1B.Items57"),
            resources.GetString("cb_CP_red_ID_1B.Items58"),
            resources.GetString("cb_CP_red_ID_1B.Items59"),
            resources.GetString("cb_CP_red_ID_1B.Items60"),
            resources.GetString("cb_CP_red_ID_1B.Items61"),
            resources.GetString("cb_CP_red_ID_1B.Items62"),
            resources.GetString("cb_CP_red_ID_1B.Items63")});
            resources.ApplyResources(this.cb_CP_red_ID_1B, "cb_CP_red_ID_1B");
            this.cb_CP_red_ID_1B.Name = "cb_CP_red_ID_1B";
            // 
            // cb_CP_red_ID_1A
            // 
            this.cb_CP_red_ID_1A.AccessibleRole = System.Windows.Forms.AccessibleRole.None;
            this.cb_CP_red_ID_1A.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cb_CP_red_ID_1A.FormattingEnabled = true;
            this.cb_CP_red_ID_1A.Items.AddRange(new object[] {
            resources.GetString("cb_CP_red_ID_1A.Items"),
            resources.GetString("cb_CP_red_ID_1A.Items1"),
            resources.GetString("cb_CP_red_ID_1A.Items2"),
            resources.GetString("cb_CP_red_ID_1A.Items3"),
            resources.GetString("cb_CP_red_ID_1A.Items4"),
            resources.GetString("cb_CP_red_ID_1A.Items5"),
            resources.GetString("cb_CP_red_ID_1A.Items6"),
            resources.GetString("cb_CP_red_ID_1A.Items7"),
            resources.GetString("cb_CP_red_ID_1A.Items8"),
            resources.GetString("cb_CP_red_ID_1A.Items9"),
            resources.GetString("cb_CP_red_ID_1A.Items10"),
            resources.GetString("cb_CP_red_ID_1A.Items11"),
            resources.GetString("cb_CP_red_ID_1A.Items12"),
            resources.GetString("cb_CP_red_ID_1A.Items13"),
            resources.GetString("cb_CP_red_ID_1A.Items14"),
            resources.GetString("cb_CP_red_ID_1A.Items15"),
            resources.GetString("cb_CP_red_ID_1A.Items16"),
            resources.GetString("cb_CP_red_ID_1A.Items17"),
            resources.GetString("cb_CP_red_ID_1A.Items18"),
            resources.GetString("cb_CP_red_ID_1A.Items19"),
            resources.GetString("cb_CP_red_ID_1A.Items20"),
            resources.GetString("cb_CP_red_ID_1A.Items21"),
            resources.GetString("cb_CP_red_ID_1A.Items22"),
            resources.GetString("cb_CP_red_ID_1A.Items23"),
            resources.GetString("cb_CP_red_ID_1A.Items24"),
            resources.GetString("cb_CP_red_ID_1A.Items25"),
            resources.GetString("cb_CP_red_ID_1A.Items26"),
            resources.GetString("cb_CP_red_ID_1A.Items27"),
            resources.GetString("cb_CP_red_ID_1A.Items28"),
            resources.GetString("cb_CP_red_ID_1A.Items29"),
            resources.GetString("cb_CP_red_ID_1A.Items30"),
            resources.GetString("cb_CP_red_ID_1A.Items31"),
            resources.GetString("cb_CP_red_ID_1A.Items32"),
            resources.GetString("cb_CP_red_ID_1A.Items33"),
            resources.GetString("cb_CP_red_ID_1A.Items34"),
            resources.GetString("cb_CP_red_ID_1A.Items35"),
            resources.GetString("cb_CP_red_ID_1A.Items36"),
            resources.GetString("cb_CP_red_ID_1A.Items37"),
            resources.GetString("cb_CP_red_ID_1A.Items38"),
            resources.GetString("cb_CP_red_ID_1A.Items39"),
            resources.GetString("cb_CP_red_ID_1A.Items40"),
            resources.GetString("cb_CP_red_ID_1A.Items41"),
            resources.GetString("cb_CP_red_ID_1A.Items42"),
            resources.GetString("cb_CP_red_ID_1A.Items43"),
            resources.GetString("cb_CP_red_ID_1A.Items44"),
            resources.GetString("cb_CP_red_ID_1A.Items45"),
            resources.GetString("cb_CP_red_ID_1A.Items46"),
            resources.GetString("cb_CP_red_ID_1A.Items47"),
            resources.GetString("cb_CP_red_ID_1A.Items48"),
            resources.GetString("cb_CP_red_ID_1A.Items49"),
            resources.GetString("cb_CP_red_ID_1A.Items50"),
            resources.GetString("cb_CP_red_ID_1A.Items51"),
            resources.GetString("cb_CP_red_ID_1A.Items52"),
            resources.GetString("cb_CP_red_ID_1A.Items53"),
            resources.GetString("cb_CP_red_ID_1A.Items54"),
            resources.GetString("cb_CP_red_ID_1A.Items55"),
            resources.GetString("cb_CP_red_ID_1A.Items56"),
            resources.GetString("cb_CP_red_ID_1A.Items57"),
            resources.GetString("cb_CP_red_ID_1A.Items58"),
            resources.GetString("cb_CP_red_ID_1A.Items59"),
            resources.GetString("cb_CP_red_ID_1A.Items60"),
            resources.GetString("cb_CP_red_ID_1A.Items61"),
            resources.GetString("cb_CP_red_ID_1A.Items62"),
            resources.GetString("cb_CP_red_ID_1A.Items63")});
            resources.ApplyResources(this.cb_CP_red_ID_1A, "cb_CP_red_ID_1A");
            this.cb_CP_red_ID_1A.Name = "cb_CP_red_ID_1A";
            // 
            // label_CP_red_ID_1B
            // 
            resources.ApplyResources(this.label_CP_red_ID_1B, "label_CP_red_ID_1B");
            this.label_CP_red_ID_1B.Name = "label_CP_red_ID_1B";
            // 
            // label_CP_red_ID_1A
            // 
            resources.ApplyResources(this.label_CP_red_ID_1A, "label_CP_red_ID_1A");
            this.label_CP_red_ID_1A.Name = "label_CP_red_ID_1A";
            // 
            // tb_CP_red_laddr_1
            // 
            resources.ApplyResources(this.tb_CP_red_laddr_1, "tb_CP_red_laddr_1");
            this.tb_CP_red_laddr_1.Name = "tb_CP_red_laddr_1";
            // 
            // label_CP_red_laddr_1
            // 
            resources.ApplyResources(this.label_CP_red_laddr_1, "label_CP_red_laddr_1");
            this.label_CP_red_laddr_1.Name = "label_CP_red_laddr_1";
            // 
            // label_CP_red_cp1
            // 
            resources.ApplyResources(this.label_CP_red_cp1, "label_CP_red_cp1");
            this.label_CP_red_cp1.Name = "label_CP_red_cp1";
            // 
            // cb_CP_red_cp_1
            // 
            this.cb_CP_red_cp_1.AccessibleRole = System.Windows.Forms.AccessibleRole.None;
            this.cb_CP_red_cp_1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cb_CP_red_cp_1.DropDownWidth = 266;
            this.cb_CP_red_cp_1.FormattingEnabled = true;
            resources.ApplyResources(this.cb_CP_red_cp_1, "cb_CP_red_cp_1");
            this.cb_CP_red_cp_1.Name = "cb_CP_red_cp_1";
            this.cb_CP_red_cp_1.SelectedIndexChanged += new System.EventHandler(this.cb_CP_red_CP_1_SelectedIndexChanged);
            // 
            // gb_CP_red_conn_CP0
            // 
            this.gb_CP_red_conn_CP0.Controls.Add(this.cb_CP_red_ID_0B);
            this.gb_CP_red_conn_CP0.Controls.Add(this.cb_CP_red_ID_0A);
            this.gb_CP_red_conn_CP0.Controls.Add(this.label_CP_red_ID_0B);
            this.gb_CP_red_conn_CP0.Controls.Add(this.label_CP_red_ID_0A);
            this.gb_CP_red_conn_CP0.Controls.Add(this.tb_CP_red_laddr_0);
            this.gb_CP_red_conn_CP0.Controls.Add(this.label_CP_red_laddr_0);
            this.gb_CP_red_conn_CP0.Controls.Add(this.label_CP_red_cp0);
            this.gb_CP_red_conn_CP0.Controls.Add(this.cb_CP_red_cp_0);
            resources.ApplyResources(this.gb_CP_red_conn_CP0, "gb_CP_red_conn_CP0");
            this.gb_CP_red_conn_CP0.Name = "gb_CP_red_conn_CP0";
            this.gb_CP_red_conn_CP0.TabStop = false;
            // 
            // cb_CP_red_ID_0B
            // 
            this.cb_CP_red_ID_0B.AccessibleRole = System.Windows.Forms.AccessibleRole.None;
            this.cb_CP_red_ID_0B.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cb_CP_red_ID_0B.FormattingEnabled = true;
            this.cb_CP_red_ID_0B.Items.AddRange(new object[] {
            resources.GetString("cb_CP_red_ID_0B.Items"),
            resources.GetString("cb_CP_red_ID_0B.Items1"),
            resources.GetString("cb_CP_red_ID_0B.Items2"),
            resources.GetString("cb_CP_red_ID_0B.Items3"),
            resources.GetString("cb_CP_red_ID_0B.Items4"),
            resources.GetString("cb_CP_red_ID_0B.Items5"),
            resources.GetString("cb_CP_red_ID_0B.Items6"),
            resources.GetString("cb_CP_red_ID_0B.Items7"),
            resources.GetString("cb_CP_red_ID_0B.Items8"),
            resources.GetString("cb_CP_red_ID_0B.Items9"),
            resources.GetString("cb_CP_red_ID_0B.Items10"),
            resources.GetString("cb_CP_red_ID_0B.Items11"),
            resources.GetString("cb_CP_red_ID_0B.Items12"),
            resources.GetString("cb_CP_red_ID_0B.Items13"),
            resources.GetString("cb_CP_red_ID_0B.Items14"),
            resources.GetString("cb_CP_red_ID_0B.Items15"),
            resources.GetString("cb_CP_red_ID_0B.Items16"),
            resources.GetString("cb_CP_red_ID_0B.Items17"),
            resources.GetString("cb_CP_red_ID_0B.Items18"),
            resources.GetString("cb_CP_red_ID_0B.Items19"),
            resources.GetString("cb_CP_red_ID_0B.Items20"),
            resources.GetString("cb_CP_red_ID_0B.Items21"),
            resources.GetString("cb_CP_red_ID_0B.Items22"),
            resources.GetString("cb_CP_red_ID_0B.Items23"),
            resources.GetString("cb_CP_red_ID_0B.Items24"),
            resources.GetString("cb_CP_red_ID_0B.Items25"),
            resources.GetString("cb_CP_red_ID_0B.Items26"),
            resources.GetString("cb_CP_red_ID_0B.Items27"),
            resources.GetString("cb_CP_red_ID_0B.Items28"),
            resources.GetString("cb_CP_red_ID_0B.Items29"),
            resources.GetString("cb_CP_red_ID_0B.Items30"),
            resources.GetString("cb_CP_red_ID_0B.Items31"),
            resources.GetString("cb_CP_red_ID_0B.Items32"),
            resources.GetString("cb_CP_red_ID_0B.Items33"),
            resources.GetString("cb_CP_red_ID_0B.Items34"),
            resources.GetString("cb_CP_red_ID_0B.Items35"),
            resources.GetString("cb_CP_red_ID_0B.Items36"),
            resources.GetString("cb_CP_red_ID_0B.Items37"),
            resources.GetString("cb_CP_red_ID_0B.Items38"),
            resources.GetString("cb_CP_red_ID_0B.Items39"),
            resources.GetString("cb_CP_red_ID_0B.Items40"),
            resources.GetString("cb_CP_red_ID_0B.Items41"),
            resources.GetString("cb_CP_red_ID_0B.Items42"),
            resources.GetString("cb_CP_red_ID_0B.Items43"),
            resources.GetString("cb_CP_red_ID_0B.Items44"),
            resources.GetString("cb_CP_red_ID_0B.Items45"),
            resources.GetString("cb_CP_red_ID_0B.Items46"),
            resources.GetString("cb_CP_red_ID_0B.Items47"),
            resources.GetString("cb_CP_red_ID_0B.Items48"),
            resources.GetString("cb_CP_red_ID_0B.Items49"),
            resources.GetString("cb_CP_red_ID_0B.Items50"),
            resources.GetString("cb_CP_red_ID_0B.Items51"),
            resources.GetString("cb_CP_red_ID_0B.Items52"),
            resources.GetString("cb_CP_red_ID_0B.Items53"),
            resources.GetString("cb_CP_red_ID_0B.Items54"),
            resources.GetString("cb_CP_red_ID_0B.Items55"),
            resources.GetString("cb_CP_red_ID_0B.Items56"),
            resources.GetString("cb_CP_red_ID_0B.Items57"),
            resources.GetString("cb_CP_red_ID_0B.Items58"),
            resources.GetString("cb_CP_red_ID_0B.Items59"),
            resources.GetString("cb_CP_red_ID_0B.Items60"),
            resources.GetString("cb_CP_red_ID_0B.Items61"),
            resources.GetString("cb_CP_red_ID_0B.Items62"),
            resources.GetString("cb_CP_red_ID_0B.Items63")});
            resources.ApplyResources(this.cb_CP_red_ID_0B, "cb_CP_red_ID_0B");
            this.cb_CP_red_ID_0B.Name = "cb_CP_red_ID_0B";
            // 
            // cb_CP_red_ID_0A
            // 
            this.cb_CP_red_ID_0A.AccessibleRole = System.Windows.Forms.AccessibleRole.None;
            this.cb_CP_red_ID_0A.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cb_CP_red_ID_0A.FormattingEnabled = true;
            this.cb_CP_red_ID_0A.Items.AddRange(new object[] {
            resources.GetString("cb_CP_red_ID_0A.Items"),
            resources.GetString("cb_CP_red_ID_0A.Items1"),
            resources.GetString("cb_CP_red_ID_0A.Items2"),
            resources.GetString("cb_CP_red_ID_0A.Items3"),
            resources.GetString("cb_CP_red_ID_0A.Items4"),
            resources.GetString("cb_CP_red_ID_0A.Items5"),
            resources.GetString("cb_CP_red_ID_0A.Items6"),
            resources.GetString("cb_CP_red_ID_0A.Items7"),
            resources.GetString("cb_CP_red_ID_0A.Items8"),
            resources.GetString("cb_CP_red_ID_0A.Items9"),
            resources.GetString("cb_CP_red_ID_0A.Items10"),
            resources.GetString("cb_CP_red_ID_0A.Items11"),
            resources.GetString("cb_CP_red_ID_0A.Items12"),
            resources.GetString("cb_CP_red_ID_0A.Items13"),
            resources.GetString("cb_CP_red_ID_0A.Items14"),
            resources.GetString("cb_CP_red_ID_0A.Items15"),
            resources.GetString("cb_CP_red_ID_0A.Items16"),
            resources.GetString("cb_CP_red_ID_0A.Items17"),
            resources.GetString("cb_CP_red_ID_0A.Items18"),
            resources.GetString("cb_CP_red_ID_0A.Items19"),
            resources.GetString("cb_CP_red_ID_0A.Items20"),
            resources.GetString("cb_CP_red_ID_0A.Items21"),
            resources.GetString("cb_CP_red_ID_0A.Items22"),
            resources.GetString("cb_CP_red_ID_0A.Items23"),
            resources.GetString("cb_CP_red_ID_0A.Items24"),
            resources.GetString("cb_CP_red_ID_0A.Items25"),
            resources.GetString("cb_CP_red_ID_0A.Items26"),
            resources.GetString("cb_CP_red_ID_0A.Items27"),
            resources.GetString("cb_CP_red_ID_0A.Items28"),
            resources.GetString("cb_CP_red_ID_0A.Items29"),
            resources.GetString("cb_CP_red_ID_0A.Items30"),
            resources.GetString("cb_CP_red_ID_0A.Items31"),
            resources.GetString("cb_CP_red_ID_0A.Items32"),
            resources.GetString("cb_CP_red_ID_0A.Items33"),
            resources.GetString("cb_CP_red_ID_0A.Items34"),
            resources.GetString("cb_CP_red_ID_0A.Items35"),
            resources.GetString("cb_CP_red_ID_0A.Items36"),
            resources.GetString("cb_CP_red_ID_0A.Items37"),
            resources.GetString("cb_CP_red_ID_0A.Items38"),
            resources.GetString("cb_CP_red_ID_0A.Items39"),
            resources.GetString("cb_CP_red_ID_0A.Items40"),
            resources.GetString("cb_CP_red_ID_0A.Items41"),
            resources.GetString("cb_CP_red_ID_0A.Items42"),
            resources.GetString("cb_CP_red_ID_0A.Items43"),
            resources.GetString("cb_CP_red_ID_0A.Items44"),
            resources.GetString("cb_CP_red_ID_0A.Items45"),
            resources.GetString("cb_CP_red_ID_0A.Items46"),
            resources.GetString("cb_CP_red_ID_0A.Items47"),
            resources.GetString("cb_CP_red_ID_0A.Items48"),
            resources.GetString("cb_CP_red_ID_0A.Items49"),
            resources.GetString("cb_CP_red_ID_0A.Items50"),
            resources.GetString("cb_CP_red_ID_0A.Items51"),
            resources.GetString("cb_CP_red_ID_0A.Items52"),
            resources.GetString("cb_CP_red_ID_0A.Items53"),
            resources.GetString("cb_CP_red_ID_0A.Items54"),
            resources.GetString("cb_CP_red_ID_0A.Items55"),
            resources.GetString("cb_CP_red_ID_0A.Items56"),
            resources.GetString("cb_CP_red_ID_0A.Items57"),
            resources.GetString("cb_CP_red_ID_0A.Items58"),
            resources.GetString("cb_CP_red_ID_0A.Items59"),
            resources.GetString("cb_CP_red_ID_0A.Items60"),
            resources.GetString("cb_CP_red_ID_0A.Items61"),
            resources.GetString("cb_CP_red_ID_0A.Items62"),
            resources.GetString("cb_CP_red_ID_0A.Items63")});
            resources.ApplyResources(this.cb_CP_red_ID_0A, "cb_CP_red_ID_0A");
            this.cb_CP_red_ID_0A.Name = "cb_CP_red_ID_0A";
            // 
            // label_CP_red_ID_0B
            // 
            resources.ApplyResources(this.label_CP_red_ID_0B, "label_CP_red_ID_0B");
            this.label_CP_red_ID_0B.Name = "label_CP_red_ID_0B";
            // 
            // label_CP_red_ID_0A
            // 
            resources.ApplyResources(this.label_CP_red_ID_0A, "label_CP_red_ID_0A");
            this.label_CP_red_ID_0A.Name = "label_CP_red_ID_0A";
            // 
            // tb_CP_red_laddr_0
            // 
            resources.ApplyResources(this.tb_CP_red_laddr_0, "tb_CP_red_laddr_0");
            this.tb_CP_red_laddr_0.Name = "tb_CP_red_laddr_0";
            // 
            // label_CP_red_laddr_0
            // 
            resources.ApplyResources(this.label_CP_red_laddr_0, "label_CP_red_laddr_0");
            this.label_CP_red_laddr_0.Name = "label_CP_red_laddr_0";
            // 
            // label_CP_red_cp0
            // 
            resources.ApplyResources(this.label_CP_red_cp0, "label_CP_red_cp0");
            this.label_CP_red_cp0.Name = "label_CP_red_cp0";
            // 
            // cb_CP_red_cp_0
            // 
            this.cb_CP_red_cp_0.AccessibleRole = System.Windows.Forms.AccessibleRole.None;
            this.cb_CP_red_cp_0.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cb_CP_red_cp_0.DropDownWidth = 266;
            this.cb_CP_red_cp_0.FormattingEnabled = true;
            resources.ApplyResources(this.cb_CP_red_cp_0, "cb_CP_red_cp_0");
            this.cb_CP_red_cp_0.Name = "cb_CP_red_cp_0";
            this.cb_CP_red_cp_0.SelectedIndexChanged += new System.EventHandler(this.cb_CP_red_CP_0_SelectedIndexChanged);
            // 
            // gb_CP_red_red
            // 
            this.gb_CP_red_red.Controls.Add(this.pb_CP_red_ss_dev);
            this.gb_CP_red_red.Controls.Add(this.rb_CP_red_ss_dev);
            this.gb_CP_red_red.Controls.Add(this.pb_CP_red_ss_S7);
            this.gb_CP_red_red.Controls.Add(this.pb_CP_red_ds_red);
            this.gb_CP_red_red.Controls.Add(this.rb_CP_red_ss_s7);
            this.gb_CP_red_red.Controls.Add(this.rb_CP_red_red_ds);
            resources.ApplyResources(this.gb_CP_red_red, "gb_CP_red_red");
            this.gb_CP_red_red.Name = "gb_CP_red_red";
            this.gb_CP_red_red.TabStop = false;
            // 
            // pb_CP_red_ss_dev
            // 
            resources.ApplyResources(this.pb_CP_red_ss_dev, "pb_CP_red_ss_dev");
            this.pb_CP_red_ss_dev.Name = "pb_CP_red_ss_dev";
            this.pb_CP_red_ss_dev.TabStop = false;
            this.pb_CP_red_ss_dev.Click += new System.EventHandler(this.pb_CP_red_ss_dev_Click);
            // 
            // rb_CP_red_ss_dev
            // 
            resources.ApplyResources(this.rb_CP_red_ss_dev, "rb_CP_red_ss_dev");
            this.rb_CP_red_ss_dev.Name = "rb_CP_red_ss_dev";
            this.rb_CP_red_ss_dev.TabStop = true;
            this.rb_CP_red_ss_dev.UseVisualStyleBackColor = true;
            this.rb_CP_red_ss_dev.CheckedChanged += new System.EventHandler(this.rb_CP_red_ss_dev_CheckedChanged);
            // 
            // pb_CP_red_ss_S7
            // 
            resources.ApplyResources(this.pb_CP_red_ss_S7, "pb_CP_red_ss_S7");
            this.pb_CP_red_ss_S7.Name = "pb_CP_red_ss_S7";
            this.pb_CP_red_ss_S7.TabStop = false;
            this.pb_CP_red_ss_S7.Click += new System.EventHandler(this.pb_CP_red_ss_S7_Click);
            // 
            // pb_CP_red_ds_red
            // 
            resources.ApplyResources(this.pb_CP_red_ds_red, "pb_CP_red_ds_red");
            this.pb_CP_red_ds_red.Name = "pb_CP_red_ds_red";
            this.pb_CP_red_ds_red.TabStop = false;
            this.pb_CP_red_ds_red.Click += new System.EventHandler(this.pb_CP_red_ds_red_Click);
            // 
            // rb_CP_red_ss_s7
            // 
            resources.ApplyResources(this.rb_CP_red_ss_s7, "rb_CP_red_ss_s7");
            this.rb_CP_red_ss_s7.Name = "rb_CP_red_ss_s7";
            this.rb_CP_red_ss_s7.TabStop = true;
            this.rb_CP_red_ss_s7.UseVisualStyleBackColor = true;
            this.rb_CP_red_ss_s7.CheckedChanged += new System.EventHandler(this.rb_CP_red_ss_s7_CheckedChanged);
            // 
            // rb_CP_red_red_ds
            // 
            resources.ApplyResources(this.rb_CP_red_red_ds, "rb_CP_red_red_ds");
            this.rb_CP_red_red_ds.Name = "rb_CP_red_red_ds";
            this.rb_CP_red_red_ds.TabStop = true;
            this.rb_CP_red_red_ds.UseVisualStyleBackColor = true;
            this.rb_CP_red_red_ds.CheckedChanged += new System.EventHandler(this.rb_CP_red_red_ds_CheckedChanged);
            // 
            // panel_IC_RK
            // 
            this.panel_IC_RK.Controls.Add(this.gb_IC_datamatrix);
            this.panel_IC_RK.Controls.Add(this.gb_IC_RK);
            this.panel_IC_RK.Controls.Add(this.rb_write_RK);
            this.panel_IC_RK.Controls.Add(this.rb_read_IC);
            this.panel_IC_RK.Controls.Add(this.label_IC_block);
            this.panel_IC_RK.Controls.Add(this.button_IC_block);
            this.panel_IC_RK.Controls.Add(this.tb_IC_block);
            this.panel_IC_RK.Controls.Add(this.label_IC_proj);
            this.panel_IC_RK.Controls.Add(this.button_IC_proj);
            this.panel_IC_RK.Controls.Add(this.tb_IC_proj);
            resources.ApplyResources(this.panel_IC_RK, "panel_IC_RK");
            this.panel_IC_RK.Name = "panel_IC_RK";
            // 
            // gb_IC_datamatrix
            // 
            this.gb_IC_datamatrix.Controls.Add(this.mtb_IC_IDB_No);
            this.gb_IC_datamatrix.Controls.Add(this.label_scan_IC_Text);
            this.gb_IC_datamatrix.Controls.Add(this.pictureBox1);
            this.gb_IC_datamatrix.Controls.Add(this.tb_IC);
            this.gb_IC_datamatrix.Controls.Add(this.label_IC);
            this.gb_IC_datamatrix.Controls.Add(this.but_read_IC);
            this.gb_IC_datamatrix.Controls.Add(this.label_IC_IDB_No);
            resources.ApplyResources(this.gb_IC_datamatrix, "gb_IC_datamatrix");
            this.gb_IC_datamatrix.Name = "gb_IC_datamatrix";
            this.gb_IC_datamatrix.TabStop = false;
            // 
            // mtb_IC_IDB_No
            // 
            resources.ApplyResources(this.mtb_IC_IDB_No, "mtb_IC_IDB_No");
            this.mtb_IC_IDB_No.Name = "mtb_IC_IDB_No";
            this.mtb_IC_IDB_No.Enter += new System.EventHandler(this.mtb_RK_insert_Enter);
            this.mtb_IC_IDB_No.TextChanged += new System.EventHandler(this.tb_IC_IDB_No_TextChanged);
            this.mtb_IC_IDB_No.Click += new System.EventHandler(this.mtb_RK_insert_Enter);
            // 
            // label_scan_IC_Text
            // 
            resources.ApplyResources(this.label_scan_IC_Text, "label_scan_IC_Text");
            this.label_scan_IC_Text.Name = "label_scan_IC_Text";
            // 
            // pictureBox1
            // 
            resources.ApplyResources(this.pictureBox1, "pictureBox1");
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.TabStop = false;
            // 
            // tb_IC
            // 
            resources.ApplyResources(this.tb_IC, "tb_IC");
            this.tb_IC.Name = "tb_IC";
            this.tb_IC.ReadOnly = true;
            // 
            // label_IC
            // 
            resources.ApplyResources(this.label_IC, "label_IC");
            this.label_IC.Name = "label_IC";
            // 
            // but_read_IC
            // 
            resources.ApplyResources(this.but_read_IC, "but_read_IC");
            this.but_read_IC.Name = "but_read_IC";
            this.but_read_IC.UseVisualStyleBackColor = true;
            this.but_read_IC.Click += new System.EventHandler(this.but_read_IC_Click);
            // 
            // label_IC_IDB_No
            // 
            resources.ApplyResources(this.label_IC_IDB_No, "label_IC_IDB_No");
            this.label_IC_IDB_No.Name = "label_IC_IDB_No";
            // 
            // gb_IC_RK
            // 
            this.gb_IC_RK.Controls.Add(this.mtb_RK_insert);
            this.gb_IC_RK.Controls.Add(this.but_dl_to_plc);
            this.gb_IC_RK.Controls.Add(this.but_RK_to_oDB);
            this.gb_IC_RK.Controls.Add(this.label_RK_DB);
            this.gb_IC_RK.Controls.Add(this.label_RK);
            this.gb_IC_RK.Controls.Add(this.mtb_RK_DB);
            resources.ApplyResources(this.gb_IC_RK, "gb_IC_RK");
            this.gb_IC_RK.Name = "gb_IC_RK";
            this.gb_IC_RK.TabStop = false;
            // 
            // mtb_RK_insert
            // 
            this.mtb_RK_insert.AsciiOnly = true;
            resources.ApplyResources(this.mtb_RK_insert, "mtb_RK_insert");
            this.mtb_RK_insert.Name = "mtb_RK_insert";
            this.mtb_RK_insert.ResetOnSpace = false;
            this.mtb_RK_insert.Enter += new System.EventHandler(this.mtb_RK_insert_Enter);
            this.mtb_RK_insert.TextChanged += new System.EventHandler(this.mtb_RK_insert_TextChanged);
            this.mtb_RK_insert.Click += new System.EventHandler(this.mtb_RK_insert_Enter);
            // 
            // but_dl_to_plc
            // 
            resources.ApplyResources(this.but_dl_to_plc, "but_dl_to_plc");
            this.but_dl_to_plc.Name = "but_dl_to_plc";
            this.but_dl_to_plc.UseVisualStyleBackColor = true;
            this.but_dl_to_plc.Click += new System.EventHandler(this.but_dl_to_plc_Click);
            // 
            // but_RK_to_oDB
            // 
            resources.ApplyResources(this.but_RK_to_oDB, "but_RK_to_oDB");
            this.but_RK_to_oDB.Name = "but_RK_to_oDB";
            this.but_RK_to_oDB.UseVisualStyleBackColor = true;
            this.but_RK_to_oDB.Click += new System.EventHandler(this.but_RK_to_oDB_Click);
            // 
            // label_RK_DB
            // 
            resources.ApplyResources(this.label_RK_DB, "label_RK_DB");
            this.label_RK_DB.Name = "label_RK_DB";
            // 
            // label_RK
            // 
            resources.ApplyResources(this.label_RK, "label_RK");
            this.label_RK.Name = "label_RK";
            // 
            // mtb_RK_DB
            // 
            resources.ApplyResources(this.mtb_RK_DB, "mtb_RK_DB");
            this.mtb_RK_DB.Name = "mtb_RK_DB";
            this.mtb_RK_DB.Enter += new System.EventHandler(this.mtb_RK_insert_Enter);
            this.mtb_RK_DB.TextChanged += new System.EventHandler(this.tb_RK_DB_TextChanged);
            this.mtb_RK_DB.Click += new System.EventHandler(this.mtb_RK_insert_Enter);
            // 
            // rb_write_RK
            // 
            resources.ApplyResources(this.rb_write_RK, "rb_write_RK");
            this.rb_write_RK.Name = "rb_write_RK";
            this.rb_write_RK.TabStop = true;
            this.rb_write_RK.UseVisualStyleBackColor = true;
            this.rb_write_RK.CheckedChanged += new System.EventHandler(this.rb_write_RK_CheckedChanged);
            // 
            // rb_read_IC
            // 
            resources.ApplyResources(this.rb_read_IC, "rb_read_IC");
            this.rb_read_IC.Name = "rb_read_IC";
            this.rb_read_IC.TabStop = true;
            this.rb_read_IC.UseVisualStyleBackColor = true;
            this.rb_read_IC.CheckedChanged += new System.EventHandler(this.rb_read_IC_CheckedChanged);
            // 
            // label_IC_block
            // 
            resources.ApplyResources(this.label_IC_block, "label_IC_block");
            this.label_IC_block.Name = "label_IC_block";
            // 
            // button_IC_block
            // 
            resources.ApplyResources(this.button_IC_block, "button_IC_block");
            this.button_IC_block.Name = "button_IC_block";
            this.button_IC_block.UseVisualStyleBackColor = true;
            this.button_IC_block.Click += new System.EventHandler(this.but_BlockSelect_Click);
            // 
            // tb_IC_block
            // 
            this.tb_IC_block.BackColor = System.Drawing.SystemColors.ButtonFace;
            resources.ApplyResources(this.tb_IC_block, "tb_IC_block");
            this.tb_IC_block.Name = "tb_IC_block";
            this.tb_IC_block.ReadOnly = true;
            this.tb_IC_block.TabStop = false;
            this.tb_IC_block.TextChanged += new System.EventHandler(this.tb_IC_block_TextChanged);
            // 
            // label_IC_proj
            // 
            resources.ApplyResources(this.label_IC_proj, "label_IC_proj");
            this.label_IC_proj.Name = "label_IC_proj";
            // 
            // button_IC_proj
            // 
            resources.ApplyResources(this.button_IC_proj, "button_IC_proj");
            this.button_IC_proj.Name = "button_IC_proj";
            this.button_IC_proj.UseVisualStyleBackColor = true;
            this.button_IC_proj.Click += new System.EventHandler(this.but_ProjSelect_Click);
            // 
            // tb_IC_proj
            // 
            this.tb_IC_proj.BackColor = System.Drawing.SystemColors.ButtonFace;
            resources.ApplyResources(this.tb_IC_proj, "tb_IC_proj");
            this.tb_IC_proj.Name = "tb_IC_proj";
            this.tb_IC_proj.ReadOnly = true;
            this.tb_IC_proj.TabStop = false;
            this.tb_IC_proj.TextChanged += new System.EventHandler(this.tb_IC_proj_TextChanged);
            // 
            // panel_sel_IC_PDB
            // 
            this.panel_sel_IC_PDB.Controls.Add(this.gb_PDB_IC_sel);
            resources.ApplyResources(this.panel_sel_IC_PDB, "panel_sel_IC_PDB");
            this.panel_sel_IC_PDB.Name = "panel_sel_IC_PDB";
            // 
            // gb_PDB_IC_sel
            // 
            this.gb_PDB_IC_sel.Controls.Add(this.rb_gen_pdb);
            this.gb_PDB_IC_sel.Controls.Add(this.label_gen_pdb);
            this.gb_PDB_IC_sel.Controls.Add(this.rb_IC_RK);
            this.gb_PDB_IC_sel.Controls.Add(this.label_IC_RK);
            resources.ApplyResources(this.gb_PDB_IC_sel, "gb_PDB_IC_sel");
            this.gb_PDB_IC_sel.Name = "gb_PDB_IC_sel";
            this.gb_PDB_IC_sel.TabStop = false;
            // 
            // rb_gen_pdb
            // 
            resources.ApplyResources(this.rb_gen_pdb, "rb_gen_pdb");
            this.rb_gen_pdb.Name = "rb_gen_pdb";
            this.rb_gen_pdb.TabStop = true;
            this.rb_gen_pdb.UseVisualStyleBackColor = true;
            this.rb_gen_pdb.CheckedChanged += new System.EventHandler(this.rb_gen_pdb_CheckedChanged);
            // 
            // label_gen_pdb
            // 
            resources.ApplyResources(this.label_gen_pdb, "label_gen_pdb");
            this.label_gen_pdb.Name = "label_gen_pdb";
            this.label_gen_pdb.Click += new System.EventHandler(this.label_mod_pdb_Click);
            // 
            // rb_IC_RK
            // 
            resources.ApplyResources(this.rb_IC_RK, "rb_IC_RK");
            this.rb_IC_RK.Name = "rb_IC_RK";
            this.rb_IC_RK.TabStop = true;
            this.rb_IC_RK.UseVisualStyleBackColor = true;
            this.rb_IC_RK.CheckedChanged += new System.EventHandler(this.rb_IC_RK_CheckedChanged);
            // 
            // label_IC_RK
            // 
            resources.ApplyResources(this.label_IC_RK, "label_IC_RK");
            this.label_IC_RK.Name = "label_IC_RK";
            this.label_IC_RK.Click += new System.EventHandler(this.label_IC_RK_Click);
            // 
            // MainFrame
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this, "$this");
            this.Controls.Add(this.panel_IC_RK);
            this.Controls.Add(this.panel_sel_IC_PDB);
            this.Controls.Add(this.panel_comp_report);
            this.Controls.Add(this.panel_DB_number);
            this.Controls.Add(this.panel_select);
            this.Controls.Add(this.panel_PN_red_conn_2);
            this.Controls.Add(this.panel_start);
            this.Controls.Add(this.panel_product);
            this.Controls.Add(this.panel_data_areas);
            this.Controls.Add(this.panel_CP_red_conn_2);
            this.Controls.Add(this.panel_overview);
            this.Controls.Add(this.panel_CP_red_conn_1);
            this.Controls.Add(this.panel_PN_red_conn_1);
            this.Controls.Add(this.panel_CP_connection);
            this.Controls.Add(this.label_top);
            this.Controls.Add(this.label_bottom);
            this.Controls.Add(this.Trennleiste);
            this.Controls.Add(this.but_help);
            this.Controls.Add(this.but_cancel);
            this.Controls.Add(this.but_back);
            this.Controls.Add(this.but_next);
            this.Controls.Add(this.panel_PN_connection);
            this.Controls.Add(this.panel_reread);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.Name = "MainFrame";
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.MainFrame_FormClosing);
            this.panel_data_areas.ResumeLayout(false);
            this.panel_data_areas.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pb_strich_1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pb_strich_2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pb_strich_8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pb_strich_7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pb_strich_6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pb_strich_5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pb_strich_4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pb_strich_3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pb_strich_grau_8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pb_strich_grau_7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pb_strich_grau_2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pb_strich_grau_6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pb_strich_grau_5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pb_strich_grau_4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pb_strich_grau_3)).EndInit();
            this.panel_CP_connection.ResumeLayout(false);
            this.gb_CP_net_pro.ResumeLayout(false);
            this.gb_CP_net_pro.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pb_CP_net_pro)).EndInit();
            this.gb_CP_connection.ResumeLayout(false);
            this.gb_CP_connection.PerformLayout();
            this.gb_CP_modbus_param.ResumeLayout(false);
            this.gb_CP_modbus_param.PerformLayout();
            this.panel_select.ResumeLayout(false);
            this.panel_select.PerformLayout();
            this.panel_DB_number.ResumeLayout(false);
            this.panel_DB_number.PerformLayout();
            this.panel_start.ResumeLayout(false);
            this.panel_start.PerformLayout();
            this.panel_reread.ResumeLayout(false);
            this.panel_reread.PerformLayout();
            this.panel_comp_report.ResumeLayout(false);
            this.panel_comp_report.PerformLayout();
            this.panel_product.ResumeLayout(false);
            this.gb_select_prod.ResumeLayout(false);
            this.gb_select_prod.PerformLayout();
            this.panel_overview.ResumeLayout(false);
            this.panel_overview.PerformLayout();
            this.panel_PN_red_conn_1.ResumeLayout(false);
            this.gb_PN_red_modbus_param.ResumeLayout(false);
            this.gb_PN_red_modbus_param.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pb_PN_red_conn)).EndInit();
            this.panel_PN_red_conn_2.ResumeLayout(false);
            this.panel_PN_red_server.ResumeLayout(false);
            this.gb_PN_red_server_param.ResumeLayout(false);
            this.gb_PN_red_server_param.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_PN_red_server_conn)).EndInit();
            this.panel_PN_red_client.ResumeLayout(false);
            this.gb_PN_red_client_param.ResumeLayout(false);
            this.gb_PN_red_client_param.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_PN_red_client_conn)).EndInit();
            this.gb_PN_red_redundancy.ResumeLayout(false);
            this.gb_PN_red_redundancy.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pb_PN_red_ss_dev)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pb_PN_red_ss_s7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pb_PN_red_ds)).EndInit();
            this.panel_PN_connection.ResumeLayout(false);
            this.gb_PN_connection.ResumeLayout(false);
            this.gb_PN_connection.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_PN_connection_param)).EndInit();
            this.gb_PN_modbus_param.ResumeLayout(false);
            this.gb_PN_modbus_param.PerformLayout();
            this.panel_CP_red_conn_1.ResumeLayout(false);
            this.gb_CP_red_modbus_param.ResumeLayout(false);
            this.gb_CP_red_modbus_param.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pb_CP_red_conn)).EndInit();
            this.panel_CP_red_conn_2.ResumeLayout(false);
            this.gb_CP_red_conn_CP1.ResumeLayout(false);
            this.gb_CP_red_conn_CP1.PerformLayout();
            this.gb_CP_red_conn_CP0.ResumeLayout(false);
            this.gb_CP_red_conn_CP0.PerformLayout();
            this.gb_CP_red_red.ResumeLayout(false);
            this.gb_CP_red_red.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pb_CP_red_ss_dev)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pb_CP_red_ss_S7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pb_CP_red_ds_red)).EndInit();
            this.panel_IC_RK.ResumeLayout(false);
            this.panel_IC_RK.PerformLayout();
            this.gb_IC_datamatrix.ResumeLayout(false);
            this.gb_IC_datamatrix.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.gb_IC_RK.ResumeLayout(false);
            this.gb_IC_RK.PerformLayout();
            this.panel_sel_IC_PDB.ResumeLayout(false);
            this.gb_PDB_IC_sel.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion        
        #region Declaration

        /// <summary>
        /// This is a Label despite its tb_ prefix, so it shows the logical address but the user
        /// cannot edit it.
        /// </summary>
        private System.Windows.Forms.Label tb_CP_laddr;
        /// <summary>
        /// Its 64 entries are read from the resource file. Adding or removing an entry means
        /// editing the resources, not this list.
        /// </summary>
        private System.Windows.Forms.ComboBox cb_CP_ID;
        /// <summary>
        /// rb_copy, rb_new and rb_change each have their own CheckedChanged handler. Each fires
        /// twice per switch: once on the button being cleared and once on the button being set.
        /// </summary>
        private System.Windows.Forms.RadioButton rb_copy;
        /// <summary>
        /// Eleven columns in a fixed order, from conn_type to arr_db_index. Code that reads
        /// subitems by position depends on this order.
        /// </summary>
        private System.Windows.Forms.ListView lv_DB;
        /// <summary>
        /// datatype_2 to datatype_8 have five resource items each and raise enable_data_area when
        /// their selection changes. datatype_1 has four items and no handler.
        /// </summary>
        private ComboBox datatype_8;
        /// <summary>
        /// On Leave, every db_ box is checked by no_number_event_DBNo, and every start_/end_ box by
        /// no_number_event_start_end. A new area row needs the same wiring, plus MouseDown to
        /// data_area_MouseDown.
        /// </summary>
        private TextBox db_8;
        /// <summary>
        /// Shares lv_DB's ColumnWidthChanging handler, so both lists follow the same column-width
        /// rule.
        /// </summary>
        private ListView lv_conn_overview;
        /// <summary>
        /// All eight checkboxes raise one shared handler on CheckStateChanged. That handler has to
        /// work out which area row changed from the sender.
        /// </summary>
        private CheckBox cb_interface_8;
        /// <summary>
        /// Input limits are four characters for the ID, 30 for the name, 15 for the IP and 5 for
        /// each port. The redundant grids allow a 70-character name and 6-character ports.
        /// </summary>
        private DataGridView dgv_PN_connection_param;
        /// <summary>
        /// Users cannot add or delete rows, so the row count is set only from code.
        /// </summary>
        private DataGridView dgv_PN_red_client_conn;
        /// <summary>
        /// The remote IP column is read-only at design time. Any editing of it depends on code
        /// changing that flag.
        /// </summary>
        private DataGridView dgv_PN_red_server_conn;
        /// <summary>
        /// Added to the form first, so it sits at the front of the z-order among the overlapping
        /// page panels.
        /// </summary>
        private Panel panel_IC_RK;
        /// <summary>
        /// mtb_IC_IDB_No, mtb_RK_insert and mtb_RK_DB route both Enter and Click to
        /// mtb_RK_insert_Enter. That handler therefore runs when focus arrives by keyboard as well
        /// as by mouse.
        /// </summary>
        private MaskedTextBox mtb_IC_IDB_No;
        /// <summary>
        /// AsciiOnly is set and ResetOnSpace is off, so a typed space fills a mask position instead
        /// of clearing it.
        /// </summary>
        private MaskedTextBox mtb_RK_insert;
        /// <summary>
        /// Reuses but_BlockSelect_Click, so the block-folder selection logic serves both this page
        /// and panel_select.
        /// </summary>
        private Button button_IC_block;
        /// <summary>
        /// Reuses but_ProjSelect_Click, so the project selection logic is shared with panel_select.
        /// </summary>
        private Button button_IC_proj;
        /// <summary>
        /// Clicking the label runs label_mod_pdb_Click, letting the text act as part of the radio
        /// choice.
        /// </summary>
        private Label label_gen_pdb;
        /// <summary>
        /// Clicking the label runs label_IC_RK_Click, the label counterpart of rb_IC_RK.
        /// </summary>
        private Label label_IC_RK;
        #endregion
    }
}
