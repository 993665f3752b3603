/*
 * Supplies the default columns for the RptAccountsPayableQuery report, nine rows flagged
 * "RptAccountsPayableQuery". They cover branch code and name, voucher number, the payable, paid,
 * unpaid and discount amounts, memo and invoicing details. Every row is sortable "1", visible,
 * printed and has checkbox "0", and none names an editor. orderIndex runs 0 to 8 in list order,
 * without gaps or repeats.
 */
using System.Collections.Generic;
using JALVINO.XN6.Entity;

namespace JALVINO.XN6.Application.Col.ColumnSetting
{
    /// <summary>
    /// Stateless; the class holds no fields, so Get is its only behavior.
    /// </summary>
    public class RptAccountsPayableQuery : IColumnSettings
    {
        #region-- 获取初始数据
        /// <summary>
        /// 获取初始化数据
        /// </summary>
        public List<t_sys_grid_column_setting> Get()
        {
            // A fresh list per call, so callers may change it without affecting later calls.
            List<t_sys_grid_column_setting> data = new List<t_sys_grid_column_setting>()
            {
            new t_sys_grid_column_setting()
            {
                // Every column has width 80 except voucher_no at 150. voucher_no uses the
                // formatter FlowNo, spelled with capitals and distinct from the sheetNo that
                // RPGrid gives its voucher_no, so the two grids pass different formatter names for
                // the same field. openinvoice is centred and uses the invoice formatter, and the
                // four amount columns are right-aligned with amount.
                flag = "RptAccountsPayableQuery",
                field = "branch_no",
                title = "分店编码",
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
                orderIndex =0,
                editable = "",
                operId = ""
            },
             new t_sys_grid_column_setting()
            {
                flag = "RptAccountsPayableQuery",
                field = "branch_name",
                title = "分店名称",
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
                orderIndex =1,
                editable = "",
                operId = ""
            },
             new t_sys_grid_column_setting()
            {
                flag = "RptAccountsPayableQuery",
                field = "voucher_no",
                title = "单号",
                width = 150,
                align = "left",
                halign = "center",
                formatter = "FlowNo",
                editor = "",
                sortable = "1",
                hidden = "0",
                checkbox = "0",
                isPrint = "1",
                styler = "",
                orderIndex =2,
                editable = "",
                operId = ""
            },
            new t_sys_grid_column_setting()
            {
                flag = "RptAccountsPayableQuery",
                field = "should_amt",
                title = "应付金额",
                width = 80,
                align = "right",
                halign = "center",
                formatter = "amount",
                editor = "",
                sortable = "1",
                hidden = "0",
                checkbox = "0",
                isPrint = "1",
                styler = "",
                orderIndex =3,
                editable = "",
                operId = ""
            },
           new t_sys_grid_column_setting()
            {
                flag = "RptAccountsPayableQuery",
                field = "already_amt",
                title = "已付金额",
                width = 80,
                align = "right",
                halign = "center",
                formatter = "amount",
                editor = "",
                sortable = "1",
                hidden = "0",
                checkbox = "0",
                isPrint = "1",
                styler = "",
                orderIndex =4,
                editable = "",
                operId = ""
            },
            new t_sys_grid_column_setting()
            {
                flag = "RptAccountsPayableQuery",
                field = "not_amt",
                title = "未付金额",
                width = 80,
                align = "right",
                halign = "center",
                formatter = "amount",
                editor = "",
                sortable = "1",
                hidden = "0",
                checkbox = "0",
                isPrint = "1",
                styler = "",
                orderIndex =5,
                editable = "",
                operId = ""
            },
           new t_sys_grid_column_setting()
            {
                flag = "RptAccountsPayableQuery",
                field = "other_amt",
                title = "优惠金额",
                width = 80,
                align = "right",
                halign = "center",
                formatter = "amount",
                editor = "",
                sortable = "1",
                hidden = "0",
                checkbox = "0",
                isPrint = "1",
                styler = "",
                orderIndex =6,
                editable = "",
                operId = ""
            },
            new t_sys_grid_column_setting()
            {
                flag = "RptAccountsPayableQuery",
                field = "memo",
                title = "备注",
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
                orderIndex =7,
                editable = "",
                operId = ""
            },
            new t_sys_grid_column_setting()
            {
                flag = "RptAccountsPayableQuery",
                field = "openinvoice",
                title = "开票信息",
                width = 80,
                align = "center",
                halign = "center",
                formatter = "invoice",
                editor = "",
                sortable = "1",
                hidden = "0",
                checkbox = "0",
                isPrint = "1",
                styler = "",
                orderIndex =8,
                editable = "",
                operId = ""
            }
             };

            // Returned as written: nine rows already in orderIndex order.
            return data;
        }
        #endregion
    }
}
