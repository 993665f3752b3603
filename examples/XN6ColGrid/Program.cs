using System;
using System.Data;
using System.Data.SQLite;
using System.IO;
using System.Linq;
using JalviNo.eShop.FrameWorkLib.Components;
using JALVINO.XN6.Application.Col;

namespace XN6ColGrid
{
    /// <summary>
    /// Does what the back office's grid controller does: hands the store database to the XN6 services and asks
    /// GridCommonAppService for the columns of a few grids. The store's parameter, operator and branch tables are
    /// a SQLite file (store.db, made on first run: operator 2001 without price rights); the saved layouts are read
    /// from SQL Server (App.config), which goes as far as the connection here.
    /// </summary>
    internal class Program
    {
        private class StoreDb : IDbConnectionFactory
        {
            public static readonly string Path = System.IO.Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "store.db");

            public IDbConnection GetConnection(string name)
            {
                return new SQLiteConnection("Data Source=" + Path);
            }
        }

        private static void Main(string[] args)
        {
            if (!File.Exists(StoreDb.Path))
            {
                CreateStore();
            }
            ObjectContainer.RegisterInstance<IDbConnectionFactory>(new StoreDb());

            var service = new GridCommonAppService();
            foreach (var grid in new[] { "PIGrid", "RptItemQuery", "RptSaleAnalysisMidClass" })
            {
                foreach (var operId in new[] { "1001", "2001" })
                {
                    var cols = service.LoadDefaultGridColumns(grid, "", operId);
                    Console.WriteLine("{0} oper {1}: {2} columns: {3}", grid, operId, cols.Count,
                        string.Join(",", cols.Where(c => c.hidden != true).Select(c => c.field)));
                }
            }
            try
            {
                var saved = service.LoadGridColumns("PIGrid", "", "1001");
                Console.WriteLine("PIGrid with saved layout: {0} columns", saved.Count);
            }
            catch (Exception e)
            {
                Console.WriteLine("PIGrid with saved layout (SQL Server): " + e.GetBaseException().Message.Split('\n')[0]);
            }
        }

        private static void CreateStore()
        {
            using (var conn = new SQLiteConnection("Data Source=" + StoreDb.Path))
            {
                conn.Open();
                foreach (var sql in new[]
                {
                    "create table t_sys_system(sys_var_id text, sys_var_value text)",
                    "create table t_sys_operator(oper_id text, oper_name text, branch_no text, price_grant text, stock_flag text, other_stock_flag text, sup_grant_flag text)",
                    "create table t_bd_branch_info(branch_no text, branch_name text, trade_type text, isSupVisible text, IsClose text)",
                    "insert into t_sys_operator(oper_id, oper_name, branch_no, price_grant) values('2001', 'clerk', '0001', '00000')",
                    "insert into t_bd_branch_info(branch_no, branch_name, isSupVisible) values('0001', 'store 1', '0')"
                })
                {
                    using (var cmd = new SQLiteCommand(sql, conn)) cmd.ExecuteNonQuery();
                }
            }
        }
    }
}
