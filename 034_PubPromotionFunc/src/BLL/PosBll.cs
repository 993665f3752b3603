/*
 * Serves promotion plan data to the checkout screen, mostly by handing calls to a PosDal instance
 * and reshaping what it returns. Most plan lookups send a DataTable of plan rows through
 * GetMasterList. GetMasterList loads each plan row's detail parameters into DicParm, keeps only
 * rows that have parameters, and then drops overlapping DD, supplier and PS item plans. Only the
 * plan with the lowest R1 survives in each overlapping group. The first GetPromoteMaster overload
 * works on an already loaded list instead, keeping the plans whose range parameters cover one
 * item's class, brand, supplier or number. The remaining members pass barcode, exception goods,
 * system parameter, VIP discount and price queries through to the DAL unchanged.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using PubPromotionFunc.DAL;
using PubPromotionFunc.Commen;
using EVMETOR.MODEL;


namespace PubPromotionFunc.BLL
{
    /// <summary>
    /// Function:收银界面提供服务bll
    /// </summary>
    public class PosBll
    {
        /// <summary>
        /// Each PosBll creates its own PosDal, and every data access in this class goes through
        /// this one instance.
        /// </summary>
        protected PosDal _dal = new PosDal();

        /// <summary>
        /// 取所有生效活动
        /// </summary>
        /// <returns>将满足调价的活动列表</returns>
        public DataTable GetPromoteMaster()
        {
            // Returns the DAL's table of current plans directly, without building plan objects or
            // loading details.
            return _dal.GetPromoteMaster();
        }
        /// <summary>
        /// 取得活动清单
        /// </summary>
        /// <param name="lstMaster">活动计划列表</param>
        /// <param name="clsNo">大类</param>
        /// <param name="brandNo">品牌</param>
        /// <param name="itemSupcustNo">货品 供应商</param>
        /// <param name="itemNo">货品</param>
        /// <returns>活动计划列表</returns>
        public List<EVMETOR.MODEL.t_rm_plan_master> GetPromoteMaster(List<EVMETOR.MODEL.t_rm_plan_master> lstMaster, string clsNo, string brandNo, string itemSupcustNo, string itemNo)
        {
            // Picks from an already loaded plan list the plans that apply to one item, tested
            // group by group on range_flag. Each plan has one range_flag, so it is added at most
            // once. Plans with a flag other than A, I, C, B, S, W or O are never returned.
            List<t_rm_plan_master> masterList = new List<t_rm_plan_master>();

            //全场满免
            var masterListA = lstMaster.FindAll(c => c.range_flag.Equals("A"));
            // Plans with range flag A apply to every item, so they are taken without looking at
            // DicParm.
            masterList.AddRange(masterListA);

            //货品
            var mainlIstI = lstMaster.FindAll(c => c.range_flag.Equals("I"));
            foreach (t_rm_plan_master mrasels in mainlIstI)
            {
                // Item plans need an exact match between itemNo and a DicParm value whose key
                // starts with ITEM.
                var itemList = mrasels.DicParm.Where(c => c.Key.StartsWith("ITEM")).Select(c => c.Value);
                if (itemList.Contains(itemNo))
                {
                    masterList.Add(mrasels);
                }
            }

            //类别
            var mainCList = lstMaster.FindAll(c => c.range_flag.Equals("C"));
            foreach (t_rm_plan_master mrasels in mainCList)
            {
                var clsList = mrasels.DicParm.Where(c => c.Key.StartsWith("CLS")).Select(c => c.Value);
                // Class matching is by prefix: a plan value "01" matches clsNo "0103", so a plan
                // on a parent class covers its subclasses.
                if (clsList.Any(c => clsNo.StartsWith(c)))
                {
                    masterList.Add(mrasels);
                }
            }

            //品牌
            var mainBrandList = lstMaster.FindAll(c => c.range_flag.Equals("B"));
            foreach (t_rm_plan_master mrasels in mainBrandList)
            {
                var brandList = mrasels.DicParm.Where(c => c.Key.StartsWith("BRAND")).Select(c => c.Value);
                // Brands match by prefix in the same way as classes.
                if (brandList.Any(c => brandNo.StartsWith(c)))
                {
                    masterList.Add(mrasels);
                }
            }

            //供应商
            var mainSUPCUSTList = lstMaster.FindAll(c => c.range_flag.Equals("S"));
            foreach (t_rm_plan_master mrasels in mainSUPCUSTList)
            {
                var supcustList = mrasels.DicParm.Where(c => c.Key.StartsWith("SUPCUST")).Select(c => c.Value);
                // Suppliers must match exactly, unlike classes and brands.
                if (supcustList.Any(c => itemSupcustNo == c))
                {
                    masterList.Add(mrasels);
                }
            }

            //类别+品牌
            var mainClsBrandList = lstMaster.FindAll(c => c.range_flag.Equals("W"));
            foreach (t_rm_plan_master mrasels in mainClsBrandList)
            {
                var clsList = mrasels.DicParm.Where(c => c.Key.StartsWith("CLS")).Select(c => c.Value);
                var brandList = mrasels.DicParm.Where(c => c.Key.StartsWith("BRAND")).Select(c => c.Value);
                // Flag W needs both a class prefix match and a brand prefix match, while flag O
                // below needs only one of the two.
                if (clsList.Any(c => clsNo.StartsWith(c)) && brandList.Any(c => brandNo.StartsWith(c)))
                {
                    masterList.Add(mrasels);
                }
            }

            //类别或品牌
            var mainClsOrBardList = lstMaster.FindAll(c => c.range_flag.Equals("O"));
            foreach (t_rm_plan_master mrasels in mainClsOrBardList)
            {
                var clsList = mrasels.DicParm.Where(c => c.Key.StartsWith("CLS")).Select(c => c.Value);
                var brandList = mrasels.DicParm.Where(c => c.Key.StartsWith("BRAND")).Select(c => c.Value);
                if (clsList.Any(c => clsNo.StartsWith(c)) || brandList.Any(c => brandNo.StartsWith(c)))
                {
                    masterList.Add(mrasels);
                }
            }
            
            // The result is grouped in the order A, I, C, B, S, W, O, and keeps the input order
            // within each group.
            return masterList;
        }


        /// <summary>
        ///     获取活动计划列表
        /// </summary>
        /// <param name="branchNo">店铺编号</param>
        /// <param name="vipType">会员价格类型</param>
        /// <param name="pluFlag">PLU</param>
        /// <param name="clsNo">商品大类</param>
        /// <param name="brandNo">商品品牌</param>
        /// <param name="itemSupcustNo">厂商编号</param>
        /// <param name="itemNo">货号</param>
        /// <returns>活动计划列表</returns>
        public List<t_rm_plan_master> GetPromoteMaster(string branchNo, string vipType, string pluFlag, string clsNo, string brandNo, string itemSupcustNo, string itemNo)
        {
            // Queries plan rows by branch, VIP type, PLU flag and item attributes, then builds
            // objects through GetMasterList, so details are loaded and duplicates dropped.
            DataTable dtResult = _dal.GetPromoteMaster(branchNo, vipType, pluFlag, clsNo, brandNo, itemSupcustNo, itemNo);
            return GetMasterList(dtResult);
        }


        /// <summary>
        /// 多店货品活动匹配
        /// </summary>
        /// <param name="branchNo"></param>
        /// <param name="vipType"></param>
        /// <param name="pluFlag"></param>
        /// <param name="itemNo"></param>
        /// <returns></returns>
        public List<t_rm_plan_master> GetPromoteMaster(string branchNo, string vipType, string pluFlag, string itemNo)
        {
            // Lookup on item number only for multi-branch matching, finished by GetMasterList like
            // the other overloads.
            DataTable dtResult = _dal.GetPromoteMaster(branchNo, vipType, pluFlag,itemNo);
            return GetMasterList(dtResult);
        }


        /// <summary>
        /// Same as the seven-argument overload, but also hands lists of classes, brands, suppliers
        /// and items to the DAL query before GetMasterList builds the result.
        /// </summary>
        public List<t_rm_plan_master> GetPromoteMaster(string branchNo, string vipType, string pluFlag, string clsNo, string brandNo, string itemSupcustNo, string itemNo, List<string> listCls, List<string> listBrand, List<string> listSupcust, List<string> listItem)
        {
            DataTable dtResult = _dal.GetPromoteMaster(branchNo, vipType, pluFlag, clsNo, brandNo, itemSupcustNo, itemNo, listCls,listBrand,listSupcust,listItem);
            return GetMasterList(dtResult);
        }

        /// <summary>
        /// Variant that takes only the list arguments and uses the DAL's MS query, then builds
        /// plans through GetMasterList.
        /// </summary>
        public List<t_rm_plan_master> GetPromoteMasterMS(string branchNo, string vipType, string pluFlag, List<string> listCls, List<string> listBrand, List<string> listSupcust, List<string> listItem)
        {
            DataTable dtResult = _dal.GetPromoteMasterMS(branchNo, vipType, pluFlag,  listCls, listBrand, listSupcust, listItem);
            return GetMasterList(dtResult);
        }

        /// <summary>
        /// 获取活动对象
        /// </summary>
        /// <returns>计划master对象</returns>
        public List<t_rm_plan_master> GetMasterList(DataTable planDt)
        {
            // Turns plan rows into t_rm_plan_master objects, fills DicParm from the plan detail
            // table, and then removes overlapping plans in the second filter below.
            var list = new List<t_rm_plan_master>();

            // With no plan rows, no detail query is run and an empty list is returned.
            if (planDt.Rows.Count == 0)
            {
                return list;
            }

            DataTable dtDetail = null;
            int irow_id = -1;     //行ID
            string rule_para = string.Empty;
            string rule_val = string.Empty;
            string strSql = string.Empty;

            // Up to 499 plan rows are fetched with a single query that joins one detail query per
            // row with UNION ALL. Above that, each row is queried on its own inside the main loop.
            if (planDt.Rows.Count <= 499)
            {
                foreach (DataRow dr in planDt.Rows)
                {
                    // Rule numbers FU, FK and FM take their detail SQL from GetPlanDetailFuSql,
                    // and every other rule uses GetPlanDetailSQL. Rows whose row_id is missing or
                    // not numeric read as -1 and are left out.
                    if (dr["rule_no"].ToString() == "FU" || dr["rule_no"].ToString() == "FK" || dr["rule_no"].ToString() == "FM")
                    {
                        if (SIString.TryInt(dr["row_id"], -1) != -1)
                        {
                            strSql += _dal.GetPlanDetailFuSql(SIString.TryStr(dr["plan_no"]).Trim(), SIString.TryInt(dr["row_id"], -1)) + " UNION ALL ";
                        }
                    }
                    else
                    {
                        if (SIString.TryInt(dr["row_id"], -1) != -1)
                        {
                            strSql += _dal.GetPlanDetailSQL(SIString.TryStr(dr["plan_no"]).Trim(), SIString.TryInt(dr["row_id"], -1)) + " UNION ALL ";
                        }
                    }
                }

                // If no row had a usable row_id, no detail query is built and the method returns
                // an empty list.
                if (strSql == string.Empty)
                {
                    return list;
                }
                // Every piece ends with " UNION ALL ", so the last occurrence is the trailing
                // separator. For example "A UNION ALL B UNION ALL " is cut to "A UNION ALL B ".
                int idx = strSql.LastIndexOf("UNION ALL");

                if (idx < 0)
                {
                    return list;
                }

                if (idx + 1 > strSql.Length)
                {
                    return list;
                }
                strSql = strSql.Substring(0, idx);
                // In batched mode dtDetail holds the details of all plan rows together. The loop
                // below therefore checks plan_no and row_id before using a detail row.
                dtDetail = _dal.GetPlanDetail(strSql);
            }

            //计划主档
            foreach (DataRow dr in planDt.Rows)
            {
                t_rm_plan_master resp = new t_rm_plan_master();
                resp.plan_no = SIString.TryStr(dr["plan_no"]).Trim();
                resp.plan_name = SIString.TryStr(dr["plan_name"]).Trim();
                resp.vip_type = SIString.TryStr(dr["vip_type"]).Trim();
                // confirm_date goes through Convert.ToDateTime, so every plan row needs a value
                // that converts to a date.
                resp.confirm_date = Convert.ToDateTime(dr["confirm_date"]);
                resp.rule_no = SIString.TryStr(dr["rule_no"]).Trim();
                resp.range_flag = SIString.TryStr(dr["range_flag"]).Trim();
                resp.rule_condition = SIString.TryStr(dr["rule_condition"]).Trim();
                resp.rule_result = SIString.TryStr(dr["rule_result"]).Trim();
                resp.plu_flag = SIString.TryStr(dr["plu_flag"]).Trim();
                resp.other_para = SIString.TryStr(dr["other_para"]).Trim();
                // year_no and season_id are read only when the query returned those columns,
                // because some DAL queries leave them out.
                if (planDt.Columns.Contains("year_no"))
                {
                    resp.year_no= SIString.TryStr(dr["year_no"]).Trim();
                }

                if (planDt.Columns.Contains("season_id"))
                {
                    resp.season_id = SIString.TryStr(dr["season_id"]).Trim();
                }

                // PS and PQ plans whose other_para is "1" get their barcode list loaded here. This
                // runs one extra query per such plan row.
                if (resp.rule_no == "PS" || resp.rule_no == "PQ")
                {
                    if (resp.other_para == "1")
                    {
                        var PalnBarCodes = new List<PalnBarCode>();
                        var barDt = _dal.GetPlanBarCode(resp.plan_no);
                        foreach (DataRow r in barDt.Rows)
                        {
                            var PalnBarCode = new PalnBarCode();
                            PalnBarCode.item_no = r["item_no"].ToString();
                            PalnBarCode.BarCode = r["Bar_code"].ToString();
                            PalnBarCodes.Add(PalnBarCode);
                        }
                        resp.BarDcm = PalnBarCodes;
                    }
                }
                // A plan row without a valid row_id never reaches the result, because the list is
                // only added to inside this branch.
                irow_id = SIString.TryInt(dr["row_id"], -1);
                if (irow_id != -1)
                {
                    resp.row_id = irow_id;

                    // In per-row mode dtDetail is replaced for every plan row, so it only holds
                    // that row's details.
                    if (planDt.Rows.Count > 499)
                    {
                        if (dr["rule_no"].ToString() == "FU" || dr["rule_no"].ToString() == "FK" || dr["rule_no"].ToString() == "FM")
                        {
                            dtDetail = _dal.GetPlanDetail(_dal.GetPlanDetailFuSql(resp.plan_no, irow_id));
                        }
                        else
                        {
                            dtDetail = _dal.GetPlanDetail(_dal.GetPlanDetailSQL(resp.plan_no, irow_id));
                        }
                    }

                    foreach (DataRow detail in dtDetail.Rows)
                    {
                        rule_para = SIString.TryStr(detail["rule_para"]).Trim();
                        rule_val = SIString.TryStr(detail["rule_val"]).Trim();

                        // Detail rows whose row_id is "0" are skipped.
                        if (SIString.TryStr(detail["row_id"]).Trim() == "0")
                        {
                            continue;
                        }

                        // Parameters with an empty name or value are skipped, so they never appear
                        // in DicParm.
                        if (rule_para == string.Empty || rule_val == string.Empty)
                        {
                            continue;
                        }

                        // Adds a parameter from the same plan and row if its name has no 'P' and
                        // contains neither MITEM nor NIT. DicParm.Add throws if a name repeats for
                        // one plan row.
                        if (resp.plan_no == SIString.TryStr(detail["plan_no"]).Trim() && resp.row_id == SIString.TryInt(detail["row_id"], -1) && SIString.TryStr(detail["rule_para"]).Trim().IndexOf('P') < 0
                                && SIString.TryStr(detail["rule_para"]).Trim().IndexOf("MITEM") < 0 && SIString.TryStr(detail["rule_para"]).Trim().IndexOf("NIT") < 0)
                        {
                            resp.DicParm.Add(rule_para, rule_val);
                        }
                        // MITEM, SUPCUST and NIT parameters are added here, again only for the
                        // same plan and row. SUPCUST contains a 'P', so the check above always
                        // rejects it and this branch is the only place it is added.
                        if (resp.plan_no == SIString.TryStr(detail["plan_no"]).Trim())
                        {
                            if (SIString.TryStr(detail["rule_para"]).Trim().IndexOf("MITEM") >= 0 || SIString.TryStr(detail["rule_para"]).Trim().IndexOf("SUPCUST") >= 0 || SIString.TryStr(detail["rule_para"]).Trim().IndexOf("NIT") >= 0)
                            {
                                if (resp.row_id == SIString.TryInt(detail["row_id"], -1))
                                {
                                    resp.DicParm.Add(rule_para, rule_val);
                                }
                            }
                        }
                    }

                    // A plan row with no parameters left after filtering is dropped.
                    if (resp.DicParm.Count != 0)
                    {
                        list.Add(resp);
                    }
                }
            }



            #region 降价单品雷同叠加后剔除

            #region 第二次过滤
            // For each group of overlapping plans, a dictionary keeps the current keeper by key,
            // and a list collects the plans that lose to it. The losers are removed from the list
            // after the scan.
            Dictionary<string, t_rm_plan_master> DDList = new Dictionary<string, t_rm_plan_master>();
            List<t_rm_plan_master> DDItemRemoveList = new List<t_rm_plan_master>();
            Dictionary<string, t_rm_plan_master> PSList = new Dictionary<string, t_rm_plan_master>();
            List<t_rm_plan_master> PSItemRemoveList = new List<t_rm_plan_master>();


            Dictionary<string, t_rm_plan_master> DDBrandList = new Dictionary<string, t_rm_plan_master>();
            List<t_rm_plan_master> DDBrandRemoveList = new List<t_rm_plan_master>();

            Dictionary<string, t_rm_plan_master> DDClsList = new Dictionary<string, t_rm_plan_master>();
            List<t_rm_plan_master> DDClsRemoveList = new List<t_rm_plan_master>();

            Dictionary<string, t_rm_plan_master> DDSupcustList = new Dictionary<string, t_rm_plan_master>();
            List<t_rm_plan_master> DDSupcustRemoveList = new List<t_rm_plan_master>();

            list.ForEach(e =>
            {
                if (e.rule_no == "DD")
                {
                    // DD plans whose other_para is "1" take no part in the dedupe and are all
                    // kept.
                    if (string.IsNullOrEmpty(e.other_para) || e.other_para != "1")
                    {
                        // DD item plans are grouped by their ITEM1 value, brand plans below by
                        // BRAND1, and class plans by CLS1.
                        if (e.range_flag == "I" && !string.IsNullOrEmpty(e.DicParm["ITEM1"]))
                        {
                            if (DDList.ContainsKey(e.DicParm["ITEM1"]))
                            {
                                // R1 values that cannot be read become -1, which makes that plan
                                // win the comparison.
                                decimal item_nr = SIString.TryDec(e.DicParm["R1"], -1);
                                decimal di_nr = SIString.TryDec(DDList[e.DicParm["ITEM1"]].DicParm["R1"], -1);
                                // The strictly lower R1 wins. With R1 8 held and 6 arriving, the 8
                                // plan is removed and the 6 plan becomes the keeper. On a tie the
                                // earlier plan stays and the newer one is removed.
                                if (item_nr < di_nr)
                                {
                                    DDItemRemoveList.Add(DDList[e.DicParm["ITEM1"]]);
                                    DDList[e.DicParm["ITEM1"]] = e;
                                }
                                else
                                {
                                    DDItemRemoveList.Add(e);
                                }
                            }
                            else
                            {
                                DDList[e.DicParm["ITEM1"]] = e;
                            }
                        }

                        if (e.range_flag == "B" && !string.IsNullOrEmpty(e.DicParm["BRAND1"]))
                        {
                            if (DDBrandList.ContainsKey(e.DicParm["BRAND1"]))
                            {
                                decimal item_nr = SIString.TryDec(e.DicParm["R1"], -1);
                                decimal di_nr = SIString.TryDec(DDBrandList[e.DicParm["BRAND1"]].DicParm["R1"], -1);
                                if (item_nr < di_nr)
                                {
                                    DDBrandRemoveList.Add(DDBrandList[e.DicParm["BRAND1"]]);
                                    DDBrandList[e.DicParm["BRAND1"]] = e;
                                }
                                else
                                {
                                    DDBrandRemoveList.Add(e);
                                }
                            }
                            else
                            {
                                DDBrandList[e.DicParm["BRAND1"]] = e;
                            }
                        }



                        if (e.range_flag == "C" && !string.IsNullOrEmpty(e.DicParm["CLS1"]))
                        {
                            if (DDClsList.ContainsKey(e.DicParm["CLS1"]))
                            {
                                decimal item_nr = SIString.TryDec(e.DicParm["R1"], -1);
                                decimal di_nr = SIString.TryDec(DDClsList[e.DicParm["CLS1"]].DicParm["R1"], -1);
                                if (item_nr < di_nr)
                                {
                                    DDClsRemoveList.Add(DDClsList[e.DicParm["CLS1"]]);
                                    DDClsList[e.DicParm["CLS1"]] = e;
                                }
                                else
                                {
                                    DDClsRemoveList.Add(e);
                                }
                            }
                            else
                            {
                                DDClsList[e.DicParm["CLS1"]] = e;
                            }
                        }

                    }
                }




                // The supplier grouping does not check rule_no, so any supplier-range plan with a
                // SUPCUST1 value takes part, not only DD plans.
                if (e.range_flag == "S" && e.DicParm.ContainsKey("SUPCUST1") && !string.IsNullOrEmpty(e.DicParm["SUPCUST1"]))
                {
                    if (DDSupcustList.ContainsKey(e.DicParm["SUPCUST1"]))
                    {
                        decimal item_nr = SIString.TryDec(e.DicParm["R1"], -1);
                        decimal di_nr = SIString.TryDec(DDSupcustList[e.DicParm["SUPCUST1"]].DicParm["R1"], -1);
                        if (item_nr < di_nr)
                        {
                            DDSupcustRemoveList.Add(DDSupcustList[e.DicParm["SUPCUST1"]]);
                            DDSupcustList[e.DicParm["SUPCUST1"]] = e;
                        }
                        else
                        {
                            DDSupcustRemoveList.Add(e);
                        }
                    }
                    else
                    {
                        DDSupcustList[e.DicParm["SUPCUST1"]] = e;
                    }
                }


                // PS item plans are deduped by ITEM1 with the same lowest-R1 rule, but only when
                // T2 is missing or reads as 0.
                if (e.rule_no == "PS" && e.range_flag=="I" )
                {

                    decimal t2 = 0;

                    if (e.DicParm.ContainsKey("T2"))
                    {
                        t2 = SIString.TryDec(e.DicParm["T2"], 0);
                    }
                    else
                    {
                        t2 = 0;
                    }
                    if (t2 == 0)
                    {
                        if (!string.IsNullOrEmpty(e.DicParm["ITEM1"]))
                        {
                            if (PSList.ContainsKey(e.DicParm["ITEM1"]))
                            {
                                decimal item_nr = SIString.TryDec(e.DicParm["R1"], -1);
                                decimal di_nr = SIString.TryDec(PSList[e.DicParm["ITEM1"]].DicParm["R1"], -1);
                                if (item_nr < di_nr)
                                {
                                    PSItemRemoveList.Add(PSList[e.DicParm["ITEM1"]]);
                                    PSList[e.DicParm["ITEM1"]] = e;
                                }
                                else
                                {
                                    PSItemRemoveList.Add(e);
                                }
                            }
                            else
                            {
                                PSList[e.DicParm["ITEM1"]] = e;
                            }
                        }
                    }
                }






            });


            DDList.Clear();
            DDList = null;
            // Plans are removed by matching plan_no and row_id. Any entry sharing both values with
            // a losing plan goes as well.
            list.RemoveAll(e =>
            DDItemRemoveList.Any(t => t.plan_no == e.plan_no && t.row_id == e.row_id)
            );
           
            DDItemRemoveList.Clear();
            DDItemRemoveList = null;

            DDBrandList.Clear();
            DDBrandList = null;
            list.RemoveAll(e =>
            DDBrandRemoveList.Any(t => t.plan_no == e.plan_no && t.row_id == e.row_id)
            );

            DDBrandRemoveList.Clear();
            DDBrandRemoveList = null;


            DDClsList.Clear();
            DDClsList = null;
            list.RemoveAll(e =>
            DDClsRemoveList.Any(t => t.plan_no == e.plan_no && t.row_id == e.row_id)
            );

            DDClsRemoveList.Clear();
            DDClsRemoveList = null;


            DDSupcustList.Clear();
            DDSupcustList = null;
            list.RemoveAll(e =>
            DDSupcustRemoveList.Any(t => t.plan_no == e.plan_no && t.row_id == e.row_id)
            );
            DDSupcustRemoveList.Clear();
            DDSupcustRemoveList = null;

            PSList.Clear();
            PSList = null;
            list.RemoveAll(e =>
            PSItemRemoveList.Any(t => t.plan_no == e.plan_no && t.row_id == e.row_id)
            );
            PSItemRemoveList.Clear();
            PSItemRemoveList = null;

            #endregion

            #endregion

            // The result keeps the order of planDt, minus the rows without parameters and the
            // plans that lost in the dedupe.
            return list;
        }

        public List<t_rm_plan_master> GetPromoteMasterTOT(string branchNo, string vipType, string pluFlag, List<string> listCls, List<string> listBrand, List<string> listSupcust, List<string> listItem)
        {
            DataTable dtResult = _dal.GetPromoteMasterTOT(branchNo, vipType, pluFlag, listCls, listBrand, listSupcust, listItem);
            return GetMasterList(dtResult);
        }

        /// <summary>
        /// 获取特别的计划 编号列表
        /// </summary>
        /// <param name="vipType">会员类别</param>
        /// <param name="listItem">商品List</param>
        /// <returns>返回活动计划编号列表</returns>
        public List<string> GetPlanOfPG(string vipType, List<string> listItem)
        {
            // Builds a quoted, comma-separated item list for the DAL and returns the plan numbers
            // it finds.
            List<string> list = new List<string>();
            string itemList = string.Empty;

            foreach (string s in listItem)
            {
                // Each item is wrapped in single quotes, with inner quotes doubled and null read
                // as empty. For example ["A1", "O'K"] becomes 'A1','O''K', after the trailing
                // comma is cut.
                itemList += "'" + (s ?? string.Empty).Replace("'", "''") + "',";
            }

            if (itemList == string.Empty)
            {
                // An empty listItem returns null rather than an empty list, so callers must check
                // for null.
                return null;
            }

            itemList = itemList.Substring(0, itemList.Length - 1);

            DataTable dtResult = null;
            
            dtResult = _dal.GetPlanOfPG(vipType,itemList);

            foreach (DataRow dr in dtResult.Rows)
            {
                list.Add(SIString.TryStr(dr["plan_no"]).Trim());
            }
            return list;
        }
        
        /// <summary>
        /// 获取降价计划detail所有信息
        /// </summary>
        /// <param name="planeNo">计划编号</param>
        /// <returns>detail信息集合</returns>
        public DataTable GetPlanDetailAll(string planeNo)
        {
            // Passes the plan number to the DAL and returns all of that plan's detail rows
            // unchanged.
            return _dal.GetPlanDetailAll(planeNo);
        }

        /// <summary>
        /// 获取引用年季计划信息
        /// </summary>
        /// <param name="planeNo">计划编号</param>
        /// <returns>detail信息集合</returns>
        public DataTable GetPlanDetailYearSeason(string planeNo)
        {
            // Returns the DAL's year and season detail rows for the plan unchanged.
            return _dal.GetPlanDetailYearSeason(planeNo);
        }




        /// <summary>
        /// 取得商品享受计划的除外范围
        /// </summary>
        /// <param name="planNo">计划编号</param>
        /// <returns>实体列表</returns>
        public List<t_rm_plan_exceptgoods> GetExceptGoodsitem(string planNo)
        {
            // Returns the DAL's exception goods list for the plan unchanged.
            List<t_rm_plan_exceptgoods> list = _dal.GetExceptGoodsitem(planNo);

            return list;

        }

        public List<t_rm_plan_exceptgoods> GetExceptGooods(string planNo, List<string> itemNos)
        {
            // Same as GetExceptGoodsitem, but limited to the given item numbers.
            List<t_rm_plan_exceptgoods> list = _dal.GetExceptGooods(planNo, itemNos);

            return list;

        }


        /// <summary>
        /// 是否活动除外商品
        /// </summary>
        /// <param name="planNo">活动计划</param>
        /// <param name="item_no">货品编码</param>
        /// <returns></returns>
        public bool IsExceptGoods(string planNo, string item_no)
        {
            // The item counts as excluded from the plan if the DAL returns any exception entry for
            // it.
            List<t_rm_plan_exceptgoods> list = _dal.GetExceptGooods(planNo, new List<string>() { item_no });
            if (list.FirstOrDefault() != null)
            {
                return true;
            }
            return false;
        }

        public string GetSysParameter(string sys_var_id, string defVal)
        {
            // If the DAL returns an empty string or throws, the caller gets defVal instead. Any
            // other value, including null, is returned as it is.
            try
            {
                var val = _dal.GetSysParameter(sys_var_id);
                return val == "" ? defVal : val;
            }
            catch (Exception)
            {
                return defVal;
            }
        }


        #region 功能交流获取数据

        /// <summary>
        /// 获取特别的计划
        /// </summary>
        /// <param name="planNo">计划编号</param>
        /// <returns></returns>
        public List<t_rm_plan_master> GetPromoteByPlanNo(string planNo)
        {
            // Loads a single plan by number through GetMasterList, so the same detail loading and
            // dedupe apply.
            DataTable dtResult = _dal.GetPromoteByPlanNo(planNo);
            return GetMasterList(dtResult);
        }

        #endregion

        /// <summary>
        /// 获取VIPType1 对应折扣
        /// </summary>
        /// <param name="card_no"></param>
        /// <returns></returns>
        public decimal GetVipInfoDis(string card_no)
        {
            // Starts at 1, which is returned when the card has no rows. With several rows, the
            // discount of the last row is returned.
            decimal dis = 1;
            var dt = _dal.GetVipInfoDis(card_no);
            foreach (DataRow dr in dt.Rows)
            {
                dis = SIString.TryDec(dr["discount"]);
            }
            return dis;
        }

        //是否需要 发送条码
        public bool CheckSendBarcode(string planNo,decimal row_id)
        {
            // Passes the plan number and row id to the DAL, which decides whether barcodes are
            // sent.
            return _dal.CheckSendBarcode(planNo, row_id);
        }


        /// <summary>
        /// 获取货品的PSS售价和包场价格
        /// </summary>
        /// <param name="branch_no"></param>
        /// <param name="item_no"></param>
        /// <param name="saleQnty"></param>
        /// <param name="bFullName"></param>
        /// <param name="vipPriceType"></param>
        /// <returns></returns>
        public EVMETOR.MODEL.t_rm_saleflow GetItemInfo(string branch_no, string item_no,decimal saleQnty, bool bFullName,string vipPriceType)
        {
            // Passes every argument to the DAL and returns its sale flow record for the item.
            return _dal.GetItemInfo(branch_no, item_no, saleQnty, bFullName, vipPriceType);
        }

        /// <summary>
        /// 格式化货品打印名称
        /// </summary>
        /// <param name="itemNo"></param>
        /// <param name="itemName"></param>
        /// <returns></returns>
        public string ItemNameFormat(string itemNo, string itemName)
        {
            // Joins the trimmed item number and name with a newline. For example (" 1001 ", "Tea
            // ") gives "1001\nTea".
            return itemNo.Trim() + "\n" + itemName.Trim();

        }


        /// <summary>
        /// 获取最低PS价格 PSR1小于货品售价
        /// </summary>
        /// <param name="branchNo"></param>
        /// <param name="itemNo"></param>
        /// <returns></returns>
        internal decimal GetPSPrice(string branchNo, string itemNo,string vipType="")
        {
            // Returns the lowest positive R1 among the PS plans for the item, or 0 if there is
            // none. For R1 values 12, 9 and 0 the result is 9.
            decimal price = 0;
            // Queries with PLU flag "0" and a null last argument. The rows then go through
            // GetMasterList, so PS plans already lost in the dedupe there are not considered.
            DataTable dt = _dal.GetPromoteMasterOfITEM(branchNo, vipType, "0", itemNo, null);
            List<t_rm_plan_master> list = GetMasterList(dt);
            foreach (var plan in list)
            {
                if (plan.rule_no == "PS" && plan.DicParm.ContainsKey("R1") && SIString.TryDec(plan.DicParm["R1"]) > 0)
                {
                    // While price is still 0, the first positive R1 found becomes the starting
                    // value for the comparison below.
                    if (price == 0)
                    {
                        price = SIString.TryDec(plan.DicParm["R1"]);
                    }
                    if (price > SIString.TryDec(plan.DicParm["R1"]))
                    {
                        price = SIString.TryDec(plan.DicParm["R1"]);
                    }
                }
            }
            return price;
        }


        /// <summary>
        /// 功能：取得最佳售价
        /// 传进branchNo和itemNo，返回BestPrice
        /// </summary>
        /// <param name="branchNo">分店编号</param>
        /// <param name="itemNo">商品编号</param>
        /// <returns></returns>
        public decimal GetBestPrice(string branchNo, string itemNo)
        {
            // Returns the DAL's best price for one item at the branch.
            return _dal.GetBestPrice(branchNo, itemNo);
        }

        public Dictionary<string, decimal> GetBestPrice(string branchNo, List<string> itemNos)
        {
            // Batch form that returns the DAL's best prices for the given items, keyed by item
            // number.
            return _dal.GetBestPrice(branchNo, itemNos);
        }

        internal DataTable GetVSSheetData(string vipType, List<string> lstItem = null)
        {
            // Passes the VIP type and the optional item list, which defaults to null, to the DAL.
            return _dal.GetVSSheetData(vipType, lstItem);
        }

        internal string GetDMSheetData(string item_no, string vip_type, ref decimal spec_saleprice, ref decimal limit_qty, ref string jf_flag)
        {
            // The DAL fills spec_saleprice, limit_qty and jf_flag through the ref arguments, and
            // its string result is returned as it is.
            return _dal.GetDMSheetData(item_no, vip_type, ref spec_saleprice, ref limit_qty, ref jf_flag);
        }
       
    }
}
