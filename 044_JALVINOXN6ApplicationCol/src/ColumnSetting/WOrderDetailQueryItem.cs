/*
 * Supplies the default column layout for order detail rows summarised by item: item number and
 * name, original and unit price, quantity, amount, discount, and category code and name.
 */
using JALVINO.XN6.Entity;
using System.Collections.Generic;

namespace JALVINO.XN6.Application.Col.ColumnSetting
{
    /// <summary>
    /// Holds no fields; the whole layout lives in Get.
    /// </summary>
    public class WOrderDetailQueryItem : IColumnSettings
    {
        public List<t_sys_grid_column_setting> Get()
        {
            // orderIndex values are 1, 2, 4, 5, 6, 7, 9, 10 and 11, which rise with list order but
            // skip 3 and 8. Both price columns use the price formatter, whereas the general layout
            // shows the same sale_price and price fields with amount. real_qty is 100 wide here
            // rather than 79. All nine columns carry the flag WOrderDetailQueryItem and are
            // sortable, visible and printable.
            var entity = new List<t_sys_grid_column_setting>
            {
                new t_sys_grid_column_setting(){ flag="WOrderDetailQueryItem",field="item_no",title="货号",width=100,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="",isPrint="1",styler="",orderIndex=1,editable="",operId=""  },
                new t_sys_grid_column_setting(){ flag="WOrderDetailQueryItem",field="item_name",title="品名",width=100,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="",isPrint="1",styler="",orderIndex=2,editable="",operId=""  },
                new t_sys_grid_column_setting(){ flag="WOrderDetailQueryItem",field="sale_price",title="原价",width=100,align="right",halign="center",formatter="price",editor="",sortable="1",hidden="0",checkbox="",isPrint="1",styler="",orderIndex=4,editable="",operId=""  },
                new t_sys_grid_column_setting(){ flag="WOrderDetailQueryItem",field="price",title="单价",width=90,align="right",halign="center",formatter="price",editor="",sortable="1",hidden="0",checkbox="",isPrint="1",styler="",orderIndex=5,editable="",operId=""  },
                new t_sys_grid_column_setting(){ flag="WOrderDetailQueryItem",field="real_qty",title="数量",width=100,align="right",halign="center",formatter="qty",editor="",sortable="1",hidden="0",checkbox="",isPrint="1",styler="",orderIndex=6,editable="",operId=""  },
                new t_sys_grid_column_setting(){ flag="WOrderDetailQueryItem",field="total_amt",title="金额",width=90,align="right",halign="center",formatter="amount",editor="",sortable="1",hidden="0",checkbox="",isPrint="1",styler="",orderIndex=7,editable="",operId=""  },
                new t_sys_grid_column_setting(){ flag="WOrderDetailQueryItem",field="discount",title="折扣",width=90,align="right",halign="center",formatter="amount",editor="",sortable="1",hidden="0",checkbox="",isPrint="1",styler="",orderIndex=9,editable="",operId=""  },
                new t_sys_grid_column_setting(){ flag="WOrderDetailQueryItem",field="item_clsno",title="类别编码",width=100,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="",isPrint="1",styler="",orderIndex=10,editable="",operId=""  },
                new t_sys_grid_column_setting(){ flag="WOrderDetailQueryItem",field="item_clsname",title="类别名称",width=100,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="",isPrint="1",styler="",orderIndex=11,editable="",operId=""  },
            };
            // A new list is created per call, so changes a caller makes to it stay with that
            // caller.
            return entity;
        }
    }
}
