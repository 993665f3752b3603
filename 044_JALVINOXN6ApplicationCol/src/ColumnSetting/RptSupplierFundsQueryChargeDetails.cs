/*
 * Lays out the supplier charge detail grid flagged RptSupplierFundsQueryChargeDetails. Its columns
 * are the supplier code and name, the document number, the payable, paid, discount and unpaid
 * amounts, the settlement, operation and payment dates, and a memo. It matches the payables detail
 * layout minus the document type column. Get builds the eleven entries freshly each time it runs.
 */
using JALVINO.XN6.Entity;
using System.Collections.Generic;

namespace JALVINO.XN6.Application.Col.ColumnSetting
{
    /// <summary>
    /// Holds no state; all column data is created inside Get.
    /// </summary>
    public class RptSupplierFundsQueryChargeDetails : IColumnSettings
    {
        public List<t_sys_grid_column_setting> Get()
        {
            // orderIndex rises with list position but jumps from 1 to 4 at voucher_no, then runs 5
            // to 12 without repeats, so sorting by it keeps the list order. voucher_no is the
            // widest column at 140 and uses the "sheetNo" formatter. The four amounts are
            // right-aligned with "amount", and the three dates are right-aligned with "date".
            // Every column is sortable, visible and printable.
            List<t_sys_grid_column_setting> lstRtn = new List<Entity.t_sys_grid_column_setting>()
            {
                new t_sys_grid_column_setting(){flag = "RptSupplierFundsQueryChargeDetails",field = "supcust_no",title = "供应商编码",width = 90,align = "left",halign = "center",formatter = "",editor = "",sortable = "1",hidden = "0",checkbox = "0",isPrint = "1",styler = "",orderIndex = 0,editable = "",operId = "", }
                ,new t_sys_grid_column_setting(){flag = "RptSupplierFundsQueryChargeDetails",field = "sup_name",title = "供应商名称",width = 120,align = "left",halign = "center",formatter = "",editor = "",sortable = "1",hidden = "0",checkbox = "0",isPrint = "1",styler = "",orderIndex = 1,editable = "",operId = "", }
                ,new t_sys_grid_column_setting(){flag = "RptSupplierFundsQueryChargeDetails",field = "voucher_no",title = "单号",width = 140,align = "left",halign = "center",formatter = "sheetNo",editor = "",sortable = "1",hidden = "0",checkbox = "",isPrint = "1",styler = "",orderIndex = 4,editable = "",operId = "", }
                ,new t_sys_grid_column_setting(){flag = "RptSupplierFundsQueryChargeDetails",field = "should_amt",title = "应付金额",width = 100,align = "right",halign = "center",formatter = "amount",editor = "",sortable = "1",hidden = "0",checkbox = "0",isPrint = "1",styler = "",orderIndex = 5,editable = "",operId = "", }
                ,new t_sys_grid_column_setting(){flag = "RptSupplierFundsQueryChargeDetails",field = "already_amt",title = "已付金额",width = 100,align = "right",halign = "center",formatter = "amount",editor = "",sortable = "1",hidden = "0",checkbox = "0",isPrint = "1",styler = "",orderIndex = 6,editable = "",operId = "", }
                ,new t_sys_grid_column_setting(){flag = "RptSupplierFundsQueryChargeDetails",field = "already_amt2",title = "优惠金额",width = 100,align = "right",halign = "center",formatter = "amount",editor = "",sortable = "1",hidden = "0",checkbox = "0",isPrint = "1",styler = "",orderIndex = 7,editable = "",operId = "", }
                ,new t_sys_grid_column_setting(){flag = "RptSupplierFundsQueryChargeDetails",field = "no_pay_amt",title = "未付金额",width = 100,align = "right",halign = "center",formatter = "amount",editor = "",sortable = "1",hidden = "0",checkbox = "0",isPrint = "1",styler = "",orderIndex = 8,editable = "",operId = "", }
                ,new t_sys_grid_column_setting(){flag = "RptSupplierFundsQueryChargeDetails",field = "acc_date",title = "结算日期",width = 80,align = "right",halign = "center",formatter = "date",editor = "",sortable = "1",hidden = "0",checkbox = "0",isPrint = "1",styler = "",orderIndex = 9,editable = "",operId = "", }
                ,new t_sys_grid_column_setting(){flag = "RptSupplierFundsQueryChargeDetails",field = "oper_date",title = "操作日期",width = 80,align = "right",halign = "center",formatter = "date",editor = "",sortable = "1",hidden = "0",checkbox = "0",isPrint = "1",styler = "",orderIndex = 10,editable = "",operId = "", }
                ,new t_sys_grid_column_setting(){flag = "RptSupplierFundsQueryChargeDetails",field = "pay_date",title = "付款日期",width = 80,align = "right",halign = "center",formatter = "date",editor = "",sortable = "1",hidden = "0",checkbox = "0",isPrint = "1",styler = "",orderIndex = 11,editable = "",operId = "", }
                ,new t_sys_grid_column_setting(){flag = "RptSupplierFundsQueryChargeDetails",field = "memo",title = "备注",width = 100,align = "left",halign = "center",formatter = "",editor = "",sortable = "1",hidden = "0",checkbox = "0",isPrint = "1",styler = "",orderIndex = 12,editable = "",operId = "", }

            };

            // The caller gets a new list on each call, unsorted and unfiltered, in exactly the
            // order written above.
            return lstRtn;
        }
    }
}
