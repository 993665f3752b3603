/*
 * Supplies the grid columns for the baby view of the VIP structural analysis report. Get returns a
 * new list of fourteen t_sys_grid_column_setting rows flagged "RptVipStructuralAnalysisQueryBaby".
 * The first five rows cover the member (card_id, card_no, card_type, branch_name, vip_name),
 * followed by baby details and the diaper and milk fields. All rows are left-aligned, visible and
 * printable, and the widths total 1140.
 */
namespace JALVINO.XN6.Application.Col.ColumnSetting
{
    using System.Collections.Generic;
    using JALVINO.XN6.Entity;

    /// <summary>
    /// Holds no state. Edit the initializer in Get to change which columns the baby view shows.
    /// </summary>
    public class RptVipStructuralAnalysisQueryBaby : IColumnSettings
    {
        /// <summary>
        /// orderIndex values here are not consecutive: they run 0, 1, 3, 8, 10 and then 11 through
        /// 19. For example, the third row, card_type, carries 3, not 2, so orderIndex cannot stand
        /// for list position. It only rises in the same order as the rows are listed, and a new
        /// column needs a value that keeps that order.
        /// </summary>
        public List<t_sys_grid_column_setting> Get()
        {
            // The sorting flags differ row by row. card_id, card_no and vip_name carry "0", while
            // card_type, baby_sex and baby_age carry "1". The other eight rows leave both sortable
            // and checkbox as empty strings. Only baby_birthday names a formatter ("date").
            List<t_sys_grid_column_setting> list = new List<t_sys_grid_column_setting>
            {
                new t_sys_grid_column_setting { flag = "RptVipStructuralAnalysisQueryBaby", field = "card_id", title = "会员ID", width = 90, align = "left", halign = "center", formatter = "", editor = "", sortable = "0", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 0, editable = "", operId = "", }, 
                new t_sys_grid_column_setting { flag = "RptVipStructuralAnalysisQueryBaby", field = "card_no", title = "会员卡号", width = 90, align = "left", halign = "center", formatter = "", editor = "", sortable = "0", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 1, editable = "", operId = "", }, 
                new t_sys_grid_column_setting { flag = "RptVipStructuralAnalysisQueryBaby", field = "card_type", title = "会员等级", width = 80, align = "left", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 3, editable = "", operId = "", }, 
                new t_sys_grid_column_setting { flag = "RptVipStructuralAnalysisQueryBaby", field = "branch_name", title = "发卡分店", width = 80, align = "left", halign = "center", formatter = "", editor = "", sortable = "", hidden = "0", checkbox = "", isPrint = "1", styler = "", orderIndex = 8, editable = "", operId = "", }, 
                new t_sys_grid_column_setting { flag = "RptVipStructuralAnalysisQueryBaby", field = "vip_name", title = "会员姓名", width = 60, align = "left", halign = "center", formatter = "", editor = "", sortable = "0", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 10, editable = "", operId = "", }, 
                new t_sys_grid_column_setting { flag = "RptVipStructuralAnalysisQueryBaby", field = "baby_name", title = "宝宝姓名", width = 60, align = "left", halign = "center", formatter = "", editor = "", sortable = "", hidden = "0", checkbox = "", isPrint = "1", styler = "", orderIndex = 11, editable = "", operId = "", }, 
                new t_sys_grid_column_setting { flag = "RptVipStructuralAnalysisQueryBaby", field = "baby_ZJM", title = "宝宝助记码", width = 80, align = "left", halign = "center", formatter = "", editor = "", sortable = "", hidden = "0", checkbox = "", isPrint = "1", styler = "", orderIndex = 12, editable = "", operId = "", }, 
                new t_sys_grid_column_setting { flag = "RptVipStructuralAnalysisQueryBaby", field = "baby_sex", title = "宝宝性别", width = 60, align = "left", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 13, editable = "", operId = "", }, 
                new t_sys_grid_column_setting { flag = "RptVipStructuralAnalysisQueryBaby", field = "baby_birthday", title = "宝宝生日", width = 90, align = "left", halign = "center", formatter = "date", editor = "", sortable = "", hidden = "0", checkbox = "", isPrint = "1", styler = "", orderIndex = 14, editable = "", operId = "", }, 
                new t_sys_grid_column_setting { flag = "RptVipStructuralAnalysisQueryBaby", field = "baby_age", title = "宝宝月龄", width = 90, align = "left", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 15, editable = "", operId = "", }, 
                new t_sys_grid_column_setting { flag = "RptVipStructuralAnalysisQueryBaby", field = "diaper_brand", title = "纸尿裤品牌", width = 90, align = "left", halign = "center", formatter = "", editor = "", sortable = "", hidden = "0", checkbox = "", isPrint = "1", styler = "", orderIndex = 16, editable = "", operId = "", }, 
                new t_sys_grid_column_setting { flag = "RptVipStructuralAnalysisQueryBaby", field = "first_milk", title = "一段奶粉", width = 90, align = "left", halign = "center", formatter = "", editor = "", sortable = "", hidden = "0", checkbox = "", isPrint = "1", styler = "", orderIndex = 17, editable = "", operId = "", }, 
                new t_sys_grid_column_setting { flag = "RptVipStructuralAnalysisQueryBaby", field = "second_milk", title = "二段奶粉", width = 90, align = "left", halign = "center", formatter = "", editor = "", sortable = "", hidden = "0", checkbox = "", isPrint = "1", styler = "", orderIndex = 18, editable = "", operId = "", }, 
                new t_sys_grid_column_setting { flag = "RptVipStructuralAnalysisQueryBaby", field = "third_milk", title = "三段奶粉", width = 90, align = "left", halign = "center", formatter = "", editor = "", sortable = "", hidden = "0", checkbox = "", isPrint = "1", styler = "", orderIndex = 19, editable = "", operId = "", }, 
            };
            // The newly built list goes straight back to the caller, and this class keeps no
            // reference to it.
            return list;
        }
    }
}
