/*
 * Supplies the fixed grid column definitions tagged with the flag "RVGrid". These are seven
 * columns keyed by field names such as voucher_no, sheet_amt, not_amt and memo. Get builds and
 * returns a fresh list on every call, so the entries are plain data with no shared state and no
 * required call order.
 */
using System.Collections.Generic;
using JALVINO.XN6.Entity;

namespace JALVINO.XN6.Application.Col.ColumnSetting
{
    /// <summary>
    /// Implements IColumnSettings by exposing the columns through its single Get method, and holds
    /// no fields.
    /// </summary>
    public class RVGrid : IColumnSettings 
    {
        public List<t_sys_grid_column_setting> Get()
        {
            // Only sheet_amt_native, other_amt and memo name an editor; the rest carry an empty
            // editor. The orderIndex values are 1, 2, 4, 5, 6, 7, 8, with no entry at 3. Memo
            // alone leaves sortable empty where the others use "0".
            var list = new List<t_sys_grid_column_setting>()
            {
                new t_sys_grid_column_setting() { flag="RVGrid",field="voucher_no",title="单号",width=140,align="left",halign="center",formatter="sheetNo",editor="",sortable="0",hidden="0",checkbox="",isPrint="1",styler="",orderIndex=1,editable="",operId=""}, 
                new t_sys_grid_column_setting() { flag="RVGrid",field="sheet_amt",title="应收金额",width=120,align="right",halign="center",formatter="amount",editor="",sortable="0",hidden="0",checkbox="",isPrint="1",styler="",orderIndex=2,editable="",operId=""}, 
                new t_sys_grid_column_setting() { flag="RVGrid",field="not_amt",title="未收金额",width=120,align="right",halign="center",formatter="amount",editor="",sortable="0",hidden="0",checkbox="",isPrint="1",styler="",orderIndex=4,editable="",operId=""},
                new t_sys_grid_column_setting() { flag="RVGrid",field="sheet_amt_native",title="实收金额",width=120,align="right",halign="center",formatter="amount",editor="edSheetAmtNative",sortable="0",hidden="0",checkbox="",isPrint="1",styler="",orderIndex=5,editable="",operId=""},
                new t_sys_grid_column_setting() { flag="RVGrid",field="other_amt",title="优惠金额",width=120,align="right",halign="center",formatter="amount",editor="edOthertAmt",sortable="0",hidden="0",checkbox="",isPrint="1",styler="",orderIndex=6,editable="",operId=""},
                new t_sys_grid_column_setting() { flag="RVGrid",field="review_date",title="审核日期",width=120,align="right",halign="center",formatter="date",editor="",sortable="0",hidden="0",checkbox="",isPrint="1",styler="",orderIndex=7,editable="",operId=""},
                new t_sys_grid_column_setting() { flag="RVGrid",field="memo",title="备注",width=172,align="left",halign="center",formatter="",editor="edMemoText",sortable="",hidden="0",checkbox="",isPrint="1",styler="",orderIndex=8,editable="",operId=""}
            };

            // The caller receives a new list each time, so changes it makes to the entries do not
            // reach later calls.
            return list;
        }
    }
}
