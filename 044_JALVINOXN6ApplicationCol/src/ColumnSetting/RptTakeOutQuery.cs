/*
 * Defines the twenty-one grid columns of the take-out order query report, all flagged
 * "RptTakeOutQuery". Get builds the list literally and returns it, with no state and no input. The
 * columns describe an order line: order number and status, store, contact and phone, item and
 * quantity, order and delivery times, category and brand, member card details, delivery address,
 * cancel reason and note. Every entry has sortable "0", hidden "0", checkbox "0" and isPrint "1",
 * so all columns display and print but none is marked sortable.
 */
using System.Collections.Generic;
using JALVINO.XN6.Domain.Core;
using JALVINO.XN6.Entity;
using JalviNo.eShop.FrameWorkLib;
using Newtonsoft.Json;

namespace JALVINO.XN6.Application.Col.ColumnSetting
{
  /// <summary>
  /// Implements IColumnSettings, so it is used in the same way as the other report column classes,
  /// through a single Get call.
  /// </summary>
  public class RptTakeOutQuery : IColumnSettings
    {
      /// <summary>
      /// Returns the same values on every call and never reads or writes outside the method.
      /// </summary>
      public List<t_sys_grid_column_setting> Get()
      {
          // orderIndex runs 0 to 8 for the order, store, contact and item columns, then jumps to
          // 11 for oper_date and continues to 22 for note. The values 9 and 10 are unused, so any
          // additional column can take one of them without renumbering. branch_name, item_name,
          // address, back_reason and note share the widest width of 185 for their longer text.
          // oper_date and send_date use the "datetime" formatter at width 130. sale_qty is the
          // only right-aligned column and uses "qty". Code and name pairs for category and brand
          // sit next to each other with consecutive orderIndex values, so keep them adjacent when
          // inserting entries.
          List<t_sys_grid_column_setting> columns = new List<t_sys_grid_column_setting>()
                {
                  new t_sys_grid_column_setting(){flag="RptTakeOutQuery",field="order_no",title="订单号",width=145,align="left",halign="center",formatter="",editor="text",sortable="0",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=0,editable="" ,operId=""}, 
          new t_sys_grid_column_setting(){flag="RptTakeOutQuery",field="stateDesc",title="订单状态",width=90,align="left",halign="center",formatter="",editor="text",sortable="0",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=1,editable="" ,operId=""}, 
          new t_sys_grid_column_setting(){flag="RptTakeOutQuery",field="branch_no",title="门店编号",width=80,align="left",halign="center",formatter="",editor="text",sortable="0",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=2,editable="" ,operId=""},       
          new t_sys_grid_column_setting(){flag="RptTakeOutQuery",field="branch_name",title="门店名称",width=185,align="left",halign="center",formatter="",editor="text",sortable="0",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=3,editable="" ,operId=""}, 
          new t_sys_grid_column_setting(){flag="RptTakeOutQuery",field="contact",title="联系人",width=100,align="left",halign="center",formatter="",editor="text",sortable="0",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=4,editable="" ,operId=""}, 
          new t_sys_grid_column_setting(){flag="RptTakeOutQuery",field="mobile",title="电话",width=90,align="left",halign="center",formatter="",editor="text",sortable="0",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=5,editable="" ,operId=""}, 
          new t_sys_grid_column_setting(){flag="RptTakeOutQuery",field="item_no",title="货号",width=100,align="left",halign="center",formatter="",editor="text",sortable="0",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=6,editable="" ,operId=""}, 
          new t_sys_grid_column_setting(){flag="RptTakeOutQuery",field="item_name",title="品名",width=185,align="left",halign="center",formatter="",editor="text",sortable="0",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=7,editable="" ,operId=""}, 
          new t_sys_grid_column_setting(){flag="RptTakeOutQuery",field="sale_qty",title="数量",width=90,align="right",halign="center",formatter="qty",editor="span",sortable="0",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=8,editable="" ,operId=""}, 
          new t_sys_grid_column_setting(){flag="RptTakeOutQuery",field="oper_date",title="下单时间",width=130,align="left",halign="center",formatter="datetime",editor="text",sortable="0",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=11,editable="" ,operId=""},  
          new t_sys_grid_column_setting(){flag="RptTakeOutQuery",field="send_date",title="预计配送时间",width=130,align="left",halign="center",formatter="datetime",editor="span",sortable="0",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=12,editable="" ,operId=""}, 
          new t_sys_grid_column_setting(){flag="RptTakeOutQuery",field="item_clsno",title="类别编码",width=80,align="left",halign="center",formatter="",editor="text",sortable="0",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=13,editable="" ,operId=""}, 
          new t_sys_grid_column_setting(){flag="RptTakeOutQuery",field="item_clsname",title="类别名称",width=120,align="left",halign="center",formatter="",editor="span",sortable="0",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=14,editable="" ,operId=""}, 
          new t_sys_grid_column_setting(){flag="RptTakeOutQuery",field="item_brand",title="品牌编码",width=80,align="left",halign="center",formatter="",editor="text",sortable="0",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=15,editable="" ,operId=""}, 
          new t_sys_grid_column_setting(){flag="RptTakeOutQuery",field="item_brandname",title="品牌名称",width=120,align="left",halign="center",formatter="",editor="span",sortable="0",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=16,editable="" ,operId=""},       
          new t_sys_grid_column_setting(){flag="RptTakeOutQuery",field="card_id",title="会员ID",width=100,align="left",halign="center",formatter="",editor="text",sortable="0",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=17,editable="" ,operId=""},  
          new t_sys_grid_column_setting(){flag="RptTakeOutQuery",field="card_no",title="会员卡号",width=100,align="left",halign="center",formatter="",editor="text",sortable="0",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=18,editable="" ,operId=""}, 
          new t_sys_grid_column_setting(){flag="RptTakeOutQuery",field="vip_name",title="会员名称",width=100,align="left",halign="center",formatter="",editor="text",sortable="0",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=19,editable="" ,operId=""}, 
          new t_sys_grid_column_setting(){flag="RptTakeOutQuery",field="address",title="送货地址",width=185,align="left",halign="center",formatter="",editor="text",sortable="0",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=20,editable="" ,operId=""}, 
          new t_sys_grid_column_setting(){flag="RptTakeOutQuery",field="back_reason",title="取消原因",width=185,align="left",halign="center",formatter="",editor="span",sortable="0",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=21,editable="" ,operId=""}, 
          new t_sys_grid_column_setting(){flag="RptTakeOutQuery",field="note",title="备注",width=185,align="left",halign="center",formatter="",editor="span",sortable="0",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=22,editable="" ,operId=""}, 
            };
          // The list is created anew per call, so a caller that filters or edits it does not
          // change what later calls return.
          return columns;
      }
    }
}
