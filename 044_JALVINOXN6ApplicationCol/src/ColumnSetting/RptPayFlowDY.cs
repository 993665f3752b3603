/*
 * Supplies the fixed grid column layout for the RptPayFlowDY payment-flow report through the
 * single Get method of an IColumnSettings class, built entirely in code. Each entry ties a result
 * field to its header title, width, alignment and formatter name, plus the "1"/"0" switches for
 * sorting, hiding, checkbox and printing. All entries share the one flag "RptPayFlowDY".
 */
using System.Collections.Generic;
using JALVINO.XN6.Entity;

namespace JALVINO.XN6.Application.Col.ColumnSetting
{
    /// <summary>
    /// Stateless; the class exists only to hand out this layout through Get.
    /// </summary>
    public class RptPayFlowDY : IColumnSettings
    {
        /// <summary>
        /// Returns a freshly built list on every call, so changes a caller makes to the list or its
        /// entries do not carry into later calls.
        /// </summary>
        public List<t_sys_grid_column_setting> Get()
        {
            // Fourteen columns whose orderIndex runs 0 to 13 with no gaps, so each index equals
            // the entry's position in the list. The sale number uses the "sheetNo" formatter and
            // the sale time "datetime". The three money columns are right aligned and use
            // "amount". account_date is the only column with sortable set to "0". Member ID, card
            // number and name follow the amounts, and the coupon code and its received amount
            // close the list. The last width literal 0120 is read by C# as decimal 120, since the
            // language has no octal literals.
            List<t_sys_grid_column_setting> cols = new List<t_sys_grid_column_setting>()
            {
                 new t_sys_grid_column_setting { flag="RptPayFlowDY", field="branch_no", title="分店编码", width=80, align="left", halign="center", formatter="", editor="", sortable="1", hidden="0", checkbox="0", isPrint="1", styler="", orderIndex=0, editable="", operId="" },
                 new t_sys_grid_column_setting { flag="RptPayFlowDY", field="branch_name", title="分店名称", width=130, align="left", halign="center", formatter="", editor="", sortable="1", hidden="0", checkbox="0", isPrint="1", styler="", orderIndex=1, editable="", operId="" },
                 new t_sys_grid_column_setting { flag="RptPayFlowDY", field="flow_no", title="单号", width=150, align="left", halign="center", formatter="sheetNo", editor="", sortable="1", hidden="0", checkbox="0", isPrint="1", styler="", orderIndex=2, editable="", operId="" },
                 new t_sys_grid_column_setting { flag="RptPayFlowDY", field="oper_date", title="销售时间", width=140, align="center", halign="center", formatter="datetime", editor="", sortable="1", hidden="0", checkbox="0", isPrint="1", styler="", orderIndex=3, editable="", operId="" },
                 new t_sys_grid_column_setting { flag="RptPayFlowDY", field="account_date", title="记账日期", width=80, align="center", halign="center", formatter="", editor="", sortable="0", hidden="0", checkbox="0", isPrint="1", styler="", orderIndex=4, editable="", operId="" },
                 new t_sys_grid_column_setting { flag="RptPayFlowDY", field="sell_way", title="销售方式", width=80, align="left", halign="center", formatter="", editor="", sortable="1", hidden="0", checkbox="0", isPrint="1", styler="", orderIndex=5, editable="", operId="" },
                 new t_sys_grid_column_setting { flag="RptPayFlowDY", field="pay_name", title="付款方式", width=80, align="left", halign="center", formatter="", editor="", sortable="1", hidden="0", checkbox="0", isPrint="1", styler="", orderIndex=6, editable="", operId="" },
                 new t_sys_grid_column_setting { flag="RptPayFlowDY", field="sale_amount", title="原交易金额（折扣前）", width=140, align="right", halign="center", formatter="amount", editor="", sortable="1", hidden="0", checkbox="0", isPrint="1", styler="", orderIndex=7, editable="", operId="" },
                 new t_sys_grid_column_setting { flag="RptPayFlowDY", field="pay_amount", title="购物券抵扣金额", width=100, align="right", halign="center", formatter="amount", editor="", sortable="1", hidden="0", checkbox="0", isPrint="1", styler="", orderIndex=8, editable="", operId="" },
                 new t_sys_grid_column_setting { flag="RptPayFlowDY", field="card_id", title="会员ID", width=100, align="left", halign="center", formatter="", editor="", sortable="1", hidden="0", checkbox="0", isPrint="1", styler="", orderIndex=9, editable="", operId="" },
                 new t_sys_grid_column_setting { flag="RptPayFlowDY", field="card_no", title="会员卡号", width=100, align="left", halign="center", formatter="", editor="", sortable="1", hidden="0", checkbox="0", isPrint="1", styler="", orderIndex=10, editable="", operId="" },
                 new t_sys_grid_column_setting { flag="RptPayFlowDY", field="vip_name", title="会员名称", width=80, align="left", halign="center", formatter="", editor="", sortable="1", hidden="0", checkbox="0", isPrint="1", styler="", orderIndex=11, editable="", operId="" },
                 new t_sys_grid_column_setting { flag="RptPayFlowDY", field="pay_card", title="抖音券码", width=120, align="left", halign="center", formatter="", editor="", sortable="1", hidden="0", checkbox="0", isPrint="1", styler="", orderIndex=12, editable="", operId="" },
                 new t_sys_grid_column_setting { flag="RptPayFlowDY", field="coupon_pay_amount", title="抖音来客订单实收", width=0120, align="right", halign="center", formatter="amount", editor="", sortable="1", hidden="0", checkbox="0", isPrint="1", styler="", orderIndex=13, editable="", operId="" }
              };
            return cols;
        }
    }
}
