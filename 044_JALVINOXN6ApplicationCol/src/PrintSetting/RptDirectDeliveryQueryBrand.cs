/*
 * Builds the default print-grid columns for the transfer-order statistics report grouped by brand,
 * and each Get call returns a new list of PrintGridColumnDTO entries. It has the same shape as the
 * major-category layout, with brand code and name taking the place of the category pair after the
 * sending and receiving branches. Outgoing and incoming totals, tax-exclusive amounts, gift
 * quantities and tax follow. Every entry uses temp_no -1, hidden false, a centered header and sum
 * "0".
 */
using JALVINO.XN6.Application.Core;
using System.Collections.Generic;

namespace JALVINO.XN6.Application.Col.PrintSetting
{
    /// <summary>
    /// 调拨单统计报表-按品牌统计
    /// </summary>
    public class RptDirectDeliveryQueryBrand:IPrintSettings
    {
        /// <summary>
        /// Fifteen columns are added. Their widths total 1370: 400 for the branch pair, 160 for the
        /// brand pair and 9 × 90 = 810 for the figures.
        /// </summary>
        public List<PrintGridColumnDTO> Get()
        {
            List<PrintGridColumnDTO> columns = new List<PrintGridColumnDTO>();

            columns.Add(new PrintGridColumnDTO() { temp_no = -1, field = "branch_no", title = "发货分店编码", hidden = false, width = (int?)80, orderIndex = (int?)0, align = "left", halign = "center", formatter = "", sum = "0" });//0
            columns.Add(new PrintGridColumnDTO() { temp_no = -1, field = "branch_name", title = "发货分店名称", hidden = false, width = (int?)120, orderIndex = (int?)1, align = "left", halign = "center", formatter = "", sum = "0" });//1
            columns.Add(new PrintGridColumnDTO() { temp_no = -1, field = "d_branch_no", title = "收货分店编码", hidden = false, width = (int?)80, orderIndex = (int?)2, align = "left", halign = "center", formatter = "", sum = "0" });//2
            columns.Add(new PrintGridColumnDTO() { temp_no = -1, field = "d_branch_name", title = "收货分店名称", hidden = false, width = (int?)120, orderIndex = (int?)3, align = "left", halign = "center", formatter = "", sum = "0" });//3
            // Brand code and name are the grouping key for this layout, left aligned at width 80
            // with no formatter name.
            columns.Add(new PrintGridColumnDTO() { temp_no = -1, field = "item_brand", title = "品牌编码", hidden = false, width = (int?)80, orderIndex = (int?)4, align = "left", halign = "center", formatter = "", sum = "0" });
            columns.Add(new PrintGridColumnDTO() { temp_no = -1, field = "item_brandname", title = "品牌名称", hidden = false, width = (int?)80, orderIndex = (int?)5, align = "left", halign = "center", formatter = "", sum = "0" });
            // Outgoing totals use the mo_ prefix and incoming ones the mi_ prefix. Each is right
            // aligned at width 90, with "qty" for counts and "amount" for money.
            columns.Add(new PrintGridColumnDTO() { temp_no = -1, field = "mo_qty", title = "调出数量", hidden = false, width = (int?)90, orderIndex = (int?)6, align = "right", halign = "center", formatter = "qty", sum = "0" });
            columns.Add(new PrintGridColumnDTO() { temp_no = -1, field = "mo_amt", title = "调出金额", hidden = false, width = (int?)90, orderIndex = (int?)7, align = "right", halign = "center", formatter = "amount", sum = "0" });
            columns.Add(new PrintGridColumnDTO() { temp_no = -1, field = "notax_mo_amt", title = "不含税调出金额", hidden = false, width = (int?)90, orderIndex = (int?)8, align = "right", halign = "center", formatter = "amount", sum = "0" });

            columns.Add(new PrintGridColumnDTO() { temp_no = -1, field = "mi_qty", title = "调入数量", hidden = false, width = (int?)90, orderIndex = (int?)9, align = "right", halign = "center", formatter = "qty", sum = "0" });
            columns.Add(new PrintGridColumnDTO() { temp_no = -1, field = "mi_amt", title = "调入金额", hidden = false, width = (int?)90, orderIndex = (int?)10, align = "right", halign = "center", formatter = "amount", sum = "0" });

            // Gift quantities separate the incoming amount from the tax-exclusive incoming amount,
            // in the same order as the category layout.
            columns.Add(new PrintGridColumnDTO() { temp_no = -1, field = "send_qty_in", title = "调入赠送数量", hidden = false, width = (int?)90, orderIndex = (int?)11, align = "right", halign = "center", formatter = "qty", sum = "0" });
            columns.Add(new PrintGridColumnDTO() { temp_no = -1, field = "send_qty_out", title = "调出赠送数量", hidden = false, width = (int?)90, orderIndex = (int?)12, align = "right", halign = "center", formatter = "qty", sum = "0" });
            columns.Add(new PrintGridColumnDTO() { temp_no = -1, field = "notax_mi_amt", title = "不含税调入金额", hidden = false, width = (int?)90, orderIndex = (int?)13, align = "right", halign = "center", formatter = "amount", sum = "0" });
            // Tax amount ends the list, and the method then returns the new list as built.
            columns.Add(new PrintGridColumnDTO() { temp_no = -1, field = "tax_amt", title = "税额", hidden = false, width = (int?)90, orderIndex = (int?)14, align = "right", halign = "center", formatter = "amount", sum = "0" });

            return columns;
        }
    }

}
