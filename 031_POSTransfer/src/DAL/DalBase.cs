/*
 * Opens and maintains the local SQLite databases for the point-of-sale program and also holds a
 * server connection helper. item.db sits in a tempDB folder and stores reference data; sale.db
 * stores sale flow records. dbOpen checks item.db, rebuilds it when it fails, adds any missing
 * columns and indexes in both files, and only then connects to the server through _dbHelper. The
 * local connections stay open inside the instance until dbClose or Dispose. IsConnected tracks
 * only the server link, which Chang2OffLine, Change2OnLine and TestOnLine switch or probe
 * afterwards.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.Data;
using System.IO;
using System.Data.SQLite;



namespace POSTransfer.DAL
{
    /// <summary>
    /// One instance owns all of its connections, and Dispose closes them. Call dbOpen before using
    /// dbPosItem or dbPosSale, because only dbOpen sets their connection strings and opens them.
    /// </summary>
    public class DalBase : IDisposable
    {
        /// <summary>
        /// Server connection helper that dbOpen, TestConnection, Change2OnLine and TestOnLine use
        /// to connect, and that dbClose and Chang2OffLine close.
        /// </summary>
        DbHelper _dbHelper = new DbHelper();
        DbHelper _dbRemote = new DbHelper();
        /// <summary>
        /// Helper for item.db. dbOpen sets its connection string, opens it and creates the schema
        /// in it.
        /// </summary>
        SqlLiteHelper _dbPosItem = new SqlLiteHelper();
        /// <summary>
        /// Raw connection to sale.db. It is created with no connection string, and dbOpen sets one
        /// and opens it while adding columns.
        /// </summary>
        SQLiteConnection _dbPosSale = new SQLiteConnection();

        /// <summary>
        /// Set only from the server connect result in dbOpen and Change2OnLine, and cleared by
        /// Chang2OffLine. The local SQLite files do not affect it.
        /// </summary>
        private bool _isConnected = false;
        public bool IsConnected
        {
            get
            {
                return _isConnected;
            }
        }
        public DbHelper dbHelper
        {
            get
            {
                return _dbHelper;
            }
        }



        public DbHelper dbRemote
        {
            get
            {
                return _dbRemote;
            }
        }
        public SqlLiteHelper dbPosItem
        {
            get
            {
                return _dbPosItem;
            }
        }
        public SQLiteConnection dbPosSale
        {
            get
            {
                return _dbPosSale;
            }
        }

        /// <summary>
        /// Both paths are fixed at construction from the executable's folder: item.db goes in a
        /// tempDB subfolder and sale.db sits beside the program.
        /// </summary>
        string _dbPosItemFileName = Application.StartupPath + "\\tempDB\\item.db";
        string _dbPosSaleFileName = Application.StartupPath + "\\sale.db";

        /// <summary>
        /// Delegates to dbClose, so a using block closes the server connection and both SQLite
        /// connections in one call.
        /// </summary>
        public void Dispose()
        {
            dbClose();
        }
        /// <summary>
        /// 打开数据库连接
        /// </summary>
        /// <returns>true 连接了服务器数据库（可以做版本升级）</returns>
        public bool dbOpen(string ServerName, string ServerPort, string DbName, string DbUser, string DbPass, string AppId)
        {
            try
            {
                bool IsNewDb = false;
                bool IsNewTable = false;
                string sql = null;
                SQLiteCommand dbPosSaleCmd = null;

                // Records whether item.db is missing before any connection touches it. A missing
                // file means the full schema must be created below.
                IsNewDb = (!File.Exists(_dbPosItemFileName));
                _dbPosItem.ConnectionString = "Data Source=" + _dbPosItemFileName + ";Emulator=True;Encoding=UTF8;";
                // The sale connection's string can only be changed while it is closed, so a
                // repeated dbOpen on the same instance closes it first.
                if (_dbPosSale.State != ConnectionState.Closed)
                    _dbPosSale.Close();
                // IsNewTable is never set to true in this method, so the string always carries
                // NewDatabase=False.
                _dbPosSale.ConnectionString = "Data Source=" + _dbPosSaleFileName + ";NewDatabase=" + IsNewTable.ToString() + ";Emulator=True;Encoding=UTF8;";

                 // Runs an integrity check on the same item.db path before the helper opens it. If
                 // the file is missing, the check is expected to fail, and then File.Delete does
                 // nothing because the file is absent.
                 var ok = RetailGlobal.Bll.CheckSqliteState(Application.StartupPath + "\\tempDB\\item.db");

                 // A corrupt or unreadable item.db is thrown away and rebuilt from scratch. Any
                 // local reference data it held is lost and must be loaded again.
                 if (!ok)
                 {
                     System.IO.File.Delete(_dbPosItemFileName);
                     IsNewDb = true;
                 }
                //------------------
                _dbPosItem.OpenLite();
                // Tables are created only for a brand-new file. An existing file keeps its schema
                // and relies on the upgrade steps further down.
                if (IsNewDb)
                {
                    // Creation runs in a fixed order with no transaction shown. If one statement
                    // fails, the tables already created stay in the file, and a later open will
                    // skip this block because the file then exists.
                    try
                    {
                        //创建 本地资料库表
                        sql = "create table t_sys_error_info(\r\n" +
                                   "flow_id int, \r\n" +
                                   "error_no varchar(20),\r\n" +
                                   "error_info varchar(255),\r\n" +
                                   "constraint pk_t_sys_error_info primary key(flow_id))";
                        _dbPosItem.ExecuteSql(sql);

                        // Payment ways are keyed on the pair of pay_way and pay_flag, so one code
                        // can appear once for each flag value.
                        sql = "create table t_bd_payment_info (\r\n" +
                                     "pay_way varchar(3),\r\n" +
                                     "pay_flag char(1) default('0'),\r\n" +
                                     "pay_name varchar(20),\r\n" +
                                     "rate numeric(10,4) default(1.00),\r\n" +
                                     "pay_memo varchar(255),\r\n" +
                                     "constraint pk_t_bd_payment_info primary key(pay_way,pay_flag) )";
                        _dbPosItem.ExecuteSql(sql);

                        sql = "create table t_rm_cashier (\r\n" +
                                    "cashier_id varchar(4),\r\n" +
                                    "cashier_name varchar(10),\r\n" +
                                    "cashier_pw varchar(10),\r\n" +
                                    "cashier_grant varchar(40),\r\n" +
                                    "cashier_status varchar(4),\r\n" +
                                    "discount_rate numeric(4,2) default(1.00),\r\n" +
                                    "num1 numeric(16,4) default(0.00),\r\n" +
                                    "branch_no varchar(6),\r\n" +
                                    "constraint pk_t_rm_cashier primary key(cashier_id) )";
                        _dbPosItem.ExecuteSql(sql);

                        sql = "create table t_rm_counter (\r\n" +
                                   "counter_id varchar(4),\r\n" +
                                   "counter_name varchar(10),\r\n" +
                                   "sale_status varchar(4),\r\n" +
                                   "memo varchar(255),\r\n" +
                                   "constraint pk_t_rm_counter primary key(counter_id) )";
                        _dbPosItem.ExecuteSql(sql);

                        sql = "create table t_rm_saleman (\r\n" +
                                   "sale_id varchar(4),\r\n" +
                                   "sale_name varchar(10),\r\n" +
                                   "sale_status char(4),\r\n" +
                                   "constraint pk_t_rm_saleman primary key(sale_id) )";
                        _dbPosItem.ExecuteSql(sql);

                        sql = "create table t_rm_function (\r\n" +
                                   "func_id	varchar(4),\r\n" +
                                   "func_name varchar(20),\r\n" +
                                   "func_udname varchar(20),\r\n" +
                                   "pos_key	varchar(10),\r\n" +
                                   "flag	char(1),\r\n" +
                                   "type	char(1),\r\n" +
                                   "memo	varchar(255),\r\n" +
                                   "constraint pk_t_rm_function primary key(func_id) )";
                        _dbPosItem.ExecuteSql(sql);

                        sql = "create table t_sys_system (\r\n" +
                                   "sys_var_id varchar(20),\r\n" +
                                   "sys_var_value varchar(40),\r\n" +
                                   "constraint pk_t_sys_system primary key(sys_var_id) )";
                        _dbPosItem.ExecuteSql(sql);

                        sql = "create table t_bd_base_code (\r\n" +
                                    "type_no	varchar(2),\r\n" +
                                    "code_id	varchar(4),\r\n" +
                                    "code_name varchar(30),\r\n" +
                                    "english_name varchar(30),\r\n" +
                                    "code_type varchar(20),\r\n" +
                                    "memo varchar(255),\r\n" +
                                    "constraint pk_t_bd_base_code primary key(type_no,code_id) )";
                        _dbPosItem.ExecuteSql(sql);

                        sql = "create table t_bd_branch_info (\r\n" +
                                   "branch_no varchar(6),\r\n" +
                                   "branch_name varchar(30),\r\n" +
                                   "property char(1),\r\n" +
                                   "trade_type char(1),\r\n" +
                                    "constraint pk_t_bd_branch_info primary key(branch_no) )";
                        _dbPosItem.ExecuteSql(sql);

                        sql = "create table t_rm_item_dept (\r\n" +
                                   "dept_no varchar(8),\r\n" +
                                   "dept_name varchar(10),\r\n" +
                                   "constraint pk_t_rm_item_dept primary key(dept_no) )";
                        _dbPosItem.ExecuteSql(sql);

                        sql = "create table t_bd_item_cls (\r\n" +
                                    "item_clsno varchar(12),\r\n" +
                                    "item_clsname varchar(20),\r\n" +
                                    "item_flag char(1),\r\n" +
                                    "cls_parent varchar(6),\r\n" +
                                    "display_flag char(1),\r\n" +
                                    "constraint pk_t_bd_item_cls primary key(item_clsno) )";
                        _dbPosItem.ExecuteSql(sql);

                        // This table is declared without a primary key. Uniqueness of item_no
                        // comes only from the unique index that the upgrade list adds after
                        // creation.
                        sql = "create table t_bd_item_info (\r\n" +
                                "item_no varchar(20),\r\n" +
                                "item_subno varchar(15),\r\n" +
                                "item_name varchar(40),\r\n" +
                                "item_subname varchar(20),\r\n" +
                                "unit_no varchar(4),\r\n" +
                                "item_size varchar(20),\r\n" +
                                "price      numeric(16,4) default(0),\r\n" +
                                "sale_price numeric(16,4) default(0),\r\n" +
                                "vip_price  numeric(16,4) default(0),\r\n" +
                                "vip_price1 numeric(16,4) default(0),\r\n" +
                                "vip_price2 numeric(16,4) default(0),\r\n" +
                                "base_price numeric(16,4) default(0),\r\n" +
                                "sale_min_price numeric(16,4) default(0),\r\n" +
                                "en_dis char(1),\r\n" +
                                "change_price char(1),\r\n" +
                                "combine_sta char(1),\r\n" +
                                "num3 int default(0),\r\n" +
                                "item_clsno varchar(12),\r\n" +
                                "main_supcust varchar(8),\r\n" +
                                "item_counter varchar(20),\r\n" +
                                "item_brand varchar(6),\r\n" +
                                "status char(1),\r\n" +
                                "item_stock char(1),\r\n" +
                                "item_rem varchar(10),\r\n" +
                                "branch_sale char(1) default('1')\r\n" +
                                ")";
                        _dbPosItem.ExecuteSql(sql);

                        sql = "create table t_bd_item_barcode (\r\n" +
                                "item_no varchar(20),\r\n" +
                                "item_barcode varchar(30),\r\n" +
                                "constraint pk_t_bd_item_barcode primary key(item_no,item_barcode) )";
                        _dbPosItem.ExecuteSql(sql);

                        sql = "create table t_pc_branch_price (\r\n" +
                                   "branch_no varchar(6),\r\n" +
                                   "item_no varchar(20),\r\n" +
                                   "price numeric(16,4) default(0),\r\n" +
                                   "base_price numeric(16,4) default(0),\r\n" +
                                   "sale_price numeric(16,4) default(0),\r\n" +
                                   "vip_price  numeric(16,4) default(0),\r\n" +
                                   "branch_sale char(1) default(null),\r\n" +
                                    "com_flag char(1),\r\n" +
                                    "constraint pk_t_pc_branch_price primary key(branch_no,item_no) )";
                        _dbPosItem.ExecuteSql(sql);

                        sql = "create table t_bd_item_combsplit (\r\n" +
                                   "comb_item_no varchar(20),\r\n" +
                                   "item_no varchar(20),\r\n" +
                                   "item_qty numeric(16,4),\r\n" +
                                   "memo varchar(255),\r\n" +
                                   "other1 varchar(40),\r\n" +
                                   "other2 varchar(40),\r\n" +
                                   "other3 varchar(40),\r\n" +
                                   "constraint pk_t_bd_item_combsplit primary key(comb_item_no,item_no) )";
                        _dbPosItem.ExecuteSql(sql);

                        sql = "create table t_rm_spec_price (\r\n" +
                                    "flow_no numeric(16,0),\r\n" +
                                    "item_no varchar(20),\r\n" +
                                    "special_type varchar(2), \r\n" +
                                    "sort_no varchar(5), \r\n" +
                                    "old_price numeric(16,4),\r\n" +
                                    "spe_price numeric(16,4),\r\n" +
                                    "discount numeric(5,4),\r\n" +
                                    "sale_qty numeric(16,4),\r\n" +
                                    "limited_qty numeric(16,4),\r\n" +
                                    "sold_qty numeric(16,4),\r\n" +
                                    "start_date datetime,\r\n" +
                                    "end_date datetime,\r\n" +
                                    "begin_time char(8),\r\n" +
                                    "end_time char(8),   \r\n" +
                                    "week char(7),\r\n" +
                                    "gift_item varchar(1000),\r\n" +
                                    "gift_qty varchar(300),\r\n" +
                                    "gift_amt varchar(400),\r\n" +
                                    "gift_startdate datetime,\r\n" +
                                    "gift_enddate datetime,\r\n" +
                                    "other1 varchar(20),\r\n" +
                                    "other3 varchar(20),\r\n" +
                                    "branch_no char(6),\r\n" +
                                    "item_clsno char(12),\r\n" +
                                    "constraint pk_t_rm_spec_price primary key(flow_no) )";
                        _dbPosItem.ExecuteSql(sql);

                        // These three indexes are created only with a new file. idx_spec_price_4
                        // below is added to every file through "if not exists".
                        sql = "create index idx_spec_price_1 on t_rm_spec_price(item_no  ASC, special_type  ASC)";
                        _dbPosItem.ExecuteSql(sql);
                        sql = "create index idx_spec_price_2 on t_rm_spec_price(start_date ASC)";
                        _dbPosItem.ExecuteSql(sql);
                        sql = "create index idx_spec_price_3 on t_rm_spec_price(end_date ASC)";
                        _dbPosItem.ExecuteSql(sql);

                        sql = "create table t_rm_vip_type (\r\n" +
                                    "type_id varchar(2),\r\n" +
                                    "sale_way char(1),\r\n" +
                                    "discount numeric(5,4),\r\n" +
                                    "type_name varchar(30),\r\n" +
                                    "saving_flag char(1),\r\n" +
                                    "price_type char(1),\r\n" +
                                    "constraint pk_t_rm_vip_type primary key(type_id) )";
                        _dbPosItem.ExecuteSql(sql);

                        sql = "create table t_rm_vip_type_dis (\r\n" +
                                   "type_id varchar(2),\r\n" +
                                   "item_clsno varchar(18),\r\n" +
                                   "discount numeric(5,4),\r\n" +
                                   "constraint pk_t_rm_vip_type_dis primary key(type_id,item_clsno) )";
                        _dbPosItem.ExecuteSql(sql);

                        sql = "create table t_rm_vip_discount (\r\n" +
                                    "vip_type varchar(2),\r\n" +
                                    "acc_num  numeric(15,2),\r\n" +
                                    "acc_disc numeric(5,4),\r\n" +
                                    "constraint pk_t_rm_vip_discount primary key(vip_type,acc_num) )";
                        _dbPosItem.ExecuteSql(sql);

                        sql = "create table t_rm_vip_info (\r\n" +
                                    "card_id varchar(20),\r\n" +
                                    "card_type varchar(2),\r\n" +
                                    "vip_name varchar(40),\r\n" +
                                    "vip_tel varchar(16),\r\n" +
                                    "card_status char(1),\r\n" +
                                    "vip_start_date datetime,\r\n" +
                                    "vip_end_date datetime,\r\n" +
                                    "use_num int,\r\n" +
                                    "birthday datetime,\r\n" +
                                    "social_id varchar(18),\r\n" +
                                    "residual_amt varchar(20),\r\n" +
                                    "consum_amt numeric(16,4),\r\n" +
                                    "mobile varchar(20),\r\n" +
                                    "acc_num numeric(10,2),\r\n" +
                                    "dec_num numeric(10,2),\r\n" +
                                    "bth_flag varchar(10),\r\n" +
                                    "constraint pk_t_rm_vip_info primary key(card_id) )";
                        _dbPosItem.ExecuteSql(sql);

                        sql = "create table t_sys_pos_printer (\r\n" +
                                   "flowid        integer identity,\r\n" +
                                   "dev_name      varchar(60) not null,\r\n" +
                                   "dev_std       smallint    not null,\r\n" +
                                   "port_type     varchar(3)  not null,\r\n" +
                                   "baudrate      numeric(8)  null,\r\n" +
                                   "parity        char(1)  null,\r\n" +
                                   "databit       smallint null,\r\n" +
                                   "stopbit       smallint null,\r\n" +
                                   "flag_dtr      smallint null,\r\n" +
                                   "flag_rts      smallint null,\r\n" +
                                   "printer_hz    char(1)  null,\r\n" +
                                   "printer_type  integer  null,\r\n" +
                                   "printer_delay integer  null,\r\n" +
                                   "printer_init  varchar(40) null,\r\n" +
                                   "printer_big   varchar(40) null,\r\n" +
                                   "printer_cut   varchar(40) null,\r\n" +
                                   "constraint PK_T_SYS_POS_PRINTER primary key (dev_name))";
                        _dbPosItem.ExecuteSql(sql);

                        sql = "create table t_sys_pos_display (\r\n" +
                                    "flowid integer identity,\r\n" +
                                    "dev_name varchar(60) not null,\r\n" +
                                    "dev_std smallint  not null,\r\n" +
                                    "port_type varchar(3) not null,\r\n" +
                                    "baudrate numeric(8) null,\r\n" +
                                    "parity char(1) null,\r\n" +
                                    "databit smallint null,\r\n" +
                                    "stopbit smallint null,\r\n" +
                                    "flag_dtr smallint null,\r\n" +
                                    "flag_rts smallint null,\r\n" +
                                    "disp_lines smallint null,\r\n" +
                                    "disp_lang varchar(4) null,\r\n" +
                                    "disp_length smallint null,\r\n" +
                                    "init_cmd varchar(30) null,\r\n" +
                                    "disp_cmd_10 varchar(30) null,\r\n" +
                                    "disp_cmd_11 varchar(30) null,\r\n" +
                                    "disp_cmd_12 varchar(30) null,\r\n" +
                                    "disp_cmd_20 varchar(30) null,\r\n" +
                                    "disp_cmd_21 varchar(30) null,\r\n" +
                                    "disp_cmd_22 varchar(30) null,\r\n" +
                                    "disp_light smallint default(0),\r\n" +
                                    "disp_black varchar(40) null,\r\n" +
                                    "disp_price varchar(40) null,\r\n" +
                                    "disp_total varchar(40) null,\r\n" +
                                    "disp_paid varchar(40) null,\r\n" +
                                    "disp_chge varchar(40) null,\r\n" +
                                    "func_sound smallint null,\r\n" +
                                    "sound_cmd1 varchar(40) null,\r\n" +
                                    "sound_cmd2 varchar(40) null,\r\n" +
                                    "sound_cmd3 varchar(40) null,\r\n" +
                                    "constraint PK_T_SYS_POS_DISPLAY primary key (dev_name)\r\n" +
                                    ")";
                        _dbPosItem.ExecuteSql(sql);

                        sql = "create table t_sys_plukey (\r\n" +
                                    "item_no varchar(20),\r\n" +
                                    "item_name varchar(50) null,\r\n" +
                                    "plu_key varchar(1) null,\r\n" +
                                    "memo varchar(50) null,\r\n" +
                                    "constraint pk_t_sys_plukey primary key(item_no)\r\n" +
                                    ")";
                        _dbPosItem.ExecuteSql(sql);
                    }
                    catch (SQLiteException e)
                    {
                        // Only SQLite errors get this message, which asks the user to delete
                        // item.db and retry. The outer catch (Exception) then catches it again and
                        // wraps it in the general open-failure message, so the text ends up
                        // nested.
                        throw new Exception("本地资料库创建表失败！\r\n" + e.Message + "\r\n请退出程序删除文件：" + _dbPosItemFileName + "后再试！");
                    }
                }
                //-----V151-------
                List<string> sqlList = new List<string>();

                // Runs on every open, for new and old files alike. An "alter table add" fails when
                // the column already exists, and the per-statement catch below ignores that, which
                // makes the list safe to repeat.
                sqlList.Add("alter table t_rm_spec_price add oper_date datetime null");
                sqlList.Add("alter table t_bd_item_info add card_discount varchar(1) null");
                sqlList.Add("alter table t_rm_spec_price add old_price1 numeric(16,4) null");
                sqlList.Add("alter table t_rm_spec_price add new_price1 numeric(16,4) null");
                sqlList.Add("alter table t_bd_payment_info add other_flag varchar(3) null");
                sqlList.Add("alter table t_bd_payment_info add is_opdrawer char(1) null");
                sqlList.Add("alter table t_bd_item_info add other1 varchar(100) null");
                sqlList.Add("alter table t_pc_branch_price add status char(1) null");
                sqlList.Add("alter table t_bd_item_info add other2 varchar(256) null");
                sqlList.Add("alter table t_bd_payment_info add sort integer null");
                sqlList.Add("alter table t_rm_function add func_type char(1) null");
                sqlList.Add("alter table t_rm_cashier add cashier_pword varchar(10)");

                // These use "if not exists", so repeating them has no effect. The unique index
                // fails, and is ignored, if t_bd_item_info already holds duplicate item_no values.
                sqlList.Add("create unique index if not exists PK_t_bd_item_info_index_01 on t_bd_item_info(item_no)");
                sqlList.Add("create index if not exists t_bd_item_info_index_2 on t_bd_item_info(item_subno)");
                sqlList.Add("create index if not exists t_bd_item_info_index_3 on t_bd_item_info(item_no,item_clsno)");
                sqlList.Add("create index if not exists t_bd_item_info_index_4 on t_bd_item_info(item_name,item_clsno)");
                sqlList.Add("create index if not exists t_bd_item_barcode_index_1 on t_bd_item_barcode(item_barcode)");
                sqlList.Add("create index if not exists t_rm_vip_info_index_1 on t_rm_vip_info(vip_tel)");
                sqlList.Add("create index if not exists t_rm_vip_info_index_2 on t_rm_vip_info(mobile)");
                sqlList.Add("create index if not exists idx_spec_price_4 on t_rm_spec_price(item_no,special_type,start_date,end_date)");

                // Each statement gets its own try, so one failure does not stop the ones after it.
                // Any error is swallowed, not only "duplicate column" errors.
                foreach (var item in sqlList)
                {
                    try
                    {
                        _dbPosItem.ExecuteSql(item);
                    }
                    catch
                    { }
                }


                //-----V157-------
                {
                    // Maps a column name to an "alter table" template in which {0} is replaced by
                    // t_rm_saleflow or t_cur_saleflow, so each column is added to both sale tables
                    // in sale.db.
                    Dictionary<string, string> keyValues = new Dictionary<string, string>();
                    keyValues.Add("pr_spec_sheet_no", "alter table {0} add pr_spec_sheet_no varchar(14)");
                    keyValues.Add("pr_spec_pref_amt", "alter table {0} add pr_spec_pref_amt numeric(16,4)");
                    keyValues.Add("ot_spec_sheet_no", "alter table {0} add ot_spec_sheet_no varchar(14)");
                    keyValues.Add("ot_spec_pref_amt", "alter table {0} add ot_spec_pref_amt numeric(16,4)");
                    keyValues.Add("item_no_Fresh", "alter table {0} add item_no_Fresh char(20)");


                    // This is the only place the sale connection is opened. It stays open after
                    // dbOpen returns and is closed only by dbClose, or by the catch blocks if a
                    // later step throws.
                    if (this._dbPosSale.State != ConnectionState.Open)
                        this._dbPosSale.Open();

                    // Detects a column by substring-matching the table's CREATE statement stored
                    // in sqlite_master. For example, key "ot_spec_pref_amt" gives the pattern
                    // '%ot_spec_pref_amt%', and a count of 0 means the column is added. SQLite's
                    // LIKE ignores ASCII case, so "item_no_Fresh" also matches a lowercase
                    // spelling.
                    string sqlCheckTableColumns = "select count(1) from sqlite_master where name ='{0}' and sql like '{1}'";
                    foreach (var item in keyValues)
                    {
                        // The two count queries sit outside the inner try. A failure here
                        // therefore reaches the outer catch, which closes both connections and
                        // aborts the open.
                        dbPosSaleCmd = new SQLiteCommand(string.Format(sqlCheckTableColumns, "t_rm_saleflow", "%" + item.Key + "%"), _dbPosSale);
                        object t_rm_saleflow = dbPosSaleCmd.ExecuteScalar();
                        dbPosSaleCmd = new SQLiteCommand(string.Format(sqlCheckTableColumns, "t_cur_saleflow", "%" + item.Key + "%"), _dbPosSale);
                        object t_cur_saleflow = dbPosSaleCmd.ExecuteScalar();

                        try
                        {
                            // A null or "0" count adds the column. If the table does not exist at
                            // all, the count is also 0, and the failing "alter" is swallowed by
                            // the catch below.
                            if (t_rm_saleflow == null || t_rm_saleflow.ToString() == "0")
                            {
                                dbPosSaleCmd = new SQLiteCommand(string.Format(item.Value, "t_rm_saleflow"), _dbPosSale);
                                dbPosSaleCmd.ExecuteNonQuery();
                            }
                            if (t_cur_saleflow == null || t_cur_saleflow.ToString() == "0")
                            {
                                dbPosSaleCmd = new SQLiteCommand(string.Format(item.Value, "t_cur_saleflow"), _dbPosSale);
                                dbPosSaleCmd.ExecuteNonQuery();
                            }

                        }
                        catch
                        { }
                    }

                    //t_rm_spec_price
                    Dictionary<string, string> keyPRMValues = new Dictionary<string, string>();
                    // A single-entry dictionary for t_rm_spec_price in item.db, checked the same
                    // way but with a fixed pattern instead of the key.
                    keyPRMValues.Add("cls_brand_list", "alter table t_rm_spec_price  add cls_brand_list varchar(255)");


                    // The pattern is fixed to cls_brand_list. Adding more entries to keyPRMValues
                    // would make every entry test this same column.
                    sqlCheckTableColumns = "select count(1) from sqlite_master where name ='t_rm_spec_price' and sql like '%cls_brand_list%'";

                    // Runs the check on the helper's own connection so it reaches item.db, not
                    // sale.db, and opens that connection if the helper left it closed.
                    if (this._dbPosItem.Conn.State != ConnectionState.Open)
                        this._dbPosItem.Conn.Open();
                    foreach (var itPRM in keyPRMValues)
                    {
                        dbPosSaleCmd = new SQLiteCommand(sqlCheckTableColumns, this._dbPosItem.Conn);
                        object t_rm_saleflow = dbPosSaleCmd.ExecuteScalar();
                        try
                        {
                            // The column is added only when the stored CREATE text lacks
                            // cls_brand_list. Errors from the alter are swallowed like the others.
                            if (t_rm_saleflow == null ||
                                t_rm_saleflow.ToString() == "0")
                            {
                                dbPosSaleCmd = new SQLiteCommand(itPRM.Value, this._dbPosItem.Conn);
                                dbPosSaleCmd.ExecuteNonQuery();
                            }

                        }
                        catch
                        { }
                    }

                    //-------合并代码000-------
                    {
                        // More membership-card columns for item.db. They use the same blind
                        // add-and-ignore approach as the V151 list, with no sqlite_master check.
                        List<string> keyValuesSql = new List<string>();
                        keyValuesSql.Add("alter table t_rm_vip_type add discount2 numeric(5,4) ");
                        keyValuesSql.Add("alter table t_rm_vip_type_dis add discount2 numeric(5,4)");
                        keyValuesSql.Add("alter table t_rm_vip_type add acc_pay varchar(1) ");
                        keyValuesSql.Add("alter table t_rm_vip_type add acc_pay_amt numeric(16,4)");
                        keyValuesSql.Add("alter table t_rm_vip_type add acc_pay_dec numeric(16,4) ");
                        keyValuesSql.Add("alter table t_rm_vip_info add card_flowno varchar(20)");
                        keyValuesSql.Add("alter table t_rm_vip_info add vip_add varchar(40)");
                        keyValuesSql.Add("alter table t_rm_vip_info add vip_email varchar(30)");

                        foreach (var item in keyValuesSql)
                        {
                            try
                            {
                                _dbPosItem.ExecuteSql(item);
                            }
                            catch
                            { }
                        }
                    }

                    //----end---
                }
            }
            catch (SQLiteException e)
            {
                // On a SQLite failure, both local connections are closed before rethrowing. The
                // caller then sees a plain Exception carrying only e.Message, and no server
                // connection has been attempted.
                if (_dbPosItem != null)
                    _dbPosItem.CloseLite();
                if (_dbPosSale != null && _dbPosSale.State != ConnectionState.Closed)
                    _dbPosSale.Close();

                throw new Exception("打开本地资料库失败！请联系系统管理员！\r\n" + e.Message);
            }
            catch (Exception e)
            {
                // Covers every other failure, including the wrapped schema-creation exception
                // thrown above. It closes both local connections the same way, without the null
                // checks.
                _dbPosItem.CloseLite();

                if (_dbPosSale.State != ConnectionState.Closed)
                    _dbPosSale.Close();

                throw new Exception("打开本地资料库失败！请联系系统管理员！\r\n" + e.Message);
            }

            try
            {
                // Cleared first so that, if dbConnect throws, the instance is left marked offline.
                _isConnected = false;
                // Runs only after the local databases opened without error. The return value tells
                // the caller whether the server was reached, which the summary ties to allowing a
                // version upgrade.
                _isConnected = _dbHelper.dbConnect(ServerName, ServerPort, DbName, DbUser, DbPass,AppId);
            }
            catch (Exception e)
            {
                throw new Exception("连接数据库失败：" + e.Message);
            }
            return _isConnected;
        }

        /// <summary>
        /// Connects through the same _dbHelper that dbOpen uses but never changes _isConnected.
        /// With isCloseImmediately set, a successful connection is closed again, and a failed one
        /// is left as it is.
        /// </summary>
        public bool TestConnection(string ServerName, string ServerPort, string DbName, string DbUser, string DbPass,string AppId, bool isCloseImmediately)
        {
            bool connResult = false;
            try
            {
                connResult = _dbHelper.dbConnect(ServerName, ServerPort, DbName, DbUser, DbPass, AppId);
            }
            catch (Exception e)
            {
                throw new Exception("连接数据库失败：" + e.Message);
            }
            // Nothing is closed when the connect returned false, and the connection stays open
            // when isCloseImmediately is false.
            if (isCloseImmediately)
            {
                if (connResult)
                {
                    _dbHelper.Close();
                }
            }
            return connResult;
        }

        /// <summary>
        /// 关闭数据库连接
        /// </summary>
        public void dbClose()
        {
            // Closes the server link first and then the two SQLite connections. sale.db is closed
            // only if it is open, because it may never have been opened when dbOpen failed early.
            _dbHelper.Close();
            _dbPosItem.CloseLite();
            if (_dbPosSale.State != ConnectionState.Closed)
                _dbPosSale.Close();
        }

        /// <summary>
        /// 将此实列 切换到 脱机状态
        /// </summary>
        public void Chang2OffLine()
        {
            // Only the server side goes offline. The item.db and sale.db connections stay open, so
            // local work can continue.
            this._isConnected = false;
            // Closes the underlying connection directly rather than through _dbHelper.Close,
            // skipping it when it is already closed.
            if (this._dbHelper.SqlConn.State != ConnectionState.Closed)
                this._dbHelper.SqlConn.Close();
        }

        /// <summary>  
        /// 将此实列 切换到 在线状态
        /// </summary>  
        public bool Change2OnLine()
        {
            try
            {
                // Forces a fresh connect by closing any existing server connection first. This
                // also clears _isConnected before the new attempt.
                this.Chang2OffLine(); //连接前关闭

                _isConnected = false;
                // Uses the no-argument dbConnect, unlike dbOpen and TestConnection, which pass
                // server details.
                _isConnected = _dbHelper.dbConnect();
            }
            catch (Exception ex)
            {
                throw new Exception("连接数据库失败！\r\n" + ex.Message);
            }
            return _isConnected;
        }

        /// <summary>
        /// 试连接远端数据库
        /// </summary>
        public bool TestOnLine()
        {
            try
            {
                // Attempts a connect only while the instance is marked offline. A successful
                // attempt does not set _isConnected, so callers must still call Change2OnLine to
                // go online.
                if (!this._isConnected)
                {
                    return _dbHelper.dbConnect();
                }
            }
            catch (Exception)
            {
                // Any connection exception is turned into false instead of propagating.
                return false;
            }
            // Reached when the instance is already online, so an online instance always reports
            // false here.
            return false;
        }

        /// <summary>
        /// Decides whether a SQLite file is usable: it must open and pass SQLite's integrity check.
        /// It uses its own throwaway helper, so it touches none of the instance's connections.
        /// </summary>
        public bool CheckSqliteState(string datasource)
        {
            SqlLiteHelper sqlitehepler = new SqlLiteHelper();
            // Builds the same connection settings as item.db in dbOpen, plus a Cache Size setting,
            // for the file given in datasource.
            sqlitehepler.ConnectionString = string.Format("Data Source={0};Emulator=True;Encoding=UTF8;Cache Size=8000;", datasource);
            bool isOpenLite = false;
            try
            {

                // A failed open either returns false or throws. When it throws, the catch below
                // handles it.
                isOpenLite = sqlitehepler.OpenLite();
                // SQLite's integrity_check returns the single text "ok" for a healthy file, and
                // otherwise returns rows describing the problems.
                object ok = sqlitehepler.GetObjectSingle("PRAGMA integrity_check");

                // Any result other than "ok" after conversion, including null or an error
                // description, marks the file as bad. The finally block still closes the helper
                // before false is returned.
                if (SIString.TryStr(ok) != "ok")
                {
                    return false;
                }

            }
            catch (Exception ex)
            {
                try
                {

                    // Appends to a daily log file in the tempDB folder under the application base
                    // directory, named translog followed by a yyyyMMdd stamp. This requires the
                    // tempDB folder to exist, and any failure while writing is ignored.
                    using (StreamWriter sw = new StreamWriter(AppDomain.CurrentDomain.BaseDirectory + "tempDB\\\\" + "translog" + System.DateTime.Now.ToString("yyyyMMdd") + ".txt", true, Encoding.UTF8))
                    {
                        sw.WriteLine(DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + "\titem.db生成失败，异常：" + ex.Message);
                        sw.Close();
                    }
                }
                catch
                { }
                return false;
            }
            finally
            {
                // Closes only when the open succeeded, and ignores close errors so they cannot
                // override the returned value.
                if (isOpenLite)
                {
                    try
                    {
                        sqlitehepler.CloseLite();
                    }
                    catch
                    { }
                }
            }
            // Reached only when nothing threw (the catch returns false): the result is whether the open succeeded.
            return isOpenLite;
        }
    }
}
