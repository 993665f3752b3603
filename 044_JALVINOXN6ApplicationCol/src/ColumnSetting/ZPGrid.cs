/*
 * Returns a new list of nine column definitions for ZPGrid, which lists documents with their type,
 * five amount columns, review date and memo. The amounts are receivable, received, outstanding,
 * actually received and discount. All five share the amount formatter, right alignment and width
 * 120. Only sheet_amt and other_amt carry editors (edSheetAmt and edOtherAmt). editable is empty
 * on every entry.
 */
using JALVINO.XN6.Entity;
using System.Collections.Generic;

namespace JALVINO.XN6.Application.Col.ColumnSetting
{
    public class ZPGrid : IColumnSettings
    {
        public List<t_sys_grid_column_setting> Get()
        {
            // The first column binds voucher_no but uses the sheetNo formatter. other_amt is the
            // only entry whose sortable is empty rather than "0". orderIndex runs 0 to 8 in list
            // order.
            List<t_sys_grid_column_setting> list = new List<t_sys_grid_column_setting> {
                new t_sys_grid_column_setting(){flag="ZPGrid",field="voucher_no",title="单号",width=140,align="center",halign="center",formatter="sheetNo",editor="",sortable="0",hidden="0",checkbox="",isPrint="1",styler="",orderIndex=0,editable="",operId=""},
                new t_sys_grid_column_setting(){flag="ZPGrid",field="sheet_name",title="单据类型",width=85,align="left",halign="center",formatter="",editor="",sortable="0",hidden="0",checkbox="",isPrint="1",styler="",orderIndex=1,editable="",operId=""},
                new t_sys_grid_column_setting(){flag="ZPGrid",field="should_amt",title="应收金额",width=120,align="right",halign="center",formatter="amount",editor="",sortable="0",hidden="0",checkbox="",isPrint="1",styler="",orderIndex=2,editable="",operId=""},
                new t_sys_grid_column_setting(){flag="ZPGrid",field="already_amt",title="已收金额",width=120,align="right",halign="center",formatter="amount",editor="",sortable="0",hidden="0",checkbox="",isPrint="1",styler="",orderIndex=3,editable="",operId=""},
                new t_sys_grid_column_setting(){flag="ZPGrid",field="not_amt",title="未收金额",width=120,align="right",halign="center",formatter="amount",editor="",sortable="0",hidden="0",checkbox="",isPrint="1",styler="",orderIndex=4,editable="",operId=""},
                new t_sys_grid_column_setting(){flag="ZPGrid",field="sheet_amt",title="实收金额",width=120,align="right",halign="center",formatter="amount",editor="edSheetAmt",sortable="0",hidden="0",checkbox="",isPrint="1",styler="",orderIndex=5,editable="",operId=""},
                new t_sys_grid_column_setting(){flag="ZPGrid",field="other_amt",title="优惠金额",width=120,align="right",halign="center",formatter="amount",editor="edOtherAmt",sortable="",hidden="0",checkbox="",isPrint="1",styler="",orderIndex=6,editable="",operId=""},
                new t_sys_grid_column_setting(){flag="ZPGrid",field="review_date",title="审核日期",width=120,align="center",halign="center",formatter="date",editor="",sortable="0",hidden="0",checkbox="",isPrint="1",styler="",orderIndex=7,editable="",operId=""},
                new t_sys_grid_column_setting(){flag="ZPGrid",field="memo",title="单据备注",width=200,align="left",halign="center",formatter="",editor="",sortable="0",hidden="0",checkbox="",isPrint="1",styler="",orderIndex=8,editable="",operId=""},

            };

            // A new list is returned per call, so callers may change it freely.
            return list;
        }
    }
}
