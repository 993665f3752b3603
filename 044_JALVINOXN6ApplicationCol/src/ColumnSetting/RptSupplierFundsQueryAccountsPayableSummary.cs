/*
 * Gives the per-supplier summary layout for RptSupplierFundsQueryAccountsPayableSummary: supplier
 * code and name, then six money columns. These are prepayment, payable, paid, discount, unpaid and
 * actual balance. Get builds the eight entries on each call.
 * RptSupplierFundsQueryAccountsPayableSummaryGroup repeats this set with branch columns added.
 */
using JALVINO.XN6.Entity;
using System.Collections.Generic;

namespace JALVINO.XN6.Application.Col.ColumnSetting
{
    /// <summary>
    /// Has no fields; the class only supplies Get for IColumnSettings.
    /// </summary>
    public class RptSupplierFundsQueryAccountsPayableSummary : IColumnSettings
    {
        public List<t_sys_grid_column_setting> Get()
        {
            // All six money columns are right-aligned at width 100 with the "amount" formatter,
            // and every column is sortable, visible and printable. orderIndex runs 0 to 6 in list
            // order. pb_balances, the eighth entry, then carries 11 rather than 7, and it still
            // comes last by either ordering.
            List<t_sys_grid_column_setting> lstRtn = new List<Entity.t_sys_grid_column_setting>()
            {
                new t_sys_grid_column_setting(){flag = "RptSupplierFundsQueryAccountsPayableSummary",field = "supcust_no",title = "供应商编码",width = 90,align = "left",halign = "center",formatter = "",editor = "",sortable = "1",hidden = "0",checkbox = "0",isPrint = "1",styler = "",orderIndex = 0,editable = "",operId = "", }
                ,new t_sys_grid_column_setting(){flag = "RptSupplierFundsQueryAccountsPayableSummary",field = "sup_name",title = "供应商名称",width = 120,align = "left",halign = "center",formatter = "",editor = "",sortable = "1",hidden = "0",checkbox = "0",isPrint = "1",styler = "",orderIndex = 1,editable = "",operId = "", }
                ,new t_sys_grid_column_setting(){flag = "RptSupplierFundsQueryAccountsPayableSummary",field = "pb_sheet_amt",title = "预付款",width = 100,align = "right",halign = "center",formatter = "amount",editor = "",sortable = "1",hidden = "0",checkbox = "0",isPrint = "1",styler = "",orderIndex = 2,editable = "",operId = "", }
                ,new t_sys_grid_column_setting(){flag = "RptSupplierFundsQueryAccountsPayableSummary",field = "should_amt",title = "应付金额",width = 100,align = "right",halign = "center",formatter = "amount",editor = "",sortable = "1",hidden = "0",checkbox = "0",isPrint = "1",styler = "",orderIndex = 3,editable = "",operId = "", }
                ,new t_sys_grid_column_setting(){flag = "RptSupplierFundsQueryAccountsPayableSummary",field = "already_amt",title = "已付金额",width = 100,align = "right",halign = "center",formatter = "amount",editor = "",sortable = "1",hidden = "0",checkbox = "0",isPrint = "1",styler = "",orderIndex = 4,editable = "",operId = "", }
                ,new t_sys_grid_column_setting(){flag = "RptSupplierFundsQueryAccountsPayableSummary",field = "already_amt2",title = "优惠金额",width = 100,align = "right",halign = "center",formatter = "amount",editor = "",sortable = "1",hidden = "0",checkbox = "0",isPrint = "1",styler = "",orderIndex = 5,editable = "",operId = "", }
                ,new t_sys_grid_column_setting(){flag = "RptSupplierFundsQueryAccountsPayableSummary",field = "no_pay_amt",title = "未付金额",width = 100,align = "right",halign = "center",formatter = "amount",editor = "",sortable = "1",hidden = "0",checkbox = "0",isPrint = "1",styler = "",orderIndex = 6,editable = "",operId = "", }
                ,new t_sys_grid_column_setting(){flag = "RptSupplierFundsQueryAccountsPayableSummary",field = "pb_balances",title = "实际结余金额",width = 100,align = "right",halign = "center",formatter = "amount",editor = "",sortable = "1",hidden = "0",checkbox = "0",isPrint = "1",styler = "",orderIndex = 11,editable = "",operId = "", }
            };

            // A new list is built per call, so callers may alter or reorder the entries without
            // affecting later calls.
            return lstRtn;
        }
    }
}
