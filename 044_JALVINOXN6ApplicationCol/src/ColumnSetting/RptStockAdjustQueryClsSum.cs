/*
 * Supplies five column settings for the RptStockAdjustQueryClsSum grid: category code and name,
 * then outgoing, incoming and total quantity columns. Four set sortable to "0".
 */
using System.Collections.Generic;
using JALVINO.XN6.Entity;

namespace JALVINO.XN6.Application.Col.ColumnSetting
{
    public class RptStockAdjustQueryClsSum : IColumnSettings
    {
        public List<t_sys_grid_column_setting> Get()
        {
            // item_clsname differs from the others: its editor is "span", and its sortable and
            // checkbox are empty strings instead of "0". orderIndex values are 0, 1, 5, 7 and 9.
            // Creal_qty, Rreal_qty and real_qty are right aligned with the qty formatter. real_qty
            // is read as its own field and is not computed here from the other two.
            List<t_sys_grid_column_setting> list = new List<t_sys_grid_column_setting>()
            {
               new  t_sys_grid_column_setting(){flag="RptStockAdjustQueryClsSum",field="item_clsno",title="类别",width=80,align="left",halign="center",formatter="",editor="",sortable="0",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=0,editable="",operId=""},new  t_sys_grid_column_setting(){flag="RptStockAdjustQueryClsSum",field="item_clsname",title="类别名称",width=103,align="left",halign="center",formatter="",editor="span",sortable="",hidden="0",checkbox="",isPrint="1",styler="",orderIndex=1,editable="",operId=""},new  t_sys_grid_column_setting(){flag="RptStockAdjustQueryClsSum",field="Creal_qty",title="出库数量",width=80,align="right",halign="center",formatter="qty",editor="",sortable="0",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=5,editable="",operId=""},new  t_sys_grid_column_setting(){flag="RptStockAdjustQueryClsSum",field="Rreal_qty",title="入库数量",width=80,align="right",halign="center",formatter="qty",editor="",sortable="0",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=7,editable="",operId=""},new  t_sys_grid_column_setting(){flag="RptStockAdjustQueryClsSum",field="real_qty",title="汇总数量",width=80,align="right",halign="center",formatter="qty",editor="",sortable="0",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=9,editable="",operId=""},
            };


            // A new list is returned on each call.
            return list;
        }
    }
}
