/*
 * Extends the caller's SCGrid column list with price columns chosen from the operator's price
 * rights and from system settings read through SysSettingService. Most price groups are added as
 * pairs: a read-only old_ column followed by an editable current column that uses the editorAmount
 * editor. ProfitRight opens every rights-gated block, while each specific right opens only its own
 * group. Numeric settings decide how many numbered vip and base price tiers appear, and flag
 * settings decide whether difference and counter price columns are added. Two hidden lyrate
 * columns are appended on every call.
 */
using JALVINO.XN6.Domain.Admin.Contract;
using JALVINO.XN6.Domain.Admin.Implement;
using JALVINO.XN6.Entity;
using System;
using System.Collections.Generic;

namespace JALVINO.XN6.Application.Col.Scale
{
    /// <summary>
    /// Only the override is defined here, and it returns nothing: everything it produces is
    /// appended to the list passed in.
    /// </summary>
    public class SCGridColumnCtrl : BaseGridColumnCtrl
    {
        /// <summary>
        /// Columns are appended in block order below. Nothing already in cols is read, removed or
        /// checked for duplicates, so calling this twice on the same list adds every column twice.
        /// </summary>
        public override void DealColumnsWithOperRights(string operId, List<t_sys_grid_column_setting> cols)
        {
            // The same settings service instance answers all four setting lookups made in this
            // method.
            SysSettingService service = new SysSettingService();
            // Highest numbered vip tier to show. Convert.ToInt32 throws FormatException if the
            // value returned is not an integer string. For example, "3" gives num = 3, which later
            // adds the vip_price2 and vip_price3 pairs.
            int num = Convert.ToInt32(service.GetSystemValByVarId("vip_price_num", "5", true));
            // Highest numbered base price tier, parsed the same way. For example, "8" gives num2 =
            // 8, which shows base_price1 through base_price8.
            int num2 = Convert.ToInt32(service.GetSystemValByVarId("ws_price_num", "8", true));
            OperGrantService service2 = new OperGrantService();
            // The rights list is read once and then queried with Contains by every block. An empty
            // list skips every rights-gated block, leaving only stock_qty (when the flag is set),
            // the counter pair (when enabled) and the two lyrate columns.
            List<PriceGrantType> priceRights = service2.GetPriceRights(operId);
            // Only the exact string "1" sets the flag; any other value, such as "true" or " 1",
            // leaves it false.
            bool flag = service.GetSystemValByVarId("show_difference", "0", true) == "1";
            // The stock quantity column depends on this setting alone, not on any price right, so
            // it appears even for an operator with no rights.
            if (flag)
            {
                // This is a display-only column: it has no editor, is not sortable, is
                // left-aligned and uses the qty formatter, unlike the price columns.
                cols.Add(new t_sys_grid_column_setting { flag = "SCGrid", field = "stock_qty", title = "\x5e93\x5b58\x6570\x91cf", width = 120 , align = "left", halign = "center", formatter = "qty", editor = "", sortable = "0", hidden = "0", checkbox = "", isPrint = "1", styler = "", orderIndex = 2 , operId = "" });
            }
            // Purchase group. ProfitRight alone is enough here and in every block below, so a
            // ProfitRight holder sees the same columns as an operator holding every specific
            // right.
            if (priceRights.Contains(PriceGrantType.ProfitRight) || priceRights.Contains(PriceGrantType.PurchasePriceRight))
            {
                // avg_rate uses the rate formatter, is not sortable, and is placed ahead of the
                // old and current purchase price pair.
                cols.Add(new t_sys_grid_column_setting { flag = "SCGrid", field = "avg_rate", title = "\x6bdb\x5229\x7387", width = 120 , align = "right", halign = "center", formatter = "rate", editor = "", sortable = "0", hidden = "0", checkbox = "", isPrint = "1", styler = "", orderIndex = 2 , operId = "" });
                // Old value columns have no editor and leave editable unset, so only the current
                // column that follows is set up for input.
                cols.Add(new t_sys_grid_column_setting { flag = "SCGrid", field = "old_price", title = "\x539f\x8fdb\x4ef7", width = 120 , align = "right", halign = "center", formatter = "price", editor = "", sortable = "1", hidden = "0", checkbox = "", isPrint = "1", styler = "", orderIndex = 2 , operId = "" });
                // Current purchase price is editable "1" with the editorAmount editor; every
                // current price column below repeats this pattern.
                cols.Add(new t_sys_grid_column_setting { flag = "SCGrid", field = "price", title = "\x73b0\x8fdb\x4ef7", editable = "1", width = 120, align = "right", halign = "center", formatter = "price", editor = "editorAmount", sortable = "1", hidden = "0", checkbox = "", isPrint = "1", styler = "", orderIndex = 2 , operId = "" });
                // Difference columns need both the setting and the purchase or profit right; with
                // the setting alone, the operator gets only stock_qty.
                if (flag)
                {
                    // price_difference and price_amount_diff use the amount formatter and are not
                    // sortable, like the matching sale difference pair.
                    cols.Add(new t_sys_grid_column_setting { flag = "SCGrid", field = "price_difference", title = "\x8fdb\x4ef7\x5dee\x503c", width = 120 , align = "right", halign = "center", formatter = "amount", editor = "", sortable = "0", hidden = "0", checkbox = "", isPrint = "1", styler = "", orderIndex = 2 , operId = "" });
                    cols.Add(new t_sys_grid_column_setting { flag = "SCGrid", field = "price_amount_diff", title = "\x8fdb\x4ef7\x5dee\x989d", width = 120 , align = "right", halign = "center", formatter = "amount", editor = "", sortable = "0", hidden = "0", checkbox = "", isPrint = "1", styler = "", orderIndex = 2 , operId = "" });
                }
            }
            // Sale group. The same condition is tested again further down for the minimum sale
            // price pair, so that pair lands after the delivery columns rather than here.
            if (priceRights.Contains(PriceGrantType.ProfitRight) || priceRights.Contains(PriceGrantType.SalePriceRight))
            {
                cols.Add(new t_sys_grid_column_setting { flag = "SCGrid", field = "old_sale_price", title = "\x539f\x552e\x4ef7", width = 120 , align = "right", halign = "center", formatter = "price", editor = "", sortable = "1", hidden = "0", checkbox = "", isPrint = "1", styler = "", orderIndex = 2 , operId = "" });
                // sale_price is the editable partner of old_sale_price and follows it directly.
                cols.Add(new t_sys_grid_column_setting { flag = "SCGrid", field = "sale_price", title = "\x73b0\x552e\x4ef7", editable = "1", width = 120, align = "right", halign = "center", formatter = "price", editor = "editorAmount", sortable = "1", hidden = "0", checkbox = "", isPrint = "1", styler = "", orderIndex = 2 , operId = "" });
                // Same rule as the purchase difference columns: the flag only counts once the sale
                // or profit right is held.
                if (flag)
                {
                    cols.Add(new t_sys_grid_column_setting { flag = "SCGrid", field = "sale_price_difference", title = "\x552e\x4ef7\x5dee\x503c", width = 120 , align = "right", halign = "center", formatter = "amount", editor = "", sortable = "0", hidden = "0", checkbox = "", isPrint = "1", styler = "", orderIndex = 2 , operId = "" });
                    cols.Add(new t_sys_grid_column_setting { flag = "SCGrid", field = "sale_price_amount_diff", title = "\x552e\x4ef7\x5dee\x989d", width = 120 , align = "right", halign = "center", formatter = "amount", editor = "", sortable = "0", hidden = "0", checkbox = "", isPrint = "1", styler = "", orderIndex = 2 , operId = "" });
                }
            }
            // Vip group. The unnumbered vip_price pair is always added inside this block; numbered
            // tiers start at 2 and stop at 5.
            if (priceRights.Contains(PriceGrantType.ProfitRight) || priceRights.Contains(PriceGrantType.VipPriceRight))
            {
                // Numbered tiers are appended after this unnumbered pair, in ascending order.
                cols.Add(new t_sys_grid_column_setting { flag = "SCGrid", field = "old_vip_price", title = "\x539f\x4f1a\x5458\x4ef7", width = 120 , align = "right", halign = "center", formatter = "price", editor = "", sortable = "1", hidden = "0", checkbox = "", isPrint = "1", styler = "", orderIndex = 2 , operId = "" });
                cols.Add(new t_sys_grid_column_setting { flag = "SCGrid", field = "vip_price", title = "\x73b0\x4f1a\x5458\x4ef7", editable = "1", width = 120, align = "right", halign = "center", formatter = "price", editor = "editorAmount", sortable = "1", hidden = "0", checkbox = "", isPrint = "1", styler = "", orderIndex = 2 , operId = "" });
                // Each tier test is independent and uses >=, so num = 4 adds tiers 2, 3 and 4. A
                // num of 1 or less adds no numbered tier, and any value above 5 adds nothing
                // beyond tier 5.
                if (num >= 2)
                {
                    // Each tier adds its old column before its current one, which keeps the pairs
                    // adjacent.
                    cols.Add(new t_sys_grid_column_setting { flag = "SCGrid", field = "old_vip_price2", title = "\x539f\x4f1a\x5458\x4ef72", width = 120 , align = "right", halign = "center", formatter = "price", editor = "", sortable = "1", hidden = "0", checkbox = "", isPrint = "1", styler = "", orderIndex = 2 , operId = "" });
                    cols.Add(new t_sys_grid_column_setting { flag = "SCGrid", field = "vip_price2", title = "\x73b0\x4f1a\x5458\x4ef72", editable = "1", width = 120, align = "right", halign = "center", formatter = "price", editor = "editorAmount", sortable = "1", hidden = "0", checkbox = "", isPrint = "1", styler = "", orderIndex = 2 , operId = "" });
                }
                if (num >= 3)
                {
                    cols.Add(new t_sys_grid_column_setting { flag = "SCGrid", field = "old_vip_price3", title = "\x539f\x4f1a\x5458\x4ef73", width = 120 , align = "right", halign = "center", formatter = "price", editor = "", sortable = "1", hidden = "0", checkbox = "", isPrint = "1", styler = "", orderIndex = 2 , operId = "" });
                    cols.Add(new t_sys_grid_column_setting { flag = "SCGrid", field = "vip_price3", title = "\x73b0\x4f1a\x5458\x4ef73", editable = "1", width = 120, align = "right", halign = "center", formatter = "price", editor = "editorAmount", sortable = "1", hidden = "0", checkbox = "", isPrint = "1", styler = "", orderIndex = 2 , operId = "" });
                }
                if (num >= 4)
                {
                    cols.Add(new t_sys_grid_column_setting { flag = "SCGrid", field = "old_vip_price4", title = "\x539f\x4f1a\x5458\x4ef74", width = 120 , align = "right", halign = "center", formatter = "price", editor = "", sortable = "1", hidden = "0", checkbox = "", isPrint = "1", styler = "", orderIndex = 2 , operId = "" });
                    cols.Add(new t_sys_grid_column_setting { flag = "SCGrid", field = "vip_price4", title = "\x73b0\x4f1a\x5458\x4ef74", editable = "1", width = 120, align = "right", halign = "center", formatter = "price", editor = "editorAmount", sortable = "1", hidden = "0", checkbox = "", isPrint = "1", styler = "", orderIndex = 2 , operId = "" });
                }
                if (num >= 5)
                {
                    cols.Add(new t_sys_grid_column_setting { flag = "SCGrid", field = "old_vip_price5", title = "\x539f\x4f1a\x5458\x4ef75", width = 120 , align = "right", halign = "center", formatter = "price", editor = "", sortable = "1", hidden = "0", checkbox = "", isPrint = "1", styler = "", orderIndex = 2 , operId = "" });
                    cols.Add(new t_sys_grid_column_setting { flag = "SCGrid", field = "vip_price5", title = "\x73b0\x4f1a\x5458\x4ef75", editable = "1", width = 120, align = "right", halign = "center", formatter = "price", editor = "editorAmount", sortable = "1", hidden = "0", checkbox = "", isPrint = "1", styler = "", orderIndex = 2 , operId = "" });
                }
            }
            // Wholesale group. The base_price pair is always added here, and numbered tiers run
            // from 1 to 8, unlike the vip tiers, which start at 2.
            if (priceRights.Contains(PriceGrantType.ProfitRight) || priceRights.Contains(PriceGrantType.WholeSalePriceRight))
            {
                // old_base_price comes before base_price, and any numbered tiers follow this
                // unnumbered pair.
                cols.Add(new t_sys_grid_column_setting { flag = "SCGrid", field = "old_base_price", title = "\x539f\x6279\x53d1\x4ef7", width = 120 , align = "right", halign = "center", formatter = "price", editor = "", sortable = "1", hidden = "0", checkbox = "", isPrint = "1", styler = "", orderIndex = 2 , operId = "" });
                cols.Add(new t_sys_grid_column_setting { flag = "SCGrid", field = "base_price", title = "\x73b0\x6279\x53d1\x4ef7", editable = "1", width = 120, align = "right", halign = "center", formatter = "price", editor = "editorAmount", sortable = "1", hidden = "0", checkbox = "", isPrint = "1", styler = "", orderIndex = 2 , operId = "" });
                // num2 of 0 or less adds only the unnumbered pair; num2 = 3 adds tiers 1, 2 and 3,
                // which is six more columns.
                if (num2 >= 1)
                {
                    cols.Add(new t_sys_grid_column_setting { flag = "SCGrid", field = "old_base_price1", title = "\x539f\x6279\x53d1\x4ef71", width = 120 , align = "right", halign = "center", formatter = "price", editor = "", sortable = "1", hidden = "0", checkbox = "", isPrint = "1", styler = "", orderIndex = 2 , operId = "" });
                    cols.Add(new t_sys_grid_column_setting { flag = "SCGrid", field = "base_price1", title = "\x73b0\x6279\x53d1\x4ef71", editable = "1", width = 120, align = "right", halign = "center", formatter = "price", editor = "editorAmount", sortable = "1", hidden = "0", checkbox = "", isPrint = "1", styler = "", orderIndex = 2 , operId = "" });
                }
                if (num2 >= 2)
                {
                    cols.Add(new t_sys_grid_column_setting { flag = "SCGrid", field = "old_base_price2", title = "\x539f\x6279\x53d1\x4ef72", width = 120 , align = "right", halign = "center", formatter = "price", editor = "", sortable = "1", hidden = "0", checkbox = "", isPrint = "1", styler = "", orderIndex = 2 , operId = "" });
                    cols.Add(new t_sys_grid_column_setting { flag = "SCGrid", field = "base_price2", title = "\x73b0\x6279\x53d1\x4ef72", editable = "1", width = 120, align = "right", halign = "center", formatter = "price", editor = "editorAmount", sortable = "1", hidden = "0", checkbox = "", isPrint = "1", styler = "", orderIndex = 2 , operId = "" });
                }
                if (num2 >= 3)
                {
                    cols.Add(new t_sys_grid_column_setting { flag = "SCGrid", field = "old_base_price3", title = "\x539f\x6279\x53d1\x4ef73", width = 120 , align = "right", halign = "center", formatter = "price", editor = "", sortable = "1", hidden = "0", checkbox = "", isPrint = "1", styler = "", orderIndex = 2 , operId = "" });
                    cols.Add(new t_sys_grid_column_setting { flag = "SCGrid", field = "base_price3", title = "\x73b0\x6279\x53d1\x4ef73", editable = "1", width = 120, align = "right", halign = "center", formatter = "price", editor = "editorAmount", sortable = "1", hidden = "0", checkbox = "", isPrint = "1", styler = "", orderIndex = 2 , operId = "" });
                }
                if (num2 >= 4)
                {
                    cols.Add(new t_sys_grid_column_setting { flag = "SCGrid", field = "old_base_price4", title = "\x539f\x6279\x53d1\x4ef74", width = 120 , align = "right", halign = "center", formatter = "price", editor = "", sortable = "1", hidden = "0", checkbox = "", isPrint = "1", styler = "", orderIndex = 2 , operId = "" });
                    cols.Add(new t_sys_grid_column_setting { flag = "SCGrid", field = "base_price4", title = "\x73b0\x6279\x53d1\x4ef74", editable = "1", width = 120, align = "right", halign = "center", formatter = "price", editor = "editorAmount", sortable = "1", hidden = "0", checkbox = "", isPrint = "1", styler = "", orderIndex = 2 , operId = "" });
                }
                if (num2 >= 5)
                {
                    cols.Add(new t_sys_grid_column_setting { flag = "SCGrid", field = "old_base_price5", title = "\x539f\x6279\x53d1\x4ef75", width = 120 , align = "right", halign = "center", formatter = "price", editor = "", sortable = "1", hidden = "0", checkbox = "", isPrint = "1", styler = "", orderIndex = 2 , operId = "" });
                    cols.Add(new t_sys_grid_column_setting { flag = "SCGrid", field = "base_price5", title = "\x73b0\x6279\x53d1\x4ef75", editable = "1", width = 120, align = "right", halign = "center", formatter = "price", editor = "editorAmount", sortable = "1", hidden = "0", checkbox = "", isPrint = "1", styler = "", orderIndex = 2 , operId = "" });
                }
                if (num2 >= 6)
                {
                    cols.Add(new t_sys_grid_column_setting { flag = "SCGrid", field = "old_base_price6", title = "\x539f\x6279\x53d1\x4ef76", width = 120 , align = "right", halign = "center", formatter = "price", editor = "", sortable = "1", hidden = "0", checkbox = "", isPrint = "1", styler = "", orderIndex = 2 , operId = "" });
                    cols.Add(new t_sys_grid_column_setting { flag = "SCGrid", field = "base_price6", title = "\x73b0\x6279\x53d1\x4ef76", editable = "1", width = 120, align = "right", halign = "center", formatter = "price", editor = "editorAmount", sortable = "1", hidden = "0", checkbox = "", isPrint = "1", styler = "", orderIndex = 2 , operId = "" });
                }
                if (num2 >= 7)
                {
                    cols.Add(new t_sys_grid_column_setting { flag = "SCGrid", field = "old_base_price7", title = "\x539f\x6279\x53d1\x4ef77", width = 120 , align = "right", halign = "center", formatter = "price", editor = "", sortable = "1", hidden = "0", checkbox = "", isPrint = "1", styler = "", orderIndex = 2 , operId = "" });
                    cols.Add(new t_sys_grid_column_setting { flag = "SCGrid", field = "base_price7", title = "\x73b0\x6279\x53d1\x4ef77", editable = "1", width = 120, align = "right", halign = "center", formatter = "price", editor = "editorAmount", sortable = "1", hidden = "0", checkbox = "", isPrint = "1", styler = "", orderIndex = 2 , operId = "" });
                }
                // This is the last tier checked, so a setting above 8 shows the same columns as 8.
                if (num2 >= 8)
                {
                    cols.Add(new t_sys_grid_column_setting { flag = "SCGrid", field = "old_base_price8", title = "\x539f\x6279\x53d1\x4ef78", width = 120 , align = "right", halign = "center", formatter = "price", editor = "", sortable = "1", hidden = "0", checkbox = "", isPrint = "1", styler = "", orderIndex = 2 , operId = "" });
                    cols.Add(new t_sys_grid_column_setting { flag = "SCGrid", field = "base_price8", title = "\x73b0\x6279\x53d1\x4ef78", editable = "1", width = 120, align = "right", halign = "center", formatter = "price", editor = "editorAmount", sortable = "1", hidden = "0", checkbox = "", isPrint = "1", styler = "", orderIndex = 2 , operId = "" });
                }
            }
            // Delivery group, gated on DeliveryPriceRight or ProfitRight, with a single old and
            // current scheme_price pair and no tiers.
            if (priceRights.Contains(PriceGrantType.ProfitRight) || priceRights.Contains(PriceGrantType.DeliveryPriceRight))
            {
                // The scheme price columns share orderIndex 2 with every other column here except
                // lyrate, so within this method only their append position sets them apart.
                cols.Add(new t_sys_grid_column_setting { flag = "SCGrid", field = "old_scheme_price", title = "\x539f\x914d\x9001\x4ef7", width = 120 , align = "right", halign = "center", formatter = "price", editor = "", sortable = "1", hidden = "0", checkbox = "", isPrint = "1", styler = "", orderIndex = 2 , operId = "" });
                cols.Add(new t_sys_grid_column_setting { flag = "SCGrid", field = "scheme_price", title = "\x73b0\x914d\x9001\x4ef7", editable = "1", width = 120, align = "right", halign = "center", formatter = "price", editor = "editorAmount", sortable = "1", hidden = "0", checkbox = "", isPrint = "1", styler = "", orderIndex = 2 , operId = "" });
            }
            // Second sale-gated block: an operator with SalePriceRight gets both the sale price
            // pair above and the minimum sale price pair here.
            if (priceRights.Contains(PriceGrantType.ProfitRight) || priceRights.Contains(PriceGrantType.SalePriceRight))
            {
                // The read-only old minimum sale price is followed by the editable current one.
                cols.Add(new t_sys_grid_column_setting { flag = "SCGrid", field = "old_sale_min_price", title = "\x539f\x6700\x4f4e\x552e\x4ef7", width = 120 , align = "right", halign = "center", formatter = "price", editor = "", sortable = "1", hidden = "0", checkbox = "", isPrint = "1", styler = "", orderIndex = 2 , operId = "" });
                cols.Add(new t_sys_grid_column_setting { flag = "SCGrid", field = "sale_min_price", title = "\x73b0\x6700\x4f4e\x552e\x4ef7", editable = "1", width = 120, align = "right", halign = "center", formatter = "price", editor = "editorAmount", sortable = "1", hidden = "0", checkbox = "", isPrint = "1", styler = "", orderIndex = 2 , operId = "" });
            }
            // The counter price pair is tied to no price right; it depends only on this setting.
            string priceShowTradeVersion = service.GetSystemValByVarId("TradeVersions", "0", true);
            // string.Equals is ordinal and case-sensitive, so only the exact value "B" matches;
            // "b" does not.
            if (priceShowTradeVersion.Equals("B"))
            {
                // The counter_price pair follows the same pattern as the other price groups: old
                // read-only, current editable.
                cols.Add(new t_sys_grid_column_setting { flag = "SCGrid", field = "old_counter_price", title = "\x539f\x4e13\x67dc\x4ef7", width = 120 , align = "right", halign = "center", formatter = "price", editor = "", sortable = "1", hidden = "0", checkbox = "", isPrint = "1", styler = "", orderIndex = 2 , operId = "" });
                cols.Add(new t_sys_grid_column_setting { flag = "SCGrid", field = "counter_price", title = "\x73b0\x4e13\x67dc\x4ef7", editable = "1", width = 120, align = "right", halign = "center", formatter = "price", editor = "editorAmount", sortable = "1", hidden = "0", checkbox = "", isPrint = "1", styler = "", orderIndex = 2 , operId = "" });
            }
            // This column is added on every call regardless of rights or settings, with hidden
            // "1". Its orderIndex of 98, and 99 on the next column, differ from the 2 used by
            // every other column in this method.
            cols.Add(new t_sys_grid_column_setting { flag = "SCGrid", field = "old_lyrate", title = "\x539f\x8054\x8425\x6263\x7387", width = 120 , align = "right", halign = "center", formatter = "price", editor = "edNumberFormatSpan", sortable = "1", hidden = "1", checkbox = "", isPrint = "1", styler = "", orderIndex = 98 , operId = "" });
            // The current lyrate uses edRateNumber while old_lyrate uses edNumberFormatSpan; both
            // use the price formatter.
            cols.Add(new t_sys_grid_column_setting { flag = "SCGrid", field = "lyrate", title = "\x73b0\x8054\x8425\x6263\x7387", editable = "1", width = 120, align = "right", halign = "center", formatter = "price", editor = "edRateNumber", sortable = "1", hidden = "1", checkbox = "", isPrint = "1", styler = "", orderIndex = 99, operId = "" });
        }
    }
}
