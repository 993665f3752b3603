// Stand-in while the label designer (frmPrintDesignV2.cs, issue [printdesign]) is kept out of the build:
// the design commands open this window, which says so. [printdesign] deletes this file with the <Compile Remove> lines.
using System.Collections.Generic;
using System.Windows.Forms;
using fendeVel.EPricePrint;

namespace fendeVel.PrintDesignV2
{
    public class frmPrintDesignV2 : Form
    {
        public frmPrintDesignV2(PrintType printType) : this(printType, "default")
        {
        }

        public frmPrintDesignV2(PrintType printType, string printName) : this(printType, printName, null)
        {
        }

        public frmPrintDesignV2(PrintType printType, string printName, Dictionary<string, string> itemInfo)
        {
            Text = "标签设计 - " + printName;
            Controls.Add(new Label { Dock = DockStyle.Fill, TextAlign = System.Drawing.ContentAlignment.MiddleCenter, Text = "标签设计器不在本版本中。" });
        }
    }
}
