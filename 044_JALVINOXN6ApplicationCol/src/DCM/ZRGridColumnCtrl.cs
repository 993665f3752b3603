/*
 * Column controller for the ZR grid that runs the base handling first and then adds columns
 * according to a system setting and the operator's branch. When the item_multi_unit setting equals
 * "1", four multi-unit columns are appended, all with order index 5. The branch decides the rest:
 * branch "0000" gets five price, amount, tax and send-amount columns. Any other branch gets none
 * of them, and its orgi_price column has its editing settings cleared.
 */
using JALVINO.XN6.Domain.Admin.Contract;
using JALVINO.XN6.Domain.Admin.Implement;
using JALVINO.XN6.Domain.Core;
using JALVINO.XN6.Domain.Premit;
using JALVINO.XN6.Entity;
using System.Collections.Generic;
using System.Linq;

namespace JALVINO.XN6.Application.Col.DCM
{
    public class ZRGridColumnCtrl:BaseGridColumnCtrl
    {
        public override void DealColumnsWithOperRights(string operId, List<t_sys_grid_column_setting> cols)
        {
            // Runs before anything is appended here, so the base handling only sees the columns
            // that were passed in.
            base.DealColumnsWithOperRights(operId, cols);
            SysSettingService svc = new SysSettingService();
            bool isShowMultiUnit = svc.GetSystemValByVarId("item_multi_unit", "0", false) == "1";
            if (isShowMultiUnit)
            {
                // The multi-unit columns carry flag "ZOGrid" rather than "ZRGrid", and they are
                // added without checking whether the list already holds these fields.
                var multiCol = new t_sys_grid_column_setting() { flag = "ZOGrid", @field = "multiunit_no", title = "多单位条码", width = 140, align = "left", halign = "center", formatter = "", editor = "span", sortable = "", hidden = "0", checkbox = "", isPrint = "1", styler = "", editable = "", orderIndex = 5,operId="" };
                var multiNameCol = new t_sys_grid_column_setting() { flag = "ZOGrid", @field = "multiunit_name", title = "多单位名称", width = 140, align = "left", halign = "center", formatter = "", editor = "span", sortable = "", hidden = "0", checkbox = "", isPrint = "1", styler = "", editable = "", orderIndex = 5,operId="" };
                var multiQtyCol = new t_sys_grid_column_setting() { flag = "ZOGrid", @field = "multiunit_qty", title = "多单位数量", width = 100, align = "left", halign = "center", formatter = "qty", editor = "edMultiQty", sortable = "", hidden = "0", checkbox = "", isPrint = "1", styler = "", editable = "", orderIndex = 5,operId="" };
                var multiSpecCol = new t_sys_grid_column_setting() { flag = "ZOGrid", @field = "unit_spec", title = "单位系数", width = 100, align = "right", halign = "center", formatter = "amount", editor = "", sortable = "", hidden = "0", checkbox = "", isPrint = "1", styler = "", editable = "", orderIndex = 5,operId="" };
                cols.Add(multiCol);
                cols.Add(multiNameCol);
                cols.Add(multiQtyCol);
                cols.Add(multiSpecCol);
            }


            var operSrv = new OperService();
            var oper = operSrv.GetOperator(operId);
            // Operator "1001" is treated as branch "0000" without its branch being read, although
            // GetOperator is still called for it. For every other id the branch_no is trimmed
            // before the comparison, so padded values such as "0000 " still match.
            var operBranch = operId == "1001" ? "0000" : oper.branch_no.Trim();

            var operPriceFlagCol = new t_sys_grid_column_setting() { flag = "ZRGrid", @field = "valid_price", title = "进价", width = 75, align = "right", halign = "center", formatter = "price", editor = "edInPriceNumber", editable = "0", sortable = "", hidden = "0", checkbox = "", isPrint = "1", styler = "", orderIndex = 13,operId="" };
            var operPriceFlagSubAmtCol = new t_sys_grid_column_setting() { flag = "ZRGrid", @field = "sub_amt", title = "金额", width = 86, align = "right", halign = "center", formatter = "amount", editor = "edSubAmtNumber", sortable = "", hidden = "0", checkbox = "", isPrint = "1", styler = "", orderIndex = 14,operId="" };
            var operTaxFlagCol = new t_sys_grid_column_setting() { flag = "ZRGrid", @field = "tax", title = "参考税率", width = 80, align = "right", halign = "center", formatter = "rate", editor = "edNumberFormatTax", editable = "0", sortable = "", hidden = "0", checkbox = "", isPrint = "1", styler = "", orderIndex = 15,operId="" };
            // Shares order index 15 with the tax rate column.
            var operTaxAmtFlagCol = new t_sys_grid_column_setting() { flag = "ZRGrid", @field = "tax_amt", title = "参考税额", width = 80, align = "right", halign = "center", formatter = "amount", editor = "edNumberFormatSpan", editable = "0", sortable = "", hidden = "0", checkbox = "", isPrint = "1", styler = "", orderIndex = 15,operId="" };
            var sendAmtCol = new t_sys_grid_column_setting() { flag = "ZRGrid", @field = "send_amt", title = "赠送金额", width = 86, align = "right", halign = "center", formatter = "amount", editor = "edNumberFormatSpan", editable = "0", sortable = "", hidden = "0", checkbox = "", isPrint = "1", styler = "", orderIndex = 12,operId="" };
            // The early return keeps head-branch operators out of the orgi_price change below, so
            // their column keeps its configured editor.
            if (operBranch == "0000")
            {
                cols.Add(operPriceFlagCol);
                cols.Add(operPriceFlagSubAmtCol);
                cols.Add(operTaxFlagCol);
                cols.Add(operTaxAmtFlagCol);
                cols.Add(sendAmtCol);
                return;
            }
            // Only the first column whose field is orgi_price is changed; setting editable to "0"
            // and clearing the editor removes its editing settings for operators of other
            // branches.
            var orgiCol = cols.FirstOrDefault(e => e.field == "orgi_price");
            if (orgiCol != null)
            {
                orgiCol.editable = "0";
                orgiCol.editor = "";
            }
        }
    }
}
