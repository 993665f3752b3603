using System;
using System.Collections.Generic;
using System.IO;
using JalviNo.eShop.BusinessApp.Core.BaseModel;
using JalviNo.eShop.BusinessApp.DCM.PR;
using NPOI.HSSF.UserModel;
using Xunit;

namespace BusinessApp.Tests
{
    public class ImportTests
    {
        /// <summary>
        /// The files are written here, and the services also write their list of unknown codes
        /// here.
        /// </summary>
        private static readonly string dir = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "import");

        private static void Store()
        {
            // Any item lookup gets A1 (sub number S1) at 2.5. Codes absent from the answer are
            // treated as unknown.
            Env.Start(rows: (sql, p) => sql.Contains("from t_bd_item_info item inner join #t1")
                ? FakeDb.Table(new { item_no = "A1", item_subno = "S1", item_name = "apple", price = 2.5m }) : null);
        }

        [Fact]
        public void An_excel_file_gives_a_line_per_known_item_and_lists_the_unknown_codes()
        {
            Store();
            Directory.CreateDirectory(dir);
            var path = Path.Combine(dir, "items.xls");
            var book = new HSSFWorkbook();
            var sheet = book.CreateSheet("items");
            // A header row, then A1 with quantity 3 and ZZ9 with quantity 1; quantities are
            // numeric cells.
            var rows = new[] { new object[] { "item_no", "qty" }, new object[] { "A1", 3d }, new object[] { "ZZ9", 1d } };
            for (int r = 0; r < rows.Length; r++)
            {
                var row = sheet.CreateRow(r);
                row.CreateCell(0).SetCellValue((string)rows[r][0]);
                if (rows[r][1] is double d) row.CreateCell(1).SetCellValue(d); else row.CreateCell(1).SetCellValue((string)rows[r][1]);
            }
            using (var fs = File.Create(path)) book.Write(fs);

            int total;
            string txt, invalid;
            bool head;
            var details = new PRAppService().ImportService.GetImportNo(Env.Context(), path, ".xls", "000101", out total, out txt, dir, out head, out invalid);

            // The header is not counted: 2 data rows.
            Assert.Equal(2, total);
            var line = Assert.Single(details);
            Assert.Equal("A1", line.item_no);
            Assert.Equal(3m, line.real_qty);
            // 3 x 2.5 = 7.5.
            Assert.Equal(7.5m, line.sub_amt);
            Assert.Equal("ZZ9", invalid);
            // The unknown codes are also written to the file named by txt.
            Assert.Equal("ZZ9", File.ReadAllText(Path.Combine(dir, txt)).Trim());
        }

        [Fact]
        public void A_text_file_is_read_through_the_column_map()
        {
            Store();
            Directory.CreateDirectory(dir);
            var path = Path.Combine(dir, "items.txt");
            // One line is tab-separated and the other comma-separated. S1 is the sub number of A1.
            File.WriteAllText(path, "S1\t4\nA1,2\n");
            var maps = new List<ImportColumnMap>
            {
                new ImportColumnMap { dest = "item_no", source = "Column1" },
                new ImportColumnMap { dest = "real_qty", source = "Column2" }
            };
            List<string> unknown;
            string invalid, txt;
            var details = new PRAppService().ImportService.GetImportData(Env.Context(), path, false, maps, "000101", "0001", out unknown, out invalid, dir, out txt);

            Assert.Equal(new[] { 4m, 2m }, new[] { details[0].real_qty.Value, details[1].real_qty.Value });
            // 4 x 2.5 = 10.
            Assert.Equal(10m, details[0].sub_amt);
            Assert.Empty(unknown);
            // With no unknown codes, no file name is given back.
            Assert.Equal("", txt);
        }
    }
}
