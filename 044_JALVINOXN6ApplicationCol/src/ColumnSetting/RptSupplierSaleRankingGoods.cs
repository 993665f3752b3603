/*
 * Defines the sixteen grid columns of the per-goods supplier sales ranking report, all flagged
 * "RptSupplierSaleRankingGoods". Get builds the list literally on each call and returns it. The
 * columns cover item identity, store, category, brand and supplier, then unit and size, and
 * finally quantities and prices. One column is hidden and left out of printing; the rest are
 * visible and printed.
 */
using System.Collections.Generic;
using JALVINO.XN6.Domain.Core;
using JALVINO.XN6.Entity;
using JalviNo.eShop.FrameWorkLib;
using Newtonsoft.Json;

namespace JALVINO.XN6.Application.Col.ColumnSetting
{
  /// <summary>
  /// Implements IColumnSettings and holds no fields, so instances are interchangeable and Get has
  /// no preconditions.
  /// </summary>
  public class RptSupplierSaleRankingGoods : IColumnSettings
    {
      public List<t_sys_grid_column_setting> Get()
      {
          // orderIndex runs 0 to 7, then 9 to 13, then jumps to 22, 23 and 24 for sale_qty_daily,
          // price and sale_price. Renumbering one entry therefore does not require shifting the
          // others. item_no, branch_no, sale_qty_daily, price and sale_price have sortable "0";
          // the named columns with sortable "1" include item_name, branch_name and the supplier
          // fields. The quantity columns pi_qty, sale_qty and sale_qty_daily use the "qty"
          // formatter, while price and sale_price use "price" with editor "text". pi_qty is the
          // single entry with hidden "1" and isPrint "0", so it stays defined but neither shows on
          // screen nor prints unless those flags are changed.
          List<t_sys_grid_column_setting> columns = new List<t_sys_grid_column_setting>()
                {
                
                 new t_sys_grid_column_setting(){flag="RptSupplierSaleRankingGoods",field="item_no",title="货号",width=80,align="left",halign="center",formatter="",editor="text",sortable="0",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=0,editable="" ,operId=""},
          new t_sys_grid_column_setting(){flag="RptSupplierSaleRankingGoods",field="item_name",title="品名",width=80,align="left",halign="center",formatter="",editor="text",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=1,editable="" ,operId=""},
          new t_sys_grid_column_setting(){flag="RptSupplierSaleRankingGoods",field="branch_no",title="门店编码",width=70,align="left",halign="center",formatter="",editor="text",sortable="0",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=2,editable="" ,operId=""},
          new t_sys_grid_column_setting(){flag="RptSupplierSaleRankingGoods",field="branch_name",title="门店名称",width=80,align="left",halign="center",formatter="",editor="text",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=3,editable="" ,operId=""},
          new t_sys_grid_column_setting(){flag="RptSupplierSaleRankingGoods",field="item_clsname",title="类别名称",width=100,align="left",halign="center",formatter="",editor="span",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=4,editable="" ,operId=""}, 
          new t_sys_grid_column_setting(){flag="RptSupplierSaleRankingGoods",field="brand_name",title="品牌名称",width=100,align="left",halign="center",formatter="",editor="span",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=5,editable="" ,operId=""}, 
          new t_sys_grid_column_setting(){flag="RptSupplierSaleRankingGoods",field="supcust_no",title="供应商",width=90,align="left",halign="center",formatter="",editor="text",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=6,editable="" ,operId=""}, 
          new t_sys_grid_column_setting(){flag="RptSupplierSaleRankingGoods",field="sup_name",title="供应商名称",width=110,align="left",halign="center",formatter="",editor="text",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=7,editable="" ,operId=""},       
          new t_sys_grid_column_setting(){flag="RptSupplierSaleRankingGoods",field="item_subno",title="自编码",width=100,align="left",halign="center",formatter="",editor="span",sortable="",hidden="0",checkbox="",isPrint="1",styler="",orderIndex=9,editable="" ,operId=""},  
          new t_sys_grid_column_setting(){flag="RptSupplierSaleRankingGoods",field="unit_no",title="单位",width=80,align="left",halign="center",formatter="",editor="span",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=10,editable="" ,operId=""}, 
          new t_sys_grid_column_setting(){flag="RptSupplierSaleRankingGoods",field="item_size",title="规格",width=80,align="left",halign="center",formatter="",editor="span",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=11,editable="" ,operId=""}, 
          new t_sys_grid_column_setting(){flag="RptSupplierSaleRankingGoods",field="pi_qty",title="进货数量",width=80,align="right",halign="center",formatter="qty",editor="span",sortable="1",hidden="1",checkbox="0",isPrint="0",styler="",orderIndex=12,editable="" ,operId=""}, 
          new t_sys_grid_column_setting(){flag="RptSupplierSaleRankingGoods",field="sale_qty",title="销售数量",width=80,align="right",halign="center",formatter="qty",editor="span",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=13,editable="" ,operId=""}, 
          new t_sys_grid_column_setting(){flag="RptSupplierSaleRankingGoods",field="sale_qty_daily",title="日均销量",width=100,align="right",halign="center",formatter="qty",editor="span",sortable="0",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=22,editable="" ,operId=""}, 
          new t_sys_grid_column_setting(){flag="RptSupplierSaleRankingGoods",field="price",title="参考进价",width=90,align="right",halign="center",formatter="price",editor="text",sortable="0",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=23,editable="" ,operId=""}, 
          new t_sys_grid_column_setting(){flag="RptSupplierSaleRankingGoods",field="sale_price",title="档案售价",width=90,align="right",halign="center",formatter="price",editor="text",sortable="0",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=24,editable="" ,operId=""}, 
          };
          // A fresh list is returned each time, so callers may reorder or filter it without
          // affecting later calls.
          return columns;
      }
    }
}
