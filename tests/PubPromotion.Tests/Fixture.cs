using System;
using System.Collections.Generic;
using System.Data.SQLite;
using System.IO;
using EVMETOR.MODEL;
using PubPromotionFunc.DAL;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace PubPromotion.Tests
{
    /// <summary>Sale lines, plans and a POS item.db (SQLite) built for the tests.</summary>
    public static class T
    {
        /// <summary>
        /// Every test shares this one file. That is why the assembly turns off parallel test runs.
        /// </summary>
        public static readonly string Db = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "item.db");

        static T()
        {
            // The static constructor runs once per process. Deleting the file first matters
            // because "create table" fails on a table that already exists.
            if (File.Exists(Db)) File.Delete(Db);
            Exec(@"create table t_sys_system (sys_var_id varchar(20), sys_var_value varchar(40));
create table t_rm_plan_rule (rule_no varchar(2), range_flag varchar(1), rule_describe varchar(200), rule_condition varchar(100), rule_result varchar(100), plu_flag varchar(1));
create table t_rm_plan_master (plan_no varchar(20), plan_name varchar(50), plan_memo varchar(200), begin_date datetime, end_date datetime, week varchar(7),
  vip_type varchar(6), oper_date datetime, confirm_date datetime, approve_flag varchar(1), rule_no varchar(2), range_flag varchar(1), other_para varchar(10));
create table t_rm_plan_detail (plan_no varchar(20), row_id numeric(14,0), rule_para varchar(10), rule_val varchar(50));
create table t_rm_plan_exceptgoods (plan_no varchar(20), item_no varchar(40), flag varchar(1));
create table t_bd_item_info (item_no varchar(40), item_subno varchar(30), item_name varchar(60), item_subname varchar(60), item_clsno varchar(20), item_brand varchar(20),
  item_supcust varchar(20), main_supcust varchar(20), unit_no varchar(4), item_size varchar(20), sale_price numeric(16,4), vip_price numeric(16,4),
  vip_price2 numeric(16,4), vip_price3 numeric(16,4), vip_price4 numeric(16,4), vip_price5 numeric(16,4));
create table t_pc_branch_price (branch_no varchar(8), item_no varchar(40), sale_price numeric(16,4), vip_price numeric(16,4), vip_price2 numeric(16,4),
  vip_price3 numeric(16,4), vip_price4 numeric(16,4), vip_price5 numeric(16,4));
create table t_dm_sheet_master (sheet_no varchar(20), begin_date datetime, end_date datetime, vip_type varchar(6), approve_flag varchar(1), jf_flag varchar(1));
create table t_dm_sheet_detail (sheet_no varchar(20), item_no varchar(40), spec_price numeric(16,4), limit_qty numeric(16,4));
create table t_rm_vip_speprice_master (sheet_no varchar(20), vip_type varchar(6), begin_date datetime, end_date datetime, confirm_date datetime, approve_flag varchar(1),
  total_limit_qty numeric(16,4), vip_limit_qty numeric(16,4), day_limit_qty numeric(16,4), vip_day_qty numeric(16,4), vip_day_times int);
create table t_rm_vip_speprice_detail (sheet_no varchar(20), item_no varchar(40), sale_price numeric(16,4), vip_sheet_qty numeric(16,4), item_limit_qty numeric(16,4), item_spec_flag varchar(1));
create table t_rm_vip_info (card_no varchar(20), card_type varchar(2));
create table t_rm_vip_type (type_id varchar(2), discount numeric(5,4));");
            // Set last, once the tables exist.
            PosDal.DbFile = Db;
        }

        public static void Exec(string sql, params object[] args)
        {
            // Each call opens its own connection. SQLite creates the file on the first open if it
            // is missing.
            using (var conn = new SQLiteConnection("Data Source=" + Db))
            {
                conn.Open();
                using (var cmd = new SQLiteCommand(sql, conn))
                {
                    // Arguments bind in order as @p0, @p1 and so on. One name may appear several
                    // times in the SQL, as @p0 does in SavePlan.
                    for (int i = 0; i < args.Length; i++) cmd.Parameters.AddWithValue("@p" + i, args[i]);
                    cmd.ExecuteNonQuery();
                }
            }
        }

        /// <summary>Stores an approved plan valid today with one detail row per "KEY=VAL".</summary>
        public static void SavePlan(string planNo, string rule, string range, string vipType, params string[] detail)
        {
            // Tests share the file, so saving a plan number again replaces the earlier plan and
            // all its detail rows.
            Exec("delete from t_rm_plan_master where plan_no=@p0; delete from t_rm_plan_detail where plan_no=@p0", planNo);
            // The rule row is added only once per rule and range, with an empty condition and
            // result. A test that needs a condition updates it afterwards.
            Exec("insert into t_rm_plan_rule select @p0,@p1,'','','','0' where not exists (select 1 from t_rm_plan_rule where rule_no=@p0 and range_flag=@p1)", rule, range);
            // The plan runs from yesterday to today on all seven weekdays and is approved. The
            // arguments bind as @p0 plan, @p1 rule, @p2 range, @p3 member type.
            Exec(@"insert into t_rm_plan_master values (@p0,'n','',date('now','-1 day'),date('now','localtime'),'1234567',@p3,date('now'),date('now'),'1',@p1,@p2,'')",
                planNo, rule, range, vipType);
            foreach (var kv in detail)
            {
                // Each detail entry must contain "=". Text after a second "=" is dropped. Every
                // detail row gets row_id 1.
                var p = kv.Split('=');
                Exec("insert into t_rm_plan_detail values (@p0,1,@p1,@p2)", planNo, p[0], p[1]);
            }
        }

        public static t_rm_saleflow Line(int flow, string item, decimal price, decimal qty = 1, string cls = "0101", string brand = "B1")
        {
            // Both sale and source money start as price x quantity, and every line allows
            // discounts.
            return new t_rm_saleflow
            {
                flow_id = flow, item_no = item, item_clsno = cls, item_brand = brand, item_supcust = "S1",
                source_price = price, sale_price = price, sale_qnty = qty, sale_money = price * qty, source_money = price * qty,
                allowDiscount = "1"
            };
        }

        /// <summary>A plan as PosBll builds it; excluded items are left to be read from item.db.</summary>
        public static t_rm_plan_master Plan(string no, string rule, string range, params string[] parms)
        {
            var m = new t_rm_plan_master { plan_no = no, rule_no = rule, range_flag = range, row_id = 1, confirm_date = DateTime.Today, other_para = "" };
            foreach (var kv in parms)
            {
                var p = kv.Split('=');
                // A repeated key keeps the last value.
                m.DicParm[p[0]] = p[1];
            }
            return m;
        }

        public static List<t_rm_saleflow> Lines(params t_rm_saleflow[] lines)
        {
            // The lines are copied into a new list, so rules that add or remove lines never change
            // the caller's array.
            return new List<t_rm_saleflow>(lines);
        }
    }
}
