/*
 * Supplies the fixed column layout for the per-item arrival-rate grid as a list of
 * t_sys_grid_column_setting rows, all carrying flag "RptArrivalRateItem". Get is the only member
 * and holds no state, so every call builds the same eight entries from scratch. Each entry pairs a
 * data field with its header title, width, alignment, formatter name and string switches such as
 * sortable, hidden and isPrint.
 */
using System.Collections.Generic;
using JALVINO.XN6.Entity;
namespace JALVINO.XN6.Application.Col.ColumnSetting
{
    /// <summary>
    /// Implements IColumnSettings, so a caller holding that interface gets this layout through Get
    /// without knowing which report it belongs to.
    /// </summary>
    public class RptArrivalRateItem : IColumnSettings
    {
        public List<t_sys_grid_column_setting> Get()
        {
            // Entries are listed in rising orderIndex, but the values skip 3, 7 and 9, running 0,
            // 1, 2, 4, 5, 6, 8, 10. Quantity columns use formatter "qty", money columns use
            // "amount" and the rate column uses "percent".
            List<t_sys_grid_column_setting> columnBuff = new List<t_sys_grid_column_setting>()
                 {                                          
                    new t_sys_grid_column_setting() { flag="RptArrivalRateItem",field="item_no",title="货号",width=100,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=0,editable="",operId=""},
                    new t_sys_grid_column_setting() { flag="RptArrivalRateItem",field="item_name",title="品名",width=200,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=1,editable="",operId=""},
                    new t_sys_grid_column_setting() { flag="RptArrivalRateItem",field="real_qty",title="采购数量",width=80,align="right",halign="center",formatter="qty",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=2,editable="",operId=""},
                    new t_sys_grid_column_setting() { flag="RptArrivalRateItem",field="plus_amt",title="进销差价",width=80,align="right",halign="center",formatter="amount",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=4,editable="",operId=""},
                    new t_sys_grid_column_setting() { flag="RptArrivalRateItem",field="tax_amt",title="税额",width=80,align="right",halign="center",formatter="amount",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=5,editable="",operId=""},
                    new t_sys_grid_column_setting() { flag="RptArrivalRateItem",field="order_qty",title="到货数量",width=80,align="right",halign="center",formatter="qty",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=6,editable="",operId=""},
                    new t_sys_grid_column_setting() { flag="RptArrivalRateItem",field="unreal_qty",title="未到货数量",width=80,align="right",halign="center",formatter="qty",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=8,editable="",operId=""},
                    new t_sys_grid_column_setting() { flag="RptArrivalRateItem",field="real_rat",title="到货率",width=80,align="right",halign="center",formatter="percent",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=10,editable="",operId=""}
                 };          

             // The list is new on each call, so a caller that edits or reorders it does not change
             // what the next call returns.
             return columnBuff;
        }
    }
}
