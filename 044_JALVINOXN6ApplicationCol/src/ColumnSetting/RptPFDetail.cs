/*
 * Defines the fourteen grid columns of the RptPFDetail report, grouped as branch, supplier, sheet,
 * item and price fields. Get builds each t_sys_grid_column_setting inline with flag "RptPFDetail",
 * so every entry's flag matches the class name, and each field name appears once. Every column
 * sets sortable to "1", hidden to "0" and isPrint to "1".
 */
using System.Collections.Generic;
using JALVINO.XN6.Entity;

namespace JALVINO.XN6.Application.Col.ColumnSetting
{
    public class RptPFDetail : IColumnSettings
    {
        /// <summary>
        /// Returns a newly built list on each call. Nothing is cached or shared between calls, so
        /// callers may change the entries freely.
        /// </summary>
        public List<t_sys_grid_column_setting> Get()
        {
            // orderIndex runs 0 through 13 without gaps, matching each entry's position in the
            // list. Identifier columns are left aligned at width 120, except unit_no, item_size
            // and order_status at 80 and sheet_no at 150 with the sheetNo formatter. The four
            // price columns (old_price, new_price, old_saleprice and spec_saleprice) are right
            // aligned at width 100 with the price formatter. From item_size onward, checkbox is an
            // empty string; earlier entries set it to "0".
            List<t_sys_grid_column_setting> list = new List<t_sys_grid_column_setting>()
            {
                new  t_sys_grid_column_setting(){flag="RptPFDetail",field="branch_no",title="分店编号",width=120,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=0,editable="",operId=""},new  t_sys_grid_column_setting(){flag="RptPFDetail",field="branch_name",title="分店名称",width=120,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=1,editable="",operId=""},new  t_sys_grid_column_setting(){flag="RptPFDetail",field="supcust_no",title="供应商编号",width=120,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=2,editable="",operId=""},new  t_sys_grid_column_setting(){flag="RptPFDetail",field="sup_name",title="供应商名称",width=120,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=3,editable="",operId=""},new  t_sys_grid_column_setting(){flag="RptPFDetail",field="sheet_no",title="单号",width=150,align="left",halign="center",formatter="sheetNo",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=4,editable="",operId=""},new  t_sys_grid_column_setting(){flag="RptPFDetail",field="order_status",title="是否终止",width=80,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=5,editable="",operId=""},new  t_sys_grid_column_setting(){flag="RptPFDetail",field="item_no",title="货号",width=120,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=6,editable="",operId=""},new  t_sys_grid_column_setting(){flag="RptPFDetail",field="item_name",title="品名",width=120,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=7,editable="",operId=""},new  t_sys_grid_column_setting(){flag="RptPFDetail",field="unit_no",title="单位",width=80,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=8,editable="",operId=""},new  t_sys_grid_column_setting(){flag="RptPFDetail",field="item_size",title="规格",width=80,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="",isPrint="1",styler="",orderIndex=9,editable="",operId=""},new  t_sys_grid_column_setting(){flag="RptPFDetail",field="old_price",title="原进价",width=100,align="right",halign="center",formatter="price",editor="",sortable="1",hidden="0",checkbox="",isPrint="1",styler="",orderIndex=10,editable="",operId=""},new  t_sys_grid_column_setting(){flag="RptPFDetail",field="new_price",title="促销进价",width=100,align="right",halign="center",formatter="price",editor="",sortable="1",hidden="0",checkbox="",isPrint="1",styler="",orderIndex=11,editable="",operId=""},new  t_sys_grid_column_setting(){flag="RptPFDetail",field="old_saleprice",title="原售价",width=100,align="right",halign="center",formatter="price",editor="",sortable="1",hidden="0",checkbox="",isPrint="1",styler="",orderIndex=12,editable="",operId=""},new  t_sys_grid_column_setting(){flag="RptPFDetail",field="spec_saleprice",title="特价",width=100,align="right",halign="center",formatter="price",editor="",sortable="1",hidden="0",checkbox="",isPrint="1",styler="",orderIndex=13,editable="",operId=""},
               

            };


            // The list is handed back exactly as built, with no sorting or filtering, so its order
            // is the order written above.
            return list;
        }
    }
}
