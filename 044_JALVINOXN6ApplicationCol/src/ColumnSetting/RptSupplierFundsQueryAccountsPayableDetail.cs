/*
 * Builds the column layout for the supplier payables detail report flagged
 * RptSupplierFundsQueryAccountsPayableDetail, one row per document. The columns cover the
 * supplier, the document number and type, and the payable, paid, discount and unpaid amounts. They
 * end with the settlement, operation and payment dates and a memo. Get creates the twelve entries
 * anew on each call and returns them in the initializer's order, and the class holds no state.
 */
using JALVINO.XN6.Entity;
using System.Collections.Generic;

namespace JALVINO.XN6.Application.Col.ColumnSetting
{
    /// <summary>
    /// Shares its money and date columns with RptSupplierFundsQueryChargeDetails; this variant adds
    /// the sheet_name column for the document type.
    /// </summary>
    public class RptSupplierFundsQueryAccountsPayableDetail : IColumnSettings
    {
        public List<t_sys_grid_column_setting> Get()
        {
            // List position and orderIndex are not the same here: voucher_no is third in the list
            // with orderIndex 4, and sheet_name is fourth with 11. Indexes 2 and 3 are not used,
            // so the order seen depends on whether a reader goes by list position or by
            // orderIndex. All columns are sortable, visible and printable. The amount columns
            // (should_amt, already_amt, already_amt2 and no_pay_amt) are right-aligned with
            // "amount". The three dates use "date" and are right-aligned too, as is sheet_name,
            // while memo stays left.
            List<t_sys_grid_column_setting> lstRtn = new List<Entity.t_sys_grid_column_setting>()
            {
                new t_sys_grid_column_setting(){flag = "RptSupplierFundsQueryAccountsPayableDetail",field = "supcust_no",title = "供应商编码",width = 90,align = "left",halign = "center",formatter = "",editor = "",sortable = "1",hidden = "0",checkbox = "0",isPrint = "1",styler = "",orderIndex = 0,editable = "",operId = "", }
                ,new t_sys_grid_column_setting(){flag = "RptSupplierFundsQueryAccountsPayableDetail",field = "sup_name",title = "供应商名称",width = 120,align = "left",halign = "center",formatter = "",editor = "",sortable = "1",hidden = "0",checkbox = "0",isPrint = "1",styler = "",orderIndex = 1,editable = "",operId = "", }
                ,new t_sys_grid_column_setting(){flag = "RptSupplierFundsQueryAccountsPayableDetail",field = "voucher_no",title = "单号",width = 140,align = "left",halign = "center",formatter = "sheetNo",editor = "",sortable = "1",hidden = "0",checkbox = "",isPrint = "1",styler = "",orderIndex = 4,editable = "",operId = "", }
                ,new t_sys_grid_column_setting(){flag = "RptSupplierFundsQueryAccountsPayableDetail",field = "sheet_name",title = "单据类型",width = 80,align = "right",halign = "center",formatter = "",editor = "",sortable = "1",hidden = "0",checkbox = "0",isPrint = "1",styler = "",orderIndex = 11,editable = "",operId = "", }
                ,new t_sys_grid_column_setting(){flag = "RptSupplierFundsQueryAccountsPayableDetail",field = "should_amt",title = "应付金额",width = 100,align = "right",halign = "center",formatter = "amount",editor = "",sortable = "1",hidden = "0",checkbox = "0",isPrint = "1",styler = "",orderIndex = 5,editable = "",operId = "", }
                ,new t_sys_grid_column_setting(){flag = "RptSupplierFundsQueryAccountsPayableDetail",field = "already_amt",title = "已付金额",width = 100,align = "right",halign = "center",formatter = "amount",editor = "",sortable = "1",hidden = "0",checkbox = "0",isPrint = "1",styler = "",orderIndex = 6,editable = "",operId = "", }
                ,new t_sys_grid_column_setting(){flag = "RptSupplierFundsQueryAccountsPayableDetail",field = "already_amt2",title = "优惠金额",width = 100,align = "right",halign = "center",formatter = "amount",editor = "",sortable = "1",hidden = "0",checkbox = "0",isPrint = "1",styler = "",orderIndex = 7,editable = "",operId = "", }
                ,new t_sys_grid_column_setting(){flag = "RptSupplierFundsQueryAccountsPayableDetail",field = "no_pay_amt",title = "未付金额",width = 100,align = "right",halign = "center",formatter = "amount",editor = "",sortable = "1",hidden = "0",checkbox = "0",isPrint = "1",styler = "",orderIndex = 8,editable = "",operId = "", }
                ,new t_sys_grid_column_setting(){flag = "RptSupplierFundsQueryAccountsPayableDetail",field = "acc_date",title = "结算日期",width = 80,align = "right",halign = "center",formatter = "date",editor = "",sortable = "1",hidden = "0",checkbox = "0",isPrint = "1",styler = "",orderIndex = 9,editable = "",operId = "", }
                ,new t_sys_grid_column_setting(){flag = "RptSupplierFundsQueryAccountsPayableDetail",field = "oper_date",title = "操作日期",width = 80,align = "right",halign = "center",formatter = "date",editor = "",sortable = "1",hidden = "0",checkbox = "0",isPrint = "1",styler = "",orderIndex = 10,editable = "",operId = "", }
                ,new t_sys_grid_column_setting(){flag = "RptSupplierFundsQueryAccountsPayableDetail",field = "pay_date",title = "付款日期",width = 80,align = "right",halign = "center",formatter = "date",editor = "",sortable = "1",hidden = "0",checkbox = "0",isPrint = "1",styler = "",orderIndex = 10,editable = "",operId = "", }
                ,new t_sys_grid_column_setting(){flag = "RptSupplierFundsQueryAccountsPayableDetail",field = "memo",title = "备注",width = 100,align = "left",halign = "center",formatter = "",editor = "",sortable = "1",hidden = "0",checkbox = "0",isPrint = "1",styler = "",orderIndex = 11,editable = "",operId = "", }

            };

            // Returned without sorting, so the list order reaches the caller exactly as written
            // above.
            return lstRtn;
        }
    }
}
