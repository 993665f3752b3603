/*
 * Builds the default print-grid columns for the transfer-order statistics report grouped by major
 * item category, and Get returns a new list of PrintGridColumnDTO entries on each call. It keeps
 * the sending and receiving branch pair from the detail layout and adds category code and name.
 * The per-line figures are replaced by totals, using mo_ for outgoing and mi_ for incoming,
 * alongside tax-exclusive amounts, gift quantities and tax. Every entry uses temp_no -1, hidden
 * false, a centered header and sum "0".
 */
using JALVINO.XN6.Application.Core;
using System.Collections.Generic;

namespace JALVINO.XN6.Application.Col.PrintSetting
{
    /// <summary>
    /// 调拨单统计报表-按商品大类统计
    /// </summary>
    public class RptDirectDeliveryQueryBigCls:IPrintSettings
    {
        /// <summary>
        /// Fifteen columns are added in list order. Their widths sum to 1370: 400 for the four
        /// branch columns, 160 for the two category columns and 9 × 90 = 810 for the figures.
        /// </summary>
        public List<PrintGridColumnDTO> Get()
        {
            List<PrintGridColumnDTO> columns = new List<PrintGridColumnDTO>();

            columns.Add(new PrintGridColumnDTO() { temp_no = -1, field = "branch_no", title = "发货分店编码", hidden = false, width = (int?)80, orderIndex = (int?)0, align = "left", halign = "center", formatter = "", sum = "0" });//0
            columns.Add(new PrintGridColumnDTO() { temp_no = -1, field = "branch_name", title = "发货分店名称", hidden = false, width = (int?)120, orderIndex = (int?)1, align = "left", halign = "center", formatter = "", sum = "0" });//1
            columns.Add(new PrintGridColumnDTO() { temp_no = -1, field = "d_branch_no", title = "收货分店编码", hidden = false, width = (int?)80, orderIndex = (int?)2, align = "left", halign = "center", formatter = "", sum = "0" });//2
            columns.Add(new PrintGridColumnDTO() { temp_no = -1, field = "d_branch_name", title = "收货分店名称", hidden = false, width = (int?)120, orderIndex = (int?)3, align = "left", halign = "center", formatter = "", sum = "0" });//3
            // Category code and name sit directly after the branch columns as the grouping key,
            // both left aligned at width 80.
            columns.Add(new PrintGridColumnDTO() { temp_no = -1, field = "item_clsno", title = "类别编码", hidden = false, width = (int?)80, orderIndex = (int?)4, align = "left", halign = "center", formatter = "", sum = "0" });
            columns.Add(new PrintGridColumnDTO() { temp_no = -1, field = "item_clsname", title = "类别名称", hidden = false, width = (int?)80, orderIndex = (int?)5, align = "left", halign = "center", formatter = "", sum = "0" });
            // Outgoing quantity, amount and tax-exclusive amount form one block, right aligned at
            // width 90. The count uses "qty" and both money columns use "amount".
            columns.Add(new PrintGridColumnDTO() { temp_no = -1, field = "mo_qty", title = "调出数量", hidden = false, width = (int?)90, orderIndex = (int?)6, align = "right", halign = "center", formatter = "qty", sum = "0" });
            columns.Add(new PrintGridColumnDTO() { temp_no = -1, field = "mo_amt", title = "调出金额", hidden = false, width = (int?)90, orderIndex = (int?)7, align = "right", halign = "center", formatter = "amount", sum = "0" });
            columns.Add(new PrintGridColumnDTO() { temp_no = -1, field = "notax_mo_amt", title = "不含税调出金额", hidden = false, width = (int?)90, orderIndex = (int?)8, align = "right", halign = "center", formatter = "amount", sum = "0" });

            columns.Add(new PrintGridColumnDTO() { temp_no = -1, field = "mi_qty", title = "调入数量", hidden = false, width = (int?)90, orderIndex = (int?)9, align = "right", halign = "center", formatter = "qty", sum = "0" });
            columns.Add(new PrintGridColumnDTO() { temp_no = -1, field = "mi_amt", title = "调入金额", hidden = false, width = (int?)90, orderIndex = (int?)10, align = "right", halign = "center", formatter = "amount", sum = "0" });

            // Gift quantities sit between the incoming amount and the tax-exclusive incoming
            // amount, so these two columns split the incoming figures.
            columns.Add(new PrintGridColumnDTO() { temp_no = -1, field = "send_qty_in", title = "调入赠送数量", hidden = false, width = (int?)90, orderIndex = (int?)11, align = "right", halign = "center", formatter = "qty", sum = "0" });
            columns.Add(new PrintGridColumnDTO() { temp_no = -1, field = "send_qty_out", title = "调出赠送数量", hidden = false, width = (int?)90, orderIndex = (int?)13, align = "right", halign = "center", formatter = "qty", sum = "0" });
            columns.Add(new PrintGridColumnDTO() { temp_no = -1, field = "notax_mi_amt", title = "不含税调入金额", hidden = false, width = (int?)90, orderIndex = (int?)14, align = "right", halign = "center", formatter = "amount", sum = "0" });
            // Tax amount closes the list and uses the "amount" formatter like the other money
            // columns.
            columns.Add(new PrintGridColumnDTO() { temp_no = -1, field = "tax_amt", title = "税额", hidden = false, width = (int?)90, orderIndex = (int?)16, align = "right", halign = "center", formatter = "amount", sum = "0" });

            return columns;
        }
    }

}
