/*
 * Supplies the fixed column layout for the arrival-rate grid broken down by sheet, as thirteen
 * t_sys_grid_column_setting rows that all carry flag "RptArrivalRateSheet". Get keeps no state and
 * rebuilds the list on every call. Compared with the per-item and per-supplier arrival-rate
 * layouts, this one adds category code, item_subno, sheet number, supplier code and supplier name
 * columns around the same quantity, amount and rate fields.
 */
using System.Collections.Generic;
using JALVINO.XN6.Entity;
namespace JALVINO.XN6.Application.Col.ColumnSetting
{
    /// <summary>
    /// As an IColumnSettings implementation it can be used in place of the other report layouts;
    /// only the rows Get returns differ.
    /// </summary>
    public class RptArrivalRateSheet : IColumnSettings
    {
        /// <summary>
        /// Takes no input and reads no state, so the result is the same thirteen entries every
        /// time.
        /// </summary>
        public List<t_sys_grid_column_setting> Get()
        {
            // Left-aligned text columns come first, then right-aligned numeric ones, with the two
            // supplier columns last. orderIndex rises down the list as 0 to 5, then 7, 8, 9, 11,
            // 13, 14, 15, leaving gaps at 6, 10 and 12. Every entry has sortable "1", hidden "0",
            // checkbox "0" and isPrint "1". Quantities use "qty", plus_amt and tax_amt use
            // "amount", and real_rat uses "percent".
            List<t_sys_grid_column_setting> columnBuff = new List<t_sys_grid_column_setting>()
                 {                                          
                    new t_sys_grid_column_setting() { flag="RptArrivalRateSheet",field="item_clsno",title="类别编码",width=90,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=0,editable="",operId=""},
                    new t_sys_grid_column_setting() { flag="RptArrivalRateSheet",field="item_no",title="货号",width=150,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=1,editable="",operId=""},
                    new t_sys_grid_column_setting() { flag="RptArrivalRateSheet",field="item_name",title="品名",width=250,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=2,editable="",operId=""},
                    new t_sys_grid_column_setting() { flag="RptArrivalRateSheet",field="item_subno",title="自定义码",width=100,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=3,editable="",operId=""},
                    new t_sys_grid_column_setting() { flag="RptArrivalRateSheet",field="sheet_no",title="单号",width=160,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=4,editable="",operId=""},
                    new t_sys_grid_column_setting() { flag="RptArrivalRateSheet",field="real_qty",title="采购数量",width=80,align="right",halign="center",formatter="qty",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=5,editable="",operId=""},
                    new t_sys_grid_column_setting() { flag="RptArrivalRateSheet",field="plus_amt",title="进销差价",width=80,align="right",halign="center",formatter="amount",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=7,editable="",operId=""},
                    new t_sys_grid_column_setting() { flag="RptArrivalRateSheet",field="tax_amt",title="税额",width=80,align="right",halign="center",formatter="amount",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=8,editable="",operId=""},
                    new t_sys_grid_column_setting() { flag="RptArrivalRateSheet",field="order_qty",title="到货数量",width=80,align="right",halign="center",formatter="qty",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=9,editable="",operId=""},
                    new t_sys_grid_column_setting() { flag="RptArrivalRateSheet",field="unreal_qty",title="未到货数量",width=80,align="right",halign="center",formatter="qty",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=11,editable="",operId=""},
                    new t_sys_grid_column_setting() { flag="RptArrivalRateSheet",field="real_rat",title="到货率",width=80,align="right",halign="center",formatter="percent",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=13,editable="",operId=""},
                    new t_sys_grid_column_setting() { flag="RptArrivalRateSheet",field="supcust_no",title="供应商编码",width=80,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=14,editable="",operId=""},
                    new t_sys_grid_column_setting() { flag="RptArrivalRateSheet",field="sup_name",title="供应商",width=80,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=15,editable="",operId=""}
                 };          

             // Because a new list is returned on each call, any change a caller makes to it stays
             // with that caller and does not reach later calls.
             return columnBuff;
        }
    }
}
