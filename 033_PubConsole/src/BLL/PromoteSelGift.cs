/*
 * Works out which gift items and gift coupons one promotion plan gives, and in what quantities.
 * The constructor derives how many times the plan applies from the sale quantity or amount. It
 * loads item rows through GetDataSource and coupon type names through CertificateBll_Pos, and
 * scales coupon quantities by the multiple. Unless is_PopSel is set, it marks default selections.
 * Selected items fill LstPromoteGift, ItemQty and ItemMultiple; selected coupons set GiftQty and
 * GiftMultiple and replace the plan's GiftList. On self-service terminals, every item row is also
 * copied to LstPromoteGiftZZ in descending price order. The plan and its gift objects are changed
 * in place.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using System.Linq;

namespace PubConsole.BLL
{
    /// <summary>
    /// 赠品弹出选择
    /// </summary>
    class PromoteSelGift
    {
        SpContext spCont = SpContext.GetMcContext();

        /// <summary>
        /// Same object as the constructor's master; its GiftList is overwritten at the end of the
        /// constructor.
        /// </summary>
        private t_rm_plan_master _plan;
        private PromoteBll _promoteBll = new PromoteBll(PromotionHelper.IsItemQLocal);
        private CertificateBll_Pos _giftBll = new CertificateBll_Pos();
        private List<PromoteGift> _lstPromoteGift = new List<PromoteGift>();
        /// <summary>
        /// 选中的赠品
        /// </summary>
        public List<PromoteGift> LstPromoteGift
        {
            get
            {
                return _lstPromoteGift;
            }
        }
        private List<PromoteGift> _lstPromoteGiftZZ = new List<PromoteGift>();
        /// <summary>
        /// 返回自助机
        /// </summary>
        public List<PromoteGift> LstPromoteGiftZZ
        {
            get { return _lstPromoteGiftZZ; }
        }

        /// <summary>
        /// Number of item rows and coupons selected by default when _IsNotPosCxMaMultiple is false
        /// and MaxGiftCount is 0.
        /// </summary>
        private decimal _gift_num = 1;
        /// <summary>
        /// 促销优惠币--实付 价等于 原价设置赠品数量
        /// </summary>
        private bool _IsNotPosCxMaMultiple;
        /// <summary>
        /// 赠品中只有一种礼券时，不管数量是多少，优惠币数量都只为1
        /// </summary>
        decimal MaxGiftCount;
        /// <summary>
        /// 买赠，一笔购物中多次生效，是否弹对话框处理
        /// </summary>
        private bool _FImultipleFlag;
        /// <summary>
        /// 满送类型的方案，根据累计金额/累计数量、赠送物品/礼券，满足给赠品。最大可生效倍数maxMultiCount
        /// </summary>
        private int _maxMultiCount = 1;
        /// <summary>
        /// 促销送商品数量
        /// </summary>
        private decimal _itemQty = 0;
        /// <summary>
        /// 供返回
        /// </summary>
        public decimal ItemQty
        {
            get { return _itemQty; }
            set { _itemQty = value; }
        }

        /// <summary>
        /// 按多倍冲减时可调整的值的最大倍数
        /// </summary>
        private decimal _itemMultiple = 0;
        /// <summary>
        /// 供返回
        /// </summary>
        public decimal ItemMultiple
        {
            get { return _itemMultiple; }
            set { _itemMultiple = value; }
        }

        /// <summary>
        /// 按多倍冲减时可调整的值的最大倍数
        /// </summary>
        private decimal _giftMultiple = 0;
        /// <summary>
        /// 供返回
        /// </summary>
        public decimal GiftMultiple
        {
            get { return _giftMultiple; }
            set { _giftMultiple = value; }
        }

        /// <summary>
        /// 促销送赠品数量
        /// </summary>
        private decimal _giftQty = 0;
        /// <summary>
        /// 供返回
        /// </summary>
        public decimal GiftQty
        {
            get { return _giftQty; }
            set { _giftQty = value; }
        }

        public bool isSelect = false;

        /// <summary>
        /// Stays true unless the plan can apply more than once or Pos_cx_num_modify is on.
        /// </summary>
        private bool _readonly = true;//如果默认送多于1个-就不允许修改

        private decimal _bak_real_qty = 1;

        public PromoteSelGift(t_rm_plan_master master, int multiCount, bool IsNotPosCxMaMultiple, decimal gift_num)
        {
            _plan = master;
            _FImultipleFlag = master.Multiple_Flag.Equals("1") && (master.rule_no.Trim() == "FI" || master.rule_no.Trim() == "MI" || master.rule_no.Trim() == "FG" || master.rule_no.Trim() == "MG" || master.rule_no.Trim() == "FQ");

            //满送分别计算最大优惠倍数和 买赠 部分：比如满500送10，但买500送，六倍数量金额买3000可满送
            if (_FImultipleFlag)
            {
                if (master.rule_no.Trim() == "MG" || master.rule_no.Trim() == "FG")  //满送，按数量
                {
                    if (master.SaleQty > 0 && master.Buy_Qty_Money > 0)
                    {
                        // The integer cast truncates; for example, SaleQty 7 with Buy_Qty_Money 3
                        // gives 2.
                        _maxMultiCount = (int)(master.SaleQty / master.Buy_Qty_Money);
                    }
                }
                else //满送按金额--一单最大送多少份，每份多少数量
                {
                    if (master.SaleAmt > 0 && master.Buy_Qty_Money > 0)
                    {
                        // For example, SaleAmt 3000 with Buy_Qty_Money 500 gives 6.
                        _maxMultiCount = (int)(master.SaleAmt / master.Buy_Qty_Money);
                    }
                }

                // With no Add_Qty_Money, FG and FI plans use the computed multiple instead of the
                // caller's multiCount, and that multiple then scales both the item rows and the
                // coupon quantities.
                if (master.Add_Qty_Money == 0)//买赠实现，面找一次促销的满足倍数
                {
                    if (master.rule_no == "FG" || master.rule_no == "FI")
                        multiCount = _maxMultiCount;
                }

                if (_maxMultiCount > 1)
                {
                    //可修改赠品数量
                    _readonly = false;
                }
                else
                {
                    _readonly = true;//如果默认送多于1个-就不允许修改
                }




            }

            // Pos_cx_num_modify makes quantities editable whatever the multiple is.
            if (spCont.SParam.Pos_cx_num_modify)
            {
                _readonly = false;
            }

            _IsNotPosCxMaMultiple = IsNotPosCxMaMultiple;
            _gift_num = gift_num;
            MaxGiftCount = master.et_give_qty;

            DataTable dt = new DataTable();
            List<t_rm_plan_gift> lstTempGift = new List<t_rm_plan_gift>();

            // Receives multiCount after the possible replacement above.
            dt = GetDataSource(master, multiCount);

            if (master.rule_no == "MG" && master.GiftList.Count == 0)//满送缓存的方案中没有赠品范围
            {
                // MG plans with no cached coupons load them from the plan detail and tag each one
                // with rule MG.
                master.GiftList = _promoteBll.GetPlanDetailGift(master.plan_no);
                foreach (var gift in master.GiftList)
                {
                    gift.RuleNo = "MG";
                }
            }



            if (master.GiftList.Count > 0)
            {
                // One lookup covers all distinct coupon types; a null result is treated as an
                // empty list, which leaves every TypeName empty.
                List<t_rm_gift_type> gtypes = _giftBll.GetGiftTypes(
                                                            master.GiftList
                                                                  .Select(gift => gift.Type)
                                                                  .Distinct()
                                                                  .ToArray())
                                              ?? new List<t_rm_gift_type>();
                foreach (var gift in master.GiftList)
                {
                    // Base_Qty keeps the quantity for a single application before Qty is
                    // multiplied; for example, Qty 2 with multiCount 3 gives Base_Qty 2 and Qty 6.
                    gift.Base_Qty = gift.Qty;

                    //倍数情况下给赠品移值
                    gift.Qty = gift.Qty * multiCount;

                    var gtype = gtypes.FirstOrDefault(gType => gType.gift_type_id == gift.Type);
                    gift.TypeName = gtype == null ? "" : gtype.gift_type_name;
                }
                // lstTempGift is the same list object as master.GiftList, so the select flags set
                // below are written onto the plan's own gift objects.
                lstTempGift = master.GiftList;
            }

            #region 商品F00
            // When is_PopSel is set, none of the selection below runs, and the public lists and
            // quantities keep their initial values.
            if (!spCont.SParam.is_PopSel)
            {
                if (!dt.Columns.Contains("select_flag"))
                {
                    dt.Columns.Add("select_flag", typeof(string));
                }


                int line = 0;

                //按设定的赠品数来 默认选择赠品
                if (_IsNotPosCxMaMultiple && MaxGiftCount == 0)
                {
                    if (dt.Rows.Count > 0)
                    {
                        dt.Rows[0]["select_flag"] = "1";
                    }
                }
                else if (!_IsNotPosCxMaMultiple && _gift_num > 0 && MaxGiftCount == 0)
                {
                    for (int i = 0; i < dt.Rows.Count; i++)
                    {
                        line = (i + 1);
                        if (line > _gift_num)
                        {
                            break;
                        }
                        dt.Rows[i]["select_flag"] = "1";
                    }
                }
                else if (MaxGiftCount > 0)
                {
                    for (int i = 0; i < dt.Rows.Count; i++)
                    {
                        line = (i + 1);
                        if (line > MaxGiftCount)
                        {
                            break;
                        }
                        dt.Rows[i]["select_flag"] = "1";
                    }
                }
                else
                {
                    //将赠品数量移到代码里面
                    for (int i = 0; i < dt.Rows.Count; i++)
                    {
                        dt.Rows[i]["select_flag"] = "1";
                    }
                }


                line = 0;
                //按设定的赠品数来 默认选择赠品
                if (_IsNotPosCxMaMultiple)
                {
                    if (lstTempGift.Count > 0)
                    {
                        lstTempGift[0].select_flag = "1";
                    }
                }
                else if (!_IsNotPosCxMaMultiple && _gift_num > 0 && MaxGiftCount == 0)
                {
                    for (int i = 0; i < lstTempGift.Count; i++)
                    {
                        line++;
                        if (line > _gift_num)
                        {
                            break;
                        }
                        lstTempGift[i].select_flag = "1";
                    }
                }
                else if (MaxGiftCount > 0)
                {
                    for (int i = 0; i < lstTempGift.Count; i++)
                    {
                        line++;
                        if (line > MaxGiftCount)
                        {
                            break;
                        }
                        lstTempGift[i].select_flag = "1";
                    }
                }
                else
                {
                    for (int i = 0; i < lstTempGift.Count; i++)
                    {
                        lstTempGift[i].select_flag = "1";
                    }
                }

                isSelect = false;

                {//初始化影响部分
                    decimal ItemMQty = 0;//商品数量
                    decimal GiftMQty = 0;//赠品数量
                    // The self-service list takes every row whatever its select_flag, sorted from
                    // the highest sale_price down.
                    if (spCont.SParam.is_SelfPos)
                    {
                        DataTable tmpDt = new DataTable();
                        DataView dv = dt.DefaultView;
                        dv.Sort = "sale_price desc";
                        tmpDt = dv.ToTable();
                        foreach (DataRow dr in tmpDt.Rows)
                        {
                            PromoteGift gift = new PromoteGift();
                            gift.Item_No = SISString.TryStr(dr["item_no"]);
                            gift.Sale_Price = SISString.TryDec(dr["sale_price"]);
                            gift.Gift_Qty = SISString.TryDec(dr["real_qty"]);
                            gift.Base_Gift_Qty = SISString.TryDec(dr["base_real_qty"]);
                            _lstPromoteGiftZZ.Add(gift);
                        }
                    }

                    for (int i = 0; i < dt.Rows.Count; i++)
                    {//计算倍数-商品
                        object obj = dt.Rows[i]["select_flag"];
                        if (SISString.TryStr(obj).Trim() == "1")
                        {
                            PromoteGift gift = new PromoteGift();
                            gift.Item_No = SISString.TryStr(dt.Rows[i]["item_no"]);
                            gift.Sale_Price = SISString.TryDec(dt.Rows[i]["sale_price"]);
                            gift.Gift_Qty = SISString.TryDec(dt.Rows[i]["real_qty"]);
                            gift.Base_Gift_Qty = SISString.TryDec(dt.Rows[i]["base_real_qty"]);
                            // _itemQty sums real_qty over the selected rows. The divisor ItemMQty
                            // sums base_real_qty over the selected rows, or over all rows when
                            // Pos_cx_num_modify is on.
                            _itemQty += SISString.TryDec(dt.Rows[i]["real_qty"]);

                            if (!spCont.SParam.Pos_cx_num_modify)
                            {
                                ItemMQty += SISString.TryDec(dt.Rows[i]["base_real_qty"]);
                            }

                            _lstPromoteGift.Add(gift);
                            isSelect = true;
                        }

                        if (spCont.SParam.Pos_cx_num_modify)
                        {
                            ItemMQty += SISString.TryDec(dt.Rows[i]["base_real_qty"]);
                        }
                    }
                    if (_lstPromoteGift.Count > 0)
                    {
                        // Rounded up; for example, real_qty totalling 6 over base 2 gives 3, and 5
                        // over 2 also gives 3.
                        _itemMultiple = Math.Ceiling(_itemQty / ItemMQty);
                    }

                    List<t_rm_plan_gift> selectedGiftList = new List<t_rm_plan_gift>();//选择的礼券集合
                    for (int i = 0; i < lstTempGift.Count; i++)
                    {
                        string _selectFlag = lstTempGift[i].select_flag;
                        if (_selectFlag == "1")
                        {
                            selectedGiftList.Add(lstTempGift[i]);
                            // Qty already includes multiCount, so the ratio below recovers the
                            // multiple; for example, Qty 6 over Base_Qty 2 gives 3.
                            _giftQty += lstTempGift[i].Qty;

                            if (!spCont.SParam.Pos_cx_num_modify)
                            {
                                GiftMQty += lstTempGift[i].Base_Qty;
                            }

                            isSelect = true;
                        }

                        if (spCont.SParam.Pos_cx_num_modify)
                        {
                            GiftMQty += lstTempGift[i].Base_Qty;
                        }
                    }
                    if (selectedGiftList.Count > 0)
                    {
                        _giftMultiple = Math.Ceiling(_giftQty / GiftMQty);
                    }
                    // The plan keeps only the selected coupons, replacing the list loaded above.
                    _plan.GiftList = selectedGiftList;
                }
            }
            #endregion
        }

        /// <summary>
        /// 获取数据源包含商品和礼券
        /// </summary>
        /// <param name="master"></param>
        /// <param name="multiCount"></param>
        /// <returns></returns>
        private DataTable GetDataSource(t_rm_plan_master master, int multiCount)
        {
            DataTable dt = new DataTable();
            // MI and MG details are fetched by plan number only; other rules also pass
            // master.row_id.
            if (master.rule_no.Equals("MI") || master.rule_no.Equals("MG"))//满类满送无赠品序号
            {
                dt = _promoteBll.GetSendDetail(master.plan_no, multiCount, _FImultipleFlag);
            }
            else
            {
                dt = _promoteBll.GetSendDetail(master.plan_no, master.row_id, multiCount, _FImultipleFlag);
            }

            return dt;
        }



    }
}
