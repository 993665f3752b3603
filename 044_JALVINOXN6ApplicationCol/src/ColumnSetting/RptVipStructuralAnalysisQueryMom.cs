/*
 * Supplies the grid columns for the expectant-mother view of the VIP structural analysis report.
 * Get returns a new list of eight rows flagged "RptVipStructuralAnalysisQueryMom". The rows cover
 * card_id, vip_name and type_name, the issuing branch code and name, and then mother_name,
 * pre_birthdate and pre_birthdate_age.
 */
namespace JALVINO.XN6.Application.Col.ColumnSetting
{
    using System.Collections.Generic;
    using JALVINO.XN6.Entity;

    /// <summary>
    /// Stateless. To change the layout, edit the initializer in Get.
    /// </summary>
    public class RptVipStructuralAnalysisQueryMom : IColumnSettings
    {
        /// <summary>
        /// Returns orderIndex 0 through 7 in list order, and every row is sortable ("1"), visible
        /// and printable.
        /// </summary>
        public List<t_sys_grid_column_setting> Get()
        {
            // All columns are left-aligned with no formatter, including the date and week-count
            // fields pre_birthdate and pre_birthdate_age. The widths total 640 (90 + 60 + 90 + 80
            // + 90 + 60 + 90 + 80).
            List<t_sys_grid_column_setting> list = new List<t_sys_grid_column_setting>
            {
                new t_sys_grid_column_setting { flag = "RptVipStructuralAnalysisQueryMom", field = "card_id", title = "会员ID", width = 90, align = "left", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 0, editable = "", operId = "", }, 
                new t_sys_grid_column_setting { flag = "RptVipStructuralAnalysisQueryMom", field = "vip_name", title = "会员姓名", width = 60, align = "left", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 1, editable = "", operId = "", }, 
                new t_sys_grid_column_setting { flag = "RptVipStructuralAnalysisQueryMom", field = "type_name", title = "会员等级", width = 90, align = "left", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 2, editable = "", operId = "", }, 
                new t_sys_grid_column_setting { flag = "RptVipStructuralAnalysisQueryMom", field = "branch_no", title = "发卡分店编码", width = 80, align = "left", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 3, editable = "", operId = "", }, 
                new t_sys_grid_column_setting { flag = "RptVipStructuralAnalysisQueryMom", field = "branch_name", title = "发卡分店", width = 90, align = "left", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 4, editable = "", operId = "", }, 
                new t_sys_grid_column_setting { flag = "RptVipStructuralAnalysisQueryMom", field = "mother_name", title = "孕妇姓名", width = 60, align = "left", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 5, editable = "", operId = "", }, 
                new t_sys_grid_column_setting { flag = "RptVipStructuralAnalysisQueryMom", field = "pre_birthdate", title = "预产期", width = 90, align = "left", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 6, editable = "", operId = "", }, 
                new t_sys_grid_column_setting { flag = "RptVipStructuralAnalysisQueryMom", field = "pre_birthdate_age", title = "孕龄（周）", width = 80, align = "left", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 7, editable = "", operId = "", }, 
            };
            // The list is handed back as built.
            return list;
        }
    }
}
