/*
 * Defines the five grid columns of the top supplier sales ranking report, flagged
 * "RptSupplierSaleRankingTop". Get returns a freshly built list that matches
 * RptSupplierSaleRankingSum entry for entry except for the flag. Every column is visible, sortable
 * and printed.
 */
using System.Collections.Generic;
using JALVINO.XN6.Domain.Core;
using JALVINO.XN6.Entity;
using JalviNo.eShop.FrameWorkLib;
using Newtonsoft.Json;

namespace JALVINO.XN6.Application.Col.ColumnSetting
{
  /// <summary>
  /// Implements IColumnSettings and keeps no fields, so repeated calls to Get give equal results.
  /// </summary>
  public class RptSupplierSaleRankingTop : IColumnSettings
    {
      public List<t_sys_grid_column_setting> Get()
      {
          // orderIndex runs 0, 1, 2, 7, 8. kb_sale_amt is the only money column and uses the
          // "amount" formatter; sale_qty uses "qty".
          List<t_sys_grid_column_setting> columns = new List<t_sys_grid_column_setting>()
                {
                  new t_sys_grid_column_setting(){flag="RptSupplierSaleRankingTop",field="supcust_no",title="供应商",width=90,align="left",halign="center",formatter="",editor="text",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=0,editable="" ,operId=""}, 
          new t_sys_grid_column_setting(){flag="RptSupplierSaleRankingTop",field="sup_name",title="供应商名称",width=90,align="left",halign="center",formatter="",editor="text",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=1,editable="" ,operId=""},       
          new t_sys_grid_column_setting(){flag="RptSupplierSaleRankingTop",field="sale_qty",title="销售数量",width=80,align="right",halign="center",formatter="qty",editor="span",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=2,editable="" ,operId=""}, 
          new t_sys_grid_column_setting(){flag="RptSupplierSaleRankingTop",field="sale_wayname",title="经营方式",width=90,align="left",halign="center",formatter="",editor="text",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=7,editable="" ,operId=""}, 
          new t_sys_grid_column_setting(){flag="RptSupplierSaleRankingTop",field="kb_sale_amt",title="销售扣补金额",width=90,align="right",halign="center",formatter="amount",editor="span",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=8,editable="" ,operId=""}, 

    
          };
          // A new list is returned on each call.
          return columns;
      }
    }
}
