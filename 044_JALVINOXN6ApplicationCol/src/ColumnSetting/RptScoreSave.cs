/*
 * Supplies the default grid column layout for the points and stored-value detail report. Get
 * builds thirteen column definitions flagged RptScoreSave and returns them unchanged. Besides
 * points, it carries a stored-value column. It ends with member name and mobile columns that are
 * part of the layout but start hidden and excluded from printing.
 */
namespace JALVINO.XN6.Application.Col.ColumnSetting
{
    using System.Collections.Generic;
    using JALVINO.XN6.Entity;

    /// <summary>
    /// 积分明细
    /// </summary>
    public class RptScoreSave : IColumnSettings
    {
        /// <summary>
        /// 获取积分明细表列表
        /// </summary>
        /// <returns>返回积分明细表列表</returns>
        public List<t_sys_grid_column_setting> Get()
        {
            // orderIndex runs from 0 through 12 in declaration order. acc_num and consum_amt use
            // the amount formatter and are right aligned, while ope_date uses datetime and is
            // centred. The first eleven columns are visible, sortable and printable. Only vip_name
            // and mobile, at the end, have hidden set to "1" and isPrint set to "0", so they start
            // neither shown nor printed.
            List<t_sys_grid_column_setting> returnValue = new List<t_sys_grid_column_setting>()
            {
                new t_sys_grid_column_setting { flag = "RptScoreSave", field = "card_no", title = "会员卡号", width = 100, align = "left", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 0, editable = "" ,operId=""},
                new t_sys_grid_column_setting { flag = "RptScoreSave", field = "acc_num", title = "积分", width = 90, align = "right", halign = "center", formatter = "amount", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 1, editable = "" ,operId=""},
                new t_sys_grid_column_setting { flag = "RptScoreSave", field = "consum_amt", title = "储值", width = 90, align = "right", halign = "center", formatter = "amount", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 2, editable = "" ,operId=""},
                new t_sys_grid_column_setting { flag = "RptScoreSave", field = "oper_des", title = "业务说明", width = 90, align = "left", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 3, editable = "" ,operId=""},

                new t_sys_grid_column_setting { flag = "RptScoreSave", field = "type_name", title = "卡等级", width = 90, align = "left", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 4, editable = "" ,operId=""},
                new t_sys_grid_column_setting { flag = "RptScoreSave", field = "card_id", title = "会员ID", width = 90, align = "left", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 5, editable = "" ,operId=""},
                new t_sys_grid_column_setting { flag = "RptScoreSave", field = "oper_name", title = "操作员", width = 90, align = "left", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 6, editable = "" ,operId=""},
                new t_sys_grid_column_setting { flag = "RptScoreSave", field = "ope_date", title = "操作日期", width = 150, align = "center", halign = "center", formatter = "datetime", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 7, editable = "" ,operId=""},
                new t_sys_grid_column_setting { flag = "RptScoreSave", field = "branch_no", title = "分店编码", width = 100, align = "left", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 8, editable = "" ,operId=""},
                new t_sys_grid_column_setting { flag = "RptScoreSave", field = "branch_name", title = "分店名称", width = 100, align = "left", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 9, editable = "" ,operId=""},
                new t_sys_grid_column_setting { flag = "RptScoreSave", field = "memo", title = "备注", width = 100, align = "left", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 10, editable = "" ,operId=""},
                new t_sys_grid_column_setting { flag = "RptScoreSave", field = "vip_name", title = "会员名称", width = 100, align = "left", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "1", checkbox = "0", isPrint = "0", styler = "", orderIndex = 11, editable = "" ,operId=""},
                new t_sys_grid_column_setting { flag = "RptScoreSave", field = "mobile", title = "手机号码", width = 100, align = "left", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "1", checkbox = "0", isPrint = "0", styler = "", orderIndex = 12, editable = "" ,operId=""} };

            // Each call returns freshly built objects, and nothing is cached or shared between
            // calls.
            return returnValue;
        }
    }
}
