/*
 * Supplies the grid column definitions for the supplier prepayment detail report. Get builds a
 * fresh list of eight t_sys_grid_column_setting entries, each carrying the flag
 * "RptSupplierFundsQueryPrePaymentDetail", which matches the class name. The entries are fixed
 * literal data: nothing is read from storage, no state is kept, and the result does not depend on
 * call order.
 */
using System.Collections.Generic;
using JALVINO.XN6.Domain.Core;
using JALVINO.XN6.Entity;
using JalviNo.eShop.FrameWorkLib;
using Newtonsoft.Json;

namespace JALVINO.XN6.Application.Col.ColumnSetting
{
  /// <summary>
  /// Implements IColumnSettings, so any code holding that interface gets this report's columns by
  /// calling Get.
  /// </summary>
  public class RptSupplierFundsQueryPrePaymentDetail : IColumnSettings
    {
      public List<t_sys_grid_column_setting> Get()
      {
          // orderIndex runs 0, 1, 4, 5, 6, 8, 9, 11, so the values are not list positions. The
          // three money fields should_amt, already_amt and no_pay_amt share width 100, right
          // alignment and the "amount" formatter. acc_date uses "date", and voucher_no uses
          // "sheetNo".
          List<t_sys_grid_column_setting> columns = new List<t_sys_grid_column_setting>()
                {

          new t_sys_grid_column_setting(){flag="RptSupplierFundsQueryPrePaymentDetail",field="supcust_no",title="供应商编码",width=90,align="left",halign="center",formatter="",editor="text",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=0,editable="" ,operId=""},
          new t_sys_grid_column_setting(){flag="RptSupplierFundsQueryPrePaymentDetail",field="sup_name",title="供应商名称",width=120,align="left",halign="center",formatter="",editor="text",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=1,editable="" ,operId=""},
          new t_sys_grid_column_setting(){flag="RptSupplierFundsQueryPrePaymentDetail",field="voucher_no",title="单号",width=140,align="left",halign="center",formatter="sheetNo",editor="text",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=4,editable="" ,operId=""},       
          new t_sys_grid_column_setting(){flag="RptSupplierFundsQueryPrePaymentDetail",field="should_amt",title="已付金额",width=100,align="right",halign="center",formatter="amount",editor="span",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=5,editable="" ,operId=""},  
          new t_sys_grid_column_setting(){flag="RptSupplierFundsQueryPrePaymentDetail",field="already_amt",title="已用金额",width=100,align="right",halign="center",formatter="amount",editor="span",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=6,editable="" ,operId=""}, 
          new t_sys_grid_column_setting(){flag="RptSupplierFundsQueryPrePaymentDetail",field="no_pay_amt",title="未用金额",width=100,align="right",halign="center",formatter="amount",editor="span",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=8,editable="" ,operId=""}, 
          new t_sys_grid_column_setting(){flag="RptSupplierFundsQueryPrePaymentDetail",field="acc_date",title="付款日期",width=80,align="right",halign="center",formatter="date",editor="span",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=9,editable="" ,operId=""}, 
          new t_sys_grid_column_setting(){flag="RptSupplierFundsQueryPrePaymentDetail",field="memo",title="备注",width=100,align="left",halign="center",formatter="",editor="span",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=11,editable="" ,operId=""}, 
          };
          // A new list and new entries are created on every call, so a caller that edits the
          // returned objects does not change what the next call returns.
          return columns;
      }
    }
}
