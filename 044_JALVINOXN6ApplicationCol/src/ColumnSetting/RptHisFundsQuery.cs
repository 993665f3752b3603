/*
 * Supplies the fixed grid column definitions for a per-document supplier payment report. It has
 * settlement date and number, supplier, document number, four amount columns, the last payment
 * date, branch, and memo. Get builds a new list of t_sys_grid_column_setting objects each call and
 * keeps no state.
 */
using System.Collections.Generic;

using JALVINO.XN6.PublicComponent;
using JALVINO.XN6.Domain.Core;
using JALVINO.XN6.Entity;

namespace JALVINO.XN6.Application.Col.ColumnSetting
{
    /// <summary>
    /// Each entry's flag is this class's name.
    /// </summary>
    public class RptHisFundsQuery : IColumnSettings
    {
        /// <summary>
        /// Returns thirteen entries with contiguous orderIndex 0 through 12, in list order. Unlike
        /// the transfer reports, this numbering has no gaps.
        /// </summary>
        public List<t_sys_grid_column_setting> Get()
        {
            // acc_date and pay_date use the "date" formatter at width 140. should_amt,
            // already_amt, already_amt2 and not_pay_amt use "amount", align right and are 100
            // wide. voucher_no has an empty formatter here, whereas the document-keyed transfer
            // report gives it "sheetNo". No entry sets cellCss.
            var temp = new List<t_sys_grid_column_setting>()
            {
                new t_sys_grid_column_setting(){ flag="RptHisFundsQuery",field="acc_date",title="结算日期",width=140,align="left",halign="center",formatter="date",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=0,editable="",operId=""},
                new t_sys_grid_column_setting(){ flag="RptHisFundsQuery",field="paid_sheetno",title="结算单号",width=140,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=1,editable="",operId=""},
                new t_sys_grid_column_setting(){ flag="RptHisFundsQuery",field="supcust_no",title="供应商编码",width=90,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=2,editable="",operId=""},
                new t_sys_grid_column_setting(){ flag="RptHisFundsQuery",field="sup_name",title="供应商名称",width=128,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=3,editable="",operId=""},
                new t_sys_grid_column_setting(){ flag="RptHisFundsQuery",field="voucher_no",title="单号",width=140,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=4,editable="",operId=""},
                new t_sys_grid_column_setting(){ flag="RptHisFundsQuery",field="should_amt",title="应付金额",width=100,align="right",halign="center",formatter="amount",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=5,editable="",operId=""},
                new t_sys_grid_column_setting(){ flag="RptHisFundsQuery",field="already_amt",title="已付金额",width=100,align="right",halign="center",formatter="amount",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=6,editable="",operId=""},
                new t_sys_grid_column_setting(){ flag="RptHisFundsQuery",field="already_amt2",title="优惠金额",width=100,align="right",halign="center",formatter="amount",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=7,editable="",operId=""},
                new t_sys_grid_column_setting(){ flag="RptHisFundsQuery",field="not_pay_amt",title="未付金额",width=100,align="right",halign="center",formatter="amount",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=8,editable="",operId=""},
                new t_sys_grid_column_setting(){ flag="RptHisFundsQuery",field="pay_date",title="最近付款日期",width=140,align="left",halign="center",formatter="date",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=9,editable="",operId=""},
                new t_sys_grid_column_setting(){ flag="RptHisFundsQuery",field="branch_no",title="分店编码",width=80,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=10,editable="",operId=""},
                new t_sys_grid_column_setting(){ flag="RptHisFundsQuery",field="branch_name",title="分店名称",width=128,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=11,editable="",operId=""},
                new t_sys_grid_column_setting(){ flag="RptHisFundsQuery",field="memo",title="备注",width=120,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=12,editable="",operId=""},
              };
            // The comma after the last element is allowed in a C# collection initializer and adds
            // no element, so the list holds thirteen entries.
            return temp;
        }
    }
}
