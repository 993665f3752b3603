/*
 * Gives the default layout of a per-branch stored-value report grid, with every row flagged
 * "RptSaveAndPay". Three text columns (branch_no, branch_name, trade_type) are followed by four
 * amounts: top-up, stored-value payment, bonus and the difference between top-up and spending. Get
 * builds the seven rows and returns them, and it holds no state.
 */
using System.Collections.Generic;
using JALVINO.XN6.Entity;

namespace JALVINO.XN6.Application.Col.ColumnSetting
{
    public class RptSaveAndPay : IColumnSettings
    {
        /// <summary>
        /// Returns a new list per call. Here orderIndex runs 0 to 6 and matches list position,
        /// unlike several other layouts in this folder.
        /// </summary>
        public List<t_sys_grid_column_setting> Get()
        {
            // The three leading columns are left-aligned with no formatter. The four amount
            // columns are right-aligned, 90 wide, and use the "amount" formatter. Every column is
            // sortable, visible and printable.
            List<t_sys_grid_column_setting> columns = new List<t_sys_grid_column_setting>()
            {
                new t_sys_grid_column_setting(){flag="RptSaveAndPay" ,field="branch_no",title="单号",width=120,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=0,editable="",operId=""},
                new t_sys_grid_column_setting(){flag="RptSaveAndPay" ,field="branch_name",title="分店名称",width=110,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=1,editable="",operId=""},
                new t_sys_grid_column_setting(){flag="RptSaveAndPay" ,field="trade_type",title="分店类型",width=100,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=2,editable="",operId=""},
                
                new t_sys_grid_column_setting(){flag="RptSaveAndPay" ,field="save_amt",title="储值金额",width=90,align="right",halign="center",formatter="amount",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=3,editable="",operId=""},
                new t_sys_grid_column_setting(){flag="RptSaveAndPay" ,field="pay_amt",title="储值付款金额",width=90,align="right",halign="center",formatter="amount",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=4,editable="",operId=""},
                new t_sys_grid_column_setting(){flag="RptSaveAndPay" ,field="gif_amt",title="储值赠送金额",width=90,align="right",halign="center",formatter="amount",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=5,editable="",operId=""},
                new t_sys_grid_column_setting(){flag="RptSaveAndPay" ,field="sub_amt",title="储值消费差",width=90,align="right",halign="center",formatter="amount",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=6,editable="",operId=""},
            };
            // Returned as built, with no sorting by orderIndex.
            return columns;
        }
    }
}
