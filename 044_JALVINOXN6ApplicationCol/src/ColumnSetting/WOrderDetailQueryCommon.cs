/*
 * Supplies the widest default layout of the order detail family. Its nineteen columns cover the
 * sheet number, the ordering person and phone, item number and name, and the handling branch. They
 * continue through original and unit price, quantity, amount and discount, category, brand,
 * handling time, operator, size and order time. The branch, category and item layouts reuse many
 * of these field names with their own widths, formatters and orderIndex values.
 */
using JALVINO.XN6.Entity;
using System.Collections.Generic;

namespace JALVINO.XN6.Application.Col.ColumnSetting
{
    /// <summary>
    /// Stateless implementation of IColumnSettings: Get reads no input, so the layout it returns
    /// depends only on the values written here.
    /// </summary>
    public class WOrderDetailQueryCommon : IColumnSettings
    {
        /// <summary>
        /// Builds the list anew on every call, so callers may sort, filter or edit the result
        /// without affecting later calls.
        /// </summary>
        public List<t_sys_grid_column_setting> Get()
        {
            // orderIndex runs 0 to 18 without gaps and matches list order, so list position and
            // orderIndex agree one to one. Widths vary with content: sheet_no is widest at 200 and
            // item_name follows at 196. Money columns share 90, and real_qty uses 79, the same
            // quantity width as the branch and category layouts. Text columns are left aligned,
            // the price, quantity and money columns right aligned, and dealtime centered; every
            // header is centered.
            var entity = new List<t_sys_grid_column_setting>
            {
                new t_sys_grid_column_setting(){ flag="WOrderDetailQueryCommon",field="sheet_no",title="单号",width=200,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="",isPrint="1",styler="",orderIndex=0,editable="",operId=""  },
                new t_sys_grid_column_setting(){ flag="WOrderDetailQueryCommon",field="order_man",title="订单人",width=80,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="",isPrint="1",styler="",orderIndex=1,editable="",operId=""  },
                new t_sys_grid_column_setting(){ flag="WOrderDetailQueryCommon",field="order_tel",title="联系电话",width=100,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="",isPrint="1",styler="",orderIndex=2,editable="",operId=""  },
                new t_sys_grid_column_setting(){ flag="WOrderDetailQueryCommon",field="item_no",title="货号",width=105,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="",isPrint="1",styler="",orderIndex=3,editable="",operId=""  },
                new t_sys_grid_column_setting(){ flag="WOrderDetailQueryCommon",field="item_name",title="品名",width=196,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="",isPrint="1",styler="",orderIndex=4,editable="",operId=""  },
                new t_sys_grid_column_setting(){ flag="WOrderDetailQueryCommon",field="branch_name",title="处理门店",width=100,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="",isPrint="1",styler="",orderIndex=5,editable="",operId=""  },
                new t_sys_grid_column_setting(){ flag="WOrderDetailQueryCommon",field="sale_price",title="原价",width=90,align="right",halign="center",formatter="amount",editor="",sortable="1",hidden="0",checkbox="",isPrint="1",styler="",orderIndex=6,editable="",operId=""  },
                new t_sys_grid_column_setting(){ flag="WOrderDetailQueryCommon",field="price",title="单价",width=90,align="right",halign="center",formatter="amount",editor="",sortable="1",hidden="0",checkbox="",isPrint="1",styler="",orderIndex=7,editable="",operId=""  },
                new t_sys_grid_column_setting(){ flag="WOrderDetailQueryCommon",field="real_qty",title="数量",width=79,align="right",halign="center",formatter="qty",editor="",sortable="1",hidden="0",checkbox="",isPrint="1",styler="",orderIndex=8,editable="",operId=""  },
                new t_sys_grid_column_setting(){ flag="WOrderDetailQueryCommon",field="total_amt",title="金额",width=90,align="right",halign="center",formatter="amount",editor="",sortable="1",hidden="0",checkbox="",isPrint="1",styler="",orderIndex=9,editable="",operId=""  },
                new t_sys_grid_column_setting(){ flag="WOrderDetailQueryCommon",field="discount",title="折扣",width=90,align="right",halign="center",formatter="amount",editor="",sortable="1",hidden="0",checkbox="",isPrint="1",styler="",orderIndex=10,editable="",operId=""  },
                new t_sys_grid_column_setting(){ flag="WOrderDetailQueryCommon",field="item_clsno",title="类别编码",width=105,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="",isPrint="1",styler="",orderIndex=11,editable="",operId=""  },
                new t_sys_grid_column_setting(){ flag="WOrderDetailQueryCommon",field="item_clsname",title="类别名称",width=105,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="",isPrint="1",styler="",orderIndex=12,editable="",operId=""  },
                new t_sys_grid_column_setting(){ flag="WOrderDetailQueryCommon",field="item_brand",title="品牌编码",width=105,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="",isPrint="1",styler="",orderIndex=13,editable="",operId=""  },
                new t_sys_grid_column_setting(){ flag="WOrderDetailQueryCommon",field="item_brandname",title="品牌名称",width=105,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="",isPrint="1",styler="",orderIndex=14,editable="",operId=""  },
                new t_sys_grid_column_setting(){ flag="WOrderDetailQueryCommon",field="dealtime",title="处理时间",width=105,align="center",halign="center",formatter="date",editor="",sortable="1",hidden="0",checkbox="",isPrint="1",styler="",orderIndex=15,editable="",operId=""  },
                new t_sys_grid_column_setting(){ flag="WOrderDetailQueryCommon",field="modify_oper",title="操作员",width=100,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="",isPrint="1",styler="",orderIndex=16,editable="",operId=""  },
                new t_sys_grid_column_setting(){ flag="WOrderDetailQueryCommon",field="item_size",title="规格",width=100,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="",isPrint="1",styler="",orderIndex=17,editable="",operId=""  },
                new t_sys_grid_column_setting(){ flag="WOrderDetailQueryCommon",field="oper_date",title="下单时间",width=130,align="left",halign="center",formatter="datetime",editor="",sortable="1",hidden="0",checkbox="",isPrint="1",styler="",orderIndex=18,editable="",operId=""  },
            };
            // sale_price, price, total_amt and discount all use the amount formatter here, while
            // dealtime uses date and oper_date uses datetime. Every column is sortable, visible
            // and printable, and no column names an editor, checkbox, styler or operId.
            return entity;
        }
    }
}
