/*
 * Supplies the default grid column layout for the points detail history report. Get builds twelve
 * column definitions flagged RptScoreQueryHis and returns them with no further processing. The
 * columns cover card, flow number, spend amount, points, description, card level, member id,
 * operator, operation time, branch and memo. Unlike the points summary layout, it reads no global
 * setting, so the result depends on nothing outside the method.
 */
namespace JALVINO.XN6.Application.Col.ColumnSetting
{
    using System.Collections.Generic;
    using JALVINO.XN6.Entity;

    /// <summary>
    /// 积分明细表
    /// </summary>
    public class RptScoreQueryHis : IColumnSettings
    {
        /// <summary>
        /// 获取积分明细表列表
        /// </summary>
        /// <returns>返回积分明细表列表</returns>
        public List<t_sys_grid_column_setting> Get()
        {
            // orderIndex runs from 0 through 11 in declaration order, so list position and display
            // index agree. Every column is sortable, visible and printable. sub_amt and acc_num
            // use the amount formatter and are right aligned. ope_date uses the datetime formatter
            // and is centred, at 150 wide like flow_no. The text columns are left aligned at 90 or
            // 100 wide.
            List<t_sys_grid_column_setting> returnValue = new List<t_sys_grid_column_setting>()
            {
                new t_sys_grid_column_setting { flag = "RptScoreQueryHis", field = "card_no", title = "会员卡号", width = 100, align = "left", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 0, editable = "" ,operId=""},
                new t_sys_grid_column_setting { flag = "RptScoreQueryHis", field = "flow_no", title = "流水单号", width = 150, align = "left", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 1, editable = "" ,operId=""},
                new t_sys_grid_column_setting { flag = "RptScoreQueryHis", field = "sub_amt", title = "消费金额", width = 90, align = "right", halign = "center", formatter = "amount", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 2, editable = "" ,operId=""},
                new t_sys_grid_column_setting { flag = "RptScoreQueryHis", field = "acc_num", title = "积分", width = 90, align = "right", halign = "center", formatter = "amount", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 3, editable = "" ,operId=""},
                new t_sys_grid_column_setting { flag = "RptScoreQueryHis", field = "oper_des", title = "业务说明", width = 90, align = "left", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 4, editable = "" ,operId=""},
                new t_sys_grid_column_setting { flag = "RptScoreQueryHis", field = "type_name", title = "卡等级", width = 90, align = "left", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 5, editable = "" ,operId=""},
                new t_sys_grid_column_setting { flag = "RptScoreQueryHis", field = "card_id", title = "会员ID", width = 90, align = "left", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 6, editable = "" ,operId=""},
                new t_sys_grid_column_setting { flag = "RptScoreQueryHis", field = "oper_name", title = "操作员", width = 90, align = "left", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 7, editable = "" ,operId=""},
                new t_sys_grid_column_setting { flag = "RptScoreQueryHis", field = "ope_date", title = "操作日期", width = 150, align = "center", halign = "center", formatter = "datetime", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 8, editable = "" ,operId=""},
                new t_sys_grid_column_setting { flag = "RptScoreQueryHis", field = "branch_no", title = "分店编码", width = 100, align = "left", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 9, editable = "" ,operId=""},
                new t_sys_grid_column_setting { flag = "RptScoreQueryHis", field = "branch_name", title = "分店名称", width = 100, align = "left", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 10, editable = "" ,operId=""},
                new t_sys_grid_column_setting { flag = "RptScoreQueryHis", field = "memo", title = "备注", width = 100, align = "left", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 11, editable = "" ,operId=""} };

            // A new list with new entries is built on each call, so one caller's edits to widths
            // or switches cannot leak into another caller's layout.
            return returnValue;
        }
    }
}
