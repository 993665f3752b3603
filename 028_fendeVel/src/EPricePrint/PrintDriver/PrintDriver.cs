/*
 * Picks a label-printer driver from a printer name or flag and runs one print job through it.
 * ComPrint resolves the printer name, loads the saved settings for the print type, builds a
 * PrtLabelSet from the Repeater layout, then calls the driver's PrtFile, Print and PrtDispose in
 * that order, stopping at the first step that fails and returning its text through the ref
 * message. PrtSet holds saved printer settings, PrtLabelSet the label geometry and PrtFile a pair
 * of output file names. All three share PrtBase's reflection-based ToString, which is what the
 * debug log prints when they are logged.
 */
using fendeVel.Printe;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Windows.Forms;

namespace fendeVel.EPricePrint.PrintDriver
{
    /// <summary>
    /// Static entry point for printing: driver lookup, the whole print sequence, and the Join
    /// extension that fills a PrtLabelSet from a Repeater.
    /// </summary>
    public static class PrintDriverFactory
    {
        /// <summary>
        /// 日志
        /// </summary>
        public static fendeVel.Infrastructure.LogHelper logHelper =
     fendeVel.Infrastructure.LogHelper.GetLogger("Print");
        /// <summary>
        /// Maps a PrtFlag to a driver instance, creating a new one on every call.
        /// </summary>
        public static IPrintDriver GetPrint(PrtFlag flag)
        {

            IPrintDriver driver = null;

            switch (flag)
            {
                case PrtFlag.None:
                    {
                        driver = new BasePrint();
                        break;
                    }
                // The 243E Plus, 243E Pro and 342E Pro flags all share the TSCTTP243E driver.
                case PrtFlag.TSCTTP243EPlus:
                case PrtFlag.TSCTTP243EPro:
                case PrtFlag.TSCTTP342EPro:
                    {
                        driver = new TSCTTP243E();
                        break;
                    }
                case PrtFlag.TSCTTP244Pro:
                    {
                        driver = new TSCTTP244();
                        break;
                    }

            }


            // Any flag the switch does not list leaves driver null, so it falls back to BasePrint;
            // callers never get null back.
            if (driver == null)
            {
                driver = new BasePrint();     //实例化出错的时候 取基类
            }

            return driver;
        }
        /// <summary>
        /// Looks the name up against the Description attributes of PrtFlag; a name with no match
        /// becomes PrtFlag.None and so a BasePrint driver.
        /// </summary>
        public static IPrintDriver GetPrint(String printDriver)
        {
            PrtFlag prtFlag = GetEnumByDescription(printDriver);
            return GetPrint(prtFlag);
        }
        /// <summary>
        /// Returns true only when PrtFile, Print and PrtDispose all succeed; on failure message
        /// carries a prefixed reason or the exception text, and any exception is logged and turned
        /// into false.
        /// </summary>
        public static bool ComPrint(PrintType mPrintType, fendeVel.Printe.Repeater mprintRepeater, DataTable mprintSource, ref string message)
        {
            try
            {
                bool success = false;
                // A null repeater returns false here without setting message.
                if ((object)mprintRepeater == null)
                {
                    return false;
                }
                logHelper.Debug("准备打印操作");
                PrintSetHelper printSetHelper = new PrintSetHelper();
                string printName = mprintRepeater.PrintName;
                // The repeater's own printer name takes priority; the saved setting for this print
                // type is only read when it is empty.
                if (string.IsNullOrEmpty(printName))
                {
                    printName = printSetHelper.LoadSetPrintName(mPrintType);
                }

                // A name made only of spaces counts as missing, since it is trimmed before the
                // length check.
                if ((printName ?? "").Trim().Length == 0)
                {
                    message = "请在打印设置》设置打印机！";

                    return false;
                }
                var w = mprintRepeater.Body.Width;
                var h = mprintRepeater.Body.Height;
                System.Drawing.Size printF = new System.Drawing.Size();
                // For 90 or 270 degree rotation the two size expressions swap places, so the
                // stacked-row height becomes the width and the column width becomes the height.
                if (mprintRepeater.RotationAngles == 90 || mprintRepeater.RotationAngles == 270)
                {
                    printF = new System.Drawing.Size((int)(mprintRepeater.Body.Height + mprintRepeater.Top) * mprintRepeater.PrintRowNums + (int)System.Math.Ceiling(fendeVel.PrintDesign.ShareConver.mmTopx2((float)mprintRepeater.PrintMidNums, 96f)) * mprintRepeater.PrintRowNums, (int)System.Math.Ceiling(fendeVel.PrintDesign.ShareConver.mmTopx2((float)(mprintRepeater.Body.PrintWidth + mprintRepeater.PrintMidNums), 96f)) * mprintRepeater.PrintColNums);
                }
                else
                {
                    // Width is ceil(mmTopx2(PrintWidth + PrintMidNums, 96)) times the column
                    // count; height is (Body.Height + Top) per row plus ceil(mmTopx2(PrintMidNums,
                    // 96)) per row. For example, if mmTopx2 returned 151.2 with 2 columns, the
                    // width would be 152 * 2 = 304.
                    printF = new System.Drawing.Size((int)System.Math.Ceiling(fendeVel.PrintDesign.ShareConver.mmTopx2((float)(mprintRepeater.Body.PrintWidth +
                        mprintRepeater.PrintMidNums), 96f)) * mprintRepeater.PrintColNums, (int)(mprintRepeater.Body.Height + mprintRepeater.Top)
                        * mprintRepeater.PrintRowNums + (int)System.Math.Ceiling(fendeVel.PrintDesign.ShareConver.mmTopx2((float)mprintRepeater.PrintMidNums, 96f)) * mprintRepeater.PrintRowNums);
                }

                logHelper.Debug(printF);

                // Turns 96-dpi pixels into hundredths of an inch, for example 192 px gives 192 /
                // 96 * 100 = 200; the casts truncate any fraction.
                System.Drawing.Size pageSize = new System.Drawing.Size((int)(printF.Width * 1.0F / 96 * 100), (int)(printF.Height / 96F * 100));

                // This is the check that reports a missing data table to the user.
                if ((object)mprintRepeater == null || mprintSource == null)
                {
                    message = "数据不完全，请重新设置或选取商品";

                    return false;
                }
                logHelper.Info("打印开始");
                logHelper.Info(mPrintType);
                // Settings come from the saved file for this print type, and the driver chosen
                // below comes from their printName, not from the printName resolved above.
                PrtSet loadPrtSet = printSetHelper.LoadSetForFile(mPrintType);
                logHelper.Debug("获取打印设置");
                logHelper.Debug(loadPrtSet);
                IPrintDriver driver = GetPrint(loadPrtSet.printName);

                // A driver that is not Enabled sets a message but leaves success false, so the
                // method returns false.
                if (driver.Enabled)
                {
                    var pset = new PrtLabelSet();
                    // Join copies the repeater's label geometry into pset before PrtFile and Print
                    // use it.
                    pset.Join(mprintRepeater);
                    logHelper.Debug(pset);
                    // PrtFile must succeed before Print runs; a failure returns with the message
                    // prefixed.
                    success = driver.PrtFile(mprintRepeater, loadPrtSet, pset, mprintSource, ref message);
                    if (success)
                    {
                        success = driver.Print(loadPrtSet, pset, ref message);
                        logHelper.DebugFormat("打印结果：{0}", success ? "成功" : "失败");
                        if (success)
                        {
                            try
                            {
                                // PrtDispose's result becomes the method's result; a false here is
                                // logged but message keeps no prefix.
                                success = driver.PrtDispose(ref message);
                                if (!success)
                                {
                                    logHelper.ErrorFormat("PrtDispose {0}", message);
                                }
                            }
                            catch (Exception ex)
                            {
                                // An exception during PrtDispose is reported through message and
                                // ends the call with false.
                                logHelper.Error(ex);
                                message = ex.ToString();
                                return false;
                            }
                        }
                        else
                        {
                            message = "打印返回错误 " + message;
                            return false;
                        }
                    }
                    else
                    {
                        message = "生成打印文件失败 " + message;
                        return false;
                    }
                }
                else
                {
                    message = "选择的打印机对象未生效";
                }
                mprintSource = null;
                return success;
            }
            catch (Exception ex)
            {
                logHelper.Error(ex);
                message = ex.ToString();
                return false;
            }

        }

        /// <summary>
        /// Extension method: gap_c and gap_h both take PrintMidNums, label_num takes the column
        /// count, and print_width and print_height are not touched.
        /// </summary>
        public static void Join(this PrtLabelSet set, Repeater repeater)
        {
            set.label_width = (float)repeater.Body.PrintWidth;
            set.label_height = (float)repeater.Body.PrintHeight;
            set.left_margin = repeater.Body.Left;
            set.top_margin = repeater.Body.Top;
            set.label_num = repeater.PrintColNums;
            set.gap_c = repeater.PrintMidNums;
            set.gap_h = repeater.PrintMidNums;
        }
        /// <summary>
        /// 通过描述获得枚举
        /// </summary>
        /// <param name="description"></param>
        /// <returns></returns>
        private static PrtFlag GetEnumByDescription(String description)
        {
            // GetFields also returns the enum's internal value__ field, but it has no Description
            // attribute and is skipped.
            FieldInfo[] fields = typeof(PrtFlag).GetFields();
            foreach (FieldInfo field in fields)
            {
                object[] objs = field.GetCustomAttributes(typeof(System.ComponentModel.DescriptionAttribute), false); //获取描述属性
                if (objs.Length > 0)
                {
                    String desc = (objs[0] as System.ComponentModel.DescriptionAttribute).Description;          //描述

                    // Both sides are trimmed and compared exactly, so case matters; the first
                    // matching field wins. A null description throws NullReferenceException here.
                    if (desc.Trim() == description.Trim())
                    {
                        return (PrtFlag)field.GetValue(null);
                    }
                }
            }

            return PrtFlag.None;
        }
    }


    /// <summary>
    /// Base for the settings types, giving them a ToString that lists their public properties.
    /// </summary>
    public class PrtBase
    {

        /// <summary>
        /// Writes each public property as "Name:value," inside braces, so a trailing comma stays
        /// before "}" and a null value appears as an empty string.
        /// </summary>
        public override string ToString()
        {
            StringBuilder sb = new StringBuilder();
            var pros = this.GetType().GetProperties();
            sb.Append("{");
            foreach (var p in pros)
            {
                sb.Append(p.Name);
                sb.Append(":");
                sb.Append(p.GetValue(this, null));
                sb.Append(",");
            }
            sb.Append("}");
            return sb.ToString();
        }
    }
    /// <summary>
    /// 端口打印
    /// count 有记录
    /// </summary>
    public class PrtSet : PrtBase
    {
        /// <summary>
        /// isRbCom = (Rbo)端口打印 
        /// </summary>
        [Description(" isRbCom = (Rbo)端口打印  ")]
        public bool isRbCom { get; set; }
        /// <summary>
        /// isRbDriver = (Rbo)驱动打印 
        /// </summary>
        [Description(" isRbDriver = (Rbo)驱动打印  ")]
        public bool isRbDriver { get; set; }
        /// <summary>
        /// printName = (List)打印机名称
        /// </summary>
        [Description(" 端口打印\tprintName = (List)打印机名称 ")]
        public string printName { get; set; }
        /// <summary>
        /// printPort = (List)打印机端口
        /// </summary>
        [Description(" printPort = (List)打印机端口 ")]
        public string printPort { get; set; }
        /// <summary>
        /// isPrintCom = (Chk)COM口打印
        /// </summary>
        [Description(" isPrintCom = (Chk)COM口打印 ")]
        public bool isPrintCom { get; set; }
        /// <summary>
        /// printDriver = (List)打印驱动
        /// </summary>
        [Description(" 驱动打印\tprintDriver = (List)打印驱动 ")]
        public string printDriver { get; set; }
        /// <summary>
        /// isPrintForBack = (Chk)打印前后进退纸
        /// </summary>
        [Description(" 打印设置\tisPrintForBack = (Chk)打印前后进退纸 ")]
        public bool isPrintForBack { get; set; }
        /// <summary>
        /// numForBack = (Num)进纸长度单位mm(默认280mm)
        /// </summary>
        [Description(" numForBack = (Num)进纸长度单位mm(默认280mm) ")]
        public decimal? numForBack { get; set; }
        /// <summary>
        /// isPrintTz = (Rbo)炭纸打印
        /// </summary>
        [Description(" isPrintTz = (Rbo)炭纸打印 ")]
        public bool isPrintTz { get; set; }
        /// <summary>
        /// isPrintRm = (Rbo)热敏打印
        /// </summary>
        [Description(" isPrintRm = (Rbo)热敏打印 ")]
        public bool isPrintRm { get; set; }
        /// <summary>
        /// numLoseTimer = (Num)延迟时间
        /// </summary>
        [Description(" numLoseTimer = (Num)延迟时间 ")]
        public decimal? numLoseTimer { get; set; }
        /// <summary>
        /// isNorotate = (Rbo)不旋转
        /// </summary>
        [Description(" isNorotate = (Rbo)不旋转 ")]
        public bool isNorotate { get; set; }
        /// <summary>
        /// isRotate180 = (Rbo)旋转180
        /// </summary>
        [Description(" isRotate180 = (Rbo)旋转180 ")]
        public bool isRotate180 { get; set; }
        /// <summary>
        ///   isClockwiserotate90 = (Rbo)顺时针旋转90
        /// </summary>
        [Description(" isClockwiserotate90 = (Rbo)顺时针旋转90 ")]
        public bool isClockwiserotate90 { get; set; }
        /// <summary>
        ///   isContrarotate90 = (Rbo)逆时针旋转90
        /// </summary>
        [Description(" isContrarotate90 = (Rbo)逆时针旋转90 ")]
        public bool isContrarotate90 { get; set; }
        /// <summary>
        /// printWay = (List)打印方式 
        /// </summary>
        [Description(" printWay = (List)打印方式 ")]
        public string printWay { get; set; }
        /// <summary>
        /// numBond = (Num)波特率 
        /// </summary>
        [Description(" numBond = (Num)波特率 ")]
        public decimal? numBond { get; set; }
        /// <summary>
        /// sensor = (List)传感方式 
        /// </summary>
        [Description(" sensor = (List)传感方式 ")]
        public string sensor { get; set; }
        /// <summary>
        /// numBline = (Num)黑标线高  
        /// </summary>
        [Description(" numBline = (Num)黑标线高  ")]
        public decimal? numBline { get; set; }
        /// <summary>
        /// numExtrafh = (Num)附加走纸  
        /// </summary>
        [Description(" numExtrafh = (Num)附加走纸  ")]
        public decimal? numExtrafh { get; set; }
        /// <summary>
        /// isPapetype = (List)是否连续纸 
        /// </summary>
        [Description(" isPapetype = (List)是否连续纸 ")]
        public string isPapetype { get; set; }
        /// <summary>
        /// numDarkness = (Num)打印浓度 
        /// </summary>
        [Description(" numDarkness = (Num)打印浓度 ")]
        public decimal? numDarkness { get; set; }
        /// <summary>
        /// numDpi = (Num)Dpi  
        /// </summary>
        [Description(" numDpi = (Num)Dpi  ")]
        public decimal? numDpi { get; set; }

        /// <summary>
        /// A private constructor means instances only come from Create, or from CopyTo on an
        /// existing one.
        /// </summary>
        private PrtSet()
        {

        }




        /// <summary>
        /// Runs the action on this instance and returns it, so Create().Set(s =&gt; ...) builds and
        /// fills a setting in one expression.
        /// </summary>
        public PrtSet Set(Action<PrtSet> action)
        {
            action.Invoke(this);
            return this;
        }
        public static PrtSet Create()
        {
            return new PrtSet();
        }
        /// <summary>
        /// Copies all 23 settings properties onto the target; a null target throws
        /// NullReferenceException on the first assignment.
        /// </summary>
        public void CopyTo(PrtSet set)
        {
            if (this == null)
            {
                return;
            }
            set.isRbCom = this.isRbCom;
            set.isRbDriver = this.isRbDriver;
            set.printName = this.printName;
            set.printPort = this.printPort;
            set.isPrintCom = this.isPrintCom;
            set.printDriver = this.printDriver;
            set.isPrintForBack = this.isPrintForBack;
            set.numForBack = this.numForBack;
            set.isPrintTz = this.isPrintTz;
            set.isPrintRm = this.isPrintRm;
            set.numLoseTimer = this.numLoseTimer;
            set.isNorotate = this.isNorotate;
            set.isRotate180 = this.isRotate180;
            set.isClockwiserotate90 = this.isClockwiserotate90;
            set.isContrarotate90 = this.isContrarotate90;
            set.printWay = this.printWay;
            set.numBond = this.numBond;
            set.sensor = this.sensor;
            set.numBline = this.numBline;
            set.numExtrafh = this.numExtrafh;
            set.isPapetype = this.isPapetype;
            set.numDarkness = this.numDarkness;
            set.numDpi = this.numDpi;
        
        }
    }
    /// <summary>
    /// Label geometry handed to drivers; Join fills label size, margins, column count and gaps from
    /// a Repeater.
    /// </summary>
    public class PrtLabelSet : PrtBase
    {
        public decimal print_width
        { get; set; }
        public decimal print_height
        { get; set; }
        public float label_height
        { get; set; }
        public float label_width
        { get; set; }
        public int label_num
        { get; set; }
        public decimal gap_c
        { get; set; }
        public decimal gap_h
        { get; set; }
        /// <summary>
        /// 左偏
        /// </summary>
        public float left_margin
        { get; set; }
        /// <summary>
        /// 顶距
        /// </summary>
        public float top_margin
        { get; set; }

    }

    /// <summary>
    /// Pairs a BMP file name with a PCX file name, both set only through the constructor or the
    /// public setters.
    /// </summary>
    public class PrtFile : PrtBase
    {
        public PrtFile(string bmpFile,string pcxFile)
        {
            this.BmpFile = bmpFile;
            this.PcxFile = pcxFile;
        }
        public string BmpFile { get; set; }
        public string PcxFile { get; set; }
    }
}
