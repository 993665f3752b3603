/*
 * Property attribute that holds the same column settings as a grid column row, with defaults
 * filled in. Its flags are strings, where "1" means yes and "0" means no.
 */
using System;

namespace JALVINO.XN6.Application.Col
{
    /// <summary>
    /// 列的相关属性
    /// </summary>
    [AttributeUsage(AttributeTargets.Property)]
    public class ColumnsAttribute : Attribute
    {
        /// <summary>
        /// Defaults give a sortable, visible, printable, non-checkbox column 110 wide. Flag, field,
        /// title, orderIndex, sortorder and noColSetting stay null.
        /// </summary>
        public ColumnsAttribute()
        {
            width = 110;
            align = "left";
            halign = "center";
            formatter = "";
            editor = "";
            sortable = "1";
            hidden = "0";
            checkbox = "0";
            isPrint = "1";
            styler = "";
            editable = "";
            operId = "";
        }

        /// <summary>
        /// Sets order, title, width and formatter directly, with formatter "" when omitted; every
        /// other default matches the parameterless constructor.
        /// </summary>
        public ColumnsAttribute(int orderIndex, string title, int width, string formatter = "")
        {
            this.orderIndex = orderIndex;
            this.title = title;
            this.width = width;
            this.formatter = formatter;
            align = "left";
            halign = "center";
            editor = "";
            sortable = "1";
            hidden = "0";
            checkbox = "0";
            isPrint = "1";
            styler = "";
            editable = "";
            operId = "";
        }
        public string flag { get; set; }
        public string field { get; set; }
        public string title { get; set; }

        /// <summary>
        /// Nullable, so a column can leave its width unset.
        /// </summary>
        public int? width { get; set; }
        public string align { get; set; }

        public string halign { get; set; }

        public string formatter { get; set; }

        public string editor { get; set; }

        public string sortable { get; set; }

        public string sortorder { get; set; }

        public string hidden { get; set; }

        public string checkbox { get; set; }

        public string isPrint { get; set; }

        public string styler { get; set; }

        public int? orderIndex { get; set; }
        public string editable { get; set; }
        public string operId { get; set; }

        public string noColSetting { get; set; }
    }
}
