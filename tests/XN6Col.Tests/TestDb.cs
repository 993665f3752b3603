using System;
using System.Data;
using System.Data.SQLite;
using System.IO;
using JalviNo.eShop.FrameWorkLib.Components;
using JALVINO.XN6.Domain.Admin.Implement;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace XN6Col.Tests
{
    /// <summary>
    /// The store's tables the XN6 services read (t_sys_system, t_sys_operator, t_bd_branch_info, the grid
    /// style tables) in a SQLite file, handed to them as the program's IDbConnectionFactory.
    /// </summary>
    public class TestDb : IDbConnectionFactory
    {
        /// <summary>
        /// One file shared by every test in the assembly, which is why test parallelization is
        /// turned off above.
        /// </summary>
        private static readonly string path = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "xn6col.db");

        public IDbConnection GetConnection(string name)
        {
            // The connection name is ignored, so every name the services ask for maps to this same
            // file.
            return new SQLiteConnection("Data Source=" + path);
        }

        /// <summary>Empty tables; the SQLite store registered as the program's database.</summary>
        public static void Reset()
        {
            // Deleting the file first matters because a plain create table fails if the table
            // already exists.
            if (File.Exists(path)) File.Delete(path);
            Exec("create table t_sys_system(sys_var_id text, sys_var_value text)",
                "create table t_sys_operator(oper_id text, oper_name text, branch_no text, price_grant text, stock_flag text, other_stock_flag text, sup_grant_flag text)",
                "create table t_bd_branch_info(branch_no text, branch_name text, trade_type text, isSupVisible text, IsClose text)",
                "create table t_sys_grid_column_setting_style(grid_type text, sys_grid_no text, column_code text, column_name text, align text, halign text, column_formatter_code text, editor text, width int, sortable text, hidden text, editable text, styleCode text, order_index int, oper_id text, checkbox text, isPrint text)",
                "create table t_sys_grid_column_setting_formatter(grid_type text, sys_grid_no text, code_name text, sort_no int, data_value text, oper_id text)");
            ObjectContainer.RegisterInstance<IDbConnectionFactory>(new TestDb());
            // Cleared after the new store is registered, so later reads come from this fresh file.
            SysSettingService.ClearCache();
        }

        public static void Exec(params string[] sqls)
        {
            using (var conn = new SQLiteConnection("Data Source=" + path))
            {
                conn.Open();
                // Statements run in order without a transaction, so a failing one leaves the
                // earlier ones applied.
                foreach (var sql in sqls)
                {
                    using (var cmd = new SQLiteCommand(sql, conn)) cmd.ExecuteNonQuery();
                }
            }
        }

        public static void Setting(string id, string value)
        {
            Exec(string.Format("insert into t_sys_system values('{0}','{1}')", id, value));
        }

        public static void Operator(string operId, string branchNo, string priceGrant)
        {
            // Only three columns are set; the rest stay null.
            Exec(string.Format("insert into t_sys_operator(oper_id, branch_no, price_grant) values('{0}','{1}','{2}')", operId, branchNo, priceGrant));
        }
    }
}
