/*
 * Applies quantity-tier discount promotions to a list of sale lines, one promotion at a time,
 * changing the lines in place. For each promotion it collects the lines in its class, brand or
 * item range and sums their quantity, then takes a discount rate from the promotion's condition
 * table. When a range row asks for per-piece tiers, lines are first split into single-unit lines
 * inserted into the caller's list, and each piece gets the rate for its running position.
 * Otherwise every collected line gets the rate for the total quantity, and a line is repriced only
 * when the discounted price is below its current sale price.
 */
namespace PubConsole
{
    using PubConsole.BLL;
    using System;
    using System.Collections.Generic;
    using System.Data;

    public class PromoteForDM
    {
        /// <summary>
        /// Returns true once every promotion has been processed; listSaleflow may grow, because
        /// split lines are inserted into it.
        /// </summary>
        public bool ExecResultDM(List<t_rm_saleflow> listSaleflow, List<t_rm_promotion_dm> lstPromotDM)
        {
            // flag selects per-piece tier mode and flag2 leaves pieces off a tier undiscounted;
            // both are set from range rows and keep their value until another row sets them.
            bool flag = false;
            bool flag2 = false;
            List<t_rm_saleflow> list2 = new List<t_rm_saleflow>();
            foreach (t_rm_promotion_dm _dm in lstPromotDM)
            {
                // list2 holds the lines matched by the current promotion and d their total
                // quantity; both restart for each promotion.
                list2.Clear();
                decimal d = 0M;
                foreach (t_rm_saleflow _saleflow in listSaleflow)
                {
                    // Lines sold as "C" and lines whose promote_flag is "N" never join a
                    // promotion.
                    if ((_saleflow.sell_way != "C") && !_saleflow.promote_flag.Equals("N"))
                    {
                        foreach (t_rm_plan_master _master in _dm.ListRange)
                        {
                            // A non-empty OnlItems list limits the range to its item numbers and a
                            // non-empty ExtItems list excludes its items; an empty list sets no
                            // limit.
                            if (((_master.OnlItems.Count <= 0) || _master.OnlItems.Contains(_saleflow.item_no.Trim())) && ((_master.ExtItems.Count <= 0) || !_master.ExtItems.Contains(_saleflow.item_no.Trim())))
                            {
                                // Class and brand match by case-insensitive prefix, while item
                                // match must be exact. A line matching several range rows is added
                                // and counted only once.
                                if (_dm.range_flag == "C")
                                {
                                    if (_saleflow.item_clsno.ToUpper().StartsWith(_master.Buy_Item.ToUpper()) && !list2.Contains(_saleflow))
                                    {
                                        d += _saleflow.sale_qnty;
                                        list2.Add(_saleflow);
                                    }
                                }
                                else if (_dm.range_flag == "B")
                                {
                                    if (_saleflow.item_brand.ToUpper().StartsWith(_master.Buy_Item.ToUpper()) && !list2.Contains(_saleflow))
                                    {
                                        d += _saleflow.sale_qnty;
                                        list2.Add(_saleflow);
                                    }
                                }
                                else if ((_dm.range_flag == "I") && _saleflow.item_no.ToUpper().Equals(_master.Buy_Item.ToUpper()) && !list2.Contains(_saleflow))
                                {
                                    d += _saleflow.sale_qnty;
                                    list2.Add(_saleflow);
                                }
                                // These settings are read from every row that passes the item
                                // test, even one whose class, brand or item did not match the
                                // line.
                                flag = _master.sect_dis == "1";
                                flag2 = _master.over_nodis == "1";
                            }
                        }
                    }
                }
                if (flag && (list2.Count > 0))
                {
                    List<t_rm_saleflow> collection = new List<t_rm_saleflow>();
                    // Walking backwards keeps the lines before index i in place while clones are
                    // inserted after it. Example: a line of quantity 3 becomes a line of 1 plus
                    // two cloned lines of 1 with flow_id 0, placed right after it.
                    for (int i = list2.Count - 1; i >= 0; i--)
                    {
                        collection.Clear();
                        if (list2[i].sale_qnty > 1M)
                        {
                            decimal num3 = 0M;
                            // For a fractional quantity such as 2.5, m runs only for 1, so one
                            // clone is made and the original keeps 1.5.
                            for (int m = 1; m <= (list2[i].sale_qnty - 1M); m++)
                            {
                                t_rm_saleflow flow = list2[i].Clone() as t_rm_saleflow;
                                flow.flow_id = 0M;
                                flow.sale_qnty = 1M;
                                num3 += 1M;
                                PubConsole.PromotionHelper.ResetSaleflow(flow, false);
                                collection.Add(flow);
                            }
                            list2[i].sale_qnty -= num3;
                            PubConsole.PromotionHelper.ResetSaleflow(list2[i], false);
                            // The clones also go right after the original in the caller's list, so
                            // they stay beside their source line.
                            int index = listSaleflow.IndexOf(list2[i]);
                            listSaleflow.InsertRange(index + 1, collection);
                            list2.InsertRange(i + 1, collection);
                        }
                    }
                    // num5 is the 1-based position of the current piece; lines sold as "B" advance
                    // it by their quantity without being priced.
                    decimal num5 = 1M;
                    foreach (t_rm_saleflow _saleflow3 in list2)
                    {
                        if (_saleflow3.sell_way == "B")
                        {
                            num5 += _saleflow3.sale_qnty;
                        }
                        else
                        {
                            // Picks the highest tier whose qty is at most the piece position.
                            // Example: tiers 2 at 0.9 and 3 at 0.8 leave the first piece without a
                            // tier, give the second 0.9 and the third 0.8.
                            _dm.DtCond.DefaultView.RowFilter = string.Format("qty <= {0}", num5);
                            _dm.DtCond.DefaultView.Sort = "qty desc";
                            if (_dm.DtCond.DefaultView.Count > 0)
                            {
                                decimal num6 = SISString.TryDec(_dm.DtCond.DefaultView[0]["qty"]);
                                // Because the filter keeps only tiers at or below num5, this is
                                // true whenever the position is not exactly a tier quantity; with
                                // flag2 set such pieces keep their price.
                                if ((num5 > num6) && flag2)
                                {
                                    num5 += 1M;
                                    continue;
                                }
                                decimal num7 = SISString.TryDec(_dm.DtCond.DefaultView[0]["dis"]);
                                // As in whole-quantity mode, a discount of zero is full price.
                                if (num7 == 0M)
                                {
                                    num7 = 1M;
                                }
                                // The rate applies to source_price, not to the current sale price.
                                decimal num8 = _saleflow3.source_price * num7;
                                if (num8 < _saleflow3.sale_price)
                                {
                                    PubConsole.PromotionHelper.SetResultToSaleflow(_saleflow3, num8, _dm.Plan_No, 2);
                                    _saleflow3.spec_flag = "dl";
                                }
                            }
                            num5 += 1M;
                        }
                    }
                }
                else
                {
                    // Whole-quantity mode: the tier comes from the total d. Example: d = 5 with
                    // tiers 3 and 6 gives every matched line tier 3's rate; with no tier at or
                    // below d nothing changes.
                    DataRow[] rowArray = _dm.DtCond.Select(string.Format(" qty <= {0} ", d), " qty desc ");
                    if ((rowArray != null) && (rowArray.Length > 0))
                    {
                        decimal num9 = SISString.TryDec(rowArray[0]["dis"]);
                        if (num9 == 0M)
                        {
                            num9 = 1M;
                        }
                        foreach (t_rm_saleflow _saleflow2 in list2)
                        {
                            decimal num10 = _saleflow2.source_price * num9;
                            if (num10 < _saleflow2.sale_price)
                            {
                                PubConsole.PromotionHelper.SetResultToSaleflow(_saleflow2, num10, _dm.Plan_No, 2);
                                _saleflow2.spec_flag = "dl";
                            }
                        }
                    }
                }
            }
            return true;
        }
    }
}
