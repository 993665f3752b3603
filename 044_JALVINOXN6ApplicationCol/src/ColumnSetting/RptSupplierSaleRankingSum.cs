/*
 * Defines the five grid columns of the summary supplier sales ranking report, flagged
 * "RptSupplierSaleRankingSum". Get returns a newly built list with supplier code and name, sale
 * quantity, sale_wayname and kb_sale_amt. Every column is visible, sortable and printed.
 */
using System.Collections.Generic;
using JALVINO.XN6.Domain.Core;
using JALVINO.XN6.Entity;
using JalviNo.eShop.FrameWorkLib;
using Newtonsoft.Json;

namespace JALVINO.XN6.Application.Col.ColumnSetting
{
  /// <summary>
  /// Implements IColumnSettings and has no state, so Get can be called any number of times.
  /// </summary>
  public class RptSupplierSaleRankingSum : IColumnSettings
    {
      public List<t_sys_grid_column_setting> Get()
      {
          // orderIndex values are 0, 1, 2, 7 and 8. The RptSupplierSaleRankingTop list repeats
          // these entries with only the flag changed, so editing one report's columns leaves the
          // other unchanged.
          List<t_sys_grid_column_setting> columns = new List<t_sys_grid_column_setting>()
                {
                  new t_sys_grid_column_setting(){flag="RptSupplierSaleRankingSum",field="supcust_no",title="供应商",width=90,align="left",halign="center",formatter="",editor="text",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=0,editable="" ,operId=""}, 
          new t_sys_grid_column_setting(){flag="RptSupplierSaleRankingSum",field="sup_name",title="供应商名称",width=90,align="left",halign="center",formatter="",editor="text",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=1,editable="" ,operId=""},       
          new t_sys_grid_column_setting(){flag="RptSupplierSaleRankingSum",field="sale_qty",title="销售数量",width=80,align="right",halign="center",formatter="qty",editor="span",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=2,editable="" ,operId=""}, 
          new t_sys_grid_column_setting(){flag="RptSupplierSaleRankingSum",field="sale_wayname",title="经营方式",width=90,align="left",halign="center",formatter="",editor="text",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=7,editable="" ,operId=""}, 
          new t_sys_grid_column_setting(){flag="RptSupplierSaleRankingSum",field="kb_sale_amt",title="销售扣补金额",width=90,align="right",halign="center",formatter="amount",editor="span",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=8,editable="" ,operId=""}, 

    
          };
          // The list is built fresh on each call.
          return columns;
      }
    }
}
