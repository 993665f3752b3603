using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using JalviNo.eShop.FrameWorkLib.Components;

namespace BusinessApp.Tests
{
    /// <summary>
    /// The store database as the services see it (SQL Server cannot run here): every statement is logged with its
    /// parameters, queries answer with the rows the test gives for them, commits and rollbacks are logged.
    /// </summary>
    public class FakeDb : IDbConnectionFactory
    {
        /// <summary>
        /// Each command adds "sql | key=value,key=value", and Ran matches any substring of these
        /// lines. Commits and rollbacks add "COMMIT" and "ROLLBACK".
        /// </summary>
        public readonly List<string> Log = new List<string>();

        /// <summary>Rows for a query (sql, parameters); null = no rows.</summary>
        public Func<string, Dictionary<string, object>, DataTable> Rows = (sql, p) => null;

        /// <summary>Rows a statement changes.</summary>
        public Func<string, int> Affected = sql => 1;

        /// <summary>
        /// Every connection is new but shares this log and these answers.
        /// </summary>
        public IDbConnection GetConnection(string name) => new Conn(this);

        public bool Ran(string text) => Log.Any(l => l.Contains(text));

        /// <summary>A table of the given rows (anonymous objects; the first one names and types the columns).</summary>
        public static DataTable Table(params object[] rows)
        {
            var dt = new DataTable();
            foreach (var p in rows[0].GetType().GetProperties())
                dt.Columns.Add(p.Name, Nullable.GetUnderlyingType(p.PropertyType) ?? p.PropertyType);
            foreach (var r in rows)
                dt.Rows.Add(r.GetType().GetProperties().Select(p => p.GetValue(r) ?? DBNull.Value).ToArray());
            return dt;
        }

        private class Conn : IDbConnection
        {
            private readonly FakeDb db;
            public Conn(FakeDb db) { this.db = db; }
            public string ConnectionString { get; set; } = "fake";
            public int ConnectionTimeout => 0;
            public string Database => "store";
            public ConnectionState State { get; private set; }
            /// <summary>
            /// Transactions only log their commit or rollback; the isolation level is ignored.
            /// </summary>
            public IDbTransaction BeginTransaction() => new Tran(this, db);
            public IDbTransaction BeginTransaction(IsolationLevel il) => BeginTransaction();
            public void ChangeDatabase(string databaseName) { }
            public void Close() { State = ConnectionState.Closed; }
            public IDbCommand CreateCommand() => new Cmd(db) { Connection = this };
            public void Open() { State = ConnectionState.Open; }
            public void Dispose() { Close(); }
        }

        private class Tran : IDbTransaction
        {
            private readonly FakeDb db;
            public Tran(IDbConnection conn, FakeDb db) { Connection = conn; this.db = db; }
            public IDbConnection Connection { get; }
            public IsolationLevel IsolationLevel => IsolationLevel.ReadCommitted;
            public void Commit() { db.Log.Add("COMMIT"); }
            public void Rollback() { db.Log.Add("ROLLBACK"); }
            public void Dispose() { }
        }

        private class Cmd : IDbCommand
        {
            private readonly FakeDb db;
            /// <summary>
            /// Borrowed from a SqlCommand so the SqlParameters the services add are accepted.
            /// </summary>
            private readonly SqlParameterCollection parameters = new SqlCommand().Parameters;
            public Cmd(FakeDb db) { this.db = db; }
            public string CommandText { get; set; }
            public int CommandTimeout { get; set; }
            public CommandType CommandType { get; set; }
            public IDbConnection Connection { get; set; }
            public IDataParameterCollection Parameters => parameters;
            public IDbTransaction Transaction { get; set; }
            public UpdateRowSource UpdatedRowSource { get; set; }
            public void Cancel() { }
            public IDbDataParameter CreateParameter() => new SqlParameter();
            public void Prepare() { }
            public void Dispose() { }

            private Dictionary<string, object> Args() =>
                parameters.Cast<SqlParameter>().ToDictionary(p => p.ParameterName.TrimStart('@'), p => p.Value);

            private DataTable Run()
            {
                var args = Args();
                // Tests split this line on '|' and then ','. A value that holds either character
                // spoils the split.
                db.Log.Add(CommandText + " | " + string.Join(",", args.Select(a => a.Key + "=" + a.Value)));
                return db.Rows(CommandText, args);
            }

            /// <summary>
            /// Statements are logged and passed to Rows like queries, but the count comes from
            /// Affected.
            /// </summary>
            public int ExecuteNonQuery() { Run(); return db.Affected(CommandText); }
            /// <summary>
            /// No rows (null) reads as an empty table, not an error.
            /// </summary>
            public IDataReader ExecuteReader() => (Run() ?? new DataTable()).CreateDataReader();
            public IDataReader ExecuteReader(CommandBehavior behavior) => ExecuteReader();
            public object ExecuteScalar()
            {
                var dt = Run();
                // With no rows this returns null, not DBNull.
                return dt == null || dt.Rows.Count == 0 ? null : dt.Rows[0][0];
            }
        }
    }
}
