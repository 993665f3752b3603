/*
 * Supplies the fixed column layout for a grid that follows communication plans through to
 * repurchases. Get builds a new list of thirteen t_sys_grid_column_setting rows, each filled in a
 * single object initializer, and returns it. The class keeps no state, so each call yields fresh
 * objects that a caller may change or reorder without affecting later calls. The columns run from
 * the plan content and member identity, through the salesperson who made contact and the contact
 * date, to the repurchase branch, date, salesperson, document number, sales amount and coupon
 * number.
 */
using System.Collections.Generic;
using JALVINO.XN6.Entity;
namespace JALVINO.XN6.Application.Col.ColumnSetting
{
    /// <summary>
    /// Implements IColumnSettings through Get alone and declares no fields, so every instance
    /// returns the same layout.
    /// </summary>
    public class RptVipCommunicatePlanRepurchaseAnalysis : IColumnSettings
    {
        /// <summary>
        /// Each row's orderIndex matches its position in the list, running from 0 to 12. If you
        /// insert a column, renumber the rows after it so the list order and orderIndex still
        /// agree.
        /// </summary>
        public List<t_sys_grid_column_setting> Get()
        {
            // Every row carries the same flag string, which is identical to the class name, so any
            // added row should copy it to match the rest. Only re_sale_amt is right-aligned and
            // uses the "amount" formatter. baby_birthday, talk_date and re_oper_date use "date",
            // and every other column leaves formatter empty. editor, styler, editable and operId
            // are empty strings on all rows.
            List<t_sys_grid_column_setting> lst = new List<t_sys_grid_column_setting>()
            {
                new t_sys_grid_column_setting { flag = "RptVipCommunicatePlanRepurchaseAnalysis", field = "talk_content", title = "沟通计划内容", width = 100, align = "left", halign = "center", formatter = "", editor = "", sortable = "0", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 0, editable = "", operId = "" },
                new t_sys_grid_column_setting { flag = "RptVipCommunicatePlanRepurchaseAnalysis", field = "card_id", title = "会员ID", width = 100, align = "left", halign = "center", formatter = "", editor = "", sortable = "0", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 1, editable = "", operId = "" },
                new t_sys_grid_column_setting { flag = "RptVipCommunicatePlanRepurchaseAnalysis", field = "vip_name", title = "会员姓名", width = 100, align = "left", halign = "center", formatter = "", editor = "", sortable = "0", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 2, editable = "", operId = "" },
                new t_sys_grid_column_setting { flag = "RptVipCommunicatePlanRepurchaseAnalysis", field = "mobile", title = "手机号码", width = 100, align = "left", halign = "center", formatter = "", editor = "", sortable = "0", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 3, editable = "", operId = "" },
                new t_sys_grid_column_setting { flag = "RptVipCommunicatePlanRepurchaseAnalysis", field = "baby_birthday", title = "宝宝生日", width = 80, align = "left", halign = "center", formatter = "date", editor = "", sortable = "", hidden = "0", checkbox = "", isPrint = "1", styler = "", orderIndex = 4, editable = "", operId = "" },
                new t_sys_grid_column_setting { flag = "RptVipCommunicatePlanRepurchaseAnalysis", field = "sale_name", title = "沟通营销员", width = 90, align = "left", halign = "center", formatter = "", editor = "", sortable = "0", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 5, editable = "", operId = "" },
                new t_sys_grid_column_setting { flag = "RptVipCommunicatePlanRepurchaseAnalysis", field = "talk_date", title = "沟通时间", width = 80, align = "left", halign = "center", formatter = "date", editor = "", sortable = "", hidden = "0", checkbox = "", isPrint = "1", styler = "", orderIndex = 6, editable = "", operId = "" },
                new t_sys_grid_column_setting { flag = "RptVipCommunicatePlanRepurchaseAnalysis", field = "re_branch_name", title = "回购分店", width = 100, align = "left", halign = "center", formatter = "", editor = "", sortable = "0", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 7, editable = "", operId = "" },
                new t_sys_grid_column_setting { flag = "RptVipCommunicatePlanRepurchaseAnalysis", field = "re_oper_date", title = "回购单号日期", width = 80, align = "left", halign = "center", formatter = "date", editor = "", sortable = "", hidden = "0", checkbox = "", isPrint = "1", styler = "", orderIndex = 8, editable = "", operId = "" },
                new t_sys_grid_column_setting { flag = "RptVipCommunicatePlanRepurchaseAnalysis", field = "re_sale_name", title = "回购营销员", width = 100, align = "left", halign = "center", formatter = "", editor = "", sortable = "0", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 9, editable = "", operId = "" },
                new t_sys_grid_column_setting { flag = "RptVipCommunicatePlanRepurchaseAnalysis", field = "re_flow_no", title = "回购单号", width = 150, align = "left", halign = "center", formatter = "", editor = "", sortable = "0", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 10, editable = "", operId = "" },
                new t_sys_grid_column_setting { flag = "RptVipCommunicatePlanRepurchaseAnalysis", field = "re_sale_amt", title = "回购销售额", width = 80, align = "right", halign = "center", formatter = "amount", editor = "", sortable = "0", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 11, editable = "", operId = "" },
                new t_sys_grid_column_setting { flag = "RptVipCommunicatePlanRepurchaseAnalysis", field = "giftcert_no", title = "优惠券号", width = 100, align = "left", halign = "center", formatter = "", editor = "", sortable = "0", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 12, editable = "", operId = "" }
            };
            // The list is returned as built, with no sorting or filtering, so callers get the rows
            // in the order declared above.
            return lst;
        }
    }
}
