/*
 * Supplies the default grid columns for the report tagged with the flag RptArrivalRateBrand. Get
 * returns eight new definitions per call: brand code and name, followed by quantity, amount and
 * rate columns. No state is shared between calls. The layout matches RptArrivalRateClass column
 * for column, except for the first two key fields and the width of the name column.
 */
using System.Collections.Generic;
using JALVINO.XN6.Entity;
using JALVINO.XN6.Domain.Services;
namespace JALVINO.XN6.Application.Col.ColumnSetting
{
    public class RptArrivalRateBrand : IColumnSettings
    {
        public List<t_sys_grid_column_setting> Get()
        {
            // Every column is sortable. The three quantity columns use formatter "qty", plus_amt
            // and tax_amt use "amount", and real_rat uses "percent", all right aligned. orderIndex
            // goes 0, 1, 2, 4, 5, 6, 8, 10, so it orders the columns without numbering them
            // densely.
            List<t_sys_grid_column_setting> arr = new List<t_sys_grid_column_setting>(){
            new t_sys_grid_column_setting(){flag="RptArrivalRateBrand",field="item_brand",title="品牌",width=90,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=0,editable="",operId="",},
         new t_sys_grid_column_setting(){flag="RptArrivalRateBrand",field="brand_name",title="品牌名称",width=160,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=1,editable="",operId="",},
         new t_sys_grid_column_setting(){flag="RptArrivalRateBrand",field="real_qty",title="采购数量",width=80,align="right",halign="center",formatter="qty",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=2,editable="",operId="",},
         new t_sys_grid_column_setting(){flag="RptArrivalRateBrand",field="plus_amt",title="进销差价",width=80,align="right",halign="center",formatter="amount",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=4,editable="",operId="",},
         new t_sys_grid_column_setting(){flag="RptArrivalRateBrand",field="tax_amt",title="税额",width=80,align="right",halign="center",formatter="amount",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=5,editable="",operId="",},
         new t_sys_grid_column_setting(){flag="RptArrivalRateBrand",field="order_qty",title="到货数量",width=80,align="right",halign="center",formatter="qty",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=6,editable="",operId="",},
         new t_sys_grid_column_setting(){flag="RptArrivalRateBrand",field="unreal_qty",title="未到货数量",width=80,align="right",halign="center",formatter="qty",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=8,editable="",operId="",},
         new t_sys_grid_column_setting(){flag="RptArrivalRateBrand",field="real_rat",title="到货率",width=80,align="right",halign="center",formatter="percent",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=10,editable="",operId="",},
          };
            // Returned without further change, in orderIndex order.
            return arr;
        }
    }
}
