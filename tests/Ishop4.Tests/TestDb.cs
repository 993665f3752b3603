using System;
using System.Data;
using System.Data.SQLite;
using System.IO;
using JalviNo.eShop.FrameWorkLib.Components;
using JALVINO.XN6.Domain.Admin.Implement;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Ishop4.Tests
{
    /// <summary>
    /// The store tables the POS service reads, in a SQLite file registered as the program's IDbConnectionFactory.
    /// </summary>
    public class TestDb : IDbConnectionFactory
    {
        /// <summary>
        /// The file sits beside the test binaries and is shared by every test class, which is why
        /// the assembly turns off test parallelization. Each Reset deletes it.
        /// </summary>
        private static readonly string path = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "ishop4.db");

        /// <summary>
        /// Each entry becomes "create table " + entry. Columns left without a type keep whatever
        /// value is stored. Only columns the service sums, compares or reads as dates carry
        /// numeric, int or datetime.
        /// </summary>
        private static readonly string[] schema =
        {
            "t_sys_system(sys_var_id, sys_var_name, sys_var_value)",
            "t_sys_sheetno_flow(sheet_id, branch_no, sheet_value, temp_value, last_time datetime)",
            "t_sys_operator(oper_id, oper_name, branch_no, area_no, price_grant, cashier_flag, sale_flag, sale_id)",
            "t_bd_branch_info(branch_no, branch_name, trade_type, branch_clsno, branch_header)",
            "t_rm_gift_certificate(giftcert_no, gift_type, gift_money numeric, oper_id, oper_date datetime, status, begin_date datetime, end_date datetime, send_branch, flow_no, pay_oper, pay_date datetime, pay_branch, card_id, usecard_id, cert_code, memo, plan_no, send_flowno, certbags_id)",
            "t_rm_giftcert_baseinfo(cert_code, cert_name, cert_type, gift_money numeric, consume_amt numeric, week, limit_num int, valid_days int, memo)",
            "t_rm_giftcert_genset(cert_code, gen_type, random_num int, prefix, suffiex, prefix_type, start_no, step int)",
            "t_rm_giftcert_branch(cert_code, branch_no, branch_type)",
            "t_rm_giftcert_item(cert_code, item_no)",
            "t_rm_vip_info(card_id, card_no, card_type, card_status, vip_name, social_id, vip_tel, mobile, residual_amt numeric, save_amt numeric, oper_date datetime, now_acc_num numeric, acc_num numeric, dec_num numeric, branch_no, saleman_id, com_flag, birthday, vip_start_date, vip_end_date, GWQAmt numeric, modify_date)",
            "t_rm_vip_savelist(card_id, card_no, branch_no, flow_no, oper_type, oper_id, ope_date, consum_amt numeric, GWQAmt numeric, oper_des)",
            "t_rm_vip_saveset(flow_id int, start_amt numeric, end_amt numeric, begin_date datetime, end_date datetime, send_amt numeric, card_type, memo, branch_no, send_acc numeric, send_cnt int)",
            "t_rm_vip_birthday_flow(card_id, flow_no, branch_no, plan_no, oper_date datetime)",
            "t_rm_vip_acclist(card_id, branch_no, flow_no, oper_type, acc_num numeric, oper_id, ope_date, memo)",
            "t_rm_vip_goods_flow(flow_no, card_id, branch_no, item_no, item_barcode, qty numeric, acc_num numeric, oper_id, oper_date, memo)",
            "t_bd_item_info(item_no, item_subno, item_name, item_subname, item_rem, item_clsno, item_brand, main_supcust, unit_no, item_size, product_area, purchase_spec numeric, price numeric, sale_price numeric, base_price numeric, vip_price numeric, sale_min_price numeric, measure_flag, combine_sta, en_dis, change_price, vip_acc_flag, item_sup_flag, branch_sale, status, item_season, item_mater, color_group, size_group, oper_id, build_date, modify_date, sale_flag)",
            "t_bd_item_barcode(item_no, item_barcode)",
            "t_bd_item_combsplit(comb_item_no, item_no, item_qty numeric)",
            "t_bd_auto_subno(item_clsno, auto_num int, num1 int)",
            "t_pc_branch_price(branch_no, item_no, price numeric, sale_price numeric, vip_price numeric, branch_sale, modify_date)",
            "t_rm_spec_price(item_no, branch_no, spe_price numeric, start_date datetime, end_date datetime)",
            "t_im_branch_stock(branch_no, item_no, stock_qty numeric)",
            "t_rm_tend_luggage_info(flow_no, card_no, card_id, flow_id int, branch_no, item_no, limit_qty numeric, real_qty numeric, oper_date, sell_way, oper_id, cust_name, cust_tel, memo, other1, com_flag, sale_man, item_barcode, sale_price numeric)",
            "t_im_sheet_master(sheet_no, trans_no, branch_no, d_branch_no, db_no, other1, order_man, oper_id, memo, branch_flag, com_flag, approve_flag, oper_date, sheet_amt numeric, confirm_man, work_date, supcust_no, sale_way, pay_date, valid_date, order_status)",
            "t_im_sheet_detail(sheet_no, row_id int, item_no, real_qty numeric, valid_price numeric, sub_amt numeric, item_barcode, produce_date, valid_date, memo)",
            "t_vip_certbags_set(certbags_id, certbags_name, certbags_price numeric, status, memo, oper_date, oper_id)",
            "t_vip_certbags_set_detail(certbags_id, cert_code, cert_num int)",
            "t_vip_certbags_flow(card_id, certbags_id, sale_num numeric, certbags_price numeric, flow_no, branch_no, oper_id, oper_date, sale_man, pay_way, pay_card)",
            "t_pc_price_flow_master(sheet_no, trans_no, branch_no, oper_id, oper_date, approve_flag, confirm_man, work_date, valid_flag, valid_date, memo)",
            "t_pc_price_flow_detail(sheet_no, item_no, branch_no, old_price numeric, new_price numeric, old_vip_price numeric, new_vip_price numeric, other1)",
            "t_takeaway_branch_settings(Id integer, BranchNo, TakeawayType int, TakeawayBranchId)",
            "t_sys_import_message(msg_id integer primary key autoincrement, message, oper_date)",
            "t_import_item_temp(item_no, memo)",
            "t_sys_cm_data(com_no integer, com_table, key1, time_stamp integer)",
            "t_sys_cm_breakpoint(branch_no, pos_id, com_table, bk_flow numeric, bk_datetime)",
            "t_sys_oper_data_grant(oper_id, data_type, data_no, data_grant, time_stamp integer)",
            "t_rm_plan_master(plan_no, plan_name, approve_flag, end_date, time_stamp integer)",
            "t_rm_plan_detail(plan_no, item_no, time_stamp integer)",
            "t_rm_plan_exceptgoods(plan_no, item_no, time_stamp integer)",
            "t_rm_plan_branch(plan_no, branch_no, time_stamp integer)",
            "t_rm_plan_rule(rule_no, rule_name, time_stamp integer)",
            "t_rm_saleflow(branch_no, flow_no, flow_id int, item_no, sale_qnty numeric, sale_money numeric)",
            "t_rm_payflow(branch_no, flow_no, flow_id int, pay_way, pay_amount numeric, vip_no)",
            "t_rm_lottery_loss(flow_no, card_id, times, upload_flag, upload_status)",
            "t_rm_operator_log(flow_no, oper_date, cashier_no, oper_type, memo)"
        };

        /// <summary>
        /// The name is ignored, so every named database resolves to the same file.
        /// </summary>
        public IDbConnection GetConnection(string name)
        {
            // A new connection each call, handed back closed.
            return new SQLiteConnection("Data Source=" + path);
        }

        /// <summary>Empty tables; the SQLite store registered as the program's database.</summary>
        public static void Reset()
        {
            // Pooled connections can keep the file open, and deleting a file still held open can
            // fail. Clearing the pools first lets the delete go through.
            SQLiteConnection.ClearAllPools();
            if (File.Exists(path)) File.Delete(path);
            // Opening a connection on a missing file creates it, so every test starts with all
            // tables present and empty.
            Exec(Array.ConvertAll(schema, t => "create table " + t));
            // Registered again on every reset, so a factory swapped in by one test (as ToolsTests
            // does for SQL Server) does not reach the next.
            ObjectContainer.RegisterInstance<IDbConnectionFactory>(new TestDb());
            // Settings read earlier would otherwise outlive the emptied t_sys_system table.
            SysSettingService.ClearCache();
        }

        /// <summary>
        /// All statements run in order on one connection, with no wrapping transaction. If a
        /// statement throws, the ones before it stay written.
        /// </summary>
        public static void Exec(params string[] sqls)
        {
            using (var conn = new SQLiteConnection("Data Source=" + path))
            {
                conn.Open();
                foreach (var sql in sqls)
                {
                    using (var cmd = new SQLiteCommand(sql, conn)) cmd.ExecuteNonQuery();
                }
            }
        }

        /// <summary>
        /// ExecuteScalar gives the first column of the first row, or null when no row matches.
        /// </summary>
        public static object Scalar(string sql)
        {
            using (var conn = new SQLiteConnection("Data Source=" + path))
            using (var cmd = new SQLiteCommand(sql, conn))
            {
                conn.Open();
                return cmd.ExecuteScalar();
            }
        }

        /// <summary>
        /// Convert.ToDecimal turns null into 0, so a query matching no row reads as 0. A DBNull
        /// value throws instead.
        /// </summary>
        public static decimal Dec(string sql)
        {
            return Convert.ToDecimal(Scalar(sql));
        }

        /// <summary>A date as the tables hold it, days from today.</summary>
        public static string Day(int days)
        {
            // Midnight of the day, in the text form the tables hold. Day(-1) to Day(1) is a window
            // that contains now.
            return DateTime.Today.AddDays(days).ToString("yyyy-MM-dd HH:mm:ss");
        }
    }
}
