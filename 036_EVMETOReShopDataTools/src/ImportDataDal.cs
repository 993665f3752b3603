/*
 * Manages the per-type error tables that an import run fills with rejected rows, and issues
 * sequential document numbers. A lowercase data-type key selects the SQL in each of the three
 * table methods. CreateTable makes sure the table exists and empties it before an import,
 * getErrorCount returns how many rejected rows it now holds, and getErrorData reads them back with
 * Chinese column captions for display, so one key should drive all three. GetSheetValue builds a
 * number from a prefix, a branch, the current date and a four-digit counter kept in
 * t_sys_sheetno_flow, and asks GetSystemValue whether that counter restarts each day. All SQL goes
 * through the shared DBCommon.db helper, and the values these last two methods splice into SQL
 * text pass through EscapeSqlText first.
 */
using EVMETOR.Common;
using System;
using System.Data;
using System.Data.SqlClient;
using System.Text;
using System.Windows.Forms;

namespace EVMETOR.eShop.DataTools
{
    /// <summary>
    /// 导入类数据层公用类
    /// </summary>
    public class ImportDataDal
    {
        /// <summary>
        /// Prepares the error table for one data type. Each branch builds a single batch that
        /// creates the table only when sysobjects has no object of that name, then deletes its
        /// rows, so a table left from an earlier run keeps its existing columns and loses only its
        /// data. The key is lowercased first, so "Branch" and "branch" select the same branch. A
        /// null key throws on ToLower, and an unknown key leaves sql empty so nothing is sent to
        /// the database.
        /// </summary>
        public void CreateTable(string dataType)
        {
            dataType = dataType.ToLower();
            string sql = "";
            if (dataType == "branch")
            {
                // Branch rows default to trade_type '3' and display_flag '1' when an insert leaves
                // those columns out. rowid holds the row marker that getErrorData shows under the
                // original-row-number caption.
                sql = @"if not exists(select 1 from sysobjects  where id=object_id('t_bd_branch_info_error'))
                                    begin
                                        CREATE TABLE t_bd_branch_info_error(
                                        [rowid] [varchar](16)  NOT NULL,
	                                    branch_no varchar(8) NOT NULL,
	                                    branch_name varchar(30) NOT NULL,
                                        trade_type varchar(1) NULL DEFAULT ('3'),
                                        price_option varchar(1) NULL,
	                                    branch_man varchar(16) NULL,
	                                    address varchar(40) NULL,
	                                    zip varchar(10) NULL,
	                                    branch_email varchar(40) NULL,
	                                    branch_tel varchar(50) NULL,
	                                    branch_fax varchar(18) NULL,
                                        branch_clsno varchar(6) NULL,
                                        display_flag varchar(1) NOT NULL DEFAULT ('1')
                                        )
                                    end
                                    delete from t_bd_branch_info_error;
                                    ";
            }
            else if (dataType == "brand")
            {
                // Brand errors keep only the code and name, each NOT NULL, beside the rowid.
                sql = @"if not exists(select 1 from sysobjects  where id=object_id('t_bd_item_brand_error'))
                                    begin
                                        CREATE TABLE t_bd_item_brand_error(
                                        [rowid] [varchar](16)  NOT NULL,
	                                    item_brand varchar(6) NOT NULL,
	                                    item_brandname varchar(20) NOT NULL
                                        )
                                    end
                                    delete from t_bd_item_brand_error;
                                    ";
            }
            else if (dataType == "class")
            {
                // Class errors keep the code, the name and an optional cls_parent code.
                sql = @"if not exists(select 1 from sysobjects  where id=object_id('t_bd_item_cls_error'))
                                    begin
                                        CREATE TABLE t_bd_item_cls_error(
                                        [rowid] [varchar](16)  NOT NULL,
	                                    item_clsno varchar(12) NOT NULL,
	                                    item_clsname varchar(20) NOT NULL,
                                        cls_parent varchar(12) NULL
                                        )
                                    end
                                    delete from t_bd_item_cls_error;
                                    ";
            }
            else if (dataType == "supcust")
            {
                // Suppliers and customers share t_bd_supcust_info_error and are told apart by
                // supcust_flag, 'S' or 'C'. This delete clears only the 'S' rows, so customer
                // errors already in the table survive a supplier import. The discount column is
                // NOT NULL with no default, so inserts into this schema must supply it.
                sql = @"if not exists(select 1 from sysobjects  where id=object_id('t_bd_supcust_info_error'))
                                    begin
                                        CREATE TABLE t_bd_supcust_info_error(
                                        [rowid] [varchar](16)  NOT NULL,
	                                    [supcust_no] [varchar](8) NOT NULL,
	                                    [sup_name] [varchar](60) NOT NULL,
	                                    [supcust_clsno] [char](6) NULL,
	                                    [sup_man] [varchar](18) NULL,
	                                    [sup_tel] [varchar](18) NULL,
	                                    [sup_fax] [varchar](18) NULL,
	                                    [mobile] [varchar](20) NULL,
	                                    [zip] [char](10) NULL,
	                                    [sup_addr] [varchar](80) NULL,
	                                    [sup_acct_back] [varchar](30) NULL,
	                                    [sup_acct_no] [varchar](30) NULL,
	                                    [sup_tax_no] [varchar](30) NULL,
	                                    [shopcard] [char](30) NULL,
	                                    [supcust_flag] [char](1) NOT NULL,
	                                    [discount] [decimal](8, 4) NOT NULL
                                        )
                                    end
                                    delete from t_bd_supcust_info_error where supcust_flag='S';
                                    ";
            }
            else if (dataType == "item")
            {
                // After the delete, the column checks add pro_code1 to pro_code6 one at a time to
                // a table that was created without them, so an older table gains the columns
                // without being dropped. On a table that this batch has just created, every check
                // finds its column and does nothing. Unlike the other schemas, item_no may be NULL
                // here, while status is NOT NULL with no default.
                sql = @"if not exists(select 1 from sysobjects  where id=object_id('t_bd_item_info_error'))
                                    begin
                                        CREATE TABLE t_bd_item_info_error(
                                        [rowid] [varchar](16)  NOT NULL,
                                        [memo] [varchar](500) NULL,
                                        [item_no] [varchar](40) NULL,
	                                    [item_subno] [varchar](30) NULL,
	                                    [item_name] [varchar](60) NULL,
	                                    [item_clsno] [varchar](12) NULL,
	                                    [main_supcust] [varchar](8) NULL,
	                                    [item_brand] [varchar](6) NULL,
	                                    [price] [numeric](16, 4) NULL,
                                        [sale_price] [numeric](16, 4) NULL,
	                                    [base_price] [numeric](16, 4) NULL,
	                                    [vip_price] [numeric](16, 4) NULL,
	                                    [scheme_price] [numeric](16, 4) NULL,
	                                    [measure_flag] [char](1) NULL,
	                                    [item_size] [varchar](40) NULL,
	                                    [unit_no] [varchar](4) NULL,
	                                    [purchase_spec] [numeric](8, 2) NULL,
	                                    [product_area] [varchar](18) NULL,
	                                    [combine_sta] [char](1) NULL,
	                                    [item_subname] [varchar](60) NULL,
	                                    [item_stock] [char](1) NULL,
	                                    [status] [char](1) NOT NULL,
	                                    [en_dis] [char](1) NULL,
	                                    [change_price] [char](1) NULL,
	                                    [en_gift] [char](1) NULL,
	                                    [vip_acc_flag] [char](1) NULL,
	                                    [branch_price] [char](1) NULL,
                                        [item_sup_flag] [char](1) NULL,
	                                    [pro_code1] [varchar](6) NULL,
	                                    [pro_code2] [varchar](6) NULL,
	                                    [pro_code3] [varchar](6) NULL,
	                                    [pro_code4] [varchar](6) NULL,
	                                    [pro_code5] [varchar](6) NULL,
	                                    [pro_code6] [varchar](6) NULL
                                        )
                                    end
                                    delete from t_bd_item_info_error;

                                    if not exists(select 1 from syscolumns where id = OBJECT_ID('t_bd_item_info_error') and name = 'pro_code1')
	                                    alter table t_bd_item_info_error add pro_code1 varchar(6) null 

                                    if not exists(select 1 from syscolumns where id = OBJECT_ID('t_bd_item_info_error') and name = 'pro_code2')
	                                    alter table t_bd_item_info_error add pro_code2 varchar(6) null 

                                    if not exists(select 1 from syscolumns where id = OBJECT_ID('t_bd_item_info_error') and name = 'pro_code3')
	                                    alter table t_bd_item_info_error add pro_code3 varchar(6) null 

                                    if not exists(select 1 from syscolumns where id = OBJECT_ID('t_bd_item_info_error') and name = 'pro_code4')
	                                    alter table t_bd_item_info_error add pro_code4 varchar(6) null 

                                    if not exists(select 1 from syscolumns where id = OBJECT_ID('t_bd_item_info_error') and name = 'pro_code5')
	                                    alter table t_bd_item_info_error add pro_code5 varchar(6) null 

                                    if not exists(select 1 from syscolumns where id = OBJECT_ID('t_bd_item_info_error') and name = 'pro_code6')
	                                    alter table t_bd_item_info_error add pro_code6 varchar(6) null ";
            }
            else if (dataType == "customer")
            {
                // Same table and column set as the supcust branch. The only difference is that the
                // delete removes the 'C' rows and leaves the supplier rows alone.
                sql = @"if not exists(select 1 from sysobjects  where id=object_id('t_bd_supcust_info_error'))
                                    begin
                                        CREATE TABLE t_bd_supcust_info_error(
                                        [rowid] [varchar](16)  NOT NULL,
	                                    [supcust_no] [varchar](8) NOT NULL,
	                                    [sup_name] [varchar](60) NOT NULL,
	                                    [supcust_clsno] [char](6) NULL,
	                                    [sup_man] [varchar](18) NULL,
	                                    [sup_tel] [varchar](18) NULL,
	                                    [sup_fax] [varchar](18) NULL,
	                                    [mobile] [varchar](20) NULL,
	                                    [zip] [char](10) NULL,
	                                    [sup_addr] [varchar](80) NULL,
	                                    [sup_acct_back] [varchar](30) NULL,
	                                    [sup_acct_no] [varchar](30) NULL,
	                                    [sup_tax_no] [varchar](30) NULL,
	                                    [shopcard] [char](30) NULL,
	                                    [supcust_flag] [char](1) NOT NULL,
	                                    [discount] [decimal](8, 4) NOT NULL
                                        )
                                    end
                                    delete from t_bd_supcust_info_error where supcust_flag='C';
                                    ";
            }
            else if (dataType == "vip")
            {
                // The vip schema stores the balance twice: residual_amt1 as numeric, which
                // getErrorData shows for this key, and residual_amt as text. oper_date and oper_id
                // are NOT NULL, so every rejected vip row needs both.
                sql = @"if not exists(select 1 from sysobjects  where id=object_id('t_rm_vip_info_error'))
                                    begin
                                        CREATE TABLE t_rm_vip_info_error(
                                        [rowid] [varchar](16)  NOT NULL,
                                        [residual_amt1] [numeric](10, 2) NULL,
                                        [card_type] [varchar](2) NULL,
	                                    [card_id] [varchar](20)  NULL,
	                                    [card_no] [varchar](20)  NULL,
                                        [now_acc_num] [numeric](10, 2) NULL,
                                        [residual_amt] [varchar](40) NULL,
	                                    [vip_name] [varchar](8) NULL,
	                                    [vip_sex] [varchar](2) NULL,
	                                    [mobile] [varchar](20) NULL,
                                        [social_id] [varchar](18) NULL,
	                                    [birthday] [datetime] NULL,
	                                    [vip_add] [varchar](80) NULL,
                                        [acc_num] [numeric](10, 2) NULL,
	                                    [vip_end_date] [datetime] NULL,
	                                    [sav_end_date] [datetime] NULL,
                                        [branch_no] [varchar](8) NULL,
                                        [vip_start_date] [datetime] NULL,
                                        [sav_start_date] [datetime] NULL,
	                                    [oper_date] [datetime] NOT NULL,
	                                    [oper_id] [varchar](6) NOT NULL,
                                        use_num [int] NULL,
                                        [dec_num] [numeric](10, 2) NULL
                                        )
                                    end
                                    delete from t_rm_vip_info_error;
                                    ";
            }
            else if (dataType == "fsitem")
            {
                // fsitem writes to the same t_bd_item_info_error name as item, but with a
                // different column set: item_no char(30) NOT NULL, trans_price, the price tiers
                // base_price1 to base_price8, and year and season fields. Because creation happens
                // only when the name is absent, the table keeps whichever column set was created
                // first, and the getErrorData query for this key reads the fsitem columns.
                sql = @"if not exists(select 1 from sysobjects  where id=object_id('t_bd_item_info_error'))
                                    begin
                                        CREATE TABLE t_bd_item_info_error(
                                        [rowid] [varchar](16)  NOT NULL,
                                        [memo] [varchar](500) NULL,
                                        [item_no] [char](30) NOT NULL,
                                        [item_subno] [varchar](15) NOT NULL,
                                        [item_name] [varchar](80) NULL,
                                        [item_clsno] [char](12)  NULL,
                                        [item_brand] [char](6)  NULL,
                                        [unit_no] [char](4) NULL,
                                        [item_size] [varchar](60) NULL,
                                        [product_area] [varchar](18) NULL,
                                        [price] [numeric](16, 4)  NULL,
                                        [base_price] [numeric](16, 4)  NULL,
                                        [sale_price] [numeric](16, 4)  NULL,
                                        [combine_sta] [char](1)  NULL,
                                        [en_dis] [char](1) NULL,
                                        [change_price] [char](1) NULL,
                                        [branch_price] [char](1) NULL,
                                        [purchase_tax] [numeric](4, 2) NULL,
                                        [sale_tax] [numeric](4, 2) NULL,
                                        [main_supcust] [char](8) NULL,
                                        [item_counter] [char](20) NULL,
                                        [item_rem] [varchar](10) NULL,
                                        [vip_price] [numeric](16, 4) NULL,
                                        [item_level] [varchar](8) NULL,
                                        [year_no] [varchar](10) NULL,
                                        [season_no] [char](4) NULL,
                                        [code_order] [char](1) NULL,
                                        [trans_price] [numeric](16, 4) NULL,
                                        [vip_acc_flag] [char](1) NULL,
                                        [vip_acc_num] [numeric](16, 4) NULL,
                                        [base_price1] [numeric](16, 4) NULL,
                                        [base_price2] [numeric](16, 4) NULL,
                                        [base_price3] [numeric](16, 4) NULL,
                                        [base_price4] [numeric](16, 4) NULL,
                                        [base_price5] [numeric](16, 4) NULL,
                                        [base_price6] [numeric](16, 4) NULL,
                                        [base_price7] [numeric](16, 4) NULL,
                                        [base_price8] [numeric](16, 4) NULL,
                                        [model] [varchar](20) NULL,
                                        [safe_standard] [varchar](20) NULL,
                                        [price_property] [varchar](6) NULL,
                                        [exec_standard] [varchar](20) NULL,
                                        [inside_metrial] [varchar](20) NULL,
                                        [metrial_no] [char](4) NULL,
                                        [dpfm_type] [char](1) NULL,
                                        [other1] [varchar](20) NULL
                                        )
                                    end
                                    delete from t_bd_item_info_error;";
            }
            else if (dataType == "colorgroup")
            {
                // Color groups have their own table with a two-character group id and a name.
                sql = @"if not exists(select 1 from sysobjects  where id=object_id('t_bd_color_group_error'))
                                    begin
                                        CREATE TABLE t_bd_color_group_error(
                                        [rowid] [varchar](16)  NOT NULL,
	                                    color_group_id varchar(2) NOT NULL,
	                                    color_group_name varchar(50) NOT NULL
                                        )
                                    end
                                    delete from t_bd_color_group_error;
                                    ";
            }
            else if (dataType == "sizegroup" || dataType == "color" || dataType == "size")
            {
                // Size groups, colors and sizes all land in t_bd_base_code_error and are told
                // apart by type_no. The delete empties the whole table, so preparing any one of
                // the three keys also discards pending error rows of the other two.
                sql = @"if not exists(select 1 from sysobjects  where id=object_id('t_bd_base_code_error'))
                                    begin
                                        CREATE TABLE t_bd_base_code_error(
                                        [rowid] [varchar](16)  NOT NULL,
	                                    code_id varchar(8) NOT NULL,
	                                    code_name varchar(50) NOT NULL,
	                                    type_no varchar(2) NOT NULL,
	                                    size_group_id varchar(4) NULL
                                        )
                                    end
                                    delete from t_bd_base_code_error;
                                    ";
            }
            else if (dataType == "itembarcode")
            {
                // Each barcode error row pairs an item_no with a color code and a size code, plus
                // the barcode built from them, each NOT NULL.
                sql = @"if not exists(select 1 from sysobjects  where id=object_id('t_bd_item_barcode_error'))
                                    begin
                                        CREATE TABLE t_bd_item_barcode_error(
                                        [rowid] [varchar](16)  NOT NULL,
	                                    item_no varchar(30) NOT NULL,
	                                    color_code varchar(8) NOT NULL,
	                                    size_code varchar(8) NOT NULL,
	                                    item_barcode varchar(38) NOT NULL
                                        )
                                    end
                                    delete from t_bd_item_barcode_error;
                                    ";
            }
            else if (dataType == "fssupcust" || dataType == "fscustomer")
            {
                // fssupcust and fscustomer share this table. The flag literal in the delete is
                // chosen from the key: "fssupcust" clears the 'S' rows and "fscustomer" clears the
                // 'C' rows. This column set has other1 where the other branches have mobile, and
                // it has no discount column. If the table already exists from the supcust or
                // customer branch, that earlier column set stays in place.
                sql = @"if not exists(select 1 from sysobjects  where id=object_id('t_bd_supcust_info_error'))
                                    begin
                                        CREATE TABLE t_bd_supcust_info_error(
                                        [rowid] [varchar](16)  NOT NULL,
	                                    [supcust_no] [varchar](8) NOT NULL,
	                                    [sup_name] [varchar](60) NOT NULL,
	                                    [supcust_clsno] [char](6) NULL,
	                                    [sup_man] [varchar](18) NULL,
	                                    [sup_tel] [varchar](18) NULL,
	                                    [sup_fax] [varchar](18) NULL,
	                                    [other1] [varchar](20) NULL,
	                                    [zip] [char](10) NULL,
	                                    [sup_addr] [varchar](80) NULL,
	                                    [sup_acct_back] [varchar](30) NULL,
	                                    [sup_acct_no] [varchar](30) NULL,
	                                    [sup_tax_no] [varchar](30) NULL,
	                                    [shopcard] [char](30) NULL,
	                                    [supcust_flag] [char](1) NOT NULL
                                        )
                                    end
                                    delete from t_bd_supcust_info_error where supcust_flag='" + (dataType == "fssupcust" ? "S" : "C") + @"';
                                    ";
            }
            else if (dataType == "fsvip")
            {
                // fsvip adds vip_tel, marriage and vip_email and keeps the balance only as the
                // text column residual_amt, which getErrorData shows for this key. As in vip,
                // oper_date and oper_id are required.
                sql = @"if not exists(select 1 from sysobjects  where id=object_id('t_rm_vip_info_error'))
                                    begin
                                        CREATE TABLE t_rm_vip_info_error(
                                        [rowid] [varchar](16)  NOT NULL,
                                        [card_type] [varchar](2) NULL,
	                                    [card_id] [varchar](20)  NULL,
	                                    [card_no] [varchar](20)  NULL,
                                        [now_acc_num] [numeric](10, 2) NULL,
                                        [residual_amt] [varchar](40) NULL,
                                        [acc_num] [numeric](10, 2) NULL,
                                        [dec_num] [numeric](10, 2) NULL,
	                                    [vip_name] [varchar](8) NULL,
	                                    [vip_tel] [varchar](20) NULL,
	                                    [mobile] [varchar](20) NULL,
                                        [marriage] [varchar](20) NULL,
                                        [social_id] [varchar](18) NULL,
	                                    [vip_sex] [varchar](2) NULL,
                                        [vip_email] [varchar](30) NULL,
	                                    [vip_add] [varchar](80) NULL,
                                        [branch_no] [varchar](8) NULL,
	                                    [birthday] [datetime] NULL,
                                        [vip_start_date] [datetime] NULL,
	                                    [vip_end_date] [datetime] NULL,
                                        [sav_start_date] [datetime] NULL,
	                                    [sav_end_date] [datetime] NULL,
	                                    [oper_date] [datetime] NOT NULL,
	                                    [oper_id] [varchar](6) NOT NULL,
                                        [use_num] [int] NULL
                                        )
                                    end
                                    delete from t_rm_vip_info_error;
                                    ";
            }
            else if (dataType == "stored")
            {
                // stored prepares a master table and a detail table in one batch, and their rows
                // pair on sheet_no, the column getErrorData joins on. The detail table numbers its
                // rows through the flow_id IDENTITY column, and the master has a timestamp column
                // that SQL Server fills, so inserts must leave both columns out. Both tables use a
                // 20-character rowid, wider than the 16 used by the other error tables. Detail
                // begin_date and end_date are NOT NULL.
                sql = @"if not exists(select 1 from sysobjects  where id=object_id('t_rm_tend_vip_conver_master_error'))
                                    begin
                                        CREATE TABLE [dbo].[t_rm_tend_vip_conver_master_error](
                                        [rowid] [varchar](20) NOT NULL,
	                                    [sheet_no] [varchar](20) NOT NULL,
	                                    [card_id] [varchar](20) NOT NULL,
	                                    [card_no] [varchar](20) NULL,
	                                    [oper_date] [datetime] NULL,
	                                    [work_date] [datetime] NULL,
	                                    [oper_id] [varchar](6) NULL,
	                                    [confirm_man] [varchar](6) NULL,
	                                    [ori_item_no] [varchar](40) NULL,
	                                    [ori_qty] [numeric](16, 4) NULL,
	                                    [remain_qty] [numeric](16, 4) NULL,
	                                    [sale_price] [numeric](16, 4) NULL,
	                                    [sheet_amt] [numeric](16, 4) NULL,
	                                    [approve_flag] [char](1) NOT NULL,
	                                    [com_flag] [char](1) NULL,
	                                    [comments] [varchar](60) NULL,
	                                    [branch_no] [varchar](8) NULL,
	                                    [sale_man_id] [varchar](6) NULL,
	                                    [print_num] [int] NULL,
	                                    [pay_way] [varchar](10) NULL,
	                                    [time_stamp] [timestamp] NOT NULL,
	                                    [branch_flag] [varchar](8) NULL,
	                                    [memo] [varchar](100) NULL,
	                                    [trans_no] [char](2) NULL
                                        )
                                    end
                                    delete from t_rm_tend_vip_conver_master_error;
                                    if not exists(select 1 from sysobjects  where id=object_id('t_rm_tend_vip_conver_detail_error'))
                                    begin
                                        CREATE TABLE [dbo].[t_rm_tend_vip_conver_detail_error](
                                        [rowid] [varchar](20) NOT NULL,
	                                    [flow_id] [numeric](16, 0) IDENTITY(1,1) NOT NULL,
	                                    [sheet_no] [varchar](20) NOT NULL,
	                                    [item_no] [varchar](40) NOT NULL,
	                                    [real_qty] [numeric](16, 4) NULL,
	                                    [sale_price] [numeric](16, 4) NULL,
	                                    [remain_qty] [numeric](16, 4) NULL,
	                                    [remain_amt] [numeric](16, 4) NULL,
	                                    [num1] [numeric](16, 4) NULL,
	                                    [comments] [varchar](60) NULL,
	                                    [old_qty] [numeric](16, 4) NULL,
	                                    [old_amt] [numeric](16, 4) NULL,
	                                    [other_amt] [numeric](16, 4) NULL,
	                                    [row_id] [numeric](16, 4) NULL,
	                                    [begin_date] [datetime] NOT NULL,
	                                    [end_date] [datetime] NOT NULL
	                                    )
                                    end
                                    delete from t_rm_tend_vip_conver_detail_error;";
            }

            // An unrecognised key leaves sql as the empty string, and this guard skips the
            // database call rather than sending an empty batch.
            if (sql != "")
            {
                DBCommon.db.ExecuteSql(sql);
            }
        }

        /// <summary>
        /// 返回异常记录数
        /// </summary>
        /// <param name="dataType">类型</param>
        /// <returns></returns>
        public int getErrorCount(string dataType)
        {
            dataType = dataType.ToLower();
            // The method returns 0 both for a key with no query and when the scalar comes back
            // null, so a zero does not tell an empty table apart from an unknown key. As in
            // CreateTable, a null key throws on ToLower.
            int errorCount = 0;
            string sql = "";
            if (dataType == "branch")
            {
                // COUNT over a named column counts only the rows where that column is not NULL.
                // The counted columns below are NOT NULL in their tables except where noted.
                sql = "select count(branch_no) from t_bd_branch_info_error ";
            }
            else if (dataType == "brand")
            {
                sql = "select count(item_brand) from t_bd_item_brand_error ";
            }
            else if (dataType == "class")
            {
                sql = "select count(item_clsno) from t_bd_item_cls_error ";
            }
            else if (dataType == "supcust" || dataType == "fssupcust")
            {
                // "supcust" and "fssupcust" share this count because both write 'S' rows to the
                // same table. The filter keeps customer rows out of the supplier total.
                sql = "select count(supcust_no) from t_bd_supcust_info_error where supcust_flag='S'";
            }
            else if (dataType == "item")
            {
                // item_no may be NULL in the item schema, and COUNT(item_no) leaves such rows out,
                // so the count can be lower than the number of rows getErrorData returns for
                // "item".
                sql = "select count(item_no) from t_bd_item_info_error ";
            }
            else if (dataType == "noexpitem")
            {
                // "noexpitem" has no branch in CreateTable or getErrorData. It counts only the
                // item error rows whose memo contains the given marker text, which is a subset of
                // the plain item count.
                sql = "select count(item_no) from t_bd_item_info_error where [memo] like '%自动替换掉%' ";
            }
            else if (dataType == "customer" || dataType == "fscustomer")
            {
                // "customer" and "fscustomer" share this count of the 'C' rows, mirroring the
                // supplier branch above.
                sql = "select count(supcust_no) from t_bd_supcust_info_error where supcust_flag='C'";
            }
            else if (dataType == "vip" || dataType == "fsvip")
            {
                // vip and fsvip both count card_id, which both schemas allow to be NULL, so rows
                // without a card id are not counted.
                sql = "select count(card_id) from t_rm_vip_info_error ";
            }
            else if (dataType == "fsitem")
            {
                // Identical to the item query. Both keys read t_bd_item_info_error, whichever
                // column set it was created with.
                sql = "select count(item_no) from t_bd_item_info_error ";
            }
            else if (dataType == "colorgroup")
            {
                sql = "select count(color_group_id) from t_bd_color_group_error ";
            }
            else if (dataType == "sizegroup")
            {
                // The three base-code keys share one table and differ only in the type_no literal
                // ('CZ', 'CO', 'SI'). That literal must match what the import writes for each key,
                // and getErrorData uses the same three values.
                sql = "select count(code_id) from t_bd_base_code_error where type_no='CZ' ";
            }
            else if (dataType == "color")
            {
                sql = "select count(code_id) from t_bd_base_code_error where type_no='CO' ";
            }
            else if (dataType == "size")
            {
                sql = "select count(code_id) from t_bd_base_code_error where type_no='SI' ";
            }
            else if (dataType == "itembarcode")
            {
                sql = "select count(item_barcode) from t_bd_item_barcode_error ";
            }
            else if (dataType == "stored")
            {
                // stored counts master rows, one per sheet, not the detail lines that getErrorData
                // lists.
                sql = "select count(sheet_no) from t_rm_tend_vip_conver_master_error ";
            }
            if (sql != "")
            {
                // GetSingle returns the first column of the first row as an object. The null check
                // guards the case where it yields nothing.
                object result = DBCommon.db.GetSingle(sql);
                if (result != null)
                {
                    // COUNT arrives boxed as an object, so it is converted through SIString.TryInt
                    // instead of being cast directly.
                    errorCount = SIString.TryInt(result);
                }
            }
            return errorCount;
        }

        /// <summary>
        /// 读取错误数据
        /// </summary>
        /// <param name="dataType"></param>
        /// <returns></returns>
        public DataTable getErrorData(string dataType)
        {
            dataType = dataType.ToLower();
            // Starts from an empty DataTable, so an unknown key or a null result gives a table
            // with no columns and no rows rather than null. Callers therefore get a non-null table
            // on every path that does not throw.
            DataTable dt = new DataTable();
            string sql = "";
            if (dataType == "branch")
            {
                // Each query renames its columns to Chinese captions for display and sorts by
                // rowid. The captions become the DataTable column names, so code that reads the
                // result by name must use these captions, not the database column names. Branch
                // errors show trade_type and price_option raw, and leave branch_clsno and
                // display_flag out.
                sql = @"select rowid as '原行号',branch_no as '机构编码',branch_name as '机构名称',
                                  trade_type as '机构类型',price_option as '配送价',branch_man as '联系人',[address] as '地址',zip as '邮编'
                                  ,branch_email as '电子邮件',branch_tel as '电话',branch_fax as '传真'
                           from t_bd_branch_info_error 
                           order by rowid ";
            }
            else if (dataType == "brand")
            {
                // Brand and class errors show only the row marker, the code and the name.
                sql = @"select rowid as '原行号',item_brand as '品牌编码',item_brandname as '品牌名称'
                           from t_bd_item_brand_error 
                           order by rowid ";
            }
            else if (dataType == "class")
            {
                sql = @"select rowid as '原行号',item_clsno as '类别编码',item_clsname as '类别名称'
                           from t_bd_item_cls_error 
                           order by rowid ";
            }
            else if (dataType == "supcust")
            {
                // The supplier view filters on 'S'. In place of discount and supcust_clsno, it
                // shows the contact, phone, bank and licence columns.
                sql = @"select rowid as '原行号',supcust_no as '供应商编码',sup_name as '供应商名称',
                                  sup_man as '联系人',sup_tel as '电话',sup_fax as '传真',mobile as '手机',zip as '邮编',
                                  sup_addr as '地址',sup_acct_back as '开户行',sup_acct_no as '账号',sup_tax_no as '税务登记证号',shopcard as '营业执照号'
                           from t_bd_supcust_info_error where supcust_flag='S'
                           order by rowid ";
            }
            else if (dataType == "item")
            {
                // memo holds the rejection reason and is placed second, beside the row number. The
                // status and flag columns and pro_code1 to pro_code6, which the table stores, are
                // not selected.
                sql = @"select rowid as '原行号',[memo] as '异常原因',item_no as '货号',item_subno as '自编码',
                                  item_name as '名称',item_clsno as '类别编码',main_supcust as '主供应商编码',item_brand as '品牌编码',
                                  price as '进价',sale_price as '零售价',base_price as '批发价',vip_price as '会员价',scheme_price as '配送价',
                                  measure_flag as '计价方式',item_size as '规格',unit_no as '单位',purchase_spec as '进货规格',product_area as '产地'
                           from t_bd_item_info_error
                           order by rowid ";
            }
            else if (dataType == "customer")
            {
                // Same columns as the supplier view, with customer captions and the 'C' filter.
                sql = @"select rowid as '原行号',supcust_no as '客户编码',sup_name as '客户名称',
                                  sup_man as '联系人',sup_tel as '电话',sup_fax as '传真',mobile as '手机',zip as '邮编',
                                  sup_addr as '地址',sup_acct_back as '开户行',sup_acct_no as '账号',sup_tax_no as '税务登记证号',shopcard as '营业执照号'
                           from t_bd_supcust_info_error where supcust_flag='C'
                           order by rowid ";
            }
            else if (dataType == "vip")
            {
                // The balance caption is filled from residual_amt1, the numeric copy, not from the
                // text column residual_amt. Operator fields and use_num are not shown.
                sql = @"select rowid as '原行号',card_type as '会员类型',card_id as '卡ID',card_no as '卡号',
                                  now_acc_num as '剩余积分',residual_amt1 as '储值余额',vip_name as '客户姓名',vip_sex as '性别',mobile as '电话',social_id as '身份证',
                                  birthday as '生日',vip_add as '地址',acc_num as '累计积分',vip_end_date as '会员结束有效期',sav_end_date as '储值结束有效期',branch_no as '发卡门店编码'
                           from t_rm_vip_info_error
                           order by rowid ";
            }
            else if (dataType == "fsitem")
            {
                // This query reads fsitem-only columns such as trans_price, vip_acc_num,
                // base_price1 to base_price8 and season_no, so it needs t_bd_item_info_error to
                // have been created by the fsitem branch of CreateTable.
                sql = @"select rowid as '原行号',[memo] as '异常原因',item_no as '货号',item_subno as '自编码',
                                  item_name as '名称',item_clsno as '类别编码',main_supcust as '主供应商编码',item_brand as '品牌编码',
                                  price as '进价',sale_price as '零售价',[trans_price] as '配送价',[base_price] as '批发价',[vip_price] as '会员价',
                                [item_size] as '规格',[unit_no] as '单位',[product_area] as '产地',[vip_acc_flag] as '是否积分',[change_price] as '前台议价',[en_dis] as '前台折扣',[branch_price] as '门店变价',
                                [item_rem] as '助记码',[vip_acc_num] as '积分值',[safe_standard] as '安全标准',[exec_standard] as '执行标准',[inside_metrial] as '里料',
                                [item_level] as '等级',[model] as '号型',[year_no] as '年份',[base_price1] as '批发价1',[base_price2] as '批发价2',[base_price3] as '批发价3',[base_price4] as '批发价4',
                                [base_price5] as '批发价5',[base_price6] as '批发价6',[base_price7] as '批发价7',[base_price8] as '批发价8',[season_no] as '季节'
                           from t_bd_item_info_error
                           order by rowid ";
            }
            else if (dataType == "colorgroup")
            {
                // Color-group errors show the row marker, the group id and the group name.
                sql = @"select rowid as '原行号',color_group_id as '花色组编码',color_group_name as '花色组名称'
                           from t_bd_color_group_error 
                           order by rowid ";
            }
            else if (dataType == "sizegroup")
            {
                // sizegroup, color and size each filter on the same type_no value their count uses
                // in getErrorCount, so the count matches the rows shown for that key.
                sql = @"select rowid as '原行号',code_id as '尺码组编码',code_name as '尺码组名称'
                           from t_bd_base_code_error 
                           where type_no='CZ'
                           order by rowid ";
            }
            else if (dataType == "color")
            {
                sql = @"select rowid as '原行号',code_id as '花色编码',code_name as '花色名称'
                           from t_bd_base_code_error 
                           where type_no='CO'
                           order by rowid ";
            }
            else if (dataType == "size")
            {
                sql = @"select rowid as '原行号',code_id as '尺码编码',code_name as '尺码名称'
                           from t_bd_base_code_error 
                           where type_no='SI'
                           order by rowid ";
            }
            else if (dataType == "itembarcode")
            {
                // Barcode errors show item_no, the color and size codes and the built barcode,
                // ordered like the others by rowid.
                sql = @"select rowid as '原行号',item_no as '商品款号',color_code as '颜色编码',size_code as '尺码编码',item_barcode as '子码'
                           from t_bd_item_barcode_error 
                           order by rowid ";
            }
            else if (dataType == "fssupcust")
            {
                // Same as supcust, except that the mobile caption is filled from other1, because
                // the fs column set has no mobile column.
                sql = @"select rowid as '原行号',supcust_no as '供应商编码',sup_name as '供应商名称',
                                  sup_man as '联系人',sup_tel as '电话',sup_fax as '传真',other1 as '手机',zip as '邮编',
                                  sup_addr as '地址',sup_acct_back as '开户行',sup_acct_no as '账号',sup_tax_no as '税务登记证号',shopcard as '营业执照号'
                           from t_bd_supcust_info_error where supcust_flag='S'
                           order by rowid ";
            }
            else if (dataType == "fscustomer")
            {
                sql = @"select rowid as '原行号',supcust_no as '客户编码',sup_name as '客户名称',
                                  sup_man as '联系人',sup_tel as '电话',sup_fax as '传真',other1 as '手机',zip as '邮编',
                                  sup_addr as '地址',sup_acct_back as '开户行',sup_acct_no as '账号',sup_tax_no as '税务登记证号',shopcard as '营业执照号'
                           from t_bd_supcust_info_error where supcust_flag='C'
                           order by rowid ";
            }
            else if (dataType == "fsvip")
            {
                // fsvip shows the text balance residual_amt, the extra contact fields and all four
                // validity dates. oper_date appears under the card-opening-date caption.
                sql = @"select rowid as '原行号',card_type as '会员类别编码',card_id as '会员卡号',card_no as '卡面卡号',
                                  now_acc_num as '剩余积分',residual_amt as '储值余额',vip_name as '客户姓名',vip_tel as '联系电话',mobile as '手机号码',social_id as '身份证号',vip_sex as '性别',[marriage] as '婚姻状况',
                                  birthday as '生日',vip_email as 'e-mail',vip_add as '地址',branch_no as '开卡门店',acc_num as '累计积分',dec_num as '已用积分',[vip_start_date] as '会员开始有效期',[vip_end_date] as '会员结束有效期',[sav_start_date]  as '储值开始有效期',[sav_end_date] as '储值结束有效期',[oper_date]  as '开卡日期'
                           from t_rm_vip_info_error
                           order by rowid ";
            }
            else if (dataType == "stored")
            {
                // Joins master to detail on sheet_no, giving one row per detail line with the
                // sheet and card columns repeated. A master without details does not appear, so
                // the row count can differ from the sheet count in getErrorCount. This view
                // selects no rowid and is ordered by sheet_no instead.
                sql = @"select a.sheet_no as '单号',card_id as '会员ID',card_no as '会员卡号',b.item_no as 消费项目编号,b.real_qty as '限定数量',b.sale_price as '消费价' from t_rm_tend_vip_conver_master_error a 
                    inner join t_rm_tend_vip_conver_detail_error b on a.sheet_no=b.sheet_no order by a.sheet_no";
            }
            if (sql != "")
            {
                // None of these queries has placeholders, so an empty SqlParameter array is
                // passed.
                DataTable result = DBCommon.db.GetData(sql, new SqlParameter[0]);
                if (result != null)
                {
                    // A null from GetData keeps the empty table created above.
                    dt = result;
                }
            }
            return dt;
        }

        /// <summary>
        /// 获取流水单号
        /// </summary>
        /// <param name="sheetId">流水单号标识</param>
        /// <param name="branchID">门店编号</param>
        /// <returns></returns>
        public string GetSheetValue(string sheetId, string branchID)
        {
            // Calls within this process run one at a time through the static LOCKSHEETNO object,
            // so two callers cannot interleave the read, decide and update steps on
            // t_sys_sheetno_flow here.
            lock (LOCKSHEETNO)
            {
                //流水单号
                string strSheetValue = string.Empty;
                int sheetValue = 1;//初始化
                StringBuilder strSql = new StringBuilder();
                // The escaped copies go into the SQL text, while the raw sheetId and branchID are
                // concatenated into the returned number. A null branchID escapes to null and
                // contributes nothing to either.
                string sqlSheetId = EscapeSqlText(sheetId);
                string sqlBranchID = EscapeSqlText(branchID);
                //获取流水单号表中对应数据
                if (sheetId != "")
                {
                    // Runs only for a non-empty sheetId. With an empty one, nothing is queried or
                    // written and the method returns an empty string.
                    strSql.Append(" SELECT sheet_value ");
                    strSql.Append(" FROM t_sys_sheetno_flow    ");
                    strSql.Append(" WHERE sheet_id ='" + sqlSheetId + "' ");
                    strSql.Append(" and branch_no='" + sqlBranchID + "' ");
                    // No row for this sheet_id and branch_no means the pair is being used for the
                    // first time. A row is inserted with sheet_value 1 and last_time set to the
                    // server's current time, and the number ends in 0001.
                    if (DBCommon.db.GetSingle(strSql.ToString()) == null)
                    {
                        string sqlInsertFlow = "insert into t_sys_sheetno_flow(sheet_id,branch_no,sheet_value,temp_value,last_time)";
                        sqlInsertFlow += "values('" + sqlSheetId + "','" + sqlBranchID + "','1','0',getdate())";
                        DBCommon.db.GetSingle(sqlInsertFlow);
                        // The result is prefix, branch, date and counter run together. For sheetId
                        // "PI" and branchID "01" it is "PI01", then six digits in yyMMdd form,
                        // then "0001".
                        strSheetValue = sheetId + branchID + DateTime.Now.ToString("yyMMdd") + "0001";
                    }
                    else
                    {
                        // The same SELECT is issued again to read the stored counter as text for
                        // parsing below.
                        string sheetValueStr = DBCommon.db.GetSingle(strSql.ToString()).ToString();
                        string updateSql = string.Empty;
                        string dateNow = DateTime.Now.ToString("yyyy-MM-dd");
                        // convert with style 121 renders last_time as yyyy-mm-dd hh:mi:ss.mmm, and
                        // char(10) keeps only the date part. That gives the same shape as dateNow,
                        // so the two strings are equal only on the same calendar date.
                        string lastFlowTime = DBCommon.db.GetSingle("SELECT convert(char(10),last_time,121) FROM t_sys_sheetno_flow  WHERE sheet_id ='" + sqlSheetId + "' and branch_no='" + sqlBranchID + "'").ToString();

                        // When sheet_no_goon in t_sys_system is "1", the counter keeps running
                        // across days. When the setting is missing, the default "0" makes it
                        // restart each new day.
                        bool isGoon = GetSystemValue("sheet_no_goon", "0").Equals("1");//单号是否连续获取
                        // The counter continues when the row was last touched today, or when
                        // continuation across days is switched on. Otherwise the else branch
                        // restarts it.
                        if (dateNow == lastFlowTime || isGoon)//当天
                        {
                            //流水号小于9999
                            sheetValue = int.Parse(sheetValueStr);
                            // A stored 0 is treated as 1, so the next number handed out ends in
                            // 0002, not 0001.
                            if (sheetValue == 0)
                            {
                                sheetValue = 1;
                            }
                            // Worked example: a stored 5 is written back as 6, and the number ends
                            // in 0006. The value written is always the value just handed out, so
                            // the next call continues from it.
                            if (sheetValue < 9999)
                            {
                                // last_time is refreshed on every increment, which keeps the
                                // same-day test true for later calls that day.
                                updateSql = "Update t_sys_sheetno_flow set sheet_value = " + (sheetValue + 1).ToString() + ",last_time=getdate()  WHERE sheet_id ='" + sqlSheetId + "'and branch_no='" + sqlBranchID + "'";
                                sheetValueStr = (sheetValue + 1).ToString();
                            }
                            //流水号大于等于9999
                            else
                            {
                                // At 9999 or above the counter wraps to 1, so the number after one
                                // ending in 9999 ends in 0001. With continuation switched on, the
                                // date digits still come from today's date while the counter
                                // carries on.
                                updateSql = "Update t_sys_sheetno_flow set sheet_value = 1,last_time=getdate() WHERE sheet_id ='" + sqlSheetId + "'and branch_no='" + sqlBranchID + "'";
                                sheetValueStr = "1";
                            }
                            // PadLeft fills the counter to four digits, so "6" becomes "0006".
                            // Counters up to 9999 fit in four places because the wrap above keeps
                            // them there.
                            strSheetValue = sheetId + branchID + DateTime.Now.ToString("yyMMdd") + sheetValueStr.PadLeft(4, '0');

                        }
                        else
                        {
                            //流水号清零
                            strSheetValue = sheetId + branchID + DateTime.Now.ToString("yyMMdd") + "0001";
                            // On a new day without continuation, the number ends in 0001 and the
                            // row is reset to 1, so the next call on the same day reads 1 and
                            // returns 0002.
                            updateSql = "Update t_sys_sheetno_flow set sheet_value = 1,last_time=getdate() WHERE sheet_id ='" + sqlSheetId + "'and branch_no='" + sqlBranchID + "'";
                        }
                        //更新读出的数据
                        DBCommon.db.ExecuteSql(updateSql);
                    }
                }
                // On every path that builds a number, the row's sheet_value now equals the
                // four-digit counter inside the returned string.
                return strSheetValue;
            }
        }

        /// <summary>
        /// 从参数表查询对应的参数
        /// </summary>
        /// <param name="systemId">参数编号</param>
        /// <param name="strSystemValue">默认值</param>
        /// <returns></returns>
        public static string GetSystemValue(string systemId, string strSystemValue)
        {
            // Returns the sys_var_value stored under systemId in t_sys_system. An empty systemId
            // returns "" without querying.
            string systemValue = "";
            StringBuilder strSql = new StringBuilder();
            // systemId is escaped before it is concatenated into the WHERE clause. The default is
            // never written to the table.
            if (systemId != "")
            {
                strSql.Append(" SELECT sys_var_value ");
                strSql.Append(" FROM t_sys_system    ");
                strSql.Append(" WHERE sys_var_id ='" + EscapeSqlText(systemId) + "' ");
                object result = DBCommon.db.GetSingle(strSql.ToString());
                // A found value is used as it stands, even when it is empty text. The default
                // applies only when GetSingle yields null, and a null or empty default also gives
                // "".
                if (result != null)
                {
                    systemValue = result.ToString();
                }
                else if (!string.IsNullOrEmpty(strSystemValue))
                {
                    systemValue = strSystemValue;
                }
                else
                {
                    systemValue = "";
                }
            }
            return systemValue;
        }

        /// <summary>
        /// 转义SQL字符串常量中的单引号
        /// </summary>
        private static string EscapeSqlText(string value)
        {
            // null passes straight through, and concatenated into SQL text it becomes an empty
            // string.
            if (value == null)
            {
                return null;
            }
            // Doubling each single quote keeps the value inside its '...' literal, so a'b becomes
            // a''b and the query still sees the text a'b.
            return value.Replace("'", "''");
        }

        /// <summary>
        /// Static, so the lock in GetSheetValue is shared by every ImportDataDal instance in the
        /// process, not just by calls on one object.
        /// </summary>
        private static object LOCKSHEETNO = new object();
    }
}
