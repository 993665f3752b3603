using System.ComponentModel.DataAnnotations.Schema;

namespace JALVINO.XN6.Entity
{
    /// <summary>
    /// A column of a web grid (table t_sys_grid_column_setting): the defaults the program builds (operId "") and
    /// each operator's saved layout (flag + field + operId). Switches are "1"/"0" strings.
    /// </summary>
    [Table("t_sys_grid_column_setting")]
    public class t_sys_grid_column_setting
    {
        public t_sys_grid_column_setting()
        {
        }

        /// <summary>
        /// A column from a preset (field, title, width, alignment, formatter) at position orderIndex;
        /// the caller sets the flag and overrides what it needs.
        /// </summary>
        public t_sys_grid_column_setting(int orderIndex, Column preset)
        {
            var p = ColumnPresets.Get(preset);
            field = p.Field;
            title = p.Title;
            width = p.Width;
            align = p.Align;
            halign = "center";
            formatter = p.Formatter;
            editor = "";
            sortable = "1";
            hidden = "0";
            checkbox = "0";
            isPrint = "1";
            styler = "";
            editable = "";
            operId = "";
            this.orderIndex = orderIndex;
        }

        /// <summary>A column is the same column when grid flag and field match (the controllers' Contains checks).</summary>
        public override bool Equals(object obj)
        {
            return obj is t_sys_grid_column_setting other && other.flag == flag && other.field == field;
        }

        public override int GetHashCode()
        {
            return ((flag ?? "") + "\u0001" + (field ?? "")).GetHashCode();
        }

        /// <summary>表格标识</summary>
        public string flag { get; set; }
        /// <summary>字段</summary>
        public string field { get; set; }
        public string title { get; set; }
        public int? width { get; set; }
        public string align { get; set; }
        public string halign { get; set; }
        public string formatter { get; set; }
        public string editor { get; set; }
        public string sortable { get; set; }
        public string hidden { get; set; }
        public string checkbox { get; set; }
        public string isPrint { get; set; }
        public string editable { get; set; }
        public string styler { get; set; }
        public int? orderIndex { get; set; }
        /// <summary>操作员（"" = 默认设置）</summary>
        public string operId { get; set; }
        public string sortorder { get; set; }
        public string is_frozen { get; set; }
        public string cellCss { get; set; }
        public int groupId { get; set; }
        public int? priority { get; set; }

        /// <summary>"1": the column takes no part in the operator's column settings (not saved).</summary>
        [NotMapped]
        public string noColSetting { get; set; }

        /// <summary>The formatter of the column's last-week twin (set from the grid style rows).</summary>
        [NotMapped]
        public string formatterLastWeek { get; set; }
    }
}
