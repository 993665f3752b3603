using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Drawing.Printing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using fendeVel.EPricePrint;
using fendeVel.EPricePrint.PrintDriver;
using fendeVel.EPrincPrintBiz;
using fendeVel.Infrastructure;
using fendeVel.PrintDesign;
using fendeVel.Printe;
using Xunit;

namespace EPricePrint.Tests
{
    public class EPricePrintTests : IDisposable
    {
        private readonly MainForm form;
        private readonly string dir = AppDomain.CurrentDomain.BaseDirectory;

        public EPricePrintTests()
        {
            PrintItems.Instance.CurrentPrintItemInfoList.Clear();
            PrintItems.Instance.CurrentPrintKMItemInfoList.Clear();
            MainForm.IsStop = false;
            form = new MainForm(PrintType.价签);
        }

        public void Dispose()
        {
            dismiss?.Dispose();
            MainForm.IsStop = true;
            form.Dispose();
        }

        private readonly List<string> dialogs = new List<string>();
        private readonly List<string> messages = new List<string>();
        private System.Windows.Forms.Timer dismiss;

        /// <summary>Closes the program's modal dialogs (message boxes) as they open, noting their captions and (Mono's message box) texts.</summary>
        private void DismissDialogs()
        {
            dismiss = new System.Windows.Forms.Timer { Interval = 200 };
            dismiss.Tick += (s, e) =>
            {
                foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f != form && f.Modal).ToList())
                {
                    dialogs.Add(f.Text);
                    messages.Add(f.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic)?.GetValue(f) as string);
                    f.Close();
                }
            };
            dismiss.Start();
        }

        private object Call(string method, params object[] args)
        {
            return typeof(MainForm).GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public)
                .Invoke(form, args);
        }

        private T Field<T>(string name)
        {
            return (T)typeof(MainForm).GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(form);
        }

        private static DataTable Items(params object[][] rows)
        {
            DataTable dt = new DataTable();
            foreach (string c in new[] { "print_num", "item_no", "item_name", "unit_no", "sale_price", "measure_flag" }) dt.Columns.Add(c);
            foreach (object[] r in rows) dt.Rows.Add(r);
            return dt;
        }

        private void Import(DataTable rows)
        {
            Call("selItemInfo_SelectItemBackEvent", rows.Select(), false);
        }

        private DataGridView Grid
        {
            get { return Field<DataGridView>("dataGridView1"); }
        }

        [Fact]
        public void MainWindowOpensWithItemGridAndTemplateList()
        {
            form.Show();
            Application.DoEvents();
            Assert.True(form.Visible);
            Assert.True(Grid.Columns.Contains("货号") && Grid.Columns.Contains("打印份数"));
            new MainFormPresenter(form).GetRepaterByFileName(Path.Combine(dir, "printDesign", "default.price1"));
            Assert.NotEmpty(Field<Repeater>("mprintRepeater").Body.ReapteHeadItems);
        }

        [Fact]
        public void UpdateCheckThatCannotReadTheServersVersionDoesNotSayTheToolIsUpToDate()
        {
            DismissDialogs();
            Call("tlsUpdate_Click", null, EventArgs.Empty);
            Assert.Single(messages);
            Assert.DoesNotContain("最新版本", messages[0]);
        }

        [Fact]
        public void AddedRowIsPaintedWithItsNumberInTheRowHeader()
        {
            form.Show();
            Call("tlsItemAdd_Clicked", null, EventArgs.Empty);
            using (Bitmap grid = new Bitmap(Grid.Width, Grid.Height))
            {
                Grid.DrawToBitmap(grid, new Rectangle(Point.Empty, Grid.Size));
                Rectangle row = Grid.GetRowDisplayRectangle(0, false);
                Assert.Contains(Enumerable.Range(Grid.RowHeadersWidth / 2 - 4, Grid.RowHeadersWidth / 2),
                    x => Enumerable.Range(row.Top + 5, row.Height - 6).Any(y => grid.GetPixel(x, y).R < 128));
            }
        }

        [Fact]
        public void UnknownCodeClearsTheRowAndTheNextCodeIsLookedUpAgain()
        {
            // Without SQL Server no code is found.
            form.Show();
            Call("tlsItemAdd_Clicked", null, EventArgs.Empty);
            PrintItemInfo item = PrintItems.Instance.CurrentPrintItemInfoList[0];
            DismissDialogs();
            foreach (string code in new[] { "X1", "X2" })
            {
                item.print_num = 3;
                item.sale_price = 5;
                Grid.Rows[0].Cells["货号"].Value = code;
                Call("dataGridView1_CellEndEdit", Grid, new DataGridViewCellEventArgs(Grid.Columns["货号"].Index, 0));
                Assert.Equal(new object[] { "", 1m, 0m }, new object[] { item.item_no, item.print_num, item.sale_price });
            }
            Assert.Equal(new[] { RetailGlobal.AppName, RetailGlobal.AppName }, dialogs);
        }

        [Fact]
        public void LayoutPickedUnderPreviewPrintsNothingAndUnderPrintPrints()
        {
            string output = UseTscPrinter();
            Import(Items(new object[] { 1, "6901234567892", "苹果", "个", 2m, "普通" }));
            form.Show();
            DismissDialogs();
            // The drop-downs list these layouts; opening one reloads them from ApplicationBase + "printDesign", which
            // the test host lacks, so they are listed again before one is picked.
            Action layouts = () => form.SetPrintList(new Dictionary<string, string> { { "default", Path.Combine(dir, "printDesign", "default.price1") } });
            foreach (string command in new[] { "tlsPreview", "tlsPrint" })
            {
                ToolStripMenuItem opened = Field<ToolStripMenuItem>(command);
                layouts();
                opened.Select();
                opened.ShowDropDown();
                Assert.Equal(opened.Tag, Field<string>("_sourceControl"));
                layouts();
                Field<ContextMenuStrip>("printList").Items[0].PerformClick();
                opened.HideDropDown();
                Assert.Equal(command == "tlsPrint", File.Exists(output));
            }
        }

        private class SheetView : ISelSheet
        {
            public int Calls;
            public DataTable Table = new DataTable();
            public void GetSheet() { }
            public void SetSheetTable(DataTable sheetNo) { Calls++; Table = sheetNo; }
            public void GetItemInfos() { }
            public void SetItemInfos(DataTable itemInfos) { Calls++; Table = itemInfos; }
        }

        [Fact]
        public void BillImportQueriesSqlServerAndAddsOnlyNewItems()
        {
            // Without SQL Server the bill query gets as far as the connection and hands the view no table.
            SheetView view = new SheetView();
            new PISheetPresent(view).GetSheet("", DateTime.Today, DateTime.Today, SelSheetEmnu.PI, false, true);
            new PISheetPresent(view).GetItemInfos("PI0001", SelSheetEmnu.PI, false, true);
            Assert.Equal(2, view.Calls);
            Assert.Null(view.Table);

            Import(Items(new object[] { 2, "A1", "苹果", "个", 3.5m, "普通" }, new object[] { 0, "B2", "香蕉", "斤", 2m, "普通" }));
            DismissDialogs();
            Import(Items(new object[] { 5, "B2", "香蕉", "斤", 2m, "普通" }, new object[] { 1, "C3", "梨", "个", 4m, "普通" }));
            Assert.Equal(new[] { RetailGlobal.AppName }, dialogs);

            var list = PrintItems.Instance.CurrentPrintItemInfoList;
            Assert.Equal(new[] { "A1", "B2", "C3" }, list.Select(i => i.item_no));
            Assert.Equal(new[] { 2m, 1m, 1m }, list.Select(i => i.print_num));
            Assert.Equal(3, Grid.Rows.Count);
        }

        [Fact]
        public void PastedCardTextIsParsedByColumnAndRowsCanBeAdded()
        {
            string file = Path.Combine(dir, "cards.txt");
            File.WriteAllText(file, "C1\tK1\t10\t2030-01-01\to1\to2\t001\t3\nC2\tK2\t5\nonlyone\nC3\t \t1\nC4\tK4\t1\t\t\t\t\t\n\nC5\tK5\t1\n");
            var cards = form.GetTextDataKM(file);
            Assert.Equal(new[] { "C1", "C2", "C4" }, cards.Select(c => c.card_id));
            Assert.Equal(new[] { 3m, 1m, 0m }, cards.Select(c => c.print_num));
            Assert.Equal(10m, cards[0].amt);
            Assert.Equal("001", cards[0].branch_no);

            form.Show();
            Call("tlsItemAdd_Clicked", null, EventArgs.Empty);
            Assert.Single(PrintItems.Instance.CurrentPrintItemInfoList);
            Assert.Equal(1m, PrintItems.Instance.CurrentPrintItemInfoList[0].print_num);
        }

        [Fact]
        public void TxtExportWritesEveryCellTabTerminated()
        {
            Import(Items(new object[] { 2, "A1", "苹果", "个", 3.5m, "普通" }, new object[] { 1, "B2", "香蕉", "斤", 2m, "计重" }));
            string file = Path.Combine(dir, "export.txt");
            File.WriteAllText(file, "old content that is longer than the export will be, to show it is cut off..........................................................................................................................................................................................................................................");
            Assert.True(form.SetTxtData(Grid, file));
            string[] lines = File.ReadAllLines(file);
            Assert.Equal(2, lines.Length);
            Assert.All(lines, l => Assert.EndsWith("\t", l));
            string[] first = lines[0].Split('\t');
            Assert.Equal(Grid.Columns.Count + 1, first.Length);
            Assert.Equal("A1", first[0]);
            Assert.Equal("苹果", first[Grid.Columns["商品名称"].Index]);
        }

        [Fact]
        public void AutoExecCmdRunsANewCommandFromSharedMemory()
        {
            AutoExecCmd.ExecMethod(form, "Unknown");
            Assert.False(MainForm.IsStop);

            form.Show();
            MemoryMappedHelper.WriteDataToMemory("fendeVelPrint", new Dictionary<string, int> { { "PrintClose", Environment.TickCount & int.MaxValue } });
            Assert.Equal("PrintClose", MemoryMappedHelper.ReadDataByMemory("fendeVelPrint").Keys.Single());
            AutoExecCmd.GetInstruct(form);
            for (int i = 0; i < 100 && !MainForm.IsStop; i++)
            {
                Application.DoEvents();
                Thread.Sleep(50);
            }
            Assert.True(MainForm.IsStop);
            MemoryMappedHelper.WriteDataToMemory("fendeVelPrint", new Dictionary<string, int>());
        }

        [Fact]
        public void BatchCopyCountEditsAddReplaceAndFollowBoxCount()
        {
            Import(Items(new object[] { 2, "A1", "苹果", "个", 3.5m, "普通" }, new object[] { 1, "B2", "香蕉", "斤", 2m, "普通" }));
            PrintItems.Instance.CurrentPrintItemInfoList[1].large_qty = 6;
            Func<int, decimal> copies = r => Convert.ToDecimal(Grid.Rows[r].Cells["打印份数"].Value);

            using (frmPrintModifyNum dlg = new frmPrintModifyNum("批量修改打印份数"))
            {
                dlg.EventPrintModifyCallback += (frmPrintModifyNum.OnPrintModifyCallbackHandler)Delegate.CreateDelegate(
                    typeof(frmPrintModifyNum.OnPrintModifyCallbackHandler), form, "on批量修改打印份数ToolStripMenuItemCallback");
                Func<string, object> ctl = n => typeof(frmPrintModifyNum).GetField(n, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(dlg);
                ((NumericUpDown)ctl("numPrint")).Value = 3;
                ((RadioButton)ctl("rbAdd")).Checked = true;
                dlg.Show();
                ((Button)ctl("btnOk")).PerformClick();
            }
            Assert.Equal(new[] { 5m, 4m }, new[] { copies(0), copies(1) });

            Call("on批量修改打印份数ToolStripMenuItemCallback", 0, true, false, false);
            Assert.Equal(new[] { 5m, 4m }, new[] { copies(0), copies(1) });
            Call("on批量修改打印份数ToolStripMenuItemCallback", 7, true, false, false);
            Assert.Equal(new[] { 7m, 7m }, new[] { copies(0), copies(1) });
            Call("on批量修改打印份数ToolStripMenuItemCallback", 0, true, false, true);
            Assert.Equal(new[] { 0m, 6m }, new[] { copies(0), copies(1) });
        }

        private Repeater TwoColumnTag()
        {
            Repeater rep = new Repeater { PrintColNums = 2, PrintRowNums = 1, PrintMidNums = 2, IsShowBorder = 1 };
            rep.Body.Width = 151;
            rep.Body.Height = 76;
            rep.Body.PrintWidth = 40;
            rep.Body.PrintHeight = 20;
            rep.Body.ReapteHeadItems.Add(new RepeatItem { repeatItemType = RepeatItemType.text, Value = ShareConver.Fildpix + "item_name", ShowTitle = "商品名称", Style = { Left = 4, Top = 4, Width = 140, Height = 20 } });
            rep.Body.ReapteHeadItems.Add(new RepeatItem { repeatItemType = RepeatItemType.text, Value = ShareConver.Fildpix + "sale_price", ShowTitle = "零售价信息", PointDigit = "1", Style = { Left = 4, Top = 30, Width = 140, Height = 30, FontSize = 14 } });
            return rep;
        }

        [Fact]
        public void PriceTagLayoutFillsLabelsAcrossColumnsAndPages()
        {
            Import(Items(new object[] { 3, "A1", "苹果", "个", 1234.56m, "普通" }));
            form.SetPrintRepeat(TwoColumnTag());
            Call("newprintdataset", false);
            DataTable source = Field<DataTable>("mprintSource");
            Assert.Equal(3, source.Rows.Count);
            Assert.Equal("1,234.6", source.Rows[0]["sale_price"]);

            var printer = new RepeaterPrint(TwoColumnTag(), 76, 151, source, 2, 1, (int)PrintType.价签);
            Assert.Equal((int)Math.Ceiling(42 * 96 / 25.4), printer.CellWidth);
            using (Bitmap page = new Bitmap(printer.CellWidth * 2, printer.CellHeight))
            using (Graphics g = Graphics.FromImage(page))
            {
                g.Clear(Color.White);
                Assert.True(printer.printPagebyPage(g, 0, 1, 2));
                Func<int, int, int, int, bool> inked = (x0, y0, x1, y1) =>
                    Enumerable.Range(x0, x1 - x0).Any(x => Enumerable.Range(y0, y1 - y0).Any(y => page.GetPixel(x, y).R < 128));
                Assert.True(inked(6, 36, 140, 60));
                Assert.True(inked(printer.CellWidth + 6, 36, printer.CellWidth + 140, 60));
                g.Clear(Color.White);
                Assert.False(printer.printPagebyPage(g, 0, 1, 2));
                Assert.False(inked(printer.CellWidth + 6, 36, printer.CellWidth + 140, 60));
            }
        }

        [Fact]
        public void PriceKeepsItsItemsDecimalsWhenAGroupedRowWithoutAPriceFollows()
        {
            Repeater rep = TwoColumnTag();
            rep.Body.ReapteHeadItems.Add(new RepeatItem { repeatItemType = RepeatItemType.groupByRow, ReaptePrintItems = { new RepeatItem { Value = ShareConver.Fildpix + "unit_no", ShowTitle = "单位" } } });
            Import(Items(new object[] { 1, "A1", "苹果", "个", 1234.56m, "普通" }));
            form.SetPrintRepeat(rep);
            Call("newprintdataset", false);
            Assert.Equal("1,234.6", Field<DataTable>("mprintSource").Rows[0]["sale_price"]);
        }

        [Fact]
        public void PrintPreviewRendersOnePagePerRowOfLabels()
        {
            Import(Items(new object[] { 3, "A1", "苹果", "个", 2m, "普通" }));
            form.SetPrintRepeat(TwoColumnTag());
            Call("newprintdataset", false);
            // Mono's print controllers need an installed printer, so the handler MainForm hooks to PrintDocument.PrintPage
            // is driven here page by page on bitmaps, as the preview does.
            PrintPageEventHandler handler = (PrintPageEventHandler)Delegate.CreateDelegate(typeof(PrintPageEventHandler), form, "pd_PrintPage");
            int pages = 0;
            bool more = true;
            while (more && pages < 10)
            {
                using (Bitmap page = new Bitmap(340, 90))
                using (Graphics g = Graphics.FromImage(page))
                {
                    PrintPageEventArgs e = new PrintPageEventArgs(g, new Rectangle(0, 0, 340, 90), new Rectangle(0, 0, 340, 90), null);
                    handler(null, e);
                    more = e.HasMorePages;
                    pages++;
                }
            }
            Assert.Equal(2, pages);
        }

        /// <summary>Sets a TSC label printer in 打印设置; returns the file its printer commands go to (not yet written).</summary>
        private string UseTscPrinter()
        {
            // PrintSetHelper reads ApplicationBase + "printSet.xml" (the test host's base has no trailing separator).
            File.WriteAllText(AppDomain.CurrentDomain.SetupInformation.ApplicationBase + "printSet.xml", "<PrintSet><print type=\"print1\" name=\"TSC TTP-244 Pro\"><printName> TSC &lt;TTP-244 Pro&gt; </printName>"
                + "<printDriver>TSC TTP-244 Pro</printDriver><numDpi>203</numDpi><sensor>1-间隙</sensor></print></PrintSet>");
            string output = Path.Combine(dir, "tsc.prn");
            File.Delete(output);
            Environment.SetEnvironmentVariable("TSCLIB_OUTPUT", output);
            return output;
        }

        [Fact]
        public void TscPrinterReceivesOneLabelImagePerCopy()
        {
            string output = UseTscPrinter();
            // BasePrint writes label bitmaps to Application.StartupPath\CustomImage, here the test host's folder.
            string customImage = Path.Combine(Application.StartupPath, "CustomImage");
            bool made = !Directory.Exists(customImage);
            Directory.CreateDirectory(customImage);
            // The barcode field's image is written to CustomQrcodeImage there and drawn onto the label from it.
            string barcodes = Path.Combine(Application.StartupPath, "CustomQrcodeImage");
            if (Directory.Exists(barcodes)) Directory.Delete(barcodes, true);

            Repeater rep = TwoColumnTag();
            rep.Body.ReapteHeadItems.Add(new RepeatItem { repeatItemType = RepeatItemType.barcode, Value = ShareConver.Fildpix + "item_barcode", Style = { Left = 4, Top = 40, Width = 120, Height = 30 } });
            Import(Items(new object[] { 2, "6901234567892", "苹果", "个", 2m, "普通" }));
            form.SetPrintRepeat(rep);
            Call("newprintdataset", false);
            string message = "";
            try
            {
                Assert.True(PrintDriverFactory.ComPrint(PrintType.价签, rep, Field<DataTable>("mprintSource"), ref message), message);
                Assert.NotEmpty(Directory.GetFiles(barcodes, "Q1_*.bmp"));
            }
            finally
            {
                if (made) Directory.Delete(customImage, true);
                if (Directory.Exists(barcodes)) Directory.Delete(barcodes, true);
            }

            string prn = File.ReadAllText(output);
            Func<string, int> count = cmd => prn.Split(new[] { cmd }, StringSplitOptions.None).Length - 1;
            Assert.Contains("SIZE 82 mm, 20 mm", prn);
            Assert.Contains("GAP 2 mm, 0 mm", prn);
            Assert.Contains("SPEED 4", prn);
            Assert.Equal(new[] { 2, 2, 1 }, new[] { count("DOWNLOAD \"P"), count("PUTPCX"), count("PRINT 1,1") });
        }
    }
}
