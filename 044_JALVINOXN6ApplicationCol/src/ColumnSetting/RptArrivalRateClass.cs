/*
 * Supplies the default grid columns for the report tagged with the flag RptArrivalRateClass. Each
 * Get call builds eight new definitions: item_clsno and item_clsname first, then the quantity,
 * amount and rate columns. Nothing is kept between calls. Apart from these two key columns and a
 * width of 150 for the name, the rows mirror RptArrivalRateBrand, so keeping the two layouts alike
 * means editing both.
 */
using System.Collections.Generic;
using JALVINO.XN6.Entity;
using JALVINO.XN6.Domain.Services;
namespace JALVINO.XN6.Application.Col.ColumnSetting
{
    public class RptArrivalRateClass : IColumnSettings
    {
        public List<t_sys_grid_column_setting> Get()
        {
            // All eight columns are sortable and printed. real_qty, order_qty and unreal_qty use
            // formatter "qty", plus_amt and tax_amt use "amount", and real_rat uses "percent";
            // every numeric column is right aligned. orderIndex skips 3, 7 and 9.
            List<t_sys_grid_column_setting> arr = new List<t_sys_grid_column_setting>(){
            new t_sys_grid_column_setting(){flag="RptArrivalRateClass",field="item_clsno",title="类别编码",width=90,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=0,editable="",operId="",},
         new t_sys_grid_column_setting(){flag="RptArrivalRateClass",field="item_clsname",title="类别名称",width=150,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=1,editable="",operId="",},
         new t_sys_grid_column_setting(){flag="RptArrivalRateClass",field="real_qty",title="采购数量",width=80,align="right",halign="center",formatter="qty",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=2,editable="",operId="",},
         new t_sys_grid_column_setting(){flag="RptArrivalRateClass",field="plus_amt",title="进销差价",width=80,align="right",halign="center",formatter="amount",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=4,editable="",operId="",},
         new t_sys_grid_column_setting(){flag="RptArrivalRateClass",field="tax_amt",title="税额",width=80,align="right",halign="center",formatter="amount",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=5,editable="",operId="",},
         new t_sys_grid_column_setting(){flag="RptArrivalRateClass",field="order_qty",title="到货数量",width=80,align="right",halign="center",formatter="qty",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=6,editable="",operId="",},
         new t_sys_grid_column_setting(){flag="RptArrivalRateClass",field="unreal_qty",title="未到货数量",width=80,align="right",halign="center",formatter="qty",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=8,editable="",operId="",},
         new t_sys_grid_column_setting(){flag="RptArrivalRateClass",field="real_rat",title="到货率",width=80,align="right",halign="center",formatter="percent",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=10,editable="",operId="",},
          };
            // The caller receives this new list and owns it.
            return arr;
        }
    }
}
