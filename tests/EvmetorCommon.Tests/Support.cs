using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.IO;
using EVMETOR.Common;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace EvmetorCommon.Tests
{
    /// <summary>
    /// The database the tests give the code: records what is sent and answers queries with the
    /// tables a test hands it (SQL Server is not available here).
    /// </summary>
    public class GivenDb : DbHelper
    {
        /// <summary>
        /// Executed and ExecutedParams get one entry per ExecuteSql call, so the same index in both
        /// belongs to the same statement.
        /// </summary>
        public readonly List<string> Executed = new List<string>();
        public readonly List<SqlParameter[]> ExecutedParams = new List<SqlParameter[]>();
        public readonly Dictionary<string, DataTable> Tables = new Dictionary<string, DataTable>();
        /// <summary>
        /// When set, every call throws it before recording anything, so a failed write leaves
        /// Executed unchanged.
        /// </summary>
        public Exception Fail;

        public override int ExecuteSql(string sql, params SqlParameter[] cmdParms)
        {
            if (Fail != null) throw Fail;
            Executed.Add(sql);
            ExecutedParams.Add(cmdParms);
            return 1;
        }

        public override DataTable GetData(string sql, params SqlParameter[] cmdParms)
        {
            if (Fail != null) throw Fail;
            // The first key found inside the SQL text wins. Keys that contain one another make the
            // match depend on enumeration order. A copy is returned so the code under test cannot
            // change the table the test holds.
            foreach (var kv in Tables)
            {
                if (sql.Contains(kv.Key)) return kv.Value.Copy();
            }
            // An unmatched query gets an empty table with no columns, never null.
            return new DataTable();
        }

        public override object GetSingle(string sql, params SqlParameter[] cmdParms)
        {
            if (Fail != null) throw Fail;
            return null;
        }
    }

    public static class Env
    {
        public static string Dir => AppDomain.CurrentDomain.BaseDirectory;

        public static string NewDir(string name)
        {
            // The "N" Guid suffix (32 hex digits) keeps every call's folder apart, even for the
            // same name.
            string dir = Path.Combine(Path.GetTempPath(), "evmetor_" + name + "_" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            return dir;
        }

        /// <summary>
        /// Writes eShopConfig.ini beside the code (where Gfunc reads it).
        /// </summary>
        public static void Config(string text)
        {
            File.WriteAllText(Gfunc.ConfigFile, text);
        }

        public static DataTable Table(string[] columns, params object[][] rows)
        {
            DataTable dt = new DataTable();
            foreach (string c in columns) dt.Columns.Add(c);
            foreach (object[] r in rows) dt.Rows.Add(r);
            return dt;
        }
    }
}
