using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using EVMETOR.Common;
using EVMETOR.eShop.Analyzer;
using EVMETOR.eShop.DataTools;
using NPOI.HSSF.UserModel;
using NPOI.SS.UserModel;
using NPOI.XSSF.UserModel;
using Xunit;

namespace DataTools.Tests
{
    public class ImportTests : IDisposable
    {
        public void Dispose()
        {
            DBCommon.db = new DbHelper();
        }

        private static Form NewForm(string name)
        {
            return name == "FrmFSImportData" ? (Form)new FrmFSImportData() : new FrmImportData();
        }

        [Fact]
        public void Datafunc_GetCellValueGivesEachCellKindAsText()
        {
            HSSFWorkbook wb = new HSSFWorkbook();
            IRow row = wb.CreateSheet("s").CreateRow(0);
            row.CreateCell(0).SetCellValue(" 可乐 ");
            row.CreateCell(1).SetCellValue(3.5);
            row.CreateCell(2).SetCellFormula("1+2");
            row.CreateCell(3).SetCellValue(true);
            row.CreateCell(4);

            Assert.Equal("可乐", Datafunc.GetCellValue(row.GetCell(0)));
            Assert.Equal("3.5", Datafunc.GetCellValue(row.GetCell(1)));
            Assert.Equal("3", Datafunc.GetCellValue(row.GetCell(2)));
            Assert.Equal("True", Datafunc.GetCellValue(row.GetCell(3)));
            Assert.Equal("", Datafunc.GetCellValue(row.GetCell(4)));
            Assert.Equal("", Datafunc.GetCellValue(row.GetCell(5)));
        }

        /// <summary>
        /// Each file kind of both import forms: one good row and one the checks reject; the check pass logs
        /// exactly the bad cell (sheet row 3) and the file's link reports the error.
        /// </summary>
        [Theory]
        [InlineData("FrmImportData", "Branch", "0001|总店|0|1", "00@1|分店|0|1", 1)]
        [InlineData("FrmImportData", "Brand", "01|品牌A", "02|", 2)]
        [InlineData("FrmImportData", "Class", "01|食品", "|饮料", 1)]
        [InlineData("FrmImportData", "Supcust", "S001|供应商|01", "S002|供应商2|", 3)]
        [InlineData("FrmImportData", "Item", "1001|1001|可乐|01|S001|PP|3.5", "1002|1002|雪碧|01|S001|PP|abc", 7)]
        [InlineData("FrmImportData", "Customer", "C001|客户|01", "|客户2|01", 1)]
        [InlineData("FrmImportData", "Vip", "01|V001|张三|100|50", "01|V002|李四|x|50", 4)]
        [InlineData("FrmImportData", "Stored", "V001|001|项目|2|10", "V002|002|项目|2|", 5)]
        [InlineData("FrmFSImportData", "Branch", "0001|总店|0|1", "0002||0|1", 2)]
        [InlineData("FrmFSImportData", "Brand", "01|品牌A", "|品牌B", 1)]
        [InlineData("FrmFSImportData", "Class", "01|男装", "0@|女装", 1)]
        [InlineData("FrmFSImportData", "ColorGroup", "01|基本色", "001|其他", 1)]
        [InlineData("FrmFSImportData", "SizeGroup", "01|尺码组", "02|", 2)]
        [InlineData("FrmFSImportData", "Color", "01|红", "|蓝", 1)]
        [InlineData("FrmFSImportData", "Size", "S|小|01", "M|中|", 3)]
        [InlineData("FrmFSImportData", "ItemBarcode", "1001|01|S|100101", "10/01|01|S|100102", 1)]
        [InlineData("FrmFSImportData", "Supcust", "S001|供应商|QY", "S002|供应商2|", 3)]
        [InlineData("FrmFSImportData", "Item", "1001|100101|T恤|01|S001|PP|99", "1002|100201|衬衫|01|S001|PP|x", 7)]
        [InlineData("FrmFSImportData", "Customer", "C001|客户|01", "|客户2|01", 1)]
        [InlineData("FrmFSImportData", "Vip", "01|V001|张三|100|50|||||||20240131", "01|V002|李四|100|50|||||||2024-13-45", 12)]
        public void ChkImportData_LogsTheRejectedCellOfEachFileKind(string formName, string kind, string good, string bad, int badColumn)
        {
            Ui.ClearLog();
            string file = Ui.Xls(Ui.NewDir("chk"), kind, good, bad);
            using (Form form = NewForm(formName))
            {
                Ui.Choose(form, kind, file);
                Ui.Call(form, "ChkImportData");

                string[] errors = Ui.LogLines().Where(l => l.Contains("导入信息格式有误")).ToArray();
                Assert.Single(errors);
                Assert.Contains("第3行的第" + badColumn + "列", errors[0]);
                Assert.Contains("共2条,其中1条有错误,请查看日志", Ui.Get<LinkLabel>(form, "lkl" + kind).Text);
                Assert.Contains("其中1条有错误", Ui.Get<string>(form, "checkerrormessage"));
            }
        }

        [Fact]
        public void ChkImportData_AllGoodRowsPassAndLeaveNoError()
        {
            Ui.ClearLog();
            string file = Ui.Xls(Ui.NewDir("chkok"), "brand", "01|品牌A", "02|品牌B");
            using (FrmImportData form = new FrmImportData())
            {
                Ui.Choose(form, "Brand", file);
                form.ChkImportData();
                Assert.Empty(Ui.LogLines());
                Assert.Equal("商品品牌内容校验无误,共2条！", Ui.Get<LinkLabel>(form, "lklBrand").Text);
                Assert.Equal("", form.checkerrormessage);
            }
        }

        [Theory]
        [InlineData("STR", 6, "A-1", false, false)]
        [InlineData("ITEM", 40, "A-1.2", false, true)]
        [InlineData("ITEM", 3, "A-1.2", false, false)]
        [InlineData("INT", 0, "1.5", false, false)]
        [InlineData("DEC", 0, "1.5", false, true)]
        [InlineData("DATE", 0, "20240131", false, true)]
        [InlineData("DATE", 0, "20241331", false, false)]
        [InlineData("EXPSTR", 0, "a@b", false, false)]
        [InlineData("BYTESTR", 4, "abcde", false, false)]
        [InlineData("BYTESTR", 4, "", true, false)]
        [InlineData("STR", 6, "", false, true)]
        public void CheckDataType_AppliesEachTypeRule(string type, int maxLength, string text, bool must, bool expected)
        {
            ICell cell = new HSSFWorkbook().CreateSheet("s").CreateRow(0).CreateCell(0);
            cell.SetCellValue(text);
            using (FrmImportData form = new FrmImportData())
            {
                Assert.Equal(expected, (bool)Ui.Call(form, "CheckDataType", cell, "0", 1L, type, maxLength, must, "unit.log"));
            }
        }

        [Fact]
        public void CheckDataType_TakesADateFormattedNumberCellAsDate()
        {
            ICell cell = new HSSFWorkbook().CreateSheet("s").CreateRow(0).CreateCell(0);
            cell.SetCellValue(new DateTime(2024, 1, 31));
            using (FrmFSImportData form = new FrmFSImportData())
            {
                Assert.True((bool)Ui.Call(form, "CheckDataType", cell, "0", 1L, "DATE", 0, true, "unit.log"));
            }
        }

        [Fact]
        public void FileIsUsed_OnlyWhileAnotherHandleHoldsTheChosenFile()
        {
            string file = Ui.Xls(Ui.NewDir("used"), "brand", "01|品牌A");
            using (FrmImportData form = new FrmImportData())
            {
                Ui.Choose(form, "Brand", file);
                form.ChkImportData();
            }
            Assert.False(FrmCertManageFix.FileIsUsed(file));
            using (new FileStream(file, FileMode.Open, FileAccess.Read, FileShare.Read))
            {
                Assert.True(FrmCertManageFix.FileIsUsed(file));
            }
        }

        [Fact]
        public void ImportData_InsertsGoodRowsAndStagesRejectedOnesInTheErrorTable()
        {
            GivenDb db = new GivenDb();
            DBCommon.db = db;
            string file = Ui.Xls(Ui.NewDir("imp"), "brand", "01|品牌A", "0@2|品牌B");
            using (FrmImportData form = new FrmImportData())
            {
                Ui.Choose(form, "Brand", file);
                Assert.Empty(Ui.RunClosingDialogs(() => Ui.Call(form, "ImportData"), form));
                Assert.Equal("商品品牌内容导入无误,共2条！", Ui.Get<LinkLabel>(form, "lklBrand").Text);
            }
            string batch = db.Executed.Single(s => s.Contains("insert into t_bd_item_brand"));
            Assert.Contains("values ('01','品牌A'); else  INSERT INTO t_bd_item_brand_error", batch);
            Assert.Contains(" values ('3','0@2','品牌B');", batch);
            Assert.DoesNotContain("not exists(select item_brand from t_bd_item_brand where item_brand='0@2')", batch);
        }

        [Fact]
        public void FSImportData_InsertsGoodRowsAndStagesRejectedOnesInTheErrorTable()
        {
            GivenDb db = new GivenDb();
            DBCommon.db = db;
            string file = Ui.Xls(Ui.NewDir("fsimp"), "colorgroup", "01|基本色", "001|其他");
            using (FrmFSImportData form = new FrmFSImportData())
            {
                Ui.Choose(form, "ColorGroup", file);
                Assert.Empty(Ui.RunClosingDialogs(() => Ui.Call(form, "ImportData"), form));
            }
            string batch = db.Executed.Single(s => s.Contains("_error") && s.Contains("'基本色'"));
            Assert.Contains("'01','基本色'", batch);
            Assert.Contains("('3','00','其他')", batch);
        }

        [Theory]
        [InlineData("FrmImportData")]
        [InlineData("FrmFSImportData")]
        public void ImportData_ReadsANewFormatWorkbookAsTheFilePickerAllows(string formName)
        {
            GivenDb db = new GivenDb();
            DBCommon.db = db;
            XSSFWorkbook wb = new XSSFWorkbook();
            ISheet sheet = wb.CreateSheet("Sheet1");
            sheet.CreateRow(0).CreateCell(0).SetCellValue("列0");
            sheet.GetRow(0).CreateCell(1).SetCellValue("列1");
            sheet.CreateRow(1).CreateCell(0).SetCellValue("01");
            sheet.GetRow(1).CreateCell(1).SetCellFormula("\"品牌\"&\"A\"");
            string file = Path.Combine(Ui.NewDir("xlsx"), "brand.xlsx");
            using (FileStream fs = File.Create(file)) wb.Write(fs);
            using (Form form = NewForm(formName))
            {
                Ui.Choose(form, "Brand", file);
                Assert.Empty(Ui.RunClosingDialogs(() => Ui.Call(form, "ImportData"), form));
            }
            Assert.Contains(db.Executed, s => s.Contains("'01','品牌A'"));
        }

        [Fact]
        public void ImportData_StoredValueBatchApprovesTheSheetOfEveryRow()
        {
            GivenDb db = new GivenDb();
            DBCommon.db = db;
            string file = Ui.Xls(Ui.NewDir("stored"), "stored", "V001|001|项目|2|10", "V002|002|项目|3|10");
            using (FrmImportData form = new FrmImportData())
            {
                Ui.Choose(form, "Stored", file);
                Ui.RunClosingDialogs(() => Ui.Call(form, "ImportData"), form);
            }
            string batch = db.Executed.Single(s => s.Contains("insert into t_rm_tend_vip_conver_master("));
            Assert.Equal(2, batch.Split(new[] { "set approve_flag='1' where sheet_no=" }, StringSplitOptions.None).Length - 1);
        }

        [Fact]
        public void FSImportData_KeepsTheWholeEightCharacterCategoryOfAnItem()
        {
            GivenDb db = new GivenDb();
            DBCommon.db = db;
            string file = Ui.Xls(Ui.NewDir("fsitem"), "item", "1001|100101|T恤|01020304|S001|PP|99");
            using (FrmFSImportData form = new FrmFSImportData())
            {
                Ui.Choose(form, "Item", file);
                Ui.RunClosingDialogs(() => Ui.Call(form, "ImportData"), form);
            }
            Assert.Contains(db.Executed, s => s.Contains("'T恤','01020304',"));
        }
    }
}
