using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.Design;
using System.ComponentModel.Design.Serialization;
using System.Data;
using System.Drawing;
using System.Drawing.Printing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using fendeVel.EPricePrint;
using fendeVel.EPricePrint.NewDesgin;
using fendeVel.PrintDesign;
using fendeVel.PrintDesignV2;
using fendeVel.Printe;
using WinFormDesigner;
using Xunit;

namespace EPricePrint.Tests
{
    public class DesignerTests : IDisposable
    {
        /// <summary>
        /// Reaches the private fields, methods and event delegates of the program's forms and
        /// controls by name.
        /// </summary>
        private const BindingFlags Any = BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public;
        private readonly string dir = AppDomain.CurrentDomain.BaseDirectory;
        private readonly string appBase = AppDomain.CurrentDomain.SetupInformation.ApplicationBase;
        private readonly List<string> messages = new List<string>();
        private readonly Store store = new Store();

        private readonly string shelf;
        private readonly string rel;

        public DesignerTests()
        {
            // The program finds baseDesign and the scheme lists at ApplicationBase + name (the test host's base has no
            // trailing separator) and list entries relative to Application.StartupPath (the test host's folder).
            Directory.CreateDirectory(appBase + "printDesign");
            Directory.CreateDirectory(appBase + "baseDesign");
            foreach (string f in Directory.GetFiles(Path.Combine(dir, "baseDesign")))
                File.Copy(f, Path.Combine(appBase + "baseDesign", Path.GetFileName(f)), true);
            // Turns the test folder into a path relative to the startup folder, as the program
            // reads list entries. The trailing "/" on both makes them directory URIs, and
            // unescaping restores characters such as spaces that the URI encodes.
            rel = Uri.UnescapeDataString(new Uri(Application.StartupPath + "/").MakeRelativeUri(new Uri(dir + "/")).ToString());
            // Lists default first and shelf second. Both entries must resolve under the startup
            // folder or the scheme is not shown.
            File.WriteAllLines(appBase + "printDesign\\price1.list", new[] { rel + "printDesign\\default.price1", rel + "printDesign\\shelf.price1" });
            shelf = Path.Combine(dir, "printDesign", "shelf.price1");
            // Starts empty so the listed shelf file exists. Each test writes its own layout into
            // it, and Dispose removes it.
            File.WriteAllText(shelf, "");
        }

        public void Dispose()
        {
            File.Delete(shelf);
            // With a trailing separator, these paths would be the base folder's own printDesign
            // and baseDesign, which hold the fixtures copied above. They are left in place in that
            // case.
            if (appBase.EndsWith("/")) return;
            Directory.Delete(appBase + "printDesign", true);
            Directory.Delete(appBase + "baseDesign", true);
        }

        private static object Get(object o, string field)
        {
            // A misspelt name makes GetField return null and this throws a NullReferenceException.
            return o.GetType().GetField(field, Any).GetValue(o);
        }

        private static object Call(object o, string method, params object[] args)
        {
            return o.GetType().GetMethod(method, Any).Invoke(o, args);
        }

        /// <summary>Runs action while message boxes are closed (their captions noted); a designer the action shows
        /// modally is handed to work once it is up, then closed.</summary>
        private void Run(Action action, Action<frmPrintDesignV2> work = null)
        {
            // Without work there is no designer to wait for, so the final assert only checks that
            // the action returned.
            bool done = work == null;
            Exception error = null;
            // A Windows Forms timer ticks on the UI thread, so it keeps firing inside the modal
            // loop of any dialog the action opens.
            using (Timer timer = new Timer { Interval = 100 })
            {
                timer.Tick += (s, e) =>
                {
                    // Copied first, because closing a form changes OpenForms while it is being
                    // enumerated.
                    foreach (Form f in Application.OpenForms.Cast<Form>().ToList())
                    {
                        frmPrintDesignV2 designer = f as frmPrintDesignV2;
                        if (designer == null && f.Modal)
                        {
                            messages.Add(f.Text);
                            f.Close();
                        }
                        else if (designer != null && designer.Modal && !done)
                        {
                            // Set before queuing so that a later tick cannot hand the same
                            // designer to work twice.
                            done = true;
                            // Queued rather than called, so the tick returns and work runs from
                            // the designer's own message loop.
                            designer.BeginInvoke(new Action(() =>
                            {
                                // An exception thrown here would be lost in the modal loop, so it
                                // is kept and rethrown once the action returns.
                                try { work(designer); } catch (Exception ex) { error = ex; }
                                // Always closed, even after a failure, so the action's ShowDialog
                                // returns and the test cannot hang.
                                designer.Close();
                            }));
                        }
                    }
                };
                timer.Start();
                action();
            }
            if (error != null) throw new Exception("designer", error);
            // Fails if the action never showed the designer modally.
            Assert.True(done);
        }

        private static IDesignerHost Host(frmPrintDesignV2 designer)
        {
            return (IDesignerHost)Get(designer, "_host");
        }

        /// <summary>Picks a tool in the toolbox and double-clicks it, as the user places an item.</summary>
        private static void Place(frmPrintDesignV2 designer, string tool)
        {
            ToolBox box = (ToolBox)Get(designer, "toolBox");
            ToolBoxItem item = box.Categories.SelectMany(c => c.Items).First(i => i.Name == tool);
            // Raised in this order because the double-click places whichever tool was selected
            // last.
            foreach (string ev in new[] { "SelectedItemChanged", "ItemDoubleClicked" })
                ((Delegate)typeof(ToolBox).GetField(ev, Any).GetValue(box)).DynamicInvoke(box, item);
        }

        [Fact]
        public void DesignCommandOpensDesignerAndSavesPlacedFieldBarcodeAndPageSize()
        {
            // Gives the shelf scheme the default layout's contents before it is opened for design.
            store.WriteRepeaterByName(store.GetRepeaterByName(Path.Combine(dir, "printDesign", "default.price1")), shelf, PrintType.价签);
            using (MainForm main = new MainForm(PrintType.价签))
            {
                main.Show();
                Run(() => Call(main, "ribbonMenuButton2_Click", null, EventArgs.Empty), designer =>
                {
                    // The components loaded from the default layout, before anything is placed.
                    Assert.Equal(8, Host(designer).Container.Components.Count);
                    ((ToolStripComboBox)Get(designer, "toolStripComboBoxPrinters")).SelectedItem = "shelf";
                    Place(designer, "商品名称");
                    Place(designer, "商品条码(条码)");

                    // Page size through the property grid rows of the label canvas, columns on the form.
                    ((ISelectionService)Host(designer).GetService(typeof(ISelectionService))).SetSelectedComponents(new[] { Host(designer).RootComponent });
                    object rows = ((PropertyGrid)Get(designer, "_propertyGrid")).SelectedObjects.Single();
                    // Width and height are in millimetres.
                    TypeDescriptor.GetProperties(rows)["宽"].SetValue(rows, 70m);
                    TypeDescriptor.GetProperties(rows)["高"].SetValue(rows, 40m);
                    ((NumericUpDown)Get(designer, "numPrintCols")).Value = 2;
                    ((ToolStripButton)Get(designer, "toolbtnSave")).PerformClick();
                });
                Assert.Contains("shelf", (Dictionary<string, string>)Get(main, "printNameDic"));
            }
            // Exactly one message box appears across the whole design and save.
            Assert.Single(messages);

            Repeater saved = store.GetRepeaterByName(shelf);
            Assert.Equal(new[] { 70m, 40m }, new[] { saved.Body.PrintWidth, saved.Body.PrintHeight });
            // At 96 dpi, 70 mm and 40 mm are 264.57 and 151.18 pixels, stored rounded as 265 and
            // 151.
            Assert.Equal(new[] { 265, 151 }, new[] { saved.Body.Width, saved.Body.Height });
            Assert.Equal(2, saved.PrintColNums);
            Assert.Equal(9, saved.Body.ReapteHeadItems.Count);
            // Last, because the default layout may already hold an item with this title. The
            // placed one comes after it.
            RepeatItem name = saved.Body.ReapteHeadItems.Last(i => i.ShowTitle == "商品名称");
            Assert.Equal(new object[] { RepeatItemType.text, RepeatSourceType.属性变量, "Filed!item_name", 86f, 15f },
                new object[] { name.repeatItemType, name.repeatType, name.Value, name.Style.Width, name.Style.Height });
            RepeatItem code = saved.Body.ReapteHeadItems.Single(i => i.ShowTitle == "商品条码(条码)");
            Assert.Equal(new object[] { RepeatItemType.barcode, "Filed!item_barcode", 120f, 41f },
                new object[] { code.repeatItemType, code.Value, code.Style.Width, code.Style.Height });
        }

        private static RepeatItem Item(RepeatItemType type, string value, int left, int top, int width, int height)
        {
            // The nested initializer sets members of the existing Style object, so Style must
            // already be created. ShowTitle repeats the value so the item can be found by it.
            return new RepeatItem { repeatItemType = type, Value = value, ShowTitle = value, Style = { Left = left, Top = top, Width = width, Height = height } };
        }

        [Fact]
        public void SavedLayoutReopensOnCanvasSavesGroupsOnceAndIsWhatEPricePrintPreviews()
        {
            Repeater rep = new Repeater { PrintRowNums = 1, PrintColNums = 1 };
            rep.Body.PrintWidth = 50;
            rep.Body.PrintHeight = 30;
            RepeatItem group = Item(RepeatItemType.group, "", 2, 2, 180, 30);
            group.ReaptePrintItems.Add(Item(RepeatItemType.text, "Filed!item_name", 2, 2, 170, 20));
            rep.Body.ReapteHeadItems.Add(group);
            rep.Body.ReapteHeadItems.Add(Item(RepeatItemType.barcode, "Filed!item_barcode", 10, 40, 150, 60));
            rep.Body.ReapteHeadItems.Add(Item(RepeatItemType.image, "logo.png", 160, 40, 20, 20));
            store.WriteRepeaterByName(rep, shelf, PrintType.价签);

            using (frmPrintDesignV2 designer = new frmPrintDesignV2(PrintType.价签, "shelf"))
            {
                designer.Show();
                Application.DoEvents();
                IComponent[] parts = Host(designer).Container.Components.Cast<IComponent>().ToArray();
                RuleAndGrid canvas = parts.OfType<RuleAndGrid>().Single();
                // 50 × 30 mm at 96 dpi is 188.98 × 113.39 pixels, shown as 189 × 113.
                Assert.Equal(new Size(189, 113), canvas.Size);
                UserPanel panel = parts.OfType<UserPanel>().Single();
                // The group loads as a panel, with its child as the only edit inside it.
                Assert.Equal("Filed!item_name", panel.Controls.OfType<UserEdit>().Single().EditValue.Value);
                UserEdit barcode = parts.OfType<UserEdit>().Single(u => u.EditValue.repeatItemType == RepeatItemType.barcode);
                // Item positions and sizes are already in pixels and come back unchanged.
                Assert.Equal(new Rectangle(10, 40, 150, 60), barcode.Bounds);

                // No work is given, so only the save's message boxes are closed.
                Run(((ToolStripButton)Get(designer, "toolbtnSave")).PerformClick);
            }
            Repeater again = store.GetRepeaterByName(shelf);
            // The saved order differs from the order the items were written in.
            Assert.Equal(new[] { RepeatItemType.image, RepeatItemType.group, RepeatItemType.barcode }, again.Body.ReapteHeadItems.Select(i => i.repeatItemType).ToArray());
            // The group keeps its single child. With three top-level items, the child was not also
            // saved at the top level.
            Assert.Single(again.Body.ReapteHeadItems[1].ReaptePrintItems);

            using (MainForm main = new MainForm(PrintType.价签))
            {
                new MainFormPresenter(main).GetPrintStyleList(PrintType.价签);
                new MainFormPresenter(main).GetRepaterByFileName(((Dictionary<string, string>)Get(main, "printNameDic"))["shelf"]);
                DataTable items = new DataTable();
                foreach (string c in new[] { "print_num", "item_no", "item_name", "item_barcode", "sale_price", "measure_flag" }) items.Columns.Add(c);
                items.Rows.Add(1, "A1", "苹果", "6901234567892", 2m, "普通");
                Call(main, "selItemInfo_SelectItemBackEvent", items.Select(), false);
                Call(main, "newprintdataset", false);
                using (Bitmap page = new Bitmap(200, 120))
                using (Graphics g = Graphics.FromImage(page))
                {
                    g.Clear(Color.White);
                    ((PrintPageEventHandler)Delegate.CreateDelegate(typeof(PrintPageEventHandler), main, "pd_PrintPage"))(null,
                        new PrintPageEventArgs(g, new Rectangle(0, 0, 200, 120), new Rectangle(0, 0, 200, 120), null));
                    // The barcode spans x 10–160 and y 40–100. Scanning y = 60 from x 12 to 151
                    // must find more than 20 dark pixels, which means bars were drawn.
                    Assert.True(Enumerable.Range(12, 140).Count(x => page.GetPixel(x, 60).R < 128) > 20);
                }
            }
        }

        [Fact]
        public void LayoutListedAsTheDesignerSavesItUnderMonoShowsByNameAndLoadsWhenPicked()
        {
            // The designer's save-as lists Path.Combine("printDesign", name): printDesign/shelf.price1 under Mono.
            File.WriteAllLines(appBase + "printDesign\\price1.list", new[] { rel + "printDesign\\default.price1", Path.Combine(rel + "printDesign", "shelf.price1") });
            Repeater rep = store.GetRepeaterByName(Path.Combine(dir, "printDesign", "default.price1"));
            // Three columns tell the shelf layout apart from default when it loads below.
            rep.PrintColNums = 3;
            store.WriteRepeaterByName(rep, shelf, PrintType.价签);

            using (frmPrintDesignV2 designer = new frmPrintDesignV2(PrintType.价签, "default"))
            {
                designer.Show();
                Application.DoEvents();
                ToolStripComboBox list = (ToolStripComboBox)Get(designer, "toolStripComboBoxPrinters");
                // Listed by file name without its extension.
                Assert.Contains("shelf", list.Items.Cast<string>());
                list.SelectedItem = "shelf";
                Assert.Equal(3, ((NumericUpDown)Get(designer, "numPrintCols")).Value);
            }
        }

        [Fact]
        public void LayoutListedByAbsolutePathAsInitListWritesItShowsByName()
        {
            File.WriteAllLines(appBase + "printDesign\\price1.list", new[] { shelf });
            Assert.Equal(shelf, store.GetRepeaterNameListByType(PrintType.价签)["shelf"]);
        }

        [Fact]
        public void DesignerOpenedWithAnUnlistedSchemeStartsFromABlankPage()
        {
            using (frmPrintDesignV2 designer = new frmPrintDesignV2(PrintType.价签, "gone"))
            {
                designer.Show();
                Application.DoEvents();
                // One column is the value a page without a loaded layout shows.
                Assert.Equal(1, ((NumericUpDown)Get(designer, "numPrintCols")).Value);
            }
        }

        [Fact]
        public void MillimetresBecomePixelsAt96Dpi()
        {
            Assert.Equal(96f, ShareConver.mmTopx(25.4f, 96f));
            // 10 mm is 37.795 pixels, which mmTopx truncates to 37.
            Assert.Equal(37f, ShareConver.mmTopx(10f, 96f));
            Assert.Equal(37.795f, ShareConver.mmTopx2(10f, 96f), 3);
            // At 203 dpi, 10 mm is 79.92 pixels, truncated to 79.
            Assert.Equal(79f, ShareConver.mmTopx(10f, 203f));
        }

        [Fact]
        public void DesignerNamesItemsByKindAndBindsEventsWithoutCodeView()
        {
            INameCreationService names = (INameCreationService)Activator.CreateInstance(
                typeof(frmPrintDesignV2).Assembly.GetType("ICSharpCode.FormsDesigner.Services.NameCreationService"));
            using (Container container = new Container())
            {
                container.Add(new UserEdit(), "打印项1");
                container.Add(new UserEdit(), "打印项3");
                // The lowest free number is taken: with 1 and 3 in use, 2 is created.
                Assert.Equal("打印项2", names.CreateName(container, typeof(UserEdit)));
                Assert.Equal("打印区域1", names.CreateName(container, typeof(RuleAndGrid)));
                Assert.Equal("标签1", names.CreateName(container, typeof(UserPanel)));
            }
            // Only the first name passes. Empty names, a leading digit, a space and an underscore
            // are all rejected.
            Assert.Equal(new[] { true, false, false, false, false }, new[] { "打印项1", "", "1项", "打印 项", "a_b" }.Select(names.IsValidName));
            // ValidateName throws for a bad name instead of returning false.
            Assert.Throws<ArgumentException>(new Action(() => names.ValidateName("_x")));

            using (Container container = new Container())
            using (Button button = new Button())
            {
                container.Add(button, "button1");
                IEventBindingService events = new ICSharpCode.FormsDesigner.Services.EventBindingService(new DesignSurface());
                EventDescriptor click = TypeDescriptor.GetEvents(button)["Click"];
                // The component name with its first letter capitalised, then an underscore and the
                // event name.
                Assert.Equal("Button1_Click", events.CreateUniqueMethodName(button, click));
                Assert.Equal(new object[] { "Invoke" }, events.GetCompatibleMethods(click).Cast<object>());
                // There is no code view to switch to, so this reports false.
                Assert.False(events.ShowCode());
            }
        }
    }
}
