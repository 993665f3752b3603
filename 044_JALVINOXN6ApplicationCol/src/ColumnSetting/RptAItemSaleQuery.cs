/*
 * Supplies the fixed column layout for a per-item sales detail grid through the single Get method
 * of IColumnSettings. Get builds thirty t_sys_grid_column_setting rows from literals. Each row
 * carries flag "RptAItemSaleQuery", which sets it apart from the other layouts that share this
 * entity. Each row binds one data field to a header title, a width, body and header alignment and
 * an optional formatter key. It also sets on/off switches stored as the strings "0" and "1".
 * Nothing is read from outside or cached; the same literals are turned into a new list on every
 * call.
 */
using JALVINO.XN6.Domain.Core;
using JALVINO.XN6.Entity;
using System.Collections.Generic;
namespace JALVINO.XN6.Application.Col.ColumnSetting
{ public class RptAItemSaleQuery : IColumnSettings
    {   public List<t_sys_grid_column_setting> Get()
     {
         // Every call allocates a new list and new row objects. A caller may therefore reorder,
         // filter or edit the returned settings without changing what the next call returns.
         List<t_sys_grid_column_setting> columns = new List<t_sys_grid_column_setting>();
         // All thirty rows share these values: halign "center", sortable "0", hidden "0", checkbox
         // "0" and isPrint "1". Editor, styler, editable and operId are all empty. So every column
         // is shown and printed, and none is marked sortable. Body alignment follows the kind of
         // data: sale_qty and discount are right-aligned, oper_date, produce_date and valid_date
         // are centered, and the rest are left-aligned. Only six rows set a formatter key:
         // "sheetNo" on flow_no, "datetime" on oper_date, "date" on produce_date and valid_date,
         // "qty" on sale_qty and "percent" on discount.
         columns = new List<t_sys_grid_column_setting>
         {
      new t_sys_grid_column_setting(){ flag = "RptAItemSaleQuery",field = "sell_way",title = "销售方式",width = 80,align = "left",halign = "center",formatter = "",editor = "",sortable = "0",hidden = "0",checkbox = "0",isPrint = "1",styler = "",orderIndex = 0,editable = "",operId = ""},

      new t_sys_grid_column_setting(){ flag = "RptAItemSaleQuery",field = "flow_no",title = "单号",width = 150,align = "left",halign = "center",formatter = "sheetNo",editor = "",sortable = "0",hidden = "0",checkbox = "0",isPrint = "1",styler = "",orderIndex = 1,editable = "",operId = ""},

      new t_sys_grid_column_setting(){ flag = "RptAItemSaleQuery",field = "branch_no",title = "仓库编号",width = 110,align = "left",halign = "center",formatter = "",editor = "",sortable = "0",hidden = "0",checkbox = "0",isPrint = "1",styler = "",orderIndex = 2,editable = "",operId = ""},

      new t_sys_grid_column_setting(){ flag = "RptAItemSaleQuery",field = "branch_name",title = "仓库名称",width = 110,align = "left",halign = "center",formatter = "",editor = "",sortable = "0",hidden = "0",checkbox = "0",isPrint = "1",styler = "",orderIndex = 3,editable = "",operId = ""},

      new t_sys_grid_column_setting(){ flag = "RptAItemSaleQuery",field = "oper_date",title = "销售时间",width = 150,align = "center",halign = "center",formatter = "datetime",editor = "",sortable = "0",hidden = "0",checkbox = "0",isPrint = "1",styler = "",orderIndex = 4,editable = "",operId = ""},

      new t_sys_grid_column_setting(){ flag = "RptAItemSaleQuery",field = "item_no",title = "货号",width = 110,align = "left",halign = "center",formatter = "",editor = "",sortable = "0",hidden = "0",checkbox = "0",isPrint = "1",styler = "",orderIndex = 5,editable = "",operId = ""},

      new t_sys_grid_column_setting(){ flag = "RptAItemSaleQuery",field = "item_name",title = "品名",width = 130,align = "left",halign = "center",formatter = "",editor = "",sortable = "0",hidden = "0",checkbox = "0",isPrint = "1",styler = "",orderIndex = 6,editable = "",operId = ""},

      new t_sys_grid_column_setting(){ flag = "RptAItemSaleQuery",field = "unit_no",title = "单位",width = 60,align = "left",halign = "center",formatter = "",editor = "",sortable = "0",hidden = "0",checkbox = "0",isPrint = "1",styler = "",orderIndex = 7,editable = "",operId = ""},

      new t_sys_grid_column_setting(){ flag = "RptAItemSaleQuery",field = "item_size",title = "规格",width = 60,align = "left",halign = "center",formatter = "",editor = "",sortable = "0",hidden = "0",checkbox = "0",isPrint = "1",styler = "",orderIndex = 8,editable = "",operId = ""},

      new t_sys_grid_column_setting(){ flag = "RptAItemSaleQuery",field = "sale_qty",title = "数量",width = 90,align = "right",halign = "center",formatter = "qty",editor = "",sortable = "0",hidden = "0",checkbox = "0",isPrint = "1",styler = "",orderIndex = 9,editable = "",operId = ""},



      new t_sys_grid_column_setting(){ flag = "RptAItemSaleQuery",field = "produce_date",title = "生产日期",width = 100,align = "center",halign = "center",formatter = "date",editor = "",sortable = "0",hidden = "0",checkbox = "0",isPrint = "1",styler = "",orderIndex = 15,editable = "",operId = ""},

      new t_sys_grid_column_setting(){ flag = "RptAItemSaleQuery",field = "valid_date",title = "有效期",width = 100,align = "center",halign = "center",formatter = "date",editor = "",sortable = "0",hidden = "0",checkbox = "0",isPrint = "1",styler = "",orderIndex = 16,editable = "",operId = ""},

      new t_sys_grid_column_setting(){ flag = "RptAItemSaleQuery",field = "item_subno",title = "自编码",width = 110,align = "left",halign = "center",formatter = "",editor = "",sortable = "0",hidden = "0",checkbox = "0",isPrint = "1",styler = "",orderIndex = 17,editable = "",operId = ""},

      new t_sys_grid_column_setting(){ flag = "RptAItemSaleQuery",field = "item_clsno",title = "类别编码",width = 80,align = "left",halign = "center",formatter = "",editor = "",sortable = "0",hidden = "0",checkbox = "0",isPrint = "1",styler = "",orderIndex = 18,editable = "",operId = ""},

      new t_sys_grid_column_setting(){ flag = "RptAItemSaleQuery",field = "item_clsname",title = "类别名称",width = 80,align = "left",halign = "center",formatter = "",editor = "",sortable = "0",hidden = "0",checkbox = "0",isPrint = "1",styler = "",orderIndex = 19,editable = "",operId = ""},

      new t_sys_grid_column_setting(){ flag = "RptAItemSaleQuery",field = "item_brand",title = "品牌编码",width = 80,align = "left",halign = "center",formatter = "",editor = "",sortable = "0",hidden = "0",checkbox = "0",isPrint = "1",styler = "",orderIndex = 20,editable = "",operId = ""},

      new t_sys_grid_column_setting(){ flag = "RptAItemSaleQuery",field = "item_brandname",title = "品牌名称",width = 80,align = "left",halign = "center",formatter = "",editor = "",sortable = "0",hidden = "0",checkbox = "0",isPrint = "1",styler = "",orderIndex = 21,editable = "",operId = ""},

      new t_sys_grid_column_setting(){ flag = "RptAItemSaleQuery",field = "vip_no",title = "会员ID",width = 80,align = "left",halign = "center",formatter = "",editor = "",sortable = "0",hidden = "0",checkbox = "0",isPrint = "1",styler = "",orderIndex = 22,editable = "",operId = ""},

      new t_sys_grid_column_setting(){ flag = "RptAItemSaleQuery",field = "card_no",title = "会员卡号",width = 80,align = "left",halign = "center",formatter = "",editor = "",sortable = "0",hidden = "0",checkbox = "0",isPrint = "1",styler = "",orderIndex = 23,editable = "",operId = ""},

      new t_sys_grid_column_setting(){ flag = "RptAItemSaleQuery",field = "vip_name",title = "会员名称",width = 80,align = "left",halign = "center",formatter = "",editor = "",sortable = "0",hidden = "0",checkbox = "0",isPrint = "1",styler = "",orderIndex = 24,editable = "",operId = ""},

      new t_sys_grid_column_setting(){ flag = "RptAItemSaleQuery",field = "oper_id",title = "收银员编号",width = 80,align = "left",halign = "center",formatter = "",editor = "",sortable = "0",hidden = "0",checkbox = "0",isPrint = "1",styler = "",orderIndex = 25,editable = "",operId = ""},

      new t_sys_grid_column_setting(){ flag = "RptAItemSaleQuery",field = "oper_name",title = "收银员名称",width = 80,align = "left",halign = "center",formatter = "",editor = "",sortable = "0",hidden = "0",checkbox = "0",isPrint = "1",styler = "",orderIndex = 26,editable = "",operId = ""},

      new t_sys_grid_column_setting(){ flag = "RptAItemSaleQuery",field = "sale_man",title = "营业员编号",width = 80,align = "left",halign = "center",formatter = "",editor = "",sortable = "0",hidden = "0",checkbox = "0",isPrint = "1",styler = "",orderIndex = 27,editable = "",operId = ""},

      new t_sys_grid_column_setting(){ flag = "RptAItemSaleQuery",field = "sale_name",title = "营业员名称",width = 80,align = "left",halign = "center",formatter = "",editor = "",sortable = "0",hidden = "0",checkbox = "0",isPrint = "1",styler = "",orderIndex = 28,editable = "",operId = ""},

      new t_sys_grid_column_setting(){ flag = "RptAItemSaleQuery",field = "ret_memo",title = "退货原因",width = 80,align = "left",halign = "center",formatter = "",editor = "",sortable = "0",hidden = "0",checkbox = "0",isPrint = "1",styler = "",orderIndex = 29,editable = "",operId = ""},

      new t_sys_grid_column_setting(){ flag = "RptAItemSaleQuery",field = "discount",title = "折扣",width = 80,align = "right",halign = "center",formatter = "percent",editor = "",sortable = "0",hidden = "0",checkbox = "0",isPrint = "1",styler = "",orderIndex = 30,editable = "",operId = ""},

      new t_sys_grid_column_setting(){ flag = "RptAItemSaleQuery",field = "spec_name",title = "折扣类型",width = 80,align = "left",halign = "center",formatter = "",editor = "",sortable = "0",hidden = "0",checkbox = "0",isPrint = "1",styler = "",orderIndex = 31,editable = "",operId = ""},

      new t_sys_grid_column_setting(){ flag = "RptAItemSaleQuery",field = "supcust_no",title = "供应商编号",width = 80,align = "left",halign = "center",formatter = "",editor = "",sortable = "0",hidden = "0",checkbox = "0",isPrint = "1",styler = "",orderIndex = 32,editable = "",operId = ""},


      new t_sys_grid_column_setting(){ flag = "RptAItemSaleQuery",field = "sup_name",title = "供应商名称",width =130,align = "left",halign = "center",formatter = "",editor = "",sortable = "0",hidden = "0",checkbox = "0",isPrint = "1",styler = "",orderIndex = 33,editable = "",operId = ""},

      new t_sys_grid_column_setting(){ flag = "RptAItemSaleQuery",field = "memo",title = "备注",width = 80,align = "left",halign = "center",formatter = "",editor = "",sortable = "0",hidden = "0",checkbox = "0",isPrint = "1",styler = "",orderIndex = 34,editable = "",operId = ""},

         };
         // orderIndex rises with list position but jumps from 9 on sale_qty to 15 on produce_date,
         // and ends at 34 on memo. Ordering by orderIndex therefore gives the same sequence as the
         // list. Position and orderIndex are equal only for the first ten rows: the eleventh row,
         // at position 10, has orderIndex 15. To insert a column between sale_qty and produce_date
         // without disturbing that order, give it an orderIndex from 10 to 14.
         return columns;
     }
 }
}
