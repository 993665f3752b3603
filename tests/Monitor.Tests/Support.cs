using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text.RegularExpressions;
using System.Threading;
using EVMETOR.Common;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Monitor.Tests
{
    /// <summary>
    /// The database the tests give the service (SQL Server is not available here): t_sys_system
    /// settings from a dictionary, query answers from given tables, and a record of what is sent.
    /// </summary>
    public class GivenDb : DBHelperService
    {
        /// <summary>
        /// Every test starts with pos_upload_app at "1".
        /// </summary>
        public readonly Dictionary<string, string> Settings = new Dictionary<string, string> { { "pos_upload_app", "1" } };
        public readonly Dictionary<string, DataTable> Tables = new Dictionary<string, DataTable>();
        public readonly List<KeyValuePair<string, SqlParameter[]>> Sent = new List<KeyValuePair<string, SqlParameter[]>>();

        /// <summary>
        /// The connection always succeeds, so the service goes on to its queries.
        /// </summary>
        public override bool dbConnect(string server, string port, string dbName, string user, string pwd, string version, bool writeLog)
        {
            return true;
        }

        /// <summary>
        /// Records the statement and reports one row affected.
        /// </summary>
        public override int ExecuteSql(string sql, params SqlParameter[] cmdParms)
        {
            Sent.Add(new KeyValuePair<string, SqlParameter[]>(sql, cmdParms));
            return 1;
        }

        public override int RunProcedureWithTrans(string procName, SqlParameter[] parameters)
        {
            Sent.Add(new KeyValuePair<string, SqlParameter[]>(procName, parameters));
            return 1;
        }

        /// <summary>
        /// The first key contained in the SQL wins, so each key must be distinctive enough to match
        /// only its own query. Returning a copy lets the service change its table without altering
        /// later answers.
        /// </summary>
        public override DataTable GetData(string sql, params SqlParameter[] cmdParms)
        {
            Sent.Add(new KeyValuePair<string, SqlParameter[]>(sql, cmdParms));
            foreach (var kv in Tables)
            {
                if (sql.Contains(kv.Key)) return kv.Value.Copy();
            }
            // Unmatched queries get an empty table with no columns.
            return new DataTable();
        }

        public override object GetSingle(string sql, params SqlParameter[] cmdParms)
        {
            // Only settings read as sys_var_id ='name', with exactly that spacing, come from
            // Settings. An unknown name answers null.
            Match m = Regex.Match(sql, "sys_var_id ='([^']*)'");
            if (m.Success)
            {
                string v;
                return Settings.TryGetValue(m.Groups[1].Value, out v) ? v : null;
            }
            // COUNT queries answer 0, and anything else answers null.
            return sql.Contains("COUNT(") ? (object)0 : null;
        }

        public bool Ran(string text)
        {
            return Count(text) > 0;
        }

        public int Count(string text)
        {
            // A match can fall anywhere in the SQL text or the procedure name.
            return Sent.Count(s => s.Key.Contains(text));
        }

        /// <summary>Descriptions of the t_tool_operator_log rows written.</summary>
        public List<string> Logs()
        {
            // First throws if a log row has no @description parameter.
            return Sent.Where(s => s.Key.Contains("t_tool_operator_log"))
                .Select(s => s.Value.First(p => p.ParameterName == "@description").Value.ToString()).ToList();
        }
    }

    /// <summary>
    /// The service class (internal to the service program) driven through reflection.
    /// </summary>
    public sealed class Svc : IDisposable
    {
        public static readonly Type T = Assembly.Load("EVMETOR.eShop.Monitor").GetType("EVMETOR.eShop.Monitor.AutoCheckService");

        public readonly object Service;

        public Svc(GivenDb db, string config)
        {
            // The config file and DBCommon.dbService are shared, which is why tests in this
            // assembly run one at a time. Both are set before the constructor, because it reads
            // settings.
            File.WriteAllText(Gfunc.ConfigFile, "[DBSet]\n" + config);
            DBCommon.dbService = db;
            Service = Activator.CreateInstance(T);
        }

        public void Tick(decimal tickCount)
        {
            // Sets the counter, then calls the timer handler directly with no sender or event
            // args.
            Field("_intTimer").SetValue(Service, tickCount);
            T.GetMethod("CheckMemberInfo").Invoke(Service, new object[] { null, null });
        }

        public object Call(string method, params object[] args)
        {
            return T.GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).Invoke(Service, args);
        }

        public static FieldInfo Field(string name)
        {
            return T.GetField(name, BindingFlags.Instance | BindingFlags.Static | BindingFlags.NonPublic | BindingFlags.Public);
        }

        public object Get(string name)
        {
            return Field(name).GetValue(Service);
        }

        public void Set(string name, object value)
        {
            Field(name).SetValue(Service, value);
        }

        /// <summary>Waits out the end of a minute, so "HH:mm" settings made now match the tick.</summary>
        public static string Now()
        {
            // From second 57 on, a 4 s sleep lands in the next minute at second 01 or later.
            if (DateTime.Now.Second >= 57) Thread.Sleep(4000);
            return DateTime.Now.ToString("HH:mm");
        }

        public void Dispose()
        {
            // Runs OnStop so the service's timer is stopped before the next test.
            Call("OnStop");
        }

        public static string NewDir(string name)
        {
            string dir = Path.Combine(Path.GetTempPath(), "monitor_" + name + "_" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            return dir;
        }

        public static DataTable Table(string[] columns, params object[][] rows)
        {
            DataTable dt = new DataTable();
            // Columns are untyped strings, and each row's values go in column order.
            foreach (string c in columns) dt.Columns.Add(c);
            foreach (object[] r in rows) dt.Rows.Add(r);
            return dt;
        }
    }
}
