/*
 * Defines the six grid columns of the daily supplier sales ranking report. Get returns a newly
 * built list of t_sys_grid_column_setting entries, all flagged "RptSupplierSaleRankingDaySum".
 * Every column is visible, sortable and printed, and the class keeps no state between calls.
 */
using System.Collections.Generic;
using JALVINO.XN6.Domain.Core;
using JALVINO.XN6.Entity;
using JalviNo.eShop.FrameWorkLib;
using Newtonsoft.Json;

namespace JALVINO.XN6.Application.Col.ColumnSetting
{
  /// <summary>
  /// Implements IColumnSettings, and its only member is Get.
  /// </summary>
  public class RptSupplierSaleRankingDaySum : IColumnSettings
    {
      public List<t_sys_grid_column_setting> Get()
      {
          // The first five entries carry the same field, width, alignment, formatter and
          // orderIndex values as the RptSupplierSaleRankingSum list. An oper_date column is added
          // after them; it is right-aligned but has an empty formatter string.
          List<t_sys_grid_column_setting> columns = new List<t_sys_grid_column_setting>()
                {
                  new t_sys_grid_column_setting(){flag="RptSupplierSaleRankingDaySum",field="supcust_no",title="供应商",width=90,align="left",halign="center",formatter="",editor="text",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=0,editable="" ,operId=""}, 
          new t_sys_grid_column_setting(){flag="RptSupplierSaleRankingDaySum",field="sup_name",title="供应商名称",width=90,align="left",halign="center",formatter="",editor="text",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=1,editable="" ,operId=""},       
          new t_sys_grid_column_setting(){flag="RptSupplierSaleRankingDaySum",field="sale_qty",title="销售数量",width=80,align="right",halign="center",formatter="qty",editor="span",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=2,editable="" ,operId=""}, 
          new t_sys_grid_column_setting(){flag="RptSupplierSaleRankingDaySum",field="sale_wayname",title="经营方式",width=90,align="left",halign="center",formatter="",editor="text",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=7,editable="" ,operId=""}, 
          new t_sys_grid_column_setting(){flag="RptSupplierSaleRankingDaySum",field="kb_sale_amt",title="销售扣补金额",width=90,align="right",halign="center",formatter="amount",editor="span",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=8,editable="" ,operId=""}, 
          
          new t_sys_grid_column_setting(){flag="RptSupplierSaleRankingDaySum",field="oper_date",title="日期",width=90,align="right",halign="center",formatter="",editor="span",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=8,editable="" ,operId=""},  

    
          };
          // Each call builds the list anew, so changes a caller makes to the result stay local to
          // that caller.
          return columns;
      }
    }
}
