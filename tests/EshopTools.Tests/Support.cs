using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using EVMETOR.Common;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace EshopTools.Tests
{
    /// <summary>
    /// The database the tests give the code (SQL Server is not available here): records the SQL sent and
    /// answers queries with the tables a test hands it.
    /// </summary>
    public class GivenDb : DbHelper
    {
        public readonly List<string> Executed = new List<string>();
        public readonly Dictionary<string, DataTable> Tables = new Dictionary<string, DataTable>();

        public override int ExecuteSql(string sql, params SqlParameter[] cmdParms)
        {
            Executed.Add(sql);
            return 1;
        }

        public override DataTable GetData(string sql, params SqlParameter[] cmdParms)
        {
            Executed.Add(sql);
            foreach (var kv in Tables)
            {
                if (sql.Contains(kv.Key)) return kv.Value.Copy();
            }
            return new DataTable();
        }

        public override object GetSingle(string sql, params SqlParameter[] cmdParms)
        {
            return null;
        }

        public static DataTable Table(string[] columns, params object[][] rows)
        {
            DataTable dt = new DataTable();
            foreach (string c in columns) dt.Columns.Add(c);
            foreach (object[] r in rows) dt.Rows.Add(r);
            return dt;
        }
    }

    public static class Ui
    {
        /// <summary>Writes eShopConfig.ini where Gfunc reads it (beside the code).</summary>
        public static void Config(string text)
        {
            File.WriteAllText(Gfunc.ConfigFile, text);
        }

        public static object Call(object target, string method, params object[] args)
        {
            return target.GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public)
                .Invoke(target, args);
        }

        public static T Get<T>(object target, string field)
        {
            return (T)target.GetType().GetField(field, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(target);
        }

        /// <summary>
        /// Runs the action on the UI thread; each window it opens modally (dialogs, message boxes) is recorded by
        /// type and closed.
        /// </summary>
        public static List<string> RunClosingDialogs(Action action, params Form[] keep)
        {
            return RunAnsweringDialogs(action, f => f.Close(), keep);
        }

        /// <summary>As RunClosingDialogs, with each window handed to <paramref name="answer"/> instead of closed.</summary>
        public static List<string> RunAnsweringDialogs(Action action, Action<Form> answer, params Form[] keep)
        {
            List<string> opened = new List<string>();
            Timer timer = new Timer { Interval = 300 };
            timer.Tick += (s, e) =>
            {
                foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => !keep.Contains(f)).ToList())
                {
                    opened.Add(f.GetType().Name);
                    answer(f);
                }
            };
            timer.Start();
            try
            {
                action();
            }
            finally
            {
                timer.Stop();
                timer.Dispose();
            }
            return opened;
        }
    }
}
