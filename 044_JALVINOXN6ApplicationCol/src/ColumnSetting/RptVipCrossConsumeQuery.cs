/*
 * Builds the fixed set of fifteen grid column definitions for the member cross-store consumption
 * report, as t_sys_grid_column_setting rows tagged with the flag "RptVipCrossConsumeQuery". The
 * only method, Get, takes no input and reads no shared state, so it gives the same layout on every
 * call. The columns pair the branch where the purchase was made with the branch that issued the
 * card. They then cover the member, the bill and payment details, and finally the branch region.
 */
using JALVINO.XN6.Entity;
using System.Collections.Generic;

namespace JALVINO.XN6.Application.Col.ColumnSetting
{
    /// <summary>
    /// 会员跨店消费列名
    /// </summary>
    public class RptVipCrossConsumeQuery : IColumnSettings
    {
        /// <summary>
        /// Returns a newly built list on every call. The list is created inside the method and
        /// nothing is cached in a field, so a caller that sorts, filters or edits the returned rows
        /// does not change what the next call yields. The method has no path that returns null or
        /// an empty list. It always yields exactly the fifteen entries written below, in the order
        /// they appear.
        /// </summary>
        public List<t_sys_grid_column_setting> Get()
        {
            // Each entry is one column. The orderIndex values run from 0 to 14 without gaps and
            // follow list position. An entry inserted in the middle needs its own index, and every
            // later index must be raised by one to keep the two in step. The widths add up to
            // 1510: four of 80, then 100, 100, 80, 100, 150, 180, 150, 90 and three of 80. Every
            // entry here shares halign "center", sortable "1", hidden "0", checkbox "0" and
            // isPrint "1".
            var sysGridStyles = new List<t_sys_grid_column_setting>
            {

                new t_sys_grid_column_setting
                {
                    flag = "RptVipCrossConsumeQuery",
                    field = "branch_no",
                    title = "消费分店编码",
                    width = 80,
                    align = "left",
                    halign = "center",
                    formatter = "",
                    editor = "",
                    sortable = "1",
                    hidden = "0",
                    checkbox = "0",
                    isPrint = "1",
                    styler = "",
                    orderIndex = 0,
                    editable = "",
                    operId = ""
                },
                new t_sys_grid_column_setting
                {
                    flag = "RptVipCrossConsumeQuery",
                    field = "branch_name",
                    title = "消费分店名称",
                    width = 80,
                    align = "left",
                    halign = "center",
                    formatter = "",
                    editor = "",
                    sortable = "1",
                    hidden = "0",
                    checkbox = "0",
                    isPrint = "1",
                    styler = "",
                    orderIndex = 1,
                    editable = "",
                    operId = ""
                },
                new t_sys_grid_column_setting
                {
                    flag = "RptVipCrossConsumeQuery",
                    field = "vip_branch_no",
                    title = "发卡分店编码",
                    width = 80,
                    align = "left",
                    halign = "center",
                    formatter = "",
                    editor = "",
                    sortable = "1",
                    hidden = "0",
                    checkbox = "0",
                    isPrint = "1",
                    styler = "",
                    orderIndex = 2,
                    editable = "",
                    operId = ""
                },
                new t_sys_grid_column_setting
                {
                    flag = "RptVipCrossConsumeQuery",
                    field = "vip_branch_name",
                    title = "发卡分店名称",
                    width = 80,
                    align = "left",
                    halign = "center",
                    formatter = "",
                    editor = "",
                    sortable = "1",
                    hidden = "0",
                    checkbox = "0",
                    isPrint = "1",
                    styler = "",
                    orderIndex = 3,
                    editable = "",
                    operId = ""
                },
                new t_sys_grid_column_setting
                {
                    flag = "RptVipCrossConsumeQuery",
                    field = "card_id",
                    title = "会员ID",
                    width = 100,
                    align = "left",
                    halign = "center",
                    formatter = "",
                    editor = "",
                    sortable = "1",
                    hidden = "0",
                    checkbox = "0",
                    isPrint = "1",
                    styler = "",
                    orderIndex = 4,
                    editable = "",
                    operId = ""
                },

                new t_sys_grid_column_setting
                {
                    flag = "RptVipCrossConsumeQuery",
                    field = "card_no",
                    title = "会员卡号",
                    width = 100,
                    align = "left",
                    halign = "center",
                    formatter = "",
                    editor = "",
                    sortable = "1",
                    hidden = "0",
                    checkbox = "0",
                    isPrint = "1",
                    styler = "",
                    orderIndex = 5,
                    editable = "",
                    operId = ""
                },

                new t_sys_grid_column_setting
                {
                    flag = "RptVipCrossConsumeQuery",
                    field = "vip_name",
                    title = "会员名称",
                    width = 80,
                    align = "left",
                    halign = "center",
                    formatter = "",
                    editor = "",
                    sortable = "1",
                    hidden = "0",
                    checkbox = "0",
                    isPrint = "1",
                    styler = "",
                    orderIndex = 6,
                    editable = "",
                    operId = ""
                },
                new t_sys_grid_column_setting
                {
                    flag = "RptVipCrossConsumeQuery",
                    field = "vip_tel",
                    title = "会员手机",
                    width = 100,
                    align = "left",
                    halign = "center",
                    formatter = "",
                    editor = "",
                    sortable = "1",
                    hidden = "0",
                    checkbox = "0",
                    isPrint = "1",
                    styler = "",
                    orderIndex = 7,
                    editable = "",
                    operId = ""
                },


                new t_sys_grid_column_setting
                {
                    flag = "RptVipCrossConsumeQuery",
                    field = "flow_no",
                    title = "单号",
                    width = 150,
                    align = "left",
                    halign = "center",
                    formatter = "",
                    editor = "",
                    sortable = "1",
                    hidden = "0",
                    checkbox = "0",
                    isPrint = "1",
                    styler = "",
                    orderIndex = 8,
                    editable = "",
                    operId = ""
                },
                new t_sys_grid_column_setting
                {
                    flag = "RptVipCrossConsumeQuery",
                    field = "voucher_no",
                    title = "微订单号",
                    width = 180,
                    align = "left",
                    halign = "center",
                    formatter = "",
                    editor = "",
                    sortable = "1",
                    hidden = "0",
                    checkbox = "0",
                    isPrint = "1",
                    styler = "",
                    orderIndex = 9,
                    editable = "",
                    operId = ""
                },
                new t_sys_grid_column_setting
                {
                    flag = "RptVipCrossConsumeQuery",
                    field = "oper_date",
                    title = "消费时间",
                    width = 150,
                    align = "center",
                    halign = "center",
                    formatter = "datetime",
                    editor = "",
                    sortable = "1",
                    hidden = "0",
                    checkbox = "0",
                    isPrint = "1",
                    styler = "",
                    orderIndex = 10,
                    editable = "",
                    operId = ""
                },

                new t_sys_grid_column_setting
                {
                    flag = "RptVipCrossConsumeQuery",
                    field = "pay_amount",
                    title = "付款金额",
                    width = 90,
                    align = "right",
                    halign = "center",
                    formatter = "amount",
                    editor = "",
                    sortable = "1",
                    hidden = "0",
                    checkbox = "0",
                    isPrint = "1",
                    styler = "",
                    orderIndex = 11,
                    editable = "",
                    operId = ""
                },
                new t_sys_grid_column_setting
                {
                    flag = "RptVipCrossConsumeQuery",
                    field = "pay_name",
                    title = "付款方式",
                    width = 80,
                    align = "left",
                    halign = "center",
                    formatter = "",
                    editor = "",
                    sortable = "1",
                    hidden = "0",
                    checkbox = "0",
                    isPrint = "1",
                    styler = "",
                    orderIndex = 12,
                    editable = "",
                    operId = ""
                },
                new t_sys_grid_column_setting
                {
                    flag = "RptVipCrossConsumeQuery",
                    field = "branch_clsno",
                    title = "区域编号",
                    width = 80,
                    align = "left",
                    halign = "center",
                    formatter = "",
                    editor = "",
                    sortable = "1",
                    hidden = "0",
                    checkbox = "0",
                    isPrint = "1",
                    styler = "",
                    orderIndex = 13,
                    editable = "",
                    operId = ""
                },
                new t_sys_grid_column_setting
                {
                    flag = "RptVipCrossConsumeQuery",
                    field = "branch_clsname",
                    title = "区域名称",
                    width = 80,
                    align = "left",
                    halign = "center",
                    formatter = "",
                    editor = "",
                    sortable = "1",
                    hidden = "0",
                    checkbox = "0",
                    isPrint = "1",
                    styler = "",
                    orderIndex = 14,
                    editable = "",
                    operId = ""
                },
            };

            // Hands back the list just built. In the titles, branch_no and branch_name are the
            // branch where the purchase was made, while vip_branch_no and vip_branch_name are the
            // branch that issued the card. Branch_clsno and branch_clsname at the end are the
            // region code and name. Card_id is titled as member ID and card_no as member card
            // number, so the two card fields are separate columns. Flow_no and voucher_no are two
            // different order-number columns, at widths 150 and 180.
            return sysGridStyles;
        }
    }
}
