using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using EVMETOR.Common;
using NPOI.HSSF.UserModel;
using NPOI.SS.UserModel;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace DataTools.Tests
{
    /// <summary>
    /// The database the tests give the code (SQL Server is not available here): records the SQL sent and
    /// answers queries with the tables a test hands it.
    /// </summary>
    public class GivenDb : DbHelper
    {
        public readonly List<string> Executed = new List<string>();
        public readonly List<SqlParameter[]> ExecutedParams = new List<SqlParameter[]>();
        public readonly Dictionary<string, DataTable> Tables = new Dictionary<string, DataTable>();

        public override int ExecuteSql(string sql, params SqlParameter[] cmdParms)
        {
            Executed.Add(sql);
            ExecutedParams.Add(cmdParms);
            return 1;
        }

        public override DataTable GetData(string sql, params SqlParameter[] cmdParms)
        {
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
        private const BindingFlags All = BindingFlags.Instance | BindingFlags.Static | BindingFlags.NonPublic | BindingFlags.Public;

        public static string Dir => AppDomain.CurrentDomain.BaseDirectory;

        public static string NewDir(string name)
        {
            string dir = Path.Combine(Path.GetTempPath(), "datatools_" + name + "_" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            return dir;
        }

        /// <summary>Writes eShopConfig.ini where Gfunc reads it (beside the code).</summary>
        public static void Config(string text)
        {
            File.WriteAllText(Gfunc.ConfigFile, text);
        }

        public static object Call(object target, string method, params object[] args)
        {
            Type t = target as Type ?? target.GetType();
            return t.GetMethod(method, All).Invoke(target is Type ? null : target, args);
        }

        public static T Get<T>(object target, string field)
        {
            return (T)target.GetType().GetField(field, All).GetValue(target);
        }

        /// <summary>
        /// Runs the action; each window it opens modally (message boxes) is recorded by its caption and closed.
        /// </summary>
        public static List<string> RunClosingDialogs(Action action, params Form[] keep)
        {
            List<string> opened = new List<string>();
            Timer timer = new Timer { Interval = 300 };
            timer.Tick += (s, e) =>
            {
                foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => !keep.Contains(f)).ToList())
                {
                    opened.Add(f.Text);
                    f.Close();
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

        /// <summary>An .xls with a header row and the given rows of text cells ('|' between cells).</summary>
        public static string Xls(string dir, string name, params string[] rows)
        {
            HSSFWorkbook wb = new HSSFWorkbook();
            ISheet sheet = wb.CreateSheet("Sheet1");
            int width = rows.Max(r => r.Split('|').Length);
            IRow header = sheet.CreateRow(0);
            for (int c = 0; c < width; c++) header.CreateCell(c).SetCellValue("列" + c);
            for (int r = 0; r < rows.Length; r++)
            {
                string[] cells = rows[r].Split('|');
                IRow row = sheet.CreateRow(r + 1);
                for (int c = 0; c < cells.Length; c++) row.CreateCell(c).SetCellValue(cells[c]);
            }
            string file = Path.Combine(dir, name + ".xls");
            using (FileStream fs = File.Create(file)) wb.Write(fs);
            return file;
        }

        /// <summary>Ticks the file's check box and puts the path in its text box, as the user does.</summary>
        public static void Choose(Form form, string kind, string file)
        {
            Get<CheckBox>(form, "chb" + kind).Checked = true;
            Get<TextBox>(form, "txt" + kind).Text = file;
        }

        /// <summary>The check log lines the import forms wrote (log\*.log beside the code).</summary>
        public static string[] LogLines()
        {
            string dir = Path.Combine(Dir, "log");
            return Directory.Exists(dir) ? Directory.GetFiles(dir, "*校验*.log").SelectMany(File.ReadAllLines).ToArray() : new string[0];
        }

        public static void ClearLog()
        {
            string dir = Path.Combine(Dir, "log");
            if (Directory.Exists(dir)) Directory.Delete(dir, true);
        }
    }
}
