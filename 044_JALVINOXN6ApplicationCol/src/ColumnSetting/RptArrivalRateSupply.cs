/*
 * Supplies the fixed column layout for the arrival-rate grid grouped by supplier, as eight
 * t_sys_grid_column_setting rows flagged "RptArrivalRateSupply". Get holds no state and builds a
 * fresh list on each call. Apart from its two leading supplier columns, the fields, widths,
 * formatters and orderIndex values 2, 4, 5, 6, 8, 10 match the per-item arrival-rate layout.
 */
using System.Collections.Generic;
using JALVINO.XN6.Entity;
namespace JALVINO.XN6.Application.Col.ColumnSetting
{
    /// <summary>
    /// Implements IColumnSettings, and its single member Get is how callers obtain the layout.
    /// </summary>
    public class RptArrivalRateSupply : IColumnSettings
    {
        public List<t_sys_grid_column_setting> Get()
        {
            // All eight entries have sortable "1", hidden "0", checkbox "0" and isPrint "1". The
            // two supplier columns are left-aligned text with no formatter, and the numeric
            // columns are right-aligned with "qty", "amount" or "percent". The orderIndex values
            // leave gaps at 3, 7 and 9.
            List<t_sys_grid_column_setting> columnBuff = new List<t_sys_grid_column_setting>()
                 {                                          
                    new t_sys_grid_column_setting() { flag="RptArrivalRateSupply",field="supcust_no",title="供应商",width=90,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=0,editable="",operId=""},
                    new t_sys_grid_column_setting() { flag="RptArrivalRateSupply",field="sup_name",title="供应商名称",width=150,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=1,editable="",operId=""},
                    new t_sys_grid_column_setting() { flag="RptArrivalRateSupply",field="real_qty",title="采购数量",width=80,align="right",halign="center",formatter="qty",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=2,editable="",operId=""},
                    new t_sys_grid_column_setting() { flag="RptArrivalRateSupply",field="plus_amt",title="进销差价",width=80,align="right",halign="center",formatter="amount",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=4,editable="",operId=""},
                    new t_sys_grid_column_setting() { flag="RptArrivalRateSupply",field="tax_amt",title="税额",width=80,align="right",halign="center",formatter="amount",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=5,editable="",operId=""},
                    new t_sys_grid_column_setting() { flag="RptArrivalRateSupply",field="order_qty",title="到货数量",width=80,align="right",halign="center",formatter="qty",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=6,editable="",operId=""},
                    new t_sys_grid_column_setting() { flag="RptArrivalRateSupply",field="unreal_qty",title="未到货数量",width=80,align="right",halign="center",formatter="qty",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=8,editable="",operId=""},
                    new t_sys_grid_column_setting() { flag="RptArrivalRateSupply",field="real_rat",title="到货率",width=80,align="right",halign="center",formatter="percent",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=10,editable="",operId=""}
                 };          

             // The list is created anew on each call, so caller edits never carry over to the next
             // call.
             return columnBuff;
        }
    }
}
