using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Printing;
using System.IO;
using System.Linq;
using System.Reflection;
using AutoPosDevice.Printer;
using AutoPosModel;
using Xunit;

public class PrinterTests
{
    [Fact]
    public void LptPrinterWritesLinesAndCutToPortFile()
    {
        // A temp file stands in as the LPT port path.
        string port = Path.Combine(Path.GetTempPath(), "autopos_lpt_" + Guid.NewGuid().ToString("N"));
        PrinterParam param = PrinterFatory.GetPrinterParam(PrinterFatory.ThermalPrinterName);
        param.Port = port;
        param.PortType = PortType.LPT;
        param.BottomSpaceLine = 1;
        PrinterBase printer = PrinterFatory.GetPrinter(param);
        Assert.IsType<LptPrinter>(printer);

        // Printing before Open fails.
        Assert.False(printer.PrintOut(new List<string> { "not open" }));
        Assert.True(printer.Open());
        Assert.True(printer.PrintOut(new List<string> { "TOTAL 5.00", "THANKS" }));
        Assert.True(printer.CutPaper());
        Assert.True(printer.Close());

        // Each line ends in CRLF, two empty lines follow for the bottom space, then GS V 66 0
        // cuts.
        byte[] expected = System.Text.Encoding.Default.GetBytes("TOTAL 5.00\r\nTHANKS\r\n\r\n\r\n")
            .Concat(new byte[] { 29, 86, 66, 0 }).ToArray();
        Assert.Equal(expected, File.ReadAllBytes(port));
        File.Delete(port);
    }

    [Fact]
    public void PrinterParamRejectsBadCommandText()
    {
        // 300 does not fit in a byte, so the whole text is refused: no array and an empty string.
        var param = new PrinterParam { printer_cut = "27,300" };
        Assert.Null(param.printer_cutArray);
        Assert.Equal(string.Empty, param.printer_cut);
        // An unknown model gives null, not defaults.
        Assert.Null(PrinterFatory.GetPrinterParam("unknown model"));
    }

    [Fact]
    public void WinPrinterDrawsTextLogoAndTaxBarcode()
    {
        // The printer picks the logo up by this file name in BaseDirectory.
        string logo = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "head_logo.png");
        using (var img = new Bitmap(40, 20))
        {
            using (var g = Graphics.FromImage(img)) g.Clear(Color.Black);
            img.Save(logo, System.Drawing.Imaging.ImageFormat.Png);
        }
        var printer = (WinPrinter)PrinterFatory.GetPrinter(new PrinterParam { Name = "receipt", PortType = PortType.WINDOWS });
        var lines = new List<string> { "STORE 01", "条形码税号:TAX12345", "打印长度:40" };
        // the page handler takes its lines from the field PrintOut fills before PrintDocument raises PrintPage
        typeof(WinPrinter).GetField("_data", BindingFlags.NonPublic | BindingFlags.Instance).SetValue(printer, lines);

        using (var page = new Bitmap(300, 600))
        using (var g = Graphics.FromImage(page))
        {
            g.Clear(Color.White);
            var bounds = new Rectangle(0, 0, 300, 600);
            var args = new PrintPageEventArgs(g, bounds, bounds, new PageSettings());
            // The handler is called with a null sender.
            typeof(WinPrinter).GetMethod("pdoc_PrintPage", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(printer, new object[] { null, args });

            // marker lines are taken out of the receipt text
            Assert.Equal(new[] { "STORE 01" }, lines);
            // logo centred over (40+2)*6.15 units at the top
            Assert.Equal(Color.Black.ToArgb(), page.GetPixel(120, 10).ToArgb());
            // CODE_93 barcode drawn below the text
            int dark = 0;
            // Counts dark pixels in the band y 40–139 below the text.
            for (int x = 0; x < 300; x++) for (int y = 40; y < 140; y++) if (page.GetPixel(x, y).GetBrightness() < 0.5f) dark++;
            Assert.True(dark > 500, "barcode pixels: " + dark);
        }
        File.Delete(logo);
    }
}
