using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using EVMETOR.Common;
using EVMETOR.eShop.Analyzer;
using EVMETOR.eShop.Inspection;
using Xunit;

namespace EshopTools.Tests
{
    /// <summary>
    /// Every test here swaps the static DBCommon.db, so Dispose puts a plain DbHelper back before
    /// the next test runs.
    /// </summary>
    public class PluginTests : IDisposable
    {
        public void Dispose()
        {
            // Without this, a GivenDb set by one test would keep answering the queries of the
            // tests that follow.
            DBCommon.db = new DbHelper();
        }

        /// <summary>
        /// Evaluates the "col like 'pattern' or ..." condition of the code's query on one row (T-SQL LIKE:
        /// % any text, _ one character, [...] one of the characters).
        /// </summary>
        private static bool Where(string sql, Dictionary<string, string> row)
        {
            // Each match is one "col like 'text'" term. Any() treats the terms as joined by "or",
            // so a row passes when one term matches. Two quotes in a row inside the literal are
            // part of the text.
            return Regex.Matches(sql, @"(\w+)\s+like\s+'((?:[^']|'')*)'").Cast<Match>().Any(m =>
            {
                StringBuilder re = new StringBuilder("^");
                // An SQL literal writes one quote as two, so 'Tom''s' is compared as Tom's.
                string pattern = m.Groups[2].Value.Replace("''", "'");
                for (int i = 0; i < pattern.Length; i++)
                {
                    char c = pattern[i];
                    if (c == '%') re.Append(".*");
                    else if (c == '_') re.Append('.');
                    else if (c == '[')
                    {
                        // A '[' must have a ']' later in the pattern. Each character of the set is
                        // escaped so that signs like ^ or - stand for themselves.
                        int end = pattern.IndexOf(']', i + 1);
                        re.Append('[').Append(string.Concat(pattern.Substring(i + 1, end - i - 1).Select(ch => "\\" + ch))).Append(']');
                        i = end;
                    }
                    else re.Append(Regex.Escape(c.ToString()));
                }
                // LIKE matches the whole value, hence the ^...$ anchors. Singleline lets % run
                // across line breaks. Every column the query names must be a key in row.
                return Regex.IsMatch(row[m.Groups[1].Value], re.Append('$').ToString(), RegexOptions.Singleline);
            });
        }

        [Fact]
        public void Inspection_ItemCheckFlagsSpecialCharactersInTheItemNoOrTheNarrowerSetInTheName()
        {
            GivenDb db = new GivenDb();
            DBCommon.db = db;
            CheckDal.getErrorData("ITEM");
            // The check sends exactly one statement, and its text is the condition tested below.
            string sql = db.Executed.Single();
            // The name is checked against a narrower set than the item number. & in a number is
            // flagged, but & ! ( ) in a name are not.
            var items = new[]
            {
                new { no = "A01", name = "Apple", flagged = false },
                new { no = "A#1", name = "Pear", flagged = true },
                new { no = "B&04", name = "Milk", flagged = true },
                new { no = "B01", name = "50%off", flagged = true },
                new { no = "B02", name = "Tom's", flagged = true },
                new { no = "B05", name = "a@b", flagged = true },
                new { no = "B03", name = "Fish&Chips", flagged = false },
                new { no = "B06", name = "Cola!(2L)", flagged = false },
            };
            foreach (var it in items)
            {
                // The failure message names the item, so a wrong case can be spotted among the
                // rows.
                Assert.True(it.flagged == Where(sql, new Dictionary<string, string> { { "item_no", it.no }, { "item_name", it.name } }), it.no + " " + it.name);
            }
        }

        [Fact]
        public void Inspection_ScanListsItemsBranchesAndEachOverdueSheet()
        {
            GivenDb db = new GivenDb();
            // Keys are found as substrings of the query text, so the two spaces must match the
            // query exactly.
            db.Tables["item_no  like"] = GivenDb.Table(new[] { "item_no" }, new object[] { "A#1" }, new object[] { "B'2" });
            // The row with an empty branch number is left out of the message, and "Shop A "
            // appears trimmed (see the EndsWith below).
            db.Tables["group by b.branch_no"] = GivenDb.Table(new[] { "branch_no", "branch_name" }, new object[] { "01", "Shop A " }, new object[] { "", "none" }, new object[] { "02", "Shop B" });
            // Two overdue sheets give four result rows: items, branch prices, then one row per
            // sheet.
            db.Tables["t_pc_price_flow_master"] = GivenDb.Table(new[] { "sheet_no" }, new object[] { "PX00124030500001" }, new object[] { "PX00124030500002" });
            DBCommon.db = db;
            using (BaseDocCheck frm = new BaseDocCheck())
            {
                frm.BaseDocCheckThread();
                DataTable found = Ui.Get<DataTable>(frm, "_dgvMessageDT");
                Assert.Equal(new[] { "商品档案", "机构价格", "调价单", "调价单" }, found.Rows.Cast<DataRow>().Select(r => (string)r["projectType"]));
                Assert.Contains("共有2条商品", (string)found.Rows[0]["projectName"]);
                Assert.EndsWith("具体机构如下：Shop A[01],Shop B[02]", (string)found.Rows[1]["projectName"]);
                Assert.Equal("到期调价单[PX00124030500002]未生效！", found.Rows[3]["projectName"]);
            }
        }

        [Fact]
        public void Analyzer_FileIsUsedOnlyWhileAnotherHandleHoldsTheFile()
        {
            // A fresh name means the file does not exist yet, and a missing file counts as not in
            // use.
            string file = Path.Combine(Path.GetTempPath(), "fileisused_" + Guid.NewGuid().ToString("N"));
            Assert.False(FrmCertManageFix.FileIsUsed(file));
            File.WriteAllText(file, "x");
            Assert.False(FrmCertManageFix.FileIsUsed(file));
            // Another open handle, even read-only and sharing reads, makes the file count as in
            // use until it is closed.
            using (File.Open(file, FileMode.Open, FileAccess.Read, FileShare.Read))
            {
                Assert.True(FrmCertManageFix.FileIsUsed(file));
            }
            Assert.False(FrmCertManageFix.FileIsUsed(file));
            File.Delete(file);
        }
    }
}
