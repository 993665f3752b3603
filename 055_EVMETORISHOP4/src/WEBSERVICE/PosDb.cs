using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using JALVINO.XN6.Infrastructure;

namespace EVMETOR.ISHOP4.WEBSERVICE
{
    /// <summary>
    /// Parameterised statements on the store database through XN6Db (the program's IDbConnectionFactory,
    /// else SQL Server). Parameters are given as name/value pairs: "@card_id", cardId, ...
    /// </summary>
    internal static class PosDb
    {
        internal static IDbCommand Command(IDbConnection conn, IDbTransaction tran, string sql, object[] args)
        {
            var cmd = conn.CreateCommand();
            cmd.CommandText = sql;
            cmd.Transaction = tran;
            // Arguments go in name/value pairs; a trailing name without a value is ignored, and a
            // name that is not a string throws on the cast.
            for (int i = 0; i + 1 < args.Length; i += 2)
            {
                var p = cmd.CreateParameter();
                p.ParameterName = (string)args[i];
                // A null value goes as DBNull, since ADO.NET does not send a parameter whose Value
                // is null.
                p.Value = args[i + 1] ?? DBNull.Value;
                cmd.Parameters.Add(p);
            }
            return cmd;
        }

        public static DataTable Query(string sql, params object[] args)
        {
            // A connection per call, closed when the call ends.
            using (var conn = XN6Db.Open())
            {
                return Query(conn, null, sql, args);
            }
        }

        public static DataTable Query(IDbConnection conn, IDbTransaction tran, string sql, params object[] args)
        {
            using (var cmd = Command(conn, tran, sql, args))
            using (var reader = cmd.ExecuteReader())
            {
                var dt = new DataTable();
                dt.Load(reader);
                // the tables go to the terminals, which add and change rows: no schema locks
                dt.PrimaryKey = new DataColumn[0];
                dt.Constraints.Clear();
                foreach (DataColumn c in dt.Columns)
                {
                    c.ReadOnly = false;
                    c.AllowDBNull = true;
                    c.AutoIncrement = false;
                    c.MaxLength = -1;
                }
                return dt;
            }
        }

        public static object Scalar(string sql, params object[] args)
        {
            using (var conn = XN6Db.Open())
            {
                return Scalar(conn, null, sql, args);
            }
        }

        public static object Scalar(IDbConnection conn, IDbTransaction tran, string sql, params object[] args)
        {
            using (var cmd = Command(conn, tran, sql, args))
            {
                // null when the query returns no row, DBNull when the value is null; callers check
                // both.
                return cmd.ExecuteScalar();
            }
        }

        public static int Execute(string sql, params object[] args)
        {
            using (var conn = XN6Db.Open())
            {
                return Execute(conn, null, sql, args);
            }
        }

        public static int Execute(IDbConnection conn, IDbTransaction tran, string sql, params object[] args)
        {
            using (var cmd = Command(conn, tran, sql, args))
            {
                // Rows affected: SetPosBreakPointTS inserts when this is 0.
                return cmd.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// Runs work in one transaction: committed when it returns true, rolled back when it returns false or throws.
        /// </summary>
        public static bool InTransaction(Func<IDbConnection, IDbTransaction, bool> work)
        {
            using (var conn = XN6Db.Open())
            using (var tran = conn.BeginTransaction())
            {
                bool ok;
                try
                {
                    ok = work(conn, tran);
                }
                catch
                {
                    // Rolled back and rethrown, so the caller sees the original exception.
                    tran.Rollback();
                    throw;
                }
                // false is not an error: the work is rolled back and false returned.
                if (ok) tran.Commit(); else tran.Rollback();
                return ok;
            }
        }

        /// <summary>
        /// "@p0,@p1,..." for the values, their name/value pairs added to args: an IN list of parameters.
        /// </summary>
        public static string InList(IEnumerable<string> values, List<object> args, string prefix = "@in")
        {
            var names = new List<string>();
            foreach (var v in values)
            {
                // Names are prefix plus index, "@in0", "@in1", ...; the prefix must not clash with
                // other names already in args.
                string name = prefix + names.Count;
                names.Add(name);
                args.Add(name);
                args.Add(v);
            }
            // No values give "''" instead of an empty "in ()", which would fail; it matches only
            // empty-string values.
            return names.Count == 0 ? "''" : string.Join(",", names);
        }

        /// <summary>Splits a comma list ("a,b,'c'") into trimmed values without quotes.</summary>
        public static List<string> SplitList(string list)
        {
            return (list ?? string.Empty).Split(new[] { ',' }, StringSplitOptions.RemoveEmptyEntries)
                .Select(s => s.Trim().Trim('\'').Trim()).Where(s => s.Length > 0).ToList();
        }

        public static string Str(object value)
        {
            return value == null || value == DBNull.Value ? string.Empty : value.ToString().Trim();
        }

        public static decimal Dec(object value)
        {
            decimal d;
            // Parsed in the current culture; anything unreadable counts as 0.
            return value == null || value == DBNull.Value || !decimal.TryParse(value.ToString(), out d) ? 0m : d;
        }

        public static int Int(object value)
        {
            // Truncated toward zero: 2.7 gives 2; a value beyond int's range throws.
            return (int)Dec(value);
        }
    }
}
