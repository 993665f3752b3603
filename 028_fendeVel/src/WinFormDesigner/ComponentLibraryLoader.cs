using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Xml;
using ICSharpCode.FormsDesigner.Gui;

namespace WinFormDesigner
{
    /// <summary>
    /// 读工具箱 XML（baseDesign\printN.xml）：
    /// &lt;ComponentLibrary&gt;&lt;Category name="" enabled="true"&gt;&lt;ToolComponent name="" class="" assembly=""
    /// valueType="" valueChange="" hideValue="" icon=""/&gt;…&lt;/Category&gt;&lt;/ComponentLibrary&gt;
    /// </summary>
    public class ComponentLibraryLoader
    {
        private string folder = "";

        public List<Category> Categories { get; } = new List<Category>();

        /// <summary>
        /// 文件不存在时返回 false，栏目为空
        /// </summary>
        public bool LoadToolComponentLibrary(string fileName)
        {
            // Cleared first, so a missing file leaves the list empty and not stale.
            Categories.Clear();
            // Backslash paths from Windows-style settings still resolve where the separator is
            // '/'.
            fileName = (fileName ?? "").Replace('\\', Path.DirectorySeparatorChar);
            if (!File.Exists(fileName))
            {
                return false;
            }
            // Kept so that GetIcon can resolve icon paths relative to the XML file.
            folder = Path.GetDirectoryName(fileName);
            XmlDocument doc = new XmlDocument();
            using (FileStream fs = File.OpenRead(fileName))
            {
                // Malformed XML throws here, before any category has been added.
                doc.Load(fs);
            }
            // Only Category elements directly under the root are read.
            foreach (XmlElement ce in doc.DocumentElement.SelectNodes("Category"))
            {
                Category category = new Category(ce.GetAttribute("name"));
                // A missing enabled attribute reads as "", so the category stays enabled; only the
                // exact text "false" disables it.
                category.IsEnabled = ce.GetAttribute("enabled") != "false";
                foreach (XmlElement te in ce.SelectNodes("ToolComponent"))
                {
                    category.ToolComponents.Add(new ToolComponent
                    {
                        Name = te.GetAttribute("name"),
                        FullName = te.GetAttribute("class"),
                        AssemblyName = te.GetAttribute("assembly"),
                        ValueType = te.GetAttribute("valueType"),
                        ValueChange = te.GetAttribute("valueChange") == "true",
                        HideValue = te.GetAttribute("hideValue"),
                        Icon = te.GetAttribute("icon"),
                    });
                }
                Categories.Add(category);
            }
            return true;
        }

        /// <summary>
        /// 工具的 16×16 图标：有图标文件时读文件，否则按打印项类型画一个
        /// </summary>
        public Bitmap GetIcon(ToolComponent tool)
        {
            if (!string.IsNullOrEmpty(tool.Icon))
            {
                string path = Path.Combine(folder, tool.Icon.Replace('\\', Path.DirectorySeparatorChar));
                if (File.Exists(path))
                {
                    // The caller owns the returned bitmap. GDI+ keeps the file open while the
                    // bitmap exists.
                    return new Bitmap(path);
                }
            }
            Bitmap bmp = new Bitmap(16, 16);
            using (Graphics g = Graphics.FromImage(bmp))
            {
                g.Clear(Color.Transparent);
                // The match is case-sensitive; any other value draws a plain square.
                switch (tool.ValueType ?? "")
                {
                    case "barcode":
                        for (int x = 2; x < 14; x += 2)
                        {
                            // Bars are drawn at x = 2, 4, … 12. Those at 4, 8 and 12 are 2 px
                            // wide; the rest are 1 px.
                            g.FillRectangle(Brushes.Black, x, 2, x % 4 == 0 ? 2 : 1, 12);
                        }
                        break;
                    case "QRCode":
                        g.DrawRectangle(Pens.Black, 1, 1, 5, 5);
                        g.DrawRectangle(Pens.Black, 9, 1, 5, 5);
                        g.DrawRectangle(Pens.Black, 1, 9, 5, 5);
                        g.FillRectangle(Brushes.Black, 10, 10, 3, 3);
                        break;
                    case "line":
                        g.FillRectangle(Brushes.Black, 1, 7, 14, 2);
                        break;
                    case "img":
                        g.DrawRectangle(Pens.DarkGreen, 1, 2, 13, 11);
                        g.FillPolygon(Brushes.DarkGreen, new[] { new Point(2, 13), new Point(7, 6), new Point(13, 13) });
                        break;
                    case "text":
                        using (Font f = new Font(FontFamily.GenericSansSerif, 8f, FontStyle.Bold))
                        {
                            // "A" is drawn when ValueChange is true, "F" when it is false.
                            g.DrawString(tool.ValueChange ? "A" : "F", f, Brushes.Black, 2, 1);
                        }
                        break;
                    default:
                        g.DrawRectangle(Pens.Black, 1, 1, 13, 13);
                        break;
                }
            }
            return bmp;
        }
    }
}
