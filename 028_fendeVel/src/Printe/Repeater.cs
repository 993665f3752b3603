using System.Collections.Generic;

namespace fendeVel.Printe
{
    /// <summary>
    /// 打印项类型。设计器 V2 的名字（text、barcode、image、line、group）与旧模板的名字
    /// （print/CustomFild、Fild、Image、Line、groupByRow）同值，模板以数值存储，新旧模板通用。
    /// </summary>
    public enum RepeatItemType
    {
        print = 0,
        /// <summary>
        /// Aliases share values, and Json.NET writes enums as numbers by default. Changing a value
        /// breaks saved templates.
        /// </summary>
        CustomFild = print,
        text = print,
        Fild = 1,
        barcode = Fild,
        Image = 2,
        image = Image,
        Line = 3,
        line = Line,
        groupByRow = 4,
        group = groupByRow,
        /// <summary>
        /// Rectangle and Grid have no second name.
        /// </summary>
        Rectangle = 5,
        Grid = 6,
        QRCode = 7,
    }

    /// <summary>
    /// 打印项内容来源：固定文字（Value 原样打印）、属性变量（Value 为 ShareConver.Fildpix + 列名）、图片（Value 为图片路径）
    /// </summary>
    public enum RepeatSourceType
    {
        /// <summary>
        /// Declaration order fixes the stored values 0, 1, 2. Reordering changes the meaning of
        /// saved templates.
        /// </summary>
        固定文字,
        属性变量,
        图片,
    }

    /// <summary>
    /// 打印项的位置、大小与字体。位置与大小以 96 dpi 像素计，相对标签左上角。
    /// </summary>
    public class RepeatStyle
    {
        /// <summary>
        /// Stored as numbers too, so member order must not change.
        /// </summary>
        public enum EFontLocation { Left, Center, Right }
        public enum EShowBold { No, Yes }
        public enum EShowBorder { No, Yes }

        public float Left { get; set; }
        public float Top { get; set; }
        public float Width { get; set; }
        public float Height { get; set; }
        /// <summary>打印时的上边距（mm），驱动按它排序打印项</summary>
        public float PrintTop { get; set; }
        /// <summary>
        /// Json.NET keeps these initial values when the JSON omits a field.
        /// </summary>
        public string FontName { get; set; } = "宋体";
        public float FontSize { get; set; } = 9;
        public string FontColorName { get; set; } = "Black";
        public EFontLocation FontLocation { get; set; } = EFontLocation.Left;
        public EShowBold ShowBold { get; set; } = EShowBold.No;
        public EShowBorder ShowBorder { get; set; } = EShowBorder.No;
        public BarcodeLib.TYPE BarcodeType { get; set; } = BarcodeLib.TYPE.CODE128;
    }

    /// <summary>
    /// 标签上的一个打印项；分组项的子项在 ReaptePrintItems 中
    /// </summary>
    public class RepeatItem
    {
        public RepeatItemType repeatItemType { get; set; } = RepeatItemType.text;
        public RepeatSourceType repeatType { get; set; } = RepeatSourceType.固定文字;
        public string Value { get; set; } = "";
        public string ShowTitle { get; set; } = "";
        /// <summary>价格项的小数位数</summary>
        public string PointDigit { get; set; }
        /// <summary>二维码内容所取的属性</summary>
        public string itemProperty { get; set; }
        /// <summary>
        /// Never null for new items, but an explicit null in the JSON replaces it. SetNewValue
        /// handles that case.
        /// </summary>
        public RepeatStyle Style { get; set; } = new RepeatStyle();
        public List<RepeatItem> ReaptePrintItems { get; set; } = new List<RepeatItem>();
    }

    /// <summary>
    /// 标签主体：Left/Top/Width/Height 为设计区像素，PrintWidth/PrintHeight 为标签实际尺寸（mm）
    /// </summary>
    public class RepeaterBody
    {
        public int Left { get; set; }
        public int Top { get; set; }
        public int Width { get; set; }
        public int Height { get; set; }
        public decimal PrintWidth { get; set; }
        public decimal PrintHeight { get; set; }
        public List<RepeatItem> ReapteHeadItems { get; set; } = new List<RepeatItem>();
    }

    /// <summary>
    /// 价签模板（以 JSON 存于 printDesign\*.priceN）：一张纸上 PrintRowNums 行 × PrintColNums 列个标签，
    /// 标签间距 PrintMidNums（mm），Left/Top 为标签偏移（像素），RotationAngles 为 0/90/180/270。
    /// </summary>
    public class Repeater
    {
        public float Left { get; set; }
        public float Top { get; set; }
        public float Right { get; set; }
        public float Bottom { get; set; }
        /// <summary>
        /// PrintDesignerView.PageCount counts 0 columns or rows as 1.
        /// </summary>
        public int PrintColNums { get; set; } = 1;
        public int PrintRowNums { get; set; } = 1;
        /// <summary>大于 0 时每个标签后留一个空白标签</summary>
        public int PrintNums { get; set; }
        public decimal PrintMidNums { get; set; }
        public bool SizeAsPage { get; set; }
        /// <summary>
        /// PageSetDialog only offers 0, 90, 180 or 270.
        /// </summary>
        public int RotationAngles { get; set; }
        /// <summary>1 打印标签边框</summary>
        public int IsShowBorder { get; set; }
        /// <summary>模板指定的打印机，空则用打印设置里的</summary>
        public string PrintName { get; set; }
        public RepeaterBody Body { get; set; } = new RepeaterBody();
    }
}
