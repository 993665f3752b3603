/*
 * Defines the six grid columns of the supplier sales ranking report split by store, flagged
 * "RptSupplierSaleRankingSumByPOS". Get returns a newly built list that places branch_no and
 * branch_name ahead of the supplier, quantity and sale_wayname columns. All columns are visible,
 * sortable and printed.
 */
using System.Collections.Generic;
using JALVINO.XN6.Domain.Core;
using JALVINO.XN6.Entity;
using JalviNo.eShop.FrameWorkLib;
using Newtonsoft.Json;

namespace JALVINO.XN6.Application.Col.ColumnSetting
{
  /// <summary>
  /// Implements IColumnSettings, and Get is its only member.
  /// </summary>
  public class RptSupplierSaleRankingSumByPOS : IColumnSettings
    {
      public List<t_sys_grid_column_setting> Get()
      {
          // Because the two store columns take orderIndex 0 and 1, the supplier columns move to 2,
          // 3 and 4 and sale_wayname to 9, compared with the plain summary report. Unlike that
          // report, this list has no kb_sale_amt column.
          List<t_sys_grid_column_setting> columns = new List<t_sys_grid_column_setting>()
                {
                  new t_sys_grid_column_setting(){flag="RptSupplierSaleRankingSumByPOS",field="branch_no",title="门店编码",width=70,align="left",halign="center",formatter="",editor="text",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=0,editable="" ,operId=""},
         new t_sys_grid_column_setting(){flag="RptSupplierSaleRankingSumByPOS",field="branch_name",title="门店名称",width=100,align="left",halign="center",formatter="",editor="text",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=1,editable="" ,operId=""},
         new t_sys_grid_column_setting(){flag="RptSupplierSaleRankingSumByPOS",field="supcust_no",title="供应商",width=90,align="left",halign="center",formatter="",editor="text",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=2,editable="" ,operId=""}, 
          new t_sys_grid_column_setting(){flag="RptSupplierSaleRankingSumByPOS",field="sup_name",title="供应商名称",width=90,align="left",halign="center",formatter="",editor="text",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=3,editable="" ,operId=""},       
          new t_sys_grid_column_setting(){flag="RptSupplierSaleRankingSumByPOS",field="sale_qty",title="销售数量",width=80,align="right",halign="center",formatter="qty",editor="span",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=4,editable="" ,operId=""}, 
          new t_sys_grid_column_setting(){flag="RptSupplierSaleRankingSumByPOS",field="sale_wayname",title="经营方式",width=90,align="left",halign="center",formatter="",editor="text",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=9,editable="" ,operId=""}, 

    
          };
          // Each call returns a separate list, so changes a caller makes to the result do not
          // carry over to later calls.
          return columns;
      }
    }
}
