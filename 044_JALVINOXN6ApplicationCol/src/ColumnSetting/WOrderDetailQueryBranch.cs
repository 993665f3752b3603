/*
 * Supplies the fixed default column layout for an order detail grid grouped by branch: seven
 * columns, from branch code and name through item number and name to quantity, amount and
 * discount.
 */
using JALVINO.XN6.Entity;
using System.Collections.Generic;

namespace JALVINO.XN6.Application.Col.ColumnSetting
{
    /// <summary>
    /// Implements IColumnSettings with one parameterless Get and no fields, so every instance
    /// yields the same layout.
    /// </summary>
    public class WOrderDetailQueryBranch : IColumnSettings
    {
        public List<t_sys_grid_column_setting> Get()
        {
            // Every entry carries the flag WOrderDetailQueryBranch, and orderIndex runs 1 to 7 in
            // list order. All columns are sortable, visible and printable, and the numeric ones
            // are right aligned with the qty or amount formatter. Unlike the sibling layouts,
            // editable is never assigned here, so it keeps whatever the entity type starts it
            // with.
            var entity = new List<t_sys_grid_column_setting>
            {
                new t_sys_grid_column_setting(){ flag="WOrderDetailQueryBranch",field="branch_no",title="门店编码",width=100,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="",isPrint="1",styler="",orderIndex=1,operId=""  },
                new t_sys_grid_column_setting(){ flag="WOrderDetailQueryBranch",field="branch_name",title="门店名称",width=120,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="",isPrint="1",styler="",orderIndex=2,operId=""  },
                new t_sys_grid_column_setting(){ flag="WOrderDetailQueryBranch",field="item_no",title="货号",width=100,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="",isPrint="1",styler="",orderIndex=3,operId=""  },
                new t_sys_grid_column_setting(){ flag="WOrderDetailQueryBranch",field="item_name",title="品名",width=120,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="",isPrint="1",styler="",orderIndex=4,operId=""  },
                new t_sys_grid_column_setting(){ flag="WOrderDetailQueryBranch",field="real_qty",title="数量",width=79,align="right",halign="center",formatter="qty",editor="",sortable="1",hidden="0",checkbox="",isPrint="1",styler="",orderIndex=5,operId=""  },
                new t_sys_grid_column_setting(){ flag="WOrderDetailQueryBranch",field="total_amt",title="金额",width=90,align="right",halign="center",formatter="amount",editor="",sortable="1",hidden="0",checkbox="",isPrint="1",styler="",orderIndex=6,operId=""  },
                new t_sys_grid_column_setting(){ flag="WOrderDetailQueryBranch",field="discount",title="折扣金额",width=90,align="right",halign="center",formatter="amount",editor="",sortable="1",hidden="0",checkbox="",isPrint="1",styler="",orderIndex=7,operId=""  },
            };
            // A new list is built on each call, so a caller that edits or reorders it does not
            // change what the next call returns.
            return entity;
        }
    }
}
