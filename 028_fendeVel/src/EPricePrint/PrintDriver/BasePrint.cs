/*
 * Turns each row of a DataTable into a label image on disk through the static Label2Bitmap canvas.
 * PrtFile creates one canvas per row and draws the repeater's items onto it by type: measured
 * text, BarcodeLib barcodes, a ZXing QR code built from the row's memo, and image files. It then
 * saves the canvas as a BMP, optionally rotates it and converts it to PCX. Each BMP/PCX pair whose
 * PCX was written goes into PrtCollections, which PrtFile clears at the start of every call and
 * PrtDispose later walks to delete those files. GetValue resolves each item's key against the row,
 * and Print is left for derived drivers to override.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Drawing.Imaging;
using System.Linq;
using System.IO;
using fendeVel.Infrastructure;
using System.Windows.Forms;
using fendeVel.Printe;
using fendeVel.PrintDesign;
using fendeVel.EPrincPrintBiz;
using BarcodeLib;

namespace fendeVel.EPricePrint.PrintDriver
{
    public class BasePrint : IPrintDriver
    {
        #region 变量

        /// <summary>
        /// Logger under the "Print" name. The success or failure of almost every Label2Bitmap call
        /// is only written here and not returned, so this log is where a failed drawing step shows
        /// up.
        /// </summary>
        protected readonly fendeVel.Infrastructure.LogHelper logHelper = fendeVel.Infrastructure.LogHelper.GetLogger("Print");

        /// <summary>
        /// BMP/PCX pairs produced by the latest PrtFile call. PrtFile clears the list on entry, so
        /// PrtDispose only deletes files from the most recent call, and files from earlier calls
        /// are no longer tracked once PrtFile runs again.
        /// </summary>
        protected List<PrtFile> PrtCollections = new List<PrtFile>();
        #endregion

        #region foverride
        /// <summary>
        /// The setter is protected and this class never assigns it, so the property reads false
        /// unless a derived driver sets it.
        /// </summary>
        public virtual bool Enabled
        {
            get;
            protected set;
        }

        /// <summary>
        /// The base driver cannot print. Calling this on a driver that does not override it throws
        /// NotSupportedException instead of returning false.
        /// </summary>
        public virtual bool Print(PrtSet set,PrtLabelSet labSet, ref string message)
        {
            throw new NotSupportedException();
        }

        /// <summary>
        /// Renders one label image per row of mprintSource. It returns true even when single
        /// drawing or conversion steps fail, because those results are only logged. It returns
        /// false, with the exception's Message in message, only when something throws, such as
        /// reading a DataRow column the table lacks. When the body has no items or the table has no
        /// rows, nothing is rendered and the result is still true.
        /// </summary>
        public virtual bool PrtFile(Repeater mRepeater, PrtSet set, PrtLabelSet labSet, DataTable mprintSource, ref string message)
        {
            DataTable mainSource = mprintSource;
            try
            {
                logHelper.Debug(new { A = mRepeater.Top, B = mRepeater.Left, C = mRepeater.Body.Width, D = mRepeater.Body.Height, E = mRepeater.Body.PrintWidth, F = mRepeater.Body.PrintHeight });
                // Cleared before rendering so that the list describes only this call's files when
                // PrtDispose runs.
                PrtCollections.Clear();
                if (mRepeater.Body.ReapteHeadItems.Count > 0)
                {
                    for (int i = 0; i < mainSource.Rows.Count; i++)
                    {
                        // The stamp has one-second resolution, so the row index i keeps names
                        // apart within one call. A later call in the same second produces the same
                        // names.
                        string format = DateTime.Now.ToString("ddHHmmss");
                        // The file name is upper-cased so the names recorded in PrtCollections match
                        // those passed to Label2Bitmap; the folder keeps its case for case-sensitive
                        // file systems.
                        string mBmpFile = string.Format("{0}\\CustomImage\\{1}", Application.StartupPath, string.Format("P{0}_{1}.bmp", format, i).ToUpper());
                        string mPcxFile = Path.ChangeExtension(mBmpFile, ".pcx");
                        // Removing any older file with the same name makes the File.Exists checks
                        // after SaveToBmp and BmpTPcx reflect this row's output and not a
                        // leftover.
                        if (File.Exists(mBmpFile)) File.Delete(mBmpFile);
                        if (File.Exists(mPcxFile)) File.Delete(mPcxFile);

                        double mPrtWidth = (double)mRepeater.Body.PrintWidth;
                        double mPrtHeight = (double)mRepeater.Body.PrintHeight;
                        // The canvas is created at this printer dpi from the settings control,
                        // while item positions and sizes are multiplied by mdpix_x / mdpi_x below.
                        int mdpix_x = (int)set.numDpi.Value;//逻辑dpi;

                        double mDwidth = 0;
                        double mDheight = 0;
                        // A non-positive result from GetDPIX falls back to 96, so the ratio below
                        // never divides by zero.
                        int mdpi_x = Label2Bitmap.GetDPIX();//系统dpi是固定为96
                        if (mdpi_x <= 0)
                        {
                            mdpi_x = 96;
                        }
                        // The division is done in floating point so the fraction is kept:
                        // 203 / 96 gives about 2.11 and 150 / 96 gives about 1.56.
                        double dpixRate = (double)mdpix_x / mdpi_x;//dpi宽度和系统dpi倍数
                        // A zero or negative printer dpi setting would give a ratio that collapses
                        // or mirrors every item position, so such values fall back to a ratio of
                        // 1.
                        dpixRate = dpixRate <= 0 ? 1 : dpixRate;//				
                        // Millimetres to pixels at the screen dpi: a 40 mm width at 96 dpi gives
                        // 40 * 96 / 25.4 ≈ 151.2.
                        mDwidth = mPrtWidth * mdpi_x / 25.4; //基地dpi宽（实际dpi宽度）
                        mDheight = mPrtHeight * mdpi_x / 25.4;//基地dpi高（实际dpi高度）
                        logHelper.Debug(new
                        {
                            mPrtWidth,
                            mPrtHeight,
                            mdpix_x,
                            mdpi_x,
                            mDwidth,
                            mDheight,
                            dpixRate
                        });
                        // IsShowBorder equal to 1 creates the canvas with a border and any other
                        // value creates a plain one. Either way a failed creation is only logged,
                        // and the drawing below still runs.
                        if (mRepeater.IsShowBorder == 1)//边框
                        {
                            if (Label2Bitmap.CreateLabelWithBorder(mPrtWidth, mPrtHeight, mdpix_x, mPrtWidth, 1, 1))
                            {
                                logHelper.Debug("CreateLabelWithBorder isTrue");
                            }
                            else
                            {
                                logHelper.Debug("CreateLabelWithBorder isFalse");
                            }
                        }
                        else
                        {
                            if (Label2Bitmap.CreateLabel(mPrtWidth, mPrtHeight, mdpix_x))//创建标签
                            {
                                logHelper.Debug("CreateLabel isTrue");
                            }
                            else
                            {
                                logHelper.Debug("CreateLabel isFalse");
                            }
                        }

                        List<RepeatItem> mRepeatItems = mRepeater.Body.ReapteHeadItems;
                        // OrderBy returns a new list, so the body's own item list keeps its
                        // original order.
                        mRepeatItems = mRepeatItems.OrderBy(r => r.Style.PrintTop).ToList();
                        for (int j = 0; j < mRepeatItems.Count; j++)
                        {
                            RepeatItem mRepeatItem = mRepeater.Body.ReapteHeadItems[j];

                            logHelper.Debug(mRepeatItem.ToJson());
                            // Designer coordinates are multiplied by the dpi ratio to
                            // place items on the printer-resolution canvas.
                            int x = (int)(mRepeatItem.Style.Left * dpixRate);
                            int y = (int)(mRepeatItem.Style.Top * dpixRate);
                            // Nothing follows the switch inside the item loop, so continue and
                            // break have the same effect here: both move on to the next item.
                            // Rectangle, Grid and Line items draw nothing.
                            switch (mRepeatItem.repeatItemType)
                            {
                                case RepeatItemType.Rectangle: //矩形
                                    break;
                                case RepeatItemType.Grid: //表格
                                    break;
                                case RepeatItemType.Line:
                                    break;
                                case RepeatItemType.CustomFild:
                                    {
                                        // For the two custom-information values tested here with a
                                        // non-empty ShowTitle, the title is resolved as the key
                                        // instead of Value. Because GetValue returns a key without
                                        // the field prefix unchanged, a plain title is drawn as
                                        // literal text.
                                        string content = GetValue(mainSource.Rows[i], ((mRepeatItem.Value == "自定义信息" || mRepeatItem.Value == "自定义") && mRepeatItem.ShowTitle != string.Empty ? mRepeatItem.ShowTitle : mRepeatItem.Value));

                                        // Items with this title are skipped entirely, and the
                                        // content resolved above is discarded.
                                        if (mRepeatItem.ShowTitle == "客户化二维码")
                                        {
                                            continue;
                                        }
                                        else if (mRepeatItem.ShowTitle == "备注二维码")
                                        {
                                            // Reading the memo column throws if the table lacks
                                            // it. That ends the whole call through the catch
                                            // below, and false is returned.
                                            string tj = mainSource.Rows[i]["memo"].ToString();

                                            // The folder is created on demand. CreateDirectory
                                            // also creates any missing parent folders.
                                            string path_Q = Path.Combine(Application.StartupPath, "CustomQrcodeImage");
                                            if (!Directory.Exists(path_Q))
                                            {
                                                Directory.CreateDirectory(path_Q);

                                            }
                                            // An empty or DBNull memo is replaced by fixed
                                            // placeholder text. This guarantees CreateQrCode,
                                            // which writes nothing for empty content, always has
                                            // text to encode.
                                            if (string.IsNullOrEmpty(tj))
                                            {
                                                tj = "暂无相关信息!";
                                            }
                                            string QrCodeinfo = tj;

                                            // The stamp goes down to ten-thousandths of a second,
                                            // so QR files created in quick succession get separate
                                            // names.
                                            string quanName = Path.Combine(path_Q, string.Format("Q0_{0}.bmp", DateTime.Now.ToString("yyyy_MM_dd_HHmmssffff")));
                                            // The QR image is 100 by 100 pixels and is drawn with
                                            // DrawBmp at that size. The dpi ratio moves only its
                                            // position, not its size.
                                            CreateQrCode(QrCodeinfo, quanName, 100, 100);
                                            // If CreateQrCode wrote no file, nothing is drawn for
                                            // this item and it is skipped silently.
                                            if (File.Exists(quanName))
                                            {
                                                if (Label2Bitmap.DrawBmp(x, y, quanName))
                                                {
                                                    logHelper.Debug("DrawBmp is True " + new
                                                    {
                                                        x,
                                                        y,
                                                        A = quanName
                                                    }.ToJson());
                                                }
                                                else
                                                {
                                                    logHelper.Debug("DrawBmp is False" + new
                                                    {
                                                        x,
                                                        y,
                                                        A = quanName
                                                    }.ToJson());
                                                }
                                                // The temporary QR file is removed once it is drawn,
                                                // whether or not DrawBmp succeeded.
                                                File.Delete(quanName);
                                            }
                                            continue;
                                        }

                                        // The bold and regular branches differ only in the Font
                                        // style built here and the bold flag passed to DrawTextGo.
                                        if (mRepeatItem.Style.ShowBold == RepeatStyle.EShowBold.Yes)
                                        {
                                            using (Font tFont = new Font(mRepeatItem.Style.FontName, mRepeatItem.Style.FontSize, FontStyle.Bold, GraphicsUnit.Point))
                                            {
                                                using (Brush tBrush = new SolidBrush(Color.FromName(mRepeatItem.Style.FontColorName)))
                                                {
                                                    using (StringFormat sFormat = new StringFormat())
                                                    {
                                                        switch (mRepeatItem.Style.FontLocation)
                                                        {
                                                            case RepeatStyle.EFontLocation.Left:
                                                                sFormat.Alignment = StringAlignment.Near;
                                                                break;
                                                            case RepeatStyle.EFontLocation.Center:
                                                                sFormat.Alignment = StringAlignment.Center;
                                                                break;
                                                            case RepeatStyle.EFontLocation.Right:
                                                                sFormat.Alignment = StringAlignment.Far;
                                                                break;
                                                            default:
                                                                sFormat.Alignment = StringAlignment.Near;
                                                                break;
                                                        }
                                                        string textFamily = mRepeatItem.Style.FontName;
                                                        // The font size is truncated to an int for both
                                                        // measuring and drawing, so 10.5 pt becomes 10.
                                                        int textFontsize = (int)mRepeatItem.Style.FontSize;
                                                        bool blWeight = mRepeatItem.Style.ShowBold == RepeatStyle.EShowBold.Yes;
                                                        string textContent = content;
                                                        int mWidth = (int)mRepeatItem.Style.Width;
                                                        int mHeigth = (int)mRepeatItem.Style.Height;
                                                        // The text is measured in screen pixels. The result,
                                                        // scaled by the dpi ratio, replaces the style's
                                                        // Width and Height as the wrap width and height
                                                        // passed to DrawTextGo. An 80 by 16 pixel
                                                        // measurement at 203 dpi gives (int)(80 * 2.1146) =
                                                        // 169 and (int)(16 * 2.1146) = 33.
                                                        SizeF mSz = GetFontSize(textContent, textFamily, textFontsize);
                                                        mWidth = (int)(mSz.Width * dpixRate);
                                                        mHeigth = (int)(mSz.Height * dpixRate);
                                                        if (Label2Bitmap.DrawTextGo(x, y,
                                                            textContent,//要绘制在画布上的文字内容
                                                            textFamily,//字体样式（什么字体）
                                                            textFontsize,//字体大小
                                                            blWeight,//字体粗线
                                                            false,//字体是否斜体
                                                            false,//是否有下划线
                                                            false,//是否有删除线
                                                            mWidth,//超过宽度自动换行，以像素为单位
                                                            mHeigth,//多少行之后不显示，以行为单位
                                                            0))//dpi值
                                                        {

                                                            logHelper.Debug("DrawTextGo is True " + new
                                                            {
                                                                x,
                                                                y,
                                                                textContent,//要绘制在画布上的文字内容
                                                                textFamily,//字体样式（什么字体）
                                                                textFontsize,//字体大小
                                                                blWeight,//字体粗线
                                                                mWidth,//超过宽度自动换行，以像素为单位
                                                                mHeigth,//多少行之后不显示，以行为单位
                                                            }.ToJson());
                                                        }
                                                        else
                                                        {
                                                            logHelper.Debug("DrawTextGo is False" + new
                                                            {
                                                                x,
                                                                y,
                                                                textContent,//要绘制在画布上的文字内容
                                                                textFamily,//字体样式（什么字体）
                                                                textFontsize,//字体大小
                                                                blWeight,//字体粗线
                                                                mWidth,//超过宽度自动换行，以像素为单位
                                                                mHeigth,//多少行之后不显示，以行为单位
                                                            }.ToJson());
                                                        }
                                                    }
                                                }
                                            }
                                            continue;
                                        }
                                        using (Font tFont = new Font(mRepeatItem.Style.FontName, mRepeatItem.Style.FontSize, GraphicsUnit.Point))
                                        {
                                            using (Brush tBrush = new SolidBrush(Color.FromName(mRepeatItem.Style.FontColorName)))
                                            {
                                                using (StringFormat sFormat = new StringFormat())
                                                {
                                                    switch (mRepeatItem.Style.FontLocation)
                                                    {
                                                        case RepeatStyle.EFontLocation.Left:
                                                            sFormat.Alignment = StringAlignment.Near;
                                                            break;
                                                        case RepeatStyle.EFontLocation.Center:
                                                            sFormat.Alignment = StringAlignment.Center;
                                                            break;
                                                        case RepeatStyle.EFontLocation.Right:
                                                            sFormat.Alignment = StringAlignment.Far;
                                                            break;
                                                        default:
                                                            sFormat.Alignment = StringAlignment.Near;
                                                            break;
                                                    }
                                                    string textFamily = mRepeatItem.Style.FontName;
                                                    int textFontsize = (int)mRepeatItem.Style.FontSize;
                                                    // Same text path as the bold branch above, with
                                                    // blWeight false because ShowBold is not Yes here.
                                                    bool blWeight = mRepeatItem.Style.ShowBold == RepeatStyle.EShowBold.Yes;
                                                    string textContent = content;
                                                    int mWidth = (int)mRepeatItem.Style.Width;
                                                    int mHeigth = (int)mRepeatItem.Style.Height;
                                                    SizeF mSz = GetFontSize(textContent, textFamily, textFontsize);
                                                    mWidth = (int)(mSz.Width * dpixRate);
                                                    mHeigth = (int)(mSz.Height * dpixRate);
                                                    if (Label2Bitmap.DrawTextGo(x, y,
                                                        textContent,//要绘制在画布上的文字内容
                                                        textFamily,//字体样式（什么字体）
                                                        textFontsize,//字体大小
                                                        blWeight,//字体粗线
                                                        false,//字体是否斜体
                                                        false,//是否有下划线
                                                        false,//是否有删除线
                                                        mWidth,//超过宽度自动换行，以像素为单位
                                                        mHeigth,//多少行之后不显示，以行为单位
                                                        0))//dpi值
                                                    {

                                                        logHelper.Debug("DrawTextGo is True " + new
                                                        {
                                                            x,
                                                            y,
                                                            textContent,//要绘制在画布上的文字内容
                                                            textFamily,//字体样式（什么字体）
                                                            textFontsize,//字体大小
                                                            blWeight,//字体粗线
                                                            mWidth,//超过宽度自动换行，以像素为单位
                                                            mHeigth,//多少行之后不显示，以行为单位
                                                        }.ToJson());
                                                    }
                                                    else
                                                    {
                                                        logHelper.Debug("DrawTextGo is False" + new
                                                        {
                                                            x,
                                                            y,
                                                            textContent,//要绘制在画布上的文字内容
                                                            textFamily,//字体样式（什么字体）
                                                            textFontsize,//字体大小
                                                            blWeight,//字体粗线
                                                            mWidth,//超过宽度自动换行，以像素为单位
                                                            mHeigth,//多少行之后不显示，以行为单位
                                                        }.ToJson());
                                                    }
                                                }
                                            }
                                        }
                                        continue;
                                    }
                                case RepeatItemType.Fild:
                                    {
                                        // A zero font size is replaced by 9 on the item's style
                                        // object itself, so that object keeps the new size after
                                        // this call.
                                        if (mRepeatItem.Style.FontSize == 0)
                                        {
                                            mRepeatItem.Style.FontSize = 9;
                                        }
                                        string path_A = Path.Combine(Application.StartupPath, "CustomQrcodeImage");
                                        if (!Directory.Exists(path_A))
                                        {
                                            Directory.CreateDirectory(path_A);

                                        }
                                        // The resolved value becomes the barcode content. A key
                                        // without the field prefix is encoded as literal text.
                                        string content = GetValue(mainSource.Rows[i], mRepeatItem.Value);

                                        // Barcode images go into the same folder as QR images,
                                        // with a Q1_ prefix and a stamp down to ten-thousandths of
                                        // a second.
                                        string wA = Path.Combine(path_A, string.Format("Q1_{0}.bmp", DateTime.Now.ToString("yyyy_MM_dd_HHmmssffff")));
                                        int width = (int)mRepeatItem.Style.Width;
                                        int height = (int)mRepeatItem.Style.Height;

                                        // BarcodeLib encodes the content at the style's width and
                                        // height with its text label included. The image is then
                                        // cloned into a 1-bit indexed bitmap before saving, so the
                                        // BMP given to Label2Bitmap is monochrome.
                                        Barcode code = new Barcode();
                                        code.IncludeLabel = true;
                                        code.ImageFormat = ImageFormat.Bmp;
                                        using (Image image = code.Encode(mRepeatItem.Style.BarcodeType, content, width, height))
                                        {
                                            Bitmap bm = new Bitmap(image);
                                            logHelper.Debug(bm.PixelFormat);
                                            Bitmap bm1 = bm.Clone(new Rectangle(0, 0, bm.Width, bm.Height), System.Drawing.Imaging.PixelFormat.Format1bppIndexed);
                                            logHelper.Debug(bm1.PixelFormat);
                                            bm1.Save(wA, ImageFormat.Bmp);
                                        }

                                        if (File.Exists(wA))
                                        {
                                            // GetBmpSize gets width and height by reference, so
                                            // the values it leaves are the ones scaled next. Its
                                            // result is only logged.
                                            if (Label2Bitmap.GetBmpSize(wA, ref width, ref height))
                                            {
                                                logHelper.Debug("GetBmpSize is True " + new
                                                {
                                                    A = wA
                                                }.ToJson());
                                            }
                                            else
                                            {
                                                logHelper.Debug("GetBmpSize is False " + new
                                                {
                                                    A = wA
                                                }.ToJson());
                                            }
                                            // The bitmap size is scaled to printer resolution like
                                            // the position: a 120 by 50 pixel barcode at 203 dpi
                                            // is drawn at (int)(120 * 2.1146) = 253 by (int)(50 *
                                            // 2.1146) = 105.
                                            width = (int)(width * dpixRate);
                                            height = (int)(height * dpixRate);
                                            if (Label2Bitmap.DrawBmpZoom(x, y, width, height,
                                                wA))
                                            {
                                                logHelper.Debug("DrawBmpZoom is True " + new
                                                {
                                                    x,
                                                    y,
                                                    width,
                                                    height,
                                                    A = wA
                                                }.ToJson());
                                            }
                                            else
                                            {
                                                logHelper.Debug("DrawBmpZoom is False" + new
                                                {
                                                    x,
                                                    y,
                                                    width,
                                                    height,
                                                    A = wA
                                                }.ToJson()

                                                    );
                                            }
                                        }
                                    }
                                    continue;
                                case RepeatItemType.Image: //图片文件
                                    {

                                        // A null Value becomes an empty path, which File.Exists
                                        // rejects, so the item is skipped. An existing file is
                                        // drawn at its own size at the scaled position.
                                        string path_str = mRepeatItem.Value ?? "";
                                        if (File.Exists(path_str))
                                        {
                                            if (Label2Bitmap.DrawBmp(x, y, path_str))
                                            {
                                                logHelper.Debug("DrawBmp is True " + new
                                                {
                                                    x,
                                                    y,
                                                    A = path_str
                                                }.ToJson());
                                            }
                                            else
                                            {
                                                logHelper.Debug("DrawBmp is False" + new
                                                {
                                                    x,
                                                    y,
                                                    A = path_str
                                                }.ToJson());
                                            }
                                        }

                                        break;
                                    }
                            }
                        }

                        //打印
                        if (Label2Bitmap.SaveToBmp(mBmpFile, false))
                        {
                            logHelper.Debug("SaveToBmp isTrue " + mBmpFile);
                        }
                        else
                        {
                            logHelper.Debug("SaveToBmp isFalse " + mBmpFile);
                        }
                        // SaveToBmp's result is only logged. This file check is what decides
                        // whether rotation and PCX conversion run for this row.
                        if (File.Exists(mBmpFile))
                        {
                            // Only 90, 180 and 270 rotate the image, and any other value leaves it
                            // as saved. Each rotation rewrites the BMP in place. A value of 180 is
                            // done as two clockwise quarter turns on the same file.
                            int rotationAngles = mRepeater.RotationAngles;
                            if (rotationAngles == 90)
                            {
                                // Rotation and PCX conversion are given the screen dpi mdpi_x, not
                                // the printer dpi the canvas was created at.
                                long rotateInt = Label2Bitmap.ClockwiseRoTate90(mBmpFile, mBmpFile, mdpi_x);
                                logHelper.Debug("ClockwiseRoTate90 " + new { mBmpFile, mdpi_x, r = rotateInt });
                            }
                            else if (rotationAngles == 270)
                            {
                                long rotateInt = Label2Bitmap.ContraRotate90(mBmpFile, mBmpFile, mdpi_x);
                                logHelper.Debug("ContraRotate90 " + new { mBmpFile, mdpi_x, r = rotateInt });
                            }
                            else if (rotationAngles == 180)
                            {
                                long rotateInt = Label2Bitmap.ClockwiseRoTate90(mBmpFile, mBmpFile, mdpi_x);
                                logHelper.Debug("ClockwiseRoTate90 1 " + new { mBmpFile, mdpi_x, r = rotateInt });
                                rotateInt = Label2Bitmap.ClockwiseRoTate90(mBmpFile, mBmpFile, mdpi_x);
                                logHelper.Debug("ClockwiseRoTate90 2 " + new { mBmpFile, mdpi_x, r = rotateInt });
                            }


                            if (Label2Bitmap.BmpTPcx(mBmpFile, mPcxFile, mdpi_x))
                            {
                                logHelper.Debug("BmpTPcx isTrue " + mPcxFile);
                            }
                            else
                            {
                                logHelper.Debug("BmpTPcx isFalse " + mPcxFile);
                            }
                            // A row is recorded only if its PCX exists. When conversion fails,
                            // that row's BMP is not added, so PrtDispose does not delete it.
                            if (File.Exists(mPcxFile))
                            {
                                PrtCollections.Add(new PrtFile(mBmpFile, mPcxFile));
                            }
                        }
                    }
                }

                // Reached after every row has been processed, whether or not each row produced
                // files.
                return true;
            }
            catch (Exception ecp)
            {
                message = ecp.Message;
                logHelper.Error(ecp);
                return false;
            }

        }

        /// <summary>
        /// Deletes the files recorded by the latest PrtFile call, the PCX before the BMP for each
        /// pair. The list is not cleared, so a repeat call finds the files gone and deletes
        /// nothing. If a deletion throws, the remaining pairs stay on disk, and message gets the
        /// exception's full ToString text instead of the Message that PrtFile uses.
        /// </summary>
        public virtual bool PrtDispose(ref string message)
        {
            try
            {
                logHelper.Info("发布模式自动 删除打印文件");
                for (int i = 0; i < PrtCollections.Count; i++)
                {
                    PrtFile file = PrtCollections[i];

                    string mPcxFile = file.PcxFile;
                    string mBmpFile = file.BmpFile;
                    if (File.Exists(mPcxFile))
                    {
                        File.Delete(mPcxFile);
                    }
                    if (File.Exists(mBmpFile))
                    {
                        File.Delete(mBmpFile);
                    }
                }
                return true;
            }
            catch (Exception ecp)
            {
                logHelper.Error(ecp);
                message = ecp.ToString();
                return false;
            }
        }

        #endregion

        #region 私有方法

        /// <summary>
        /// Measures text with a Graphics tied to a temporary Panel's window handle, so the size
        /// comes out in screen pixels, which PrtFile then scales by the dpi ratio. The font uses
        /// the default unit, points. GenericTypographic leaves out the padding GDI+ normally adds
        /// around measured text. The 1000 layout width makes longer text wrap, which raises the
        /// returned height.
        /// </summary>
        protected SizeF GetFontSize(string content, string familyName, float emSize)
        {
            using (Font font1 = new Font(familyName, emSize))
            using (Panel p = new Panel())
            using (Graphics g = Graphics.FromHwnd(p.Handle))
            using (StringFormat format = new StringFormat(StringFormat.GenericTypographic))
            {
                return g.MeasureString(content, font1, 1000, format);
            }
        }
        /// <summary>
        /// 获取数据对应“双击值填充”关值
        /// </summary>
        protected virtual string GetValue(DataRow onerow, string datakey)
        {
            // Resolves a designer key against one row. Only keys that start with
            // ShareConver.Fildpix are looked up. For any other key, removed stays empty, no branch
            // below matches, and the key itself is returned as literal text. A prefixed key that
            // cannot be resolved, such as one naming a missing column, gives an empty string. A
            // null key throws at IndexOf.
            string removed = string.Empty;

            if (datakey.IndexOf(ShareConver.Fildpix) == 0)
            {
                removed = datakey.Substring(ShareConver.Fildpix.Length);
            }

            // Keys starting with pifajz_price read the vip_price column and keep any suffix, so
            // pifajz_price_integer is handled below as vip_price_integer.
            if (removed.StartsWith("pifajz_price"))
            {
                removed = removed.Replace("pifajz_price", "vip_price");
            }

            // Builds a 13-character string from item_no and pick_qty. A missing item_no column
            // throws. A missing pick_qty column gives a quantity of 0, while a non-numeric or
            // empty value throws in Convert.ToDecimal.
            if (removed == "weight_barcode")
            {
                string mItem_no = onerow["item_no"].ToString();
                decimal qty = new decimal(0);
                if (onerow.Table.Columns.Contains("pick_qty"))
                {
                    qty = Convert.ToDecimal(onerow["pick_qty"].ToString());
                }
                // The quantity is shifted by WetDct decimal places, so with WetDct 3 a pick_qty of
                // 1.25 becomes 1250.
                qty = qty * Convert.ToDecimal(Math.Pow(10, Convert.ToDouble(RetailGlobal.WetDct)));
                string result = string.Empty;
                // A one-character PluFreshNo gives the item number 6 digits and a two-character
                // one gives it 5, so both results are 13 characters long. For example, prefix 2,
                // item 123 and quantity 1250 give 2 + 000123 + 01250 + 0 = 2000123012500. Longer
                // item or quantity strings keep only their first digits. Any other PluFreshNo
                // length returns an empty string.
                if (RetailGlobal.PluFreshNo.Length == 1)
                {
                    result = RetailGlobal.PluFreshNo + mItem_no.PadLeft(6, '0').Substring(0, 6) + qty.ToString("F0").PadLeft(5, '0').Substring(0, 5) + "0";
                }
                else if (RetailGlobal.PluFreshNo.Length == 2)
                {
                    result = RetailGlobal.PluFreshNo + mItem_no.PadLeft(5, '0').Substring(0, 5) + qty.ToString("F0").PadLeft(5, '0').Substring(0, 5) + "0";
                }
                return result;
            }
            else if (removed.StartsWith("sale_amt"))
            {
                // The amount is price times quantity, and a value that fails to parse counts as 0.
                // If either column is missing, this branch returns nothing and the method falls
                // through to the empty-string result.
                if (onerow.Table.Columns.Contains("sale_price") && onerow.Table.Columns.Contains("pick_qty"))
                {
                    decimal sale_price;
                    decimal pick_qty;
                    decimal.TryParse(onerow["sale_price"].ToString(), out sale_price);
                    decimal.TryParse(onerow["pick_qty"].ToString(), out pick_qty);
                    decimal sale_amt = sale_price * pick_qty;
                    if (removed.EndsWith("_integer"))
                    {
                        // The (int) cast truncates toward zero, so 12.75 gives 12. An amount
                        // outside the int range throws OverflowException.
                        int data = ((int)sale_amt);
                        return data.ToString();
                    }
                    else if (removed.EndsWith("_decimal"))
                    {
                        decimal data = sale_amt - (int)sale_amt;
                        // The fraction is formatted with # followed by a point and WetDct zeros.
                        // With WetDct 2 the pattern is #.00, so 12.75 gives .75 with no leading
                        // zero.
                        return data.ToString("#.".PadRight(2 + RetailGlobal.WetDct, '0'));
                    }
                    // Without a suffix the full amount uses the N format with WetDct decimals,
                    // including the current culture's group separators. Under en-US, 1234.5 with
                    // WetDct 2 gives 1,234.50.
                    return sale_amt.ToString("N" + RetailGlobal.WetDct);
                }
            }
            else if (removed.EndsWith("_integer"))
            {
                // Any other _integer key reads the column named without the suffix and truncates
                // its value, so a value of 9.99 gives 9. An unparsable value gives 0, and a
                // missing column leads to the empty-string result.
                removed = removed.Replace("_integer", "");
                if (onerow.Table.Columns.Contains(removed))
                {
                    decimal data;
                    decimal.TryParse(onerow[removed].ToString(), out data);
                    return ((int)data).ToString();
                }
            }
            else if (removed.EndsWith("_decimal"))
            {
                // The _decimal keys work the same way but return only the fraction, in the pattern
                // above: 9.99 with WetDct 2 gives .99, and a whole number gives .00.
                removed = removed.Replace("_decimal", "");
                if (onerow.Table.Columns.Contains(removed))
                {
                    decimal data;
                    decimal.TryParse(onerow[removed].ToString(), out data);
                    return (data - (int)data).ToString("#.".PadRight(2 + RetailGlobal.WetDct, '0'));
                }
            }
            else if (datakey.IndexOf(ShareConver.Fildpix) == 0)
            {
                // A plain prefixed key returns the column's text, with DBNull returned as an empty
                // string.
                if (onerow.Table.Columns.Contains(removed))
                {
                    object value = onerow[removed];
                    if (value == DBNull.Value)
                    {
                        return "";
                    }
                    return value.ToString();
                }
            }

            if (datakey.IndexOf(ShareConver.Fildpix) == 0)
            {
                return "";
            }
            return datakey;
        }

        /// <summary>
        /// Writes a QR code for content as a BMP file at filePath using ZXing. Empty content or a
        /// non-positive width or height returns without writing anything, which callers detect by
        /// the file being absent.
        /// </summary>
        protected virtual void CreateQrCode(string content, string filePath, int photoWidth, int photoHeight)
        {

            if (string.IsNullOrEmpty(content))
            {
                return;
            }
            if (0 >= photoWidth || 0 >= photoHeight)
            {
                return;
            }
            var barcodeWriter = new ZXing.BarcodeWriter();
            barcodeWriter.Format = ZXing.BarcodeFormat.QR_CODE;
            ZXing.QrCode.QrCodeEncodingOptions options = new ZXing.QrCode.QrCodeEncodingOptions();
            // With ECI disabled, the UTF-8 character set is used for encoding but is not declared
            // inside the symbol itself.
            options.DisableECI = true;
            //设置内容字符编码
            options.CharacterSet = "UTF-8";
            //设置二维码的宽度和高度
            options.Width = photoWidth;
            options.Height = photoHeight;
            //设置二维码的边距,单位不是固定像素
            options.Margin = 1;
            barcodeWriter.Options = options;

            var bitmap = barcodeWriter.Write(content);
            var brandLogo = filePath;
            bitmap.Save(brandLogo, System.Drawing.Imaging.ImageFormat.Bmp);
            bitmap.Dispose();
        }
        #endregion
    }
}
