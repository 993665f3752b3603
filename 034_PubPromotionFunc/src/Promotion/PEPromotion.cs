/*
 * Applies a PE promotion to a sale list: qualifying rows are paired, most expensive first, and the
 * second row of each pair is priced at the plan's special price R1. ExecResultOfAddForPE is the
 * entry point. It first clears this plan's unpaired rows with RestoreInvalidPromotion, then splits
 * qualifying rows into unit rows and drops stale pairings. Next it sorts and pairs the rows, using
 * IsMatchPromotion to filter by brand, class or item. Rows mutated in place share pairing state
 * through MatchItemGuid. Plans displaced by the pairing are collected and re-run through the PE or
 * DE/DF routines.
 */
using PubPromotionFunc.Commen;
using EVMETOR.MODEL;
using System;
using System.Collections.Generic;
using System.Linq;

namespace PubPromotionFunc.Promotion
{
	/// <summary>
	/// PE规则
	/// </summary>
	public static class PEPromotion
	{
		/// <summary>
		/// Mutates listSaleFlow in place and always returns true. Paired rows point at each other
		/// through MatchItemGuid. The first row of a pair keeps its price and gets isOddNumber and
		/// isOuShuDisJiShu set; the second row gets specPrice and a CurPlan for planModel.
		/// </summary>
		public static bool ExecResultOfAddForPE(List<t_rm_saleflow> listSaleFlow, GroupModel allModel, List<GroupModel> listCls, List<GroupModel> listBrand, List<GroupModel> listSupcust, GroupModel itemModel, t_rm_saleflow curSale, t_rm_plan_master planModel, t_rm_vip_info vipInfo = null, List<t_rm_vip_cls_discount> vipTypeClsDiscount = null)
		{
			List<t_rm_plan_master> listRulePlan = new List<t_rm_plan_master>();
			t_rm_saleflow preMatchItem = null;
			decimal specPrice = 0M;
			// Odd count means the next matching row opens a pair. Even count means it may close
			// the pair opened by preMatchItem.
			int count = 1;
			if (planModel.DicParm.ContainsKey("R1"))
			{
				specPrice = planModel.DicParm["R1"].TryDec();
			}
			// Rows left on this plan without a partner go back to source price before any new
			// pairing.
			RestoreInvalidPromotion(listSaleFlow, planModel);
			List<t_rm_saleflow> listSale = new List<t_rm_saleflow>();
			List<t_rm_saleflow> listMay = new List<t_rm_saleflow>();
			for (int i = 0; i < listSaleFlow.Count; i++)
			{
				var item = listSaleFlow[i];
				// Skipped rows with a fractional quantity are parked in listMay. The RemoveAll
				// below takes them out of pairing, and they are appended again at the end.
				if ((item.sale_price == 0 && item.sell_way == 'C') || item.Gift_type == "1")
				{
					if (item.sale_qnty > 0 && item.sale_qnty < 1) listMay.Add(item);
					continue;
				}
				if (!item.CheckAllowDiscount())
				{
					if (item.sale_qnty > 0 && item.sale_qnty < 1) listMay.Add(item);
					continue;
				}
				if (!PubAssistanceFunc.CheckPromotionItem(planModel, item))
				{
					if (item.sale_qnty > 0 && item.sale_qnty < 1) listMay.Add(item);
					continue;
				}
				bool matchRes = IsMatchPromotion(listSaleFlow, planModel, item, specPrice, true);
				if (!matchRes)
				{
					if (item.sale_qnty > 0 && item.sale_qnty < 1) listMay.Add(item);
					continue;
				}
				#region 分裂数量大于1的行
				// The original row and every clone split from it share one FreshGuid.
				string freshGuid = Guid.NewGuid().ToString();
				if (item.sale_qnty > 1)
				{
					// Splits a matching row into unit rows. Example: a quantity of 2.5 yields one
					// clone of 1 (remaining 1.5) and one clone of 0.5 (parked in listMay). The
					// original then drops to 1, so the quantity still totals 2.5.
					for (int s = 1; s < item.sale_qnty; s++)
					{
						item.FreshGuid = freshGuid;
						var newItem = item.Clone() as t_rm_saleflow;
						if (item.sale_qnty - s > 0 && item.sale_qnty - s < 1)
						{
							newItem.sale_qnty = item.sale_qnty - s;
						}
						else
						{
							newItem.sale_qnty = 1;
						}
						// A clone inherits its source's binding, so cheaper rows bound on this
						// plan are released before the clone gets a fresh Guid and no partner.
						if (newItem.MatchItemGuid != Guid.Empty)
						{
							UnbindCurrentPromotion(listSaleFlow, newItem, planModel);
						}
						newItem.Guid = Guid.NewGuid();
						newItem.MatchItemGuid = Guid.Empty;
						newItem.isOddNumber = false;
						newItem.isOuShuDisJiShu = false;
						// For an even-promoted source, the clone takes the last plan's
						// has_spe_price, or its source price if there is no plan.
						if (item.IsEvenPromotionEven())
						{
							if (newItem.ListPlan != null && newItem.ListPlan.Count > 0)
							{
								newItem.CurPlan = newItem.ListPlan.Last();
								newItem.sale_price = newItem.ListPlan.Last().has_spe_price;
							}
							else
							{
								newItem.CurPlan = null;
								newItem.sale_price = newItem.source_price;
							}
						}
						// The second character of PosSaleAmtPointF, parsed as a digit, gives the
						// rounding precision for the money fields.
						newItem.sale_money = Math.Round(newItem.sale_qnty * newItem.sale_price, int.Parse(RetailGlobal.PosSaleAmtPointF.Substring(1, 1)));
						newItem.source_money = Math.Round(newItem.source_price * newItem.sale_qnty, int.Parse(RetailGlobal.PosSaleAmtPointF.Substring(1, 1)));
						if (item.sale_qnty - s > 0 && item.sale_qnty - s < 1)
						{
							listMay.Add(newItem);
						}
						else
						{
							listSale.Add(newItem);
						}
					}
					// The original row keeps its Guid and binding but is reduced to quantity 1.
					item.sale_qnty = 1;
					item.sale_money = Math.Round(item.sale_qnty * item.sale_price, int.Parse(RetailGlobal.PosSaleAmtPointF.Substring(1, 1)));
					item.source_money = Math.Round(item.source_price * item.sale_qnty, int.Parse(RetailGlobal.PosSaleAmtPointF.Substring(1, 1)));
				}
				else if (item.sale_qnty > 0 && item.sale_qnty < 1)
				{
					// A matching fractional row is only cloned into listMay. The original is
					// removed by RemoveAll, and the clone returns at the end.
					item.FreshGuid = freshGuid;
					var newItem = item.Clone() as t_rm_saleflow;
					newItem.Guid = Guid.NewGuid();
					listMay.Add(newItem);
				}
				else if (item.sale_qnty == 1 && item.MatchItemGuid == Guid.Empty)
				{
					// A unit row without a partner releases any cheaper rows paired under this
					// same plan.
					UnbindCurrentPromotion(listSaleFlow, item, planModel);
				}
				#endregion
			}

			#region 将数量大于1分裂成一个数量为1的项添加到销售中
			if (listSale.Count > 0)
			{
				listSaleFlow.AddRange(listSale);
			}
			#endregion

			#region 将数量小于1的项从销售中移除
			if (listMay.Count > 0)
			{
				// Zero-priced 'C' rows and gift rows stay in the list. The final AddRange checks
				// by reference, so they are not added twice.
				listSaleFlow.RemoveAll(t => t.sale_qnty > 0 && t.sale_qnty < 1 && (t.sale_price != 0 || t.sell_way != 'C') && t.Gift_type != "1");
			}
			#endregion

			#region 去除无效的匹配
			// Drops pairings that no longer hold. Bindings with no partner or with several
			// partners are released. A single-partner binding is also released when the
			// even-promoted side still sits at its source price, or when neither side is
			// even-promoted.
			foreach (var item in listSaleFlow)
			{
				if (item.MatchItemGuid == Guid.Empty) continue;
				var itemMatch = listSaleFlow.GetMatchItemList(item);
				if (itemMatch == null || itemMatch.Count == 0)
				{
					item.UnbindAndRestorePrice();
					continue;
				}
				if (itemMatch.Count > 1)
				{
					foreach (var matchitem in itemMatch)
					{
						matchitem.UnbindAndRestorePrice();
					}
					item.UnbindAndRestorePrice();
					continue;
				}
				var tbmatchItem = itemMatch.FirstOrDefault();
				if ((item.IsEvenPromotionEven() && item.sale_price == item.source_price) || (!item.IsEvenPromotionEven() && !tbmatchItem.IsEvenPromotionEven()))
				{
					tbmatchItem.UnbindAndRestorePrice();
					item.UnbindAndRestorePrice();
				}
			}
			#endregion

			#region 先按照原价排序
			// Descending source price, with bound and unbound rows of equal price grouped by
			// MatchItemGuid.
			listSaleFlow.Sort((i1, i2) =>
			{
				if (-i1.source_price.CompareTo(i2.source_price) != 0)
				{
					return -i1.source_price.CompareTo(i2.source_price);
				}
				return i1.MatchItemGuid.CompareTo(i2.MatchItemGuid);
			});
			#endregion

			#region 去除特价有剩余
			// Bound rows that would be better served by this PE pairing are collected in
			// listMatchAndBigger. A row qualifies when specPrice is below its discounted side's
			// sale price, or when an earlier unbound qualifying row has a higher source price.
			var listMatchAndBigger = new List<t_rm_saleflow>();
			var listSaleClone = new List<t_rm_saleflow>();
			t_rm_saleflow tbNoMatchItem = null;
			bool bo = false;
			foreach (var item in listSaleFlow)
			{
				bool matchRes = IsMatchPromotion(listSaleFlow, planModel, item, specPrice, true);
				if (matchRes)
				{
					//考虑有匹配和没有匹配
					if (item.MatchItemGuid != Guid.Empty)
					{
						if (item.IsEvenPromotionEven())
						{
							bo = specPrice < item.sale_price;
							if (!bo)
							{
								//存在不成功匹配
								if (listSaleClone.Any(x => x.MatchItemGuid == Guid.Empty))
								{
									// Only the first unbound qualifying row seen so far is
									// compared.
									tbNoMatchItem = listSaleClone.First(x => x.MatchItemGuid == Guid.Empty);
									if (item.source_price < tbNoMatchItem.source_price)
									{
										bo = true;
									}
								}
							}
							if (bo)
							{
								listMatchAndBigger.Add(item);
							}
						}
						else
						{
							var tbMatchItem = listSaleFlow.GetMatchItem(item);
							if (tbMatchItem != null)
							{
								bo = specPrice < tbMatchItem.sale_price;
								if (!bo)
								{
									if (listSaleClone.Any(x => x.MatchItemGuid == Guid.Empty))
									{
										tbNoMatchItem = listSaleClone.First(x => x.MatchItemGuid == Guid.Empty);
										if (tbMatchItem.source_price < tbNoMatchItem.source_price)
										{
											bo = true;
										}
									}
								}
								if (bo)
								{
									listMatchAndBigger.Add(item);
								}
							}
						}
					}
					else
					{
						// Reaching an unbound qualifying row flushes the collected rows so they
						// are unbound and rematched.
						if (listMatchAndBigger.Count > 0)
						{
							PubAssistanceFunc.UnbindRematchSaleFlow(listSaleFlow, planModel, listRulePlan, listMatchAndBigger);
						}
					}
					listSaleClone.Add(item);
				}
			}
			if (listMatchAndBigger.Count > 0)
			{
				PubAssistanceFunc.UnbindRematchSaleFlow(listSaleFlow, planModel, listRulePlan, listMatchAndBigger);
			}
			#endregion

			#region 再次按照标价、货号、单据流水排序
			// A full tie-break order of source price, item number, flow id and Guid makes the
			// pairing deterministic.
			listSaleFlow.Sort((i1, i2) =>
			{
				if (-i1.source_price.CompareTo(i2.source_price) != 0)
				{
					return -i1.source_price.CompareTo(i2.source_price);
				}
				if (i1.item_no.CompareTo(i2.item_no) != 0)
				{
					return i1.item_no.CompareTo(i2.item_no);
				}
				if (i1.flow_id.CompareTo(i2.flow_id) != 0)
				{
					return i1.flow_id.CompareTo(i2.flow_id);
				}
				return i1.Guid.CompareTo(i2.Guid);
			});
			#endregion

			#region 正式匹配
			// Uses the price-sensitive match. A row is skipped once its own price, or its
			// partner's, is no longer above specPrice.
			foreach (var saleflow in listSaleFlow)
			{
				if (saleflow.sale_price == 0 && saleflow.sell_way == 'C') continue;	//放弃匹配，特殊匹配
				if (saleflow.Gift_type == "1") continue;	//放弃匹配，赠品匹配
				if (!saleflow.CheckAllowDiscount()) continue;	//放弃匹配，特殊匹配
				if (!PubAssistanceFunc.CheckPromotionItem(planModel, saleflow)) continue;	//放弃匹配，已存在的营销过滤
				bool matchRes = IsMatchPromotion(listSaleFlow, planModel, saleflow, specPrice, false);
				if (!matchRes) continue;

				if (count % 2 != 0)
				{
					preMatchItem = saleflow;
					count++;
				}
				else
				{
					// A second row not above specPrice leaves count unchanged, so the next row is
					// tried against the same preMatchItem. Example with specPrice 60 and prices
					// 100, 55, 80: 100 opens the pair, 55 is passed over, and 80 becomes 60.
					if (saleflow.sale_price > specPrice)
					{
						#region 解绑之前匹配的saleflow
						// Breaking the opener's existing pairing records an even-promoted plan in
						// listRulePlan so it can be re-run later.
						if (preMatchItem.MatchItemGuid != Guid.Empty)
						{
							var itemMatch = listSaleFlow.GetMatchItem(preMatchItem);
							if (preMatchItem.IsEvenPromotionEven())
							{
								if (!listRulePlan.Any(x => x.plan_no == preMatchItem.CurPlan.PlanModel.plan_no))
								{
									listRulePlan.Add(preMatchItem.CurPlan.PlanModel);
								}
								preMatchItem.CurPlan = null;
								preMatchItem.sale_price = preMatchItem.source_price;
								if (itemMatch != null) itemMatch.isOddNumber = false;
							}
							if (itemMatch != null) itemMatch.UnbindAndRestorePrice();
							preMatchItem.MatchItemGuid = Guid.Empty;
							preMatchItem.isOddNumber = false;
							preMatchItem.isOuShuDisJiShu = false;
						}
						#endregion

						#region 解绑发现特价活动的匹配
						if (saleflow.MatchItemGuid != Guid.Empty)
						{
							if (saleflow.IsEvenPromotionEven())
							{
								if (!listRulePlan.Any(x => x.plan_no == saleflow.CurPlan.PlanModel.plan_no))
								{
									listRulePlan.Add(saleflow.CurPlan.PlanModel);
								}
							}
							var tmMatchItem = listSaleFlow.GetMatchItem(saleflow);
							if (tmMatchItem != null) tmMatchItem.UnbindAndRestorePrice();
							saleflow.MatchItemGuid = Guid.Empty;
							saleflow.isOddNumber = false;
							saleflow.isOuShuDisJiShu = false;
						}
						#endregion

						// sale_money is not rounded here, unlike the split and restore paths.
						saleflow.sale_price = specPrice;
						saleflow.sale_money = saleflow.sale_price * saleflow.sale_qnty;
						saleflow.CurPlan = new t_rm_plan_master_extend();
						saleflow.CurPlan.PlanModel = planModel;
						saleflow.MatchItemGuid = preMatchItem.Guid;
						preMatchItem.MatchItemGuid = saleflow.Guid;
						preMatchItem.isOddNumber = true;
						preMatchItem.isOuShuDisJiShu = true;
						preMatchItem = null;
						count++;
					}
				}
			}
			#endregion

			#region 将不能成为匹配的那一行放回listSaleFlow集合
			if (listMay.Count > 0)
			{
				// Adds back only the parked rows not already present by reference.
				listSaleFlow.AddRange(listMay.Where(x => !listSaleFlow.Any(y => ReferenceEquals(x, y))).ToList());
			}
			#endregion

			#region 匹配不成功的规则，重新匹配
			// Displaced plans other than the current one are re-run with null grouping arguments.
			// PE recurses here, and DE/DF is chosen when rule_no is a substring of "DE/DF".
			if (listRulePlan != null && listRulePlan.Count > 0)
			{
				foreach (var item in listRulePlan)
				{
					if (item.plan_no == planModel.plan_no) continue;
					if (item.rule_no == "PE")
					{
						ExecResultOfAddForPE(listSaleFlow, null, null, null, null, null, null, item, vipInfo, vipTypeClsDiscount);
					}
					else if ("DE/DF".Contains(item.rule_no))
					{
						DEPromotion.ExecResultOfAddForDE(listSaleFlow, null, null, null, null, null, null, item, vipInfo, vipTypeClsDiscount);
					}
				}
			}
			#endregion

			//扫尾
			listRulePlan = null;
			preMatchItem = null;

			// Final order is by flow_id.
			listSaleFlow.Sort((i1, i2) =>
			{
				return i1.flow_id.CompareTo(i2.flow_id);
			});
			return true;
		}
		/// <summary>
		/// Returns to source price every row that carries this plan_no but has no partner, rounding
		/// sale_money as above.
		/// </summary>
		private static void RestoreInvalidPromotion(List<t_rm_saleflow> listSaleFlow, t_rm_plan_master planModel)
		{
			#region 解除当前营销未成功匹配的项
			List<t_rm_saleflow> tbRulePlanUnMatch = listSaleFlow.Where(x => x.MatchItemGuid == Guid.Empty && x.CurPlan != null && x.CurPlan.PlanModel != null && x.CurPlan.PlanModel.plan_no == planModel.plan_no).ToList();
			if (tbRulePlanUnMatch != null && tbRulePlanUnMatch.Count > 0)
			{
				foreach (var item in tbRulePlanUnMatch)
				{
					item.isOddNumber = false;
					item.isOuShuDisJiShu = false;
					item.CurPlan = null;
					item.sale_price = item.source_price;
					item.sale_money = Math.Round(item.sale_qnty * item.sale_price, int.Parse(RetailGlobal.PosSaleAmtPointF.Substring(1, 1)));
				}
			}
			#endregion
		}
		/// <summary>
		/// Targets rows bound under this plan (same plan_no, DicParm equal by ==) whose sale price
		/// is below saleflow's. Each such row and its partner lose their binding and flags, but
		/// only the row itself loses CurPlan. Its price is restored unless sell_way is 'C'.
		/// </summary>
		private static void UnbindCurrentPromotion(List<t_rm_saleflow> listSaleFlow, t_rm_saleflow saleflow, t_rm_plan_master planModel)
		{
			#region 解绑当前所有匹配
			List<t_rm_saleflow> tbrulePlanMore = listSaleFlow.Where(x => saleflow.sale_price > x.sale_price && x.CurPlan != null && x.CurPlan.PlanModel != null && x.CurPlan.PlanModel.plan_no == planModel.plan_no && x.CurPlan.PlanModel.DicParm == planModel.DicParm).ToList();
			if (tbrulePlanMore != null && tbrulePlanMore.Count > 0)
			{
				foreach (var item in tbrulePlanMore)
				{
					if (item.MatchItemGuid != Guid.Empty)
					{
						var tbMatchItem = listSaleFlow.GetMatchItem(item);
						if (tbMatchItem != null)
						{
							tbMatchItem.MatchItemGuid = Guid.Empty;
							tbMatchItem.isOddNumber = false;
							tbMatchItem.isOuShuDisJiShu = false;
						}

						item.MatchItemGuid = Guid.Empty;
						item.isOddNumber = false;
						item.isOuShuDisJiShu = false;
						item.CurPlan = null;
						if (item.sell_way != 'C')
						{
							item.sale_price = item.source_price;
							item.sale_money = Math.Round(item.sale_qnty * item.sale_price, int.Parse(RetailGlobal.PosSaleAmtPointF.Substring(1, 1)));
						}
					}
				}
			}
			#endregion
		}
		private static bool IsMatchPromotion(List<t_rm_saleflow> listSaleFlow, t_rm_plan_master planModel, t_rm_saleflow saleflow, decimal specPrice, bool ignorePrice = false)
		{
			bool matchRes = false;
			string brand = string.Empty;
			string brandLevel = string.Empty;
			string cls = string.Empty;
			string clsItemNo = string.Empty;
			int brandLen;
			int clsLen;
			var matchItem12 = listSaleFlow.GetMatchItem(saleflow);
			if (planModel.range_flag == "B")
			{
				if (planModel.DicParm.ContainsKey("BRAND1") && (ignorePrice || (saleflow.sale_price > specPrice && (saleflow.MatchItemGuid == Guid.Empty || (matchItem12 != null && matchItem12.sale_price > specPrice)))))
				{
					brandLevel = planModel.DicParm["BRAND1"].TryStr();
					brandLen = brandLevel.Length;
					// With OpenBrandOneLevel6bit the whole item_brand is checked. Otherwise only
					// its first brandLen characters, taken through SubChar, are checked.
					if (RetailGlobal.OpenBrandOneLevel6bit)
					{
						if (saleflow.item_brand.CheckString(brandLevel))
						{
							matchRes = true;
						}
					}
					else if (saleflow.item_brand.SubChar(brandLen).CheckString(brandLevel))
					{
						matchRes = true;
					}
				}
			}
			else if (planModel.range_flag == "C")
			{
				if (planModel.DicParm.ContainsKey("CLS1") && (ignorePrice || (saleflow.sale_price > specPrice && (saleflow.MatchItemGuid == Guid.Empty || (matchItem12 != null && matchItem12.sale_price > specPrice)))))
				{
					cls = planModel.DicParm["CLS1"].TryStr();
					clsLen = cls.Length;
					// A class code longer than the plan's CLS1 is cut to CLS1's length before the
					// check. Otherwise the full code is checked.
					if (clsLen < saleflow.item_clsno.Length)
					{
						clsItemNo = saleflow.item_clsno.Substring(0, clsLen).ToString();
						if (cls.CheckString(clsItemNo))
						{
							matchRes = true;
						}
					}
					else if (saleflow.item_clsno.CheckString(cls))
					{
						matchRes = true;
					}
				}
			}
			else if (planModel.range_flag == "I")
			{
				if (planModel.DicParm.ContainsKey("ITEM1"))
				{
					if (ignorePrice || (saleflow.sale_price > specPrice && (saleflow.MatchItemGuid == Guid.Empty || (matchItem12 != null && matchItem12.sale_price > specPrice))))
					{
						brand = planModel.DicParm["ITEM1"].TryStr();
						if (saleflow.item_no.CheckString(brand))
						{
							matchRes = true;
						}
					}
				}
			}
			return matchRes;
		}
	}
}
