/*
 * Supplies the default column layout for order detail rows summarised by item category: category
 * code and name, then quantity, amount and discount.
 */
using JALVINO.XN6.Entity;
using System.Collections.Generic;

namespace JALVINO.XN6.Application.Col.ColumnSetting
{
    public class WOrderDetailQueryClass : IColumnSettings
    {
        public List<t_sys_grid_column_setting> Get()
        {
            // orderIndex values are 0, 1, 6, 7 and 9, which rise with list order but are not
            // contiguous. Every entry uses the flag WOrderDetailQueryClass, is sortable, visible
            // and printable, and sets editable and operId to empty strings.
            var entity = new List<t_sys_grid_column_setting>
            {
                new t_sys_grid_column_setting(){ flag="WOrderDetailQueryClass",field="item_clsno",title="类别编码",width=105,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="",isPrint="1",styler="",orderIndex=0,editable="",operId=""  },
                new t_sys_grid_column_setting(){ flag="WOrderDetailQueryClass",field="item_clsname",title="类别名称",width=105,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="",isPrint="1",styler="",orderIndex=1,editable="",operId=""  },
                new t_sys_grid_column_setting(){ flag="WOrderDetailQueryClass",field="real_qty",title="数量",width=79,align="right",halign="center",formatter="qty",editor="",sortable="1",hidden="0",checkbox="",isPrint="1",styler="",orderIndex=6,editable="",operId=""  },
                new t_sys_grid_column_setting(){ flag="WOrderDetailQueryClass",field="total_amt",title="金额",width=90,align="right",halign="center",formatter="amount",editor="",sortable="1",hidden="0",checkbox="",isPrint="1",styler="",orderIndex=7,editable="",operId=""  },
                new t_sys_grid_column_setting(){ flag="WOrderDetailQueryClass",field="discount",title="折扣",width=90,align="right",halign="center",formatter="amount",editor="",sortable="1",hidden="0",checkbox="",isPrint="1",styler="",orderIndex=9,editable="",operId=""  },
            };
            // Each call returns a freshly built list that later calls do not share.
            return entity;
        }
    }
}
