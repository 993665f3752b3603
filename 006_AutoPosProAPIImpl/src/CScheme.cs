/*
 * Connects POS sale lines to the promotion engine in PubConsole.PromManager, passing JSON strings
 * both ways. InitParamSalesScheme sets up the shared static PromManager with database and branch
 * settings, and must run before the calculation calls. After that, SalesCalculate prices one line
 * as it is entered, SalesAccount reprices the whole basket and may add lines the engine returns,
 * and PromGetPSPrice re-applies a special price after a manual price change. The static RelateParm
 * holds card and sale-mode settings: SalesCalculate replaces it, while SalesAccount overwrites
 * only some fields, so the card set by the last single-line call carries into the basket
 * calculation.
 */
using AutoPosAPI.Model;
using AutoPosProAPIImpl.Common;
using AutoPosProAPIImpl.Models;
using Newtonsoft.Json;
using PubConsole;
using System;
using System.Collections.Generic;

namespace AutoPosProAPIImpl
{
    public static class CScheme
    {
        /// <summary>
        /// Shared by every method here. Assigning through this property also changes what
        /// SalesAccount sends, because SalesAccount uses the field without resetting card_id or
        /// card_type.
        /// </summary>
        public static PubConsole.RelateParm RelateParm { get => _relateParm; set => _relateParm = value; }
        private static RelateParm _relateParm = new PubConsole.RelateParm();
        /// <summary>
        /// One engine instance for the process; the calculation calls below rely on Init having
        /// been called on it through InitParamSalesScheme.
        /// </summary>
        public static PubConsole.PromManager PromManager = new PubConsole.PromManager();
        //促销初始化
        public static void InitParamSalesScheme(PosInfo posInfo)
        {
            // Builds the init parameters from the global database settings and the login, sends
            // them to the engine and only logs the outcome. The method returns nothing, so callers
            // learn of a failure only from the log. Any exception is caught and logged, including
            // one from a BranchNo shorter than the prefix taken below.
            try
            {
                string Parm = string.Empty;
                string res = string.Empty;
                PubConsole.InitParamClass InitParam = new PubConsole.InitParamClass();
                // ProductId starts as "33" and keeps that value in the three-character branch
                // case, which sets no id of its own, and when the product version matches none of
                // the cases.
                InitParam.ProductId = "33";                                    //写死
                InitParam.ProductName = posInfo.implId;                         //交易实现商
                // The port is appended after a comma unless it is "1433": server "srv" with port
                // "1500" gives "srv,1500", while port "1433" gives just "srv".
                InitParam.ServerName = RetailGlobal.AppServerName + (RetailGlobal.ServerPort == "1433" ? string.Empty : "," + RetailGlobal.ServerPort);
                InitParam.Database = RetailGlobal.AppDBName;                  //数据库                              
                InitParam.LogId = RetailGlobal.AppDBUser;                    //用户名
                InitParam.LogPass = PubConsole.GFunc.StrEncrypt(RetailGlobal.AppDBPass);  //密码加密传过去

                InitParam.OperId = posInfo.Acc;                   //操作号         
                // These are separate ifs on distinct enum values, so at most one applies. Each
                // takes a different number of leading characters of BranchNo as both branch and
                // stock number, with a head-office number of the same width. BranchNo "0012AB"
                // gives "001" here, "0012" in the four-character case, "00" in the two-character
                // case and all of "0012AB" in the last.
                if (AppContext.CurrentProductVer == enumProductVersion.ProductStorev9)
                {
                    InitParam.zbBranchNo = "000";
                    InitParam.BranchNo = posInfo.BranchNo.Substring(0, 3); //登录门店或仓位
                    InitParam.StockNo = posInfo.BranchNo.Substring(0, 3);
                }
                if ((AppContext.CurrentProductVer == enumProductVersion.ProductMelroLiaPro) || (AppContext.CurrentProductVer == enumProductVersion.ProductEShopV5)
                     || (AppContext.CurrentProductVer == enumProductVersion.ProductEBeauty5) || (AppContext.CurrentProductVer == enumProductVersion.ProductEWeight5))
                {
                    InitParam.zbBranchNo = "0000";
                    InitParam.BranchNo = posInfo.BranchNo.Substring(0, 4); //登录门店或仓位
                    InitParam.StockNo = posInfo.BranchNo.Substring(0, 4);


                    InitParam.ProductId = "49";
                }
                if ((AppContext.CurrentProductVer == enumProductVersion.ProductMelroLiaV95) || (AppContext.CurrentProductVer == enumProductVersion.ProductHbposv10))
                {
                    InitParam.zbBranchNo = "00";
                    InitParam.BranchNo = posInfo.BranchNo.Substring(0, 2); //登录门店或仓位
                    InitParam.StockNo = posInfo.BranchNo.Substring(0, 2);


                    InitParam.ProductId = "18";  // 18
                }
                if ((AppContext.CurrentProductVer == enumProductVersion.ProductIsszmV10) || (AppContext.CurrentProductVer == enumProductVersion.ProductIssyytv3)
                    || (AppContext.CurrentProductVer == enumProductVersion.ProductIssabmyv7))
                {
                    InitParam.zbBranchNo = "000";
                    InitParam.BranchNo = posInfo.BranchNo.Substring(0, 6); //登录门店或仓位
                    InitParam.StockNo = posInfo.BranchNo.Substring(0, 6);
                    InitParam.ProductId = "48";
                }
                InitParam.NeedLocalDb = "0";                      //0不连接本地库
                InitParam.IsConnectServer = "1";                  //1需要链接服务器

                Parm = JsonConvert.SerializeObject(InitParam);
                // The encrypted password is replaced by asterisks before logging; if it is empty,
                // the JSON is logged as it is.
                string logParm = string.IsNullOrEmpty(InitParam.LogPass) ? Parm : Parm.Replace(InitParam.LogPass, "******");
                Logger.WriteLogFile("促销初始化请求Json:" + logParm);
                res = PromManager.Init(Parm);
                Logger.WriteLogFile("促销初始化返回Json:" + res);
                PubConsole.ResultClass resp = new ResultClass();
                resp = JsonConvert.DeserializeObject<ResultClass>(res);
                // A null result ends the method with no log entry beyond the raw response written
                // above.
                if (resp != null)
                {
                    if (resp.ErrorCode == "0")
                    {
                        Logger.WriteLogFile("促销方案初始化失败" + resp.ErrorMessage);
                        return;
                    }
                }
                else
                {
                    return;
                }



            }
            catch (Exception ex)
            {
                Logger.WriteLogFile("促销方案初始化异常，" + ex.Message);
                return;
            }

        }

        /// <summary>
        /// Sends one sale line to the engine and copies the engine's pricing back onto the same
        /// object, which is changed in place and returned. On any exception, including a response
        /// without saleflow, the error is logged and the object is returned with only the
        /// member-price change made below, if any.
        /// </summary>
        public static Models.t_rm_saleflow SalesCalculate(Models.t_rm_saleflow _saleFlowList)
        {
            try
            {
                // A fresh RelateParm on each call clears card settings left by the previous line,
                // so a line without a card sends no card number.
                _relateParm = new RelateParm();
                string Parm = string.Empty;
                _relateParm.flag = "1";   //传1，如果金额小于0则不允许传1，只能传2
                _relateParm.CurSaleWay = "A";  //传A
                PubConsole.t_rm_saleflow tmp = null;
                // The single-line call sends this empty list alongside the line itself.
                List<PubConsole.t_rm_saleflow> listTmp = new List<PubConsole.t_rm_saleflow>();
                if (!string.IsNullOrEmpty(_saleFlowList.card_id))
                {
                    //只读卡传参数
                    _relateParm.card_id = _saleFlowList.card_id;  //卡号
                    _relateParm.card_type = _saleFlowList.card_type;   //卡类型

                    // Only card_sale_way "1" is passed on as sale_way "1"; any other value sends
                    // an empty sale_way.
                    if (_saleFlowList.card_sale_way == "1")
                    {
                        //再判断当前卡的折扣方式是权益折扣
                        _relateParm.sale_way = "1";  //折扣方式 
                    }
                    else
                    {
                        //其它都以促销为主
                        _relateParm.sale_way = "";  //折扣方式 
                    }

                    // The member price replaces the sale price only for a promoted line whose
                    // positive member price is below the current price. For example, sale_price
                    // 10, vip_price 8 and qty 3 give sale_price 8, sale_money 24 and spec_flag
                    // "pv". Because flag was just set to "1", that part of the test always holds
                    // here.
                    if (_relateParm.flag == "1" && _saleFlowList.promote_flag == "Y" && _saleFlowList.vip_price < _saleFlowList.sale_price && _saleFlowList.vip_price > 0)
                    {
                        //促销不超过会员价格才走VIP价 
                        _saleFlowList.spec_flag = "pv";
                        _saleFlowList.sale_price = _saleFlowList.vip_price;
                        _saleFlowList.sale_money = _saleFlowList.sale_price * _saleFlowList.sale_qnty;
                    }
                }
                tmp = new PubConsole.t_rm_saleflow();
                // The item number is trimmed and sent encrypted. item_no must not be null, and
                // neither may item_clsno below, or the call falls into the catch.
                tmp.item_no = PubConsole.GFunc.StrEncrypt(_saleFlowList.item_no.Trim());    //货号
                tmp.item_name = _saleFlowList.item_name;  //商品名称
                tmp.item_subname = _saleFlowList.item_subname;
                tmp.last_item_name = _saleFlowList.last_item_name;//删除功能需原样传递
                tmp.item_clsno = _saleFlowList.item_clsno.Trim();  //品类编码
                tmp.item_brand = _saleFlowList.item_brand;  // 品牌
                tmp.sell_way = _saleFlowList.sell_way;      //销售方式
                tmp.source_price = _saleFlowList.source_price;  //原价 
                tmp.source_money = _saleFlowList.source_money;              //原价金额
                tmp.sale_price = _saleFlowList.sale_price;  //零售价
                tmp.sale_qnty = _saleFlowList.sale_qnty;  //数量
                tmp.sale_money = _saleFlowList.sale_money;                //金额
                tmp.sale_flag = 1;                          //销售方式:1正常，2退货，3特价，4买赠，5
                tmp.plan_no = _saleFlowList.spec_sheet_no;   //促销单号
                tmp.pref_amt = _saleFlowList.pref_amt;
                tmp.promote_flag = _saleFlowList.promote_flag;   //是否是促销商品标记  Y是  
                // The engine receives final_vip_price, not the vip_price tested above.
                tmp.vip_price = _saleFlowList.final_vip_price; //会员价
                tmp.is_sale_gift = _saleFlowList.is_sale_gift;    //当前商品是否为卡赠送商品 Y是  
                tmp.spec_flag = _saleFlowList.spec_flag;
                tmp.en_dis = _saleFlowList.en_dis;

                _relateParm.IsConnectServer = true;   //1需要链接服务器
                _relateParm.is_PopSel = false;
                _relateParm.is_vip_new = false;     // Vip新销售方式，是否只允许整单RM0310

                //取得促销返回金额赋值给金额(应收)
                PromSaleClass promSaleClass = new PromSaleClass()
                {
                    listSaleFlow = listTmp,
                    saleflow = tmp,
                    relateParm = _relateParm
                };
                Parm = JsonConvert.SerializeObject(promSaleClass);
                Logger.WriteLogFile("促销计算请求json:" + Parm);
                string res = PromManager.PromCalculateSale(Parm);
                Logger.WriteLogFile("促销计算返回json:" + res);
                PubConsole.PromSaleClass resp = new PromSaleClass();
                resp = JsonConvert.DeserializeObject<PubConsole.PromSaleClass>(res);
                // The engine's values are copied back only when it sets update_flag "1"; otherwise
                // the line keeps its own prices. item_no, source_money and vip_price are not
                // copied back on this path.
                if (resp != null && resp.saleflow.update_flag == "1")
                {
                    _saleFlowList.item_clsno = resp.saleflow.item_clsno;
                    _saleFlowList.item_brand = resp.saleflow.item_brand;
                    _saleFlowList.sell_way = resp.saleflow.sell_way;
                    _saleFlowList.sale_price = resp.saleflow.sale_price;
                    _saleFlowList.source_price = resp.saleflow.source_price;
                    _saleFlowList.sale_qnty = resp.saleflow.sale_qnty;
                    _saleFlowList.sale_money = resp.saleflow.sale_money;
                    _saleFlowList.spec_flag = resp.saleflow.spec_flag;
                    _saleFlowList.spec_sheet_no = resp.saleflow.plan_no;
                    _saleFlowList.pref_amt = resp.saleflow.pref_amt;
                    _saleFlowList.promote_flag = resp.saleflow.promote_flag;
                    _saleFlowList.is_sale_gift = resp.saleflow.is_sale_gift;
                }
                return _saleFlowList;
            }
            catch (Exception ex)
            {
                Logger.WriteLogFile("促销计算异常，" + ex.Message);
                return _saleFlowList;
            }

        }

        /// <summary>
        /// Sends the whole basket for a total calculation and merges the result into the given
        /// list, which is changed in place and returned. There is no try/catch here, unlike the
        /// single-line call, so a failing engine call or a bad response reaches the caller. The
        /// list must be non-empty whenever the engine adds lines, because new lines take their
        /// header fields from the first element.
        /// </summary>
        public static System.Collections.Generic.List<AutoPosProAPIImpl.Models.t_rm_saleflow> SalesAccount(System.Collections.Generic.List<AutoPosProAPIImpl.Models.t_rm_saleflow> _saleFlowList)
        {
            // Only these fields are reset; card_id, card_type and any other value left by the last
            // SalesCalculate are still sent.
            _relateParm.flag = null;   //传1，如果金额小于0则不允许传1，只能传2
            _relateParm.CurSaleWay = "A";  //传A
            _relateParm.is_vip_new = false;     // Vip新销售方式，是否只允许整单RM0310
            _relateParm.sale_way = null;  //折扣方式(销售方式为B的时候允许传)

            string Parm = string.Empty;
            PubConsole.t_rm_saleflow tmp = null;
            List<PubConsole.t_rm_saleflow> listTmp = new List<PubConsole.t_rm_saleflow>();
            foreach (AutoPosProAPIImpl.Models.t_rm_saleflow item in _saleFlowList)
            {
                tmp = new PubConsole.t_rm_saleflow();
                tmp.flow_id = item.flow_id;//销售流水号					
                // Item, class and brand numbers are all trimmed, so none of them may be null.
                tmp.item_no = PubConsole.GFunc.StrEncrypt(item.item_no.Trim());    //货号
                tmp.item_name = item.item_name;  //商品名称
                tmp.item_subname = item.item_subname;
                tmp.last_item_name = item.last_item_name;//删除功能需原样传递
                tmp.item_clsno = item.item_clsno.Trim();  //品类编码
                tmp.item_brand = item.item_brand.Trim();  // 品牌
                tmp.sell_way = item.sell_way;      //销售方式
                tmp.source_price = item.source_price;  //原价 
                // source_money is recomputed here rather than copied: source_price 5 and qty 3
                // give 15.
                tmp.source_money = (item.source_price * item.sale_qnty);              //原价金额
				tmp.sale_price = item.sale_price;  //零售价
                tmp.sale_qnty = item.sale_qnty;  //数量
                tmp.sale_money = item.sale_money;                   //金额
                tmp.sale_flag = 1;                          //销售方式:1正常，2退货，3特价，4买赠，5
                tmp.plan_no = item.spec_sheet_no;   //促销单号 			
				tmp.spec_flag = item.spec_flag;
                tmp.pref_amt = item.pref_amt;
                // Every basket line is marked as promoted, whatever its own promote_flag.
                tmp.promote_flag = "Y";   //是否是促销商品标记  Y是  
                tmp.vip_price = item.final_vip_price; //会员价
                tmp.is_sale_gift = item.is_sale_gift;    //当前商品是否为卡赠送商品 Y是  
                listTmp.Add(tmp);
            }

            PromSaleClass promSaleClass = new PromSaleClass()
            {
                listSaleFlow = listTmp,
                relateParm = _relateParm
            };
            // These assignments come after the request object is built but still reach the JSON,
            // because promSaleClass holds a reference to the same RelateParm. As a result, flag is
            // sent as an empty string, not the null set above.
            _relateParm.IsConnectServer = true;   //1需要链接服务器
            _relateParm.is_PopSel = false;
            _relateParm.flag = "";
            Parm = JsonConvert.SerializeObject(promSaleClass);
            Logger.WriteLogFile("json:" + Parm);
            // The basket uses PromCalculateTot, and its response is not logged.
            string res = PromManager.PromCalculateTot(Parm);
            PubConsole.PromSaleClass resp = new PromSaleClass();
            resp = JsonConvert.DeserializeObject<PubConsole.PromSaleClass>(res);
            // Nothing is merged unless the top-level update_flag is "1", but the renumbering below
            // runs in every case.
            if (resp != null && resp.update_flag == "1")
            {
                AutoPosProAPIImpl.Models.t_rm_saleflow _curFlow = null;
                for (int i = 0; i < resp.listSaleFlow.Count; i++)
                {
                    // For each response line, update_flag "0" is skipped, "2" marks a line the
                    // engine adds, and any other value updates the input line with the same
                    // flow_id.
                    if (resp.listSaleFlow[i].update_flag == "0")
                    {
                        continue;   //删除已经处理
                    }
                    if (resp.listSaleFlow[i].update_flag == "2")
                    {
                        // Header fields such as date, POS, operator, flow number, branch, salesman
                        // and counter come from the first input line; flow_id stays unset until
                        // the renumbering below.
                        _curFlow = new Models.t_rm_saleflow();
                        //基本资料表里获取3，明细数据还原
                        _curFlow.item_no = resp.listSaleFlow[i].item_no;
                        _curFlow.oper_date = _saleFlowList[0].oper_date;
                        _curFlow.posid = _saleFlowList[0].posid;
                        _curFlow.oper_id = _saleFlowList[0].oper_id;
                        _curFlow.item_name = resp.listSaleFlow[i].item_name;
                        _curFlow.item_subname = resp.listSaleFlow[i].item_subname;
                        _curFlow.flow_no = _saleFlowList[0].flow_no;
                        _curFlow.branch_no = _saleFlowList[0].branch_no;
                        _curFlow.sale_man = _saleFlowList[0].sale_man;
                        _curFlow.counter_no = _saleFlowList[0].counter_no;

                        _curFlow.last_item_name = resp.listSaleFlow[i].last_item_name;
                        _curFlow.item_clsno = resp.listSaleFlow[i].item_clsno;
                        _curFlow.item_brand = resp.listSaleFlow[i].item_brand;
                        _curFlow.sell_way = resp.listSaleFlow[i].sell_way;
                        _curFlow.source_price = resp.listSaleFlow[i].source_price;
                        _curFlow.source_money = resp.listSaleFlow[i].source_money;

                        _curFlow.sale_price = resp.listSaleFlow[i].sale_price;
                        _curFlow.sale_qnty = resp.listSaleFlow[i].sale_qnty;
                        // sale_money always ends up as price times quantity: price 2.5 and qty 4
                        // with a returned money of 9 give 10.
                        _curFlow.sale_money = resp.listSaleFlow[i].sale_money != (resp.listSaleFlow[i].sale_price * resp.listSaleFlow[i].sale_qnty)
                                        ? (resp.listSaleFlow[i].sale_price * resp.listSaleFlow[i].sale_qnty) : resp.listSaleFlow[i].sale_money;
                        _curFlow.spec_flag = resp.listSaleFlow[i].spec_flag;
                        _curFlow.spec_sheet_no = resp.listSaleFlow[i].plan_no;
                        _curFlow.pref_amt = resp.listSaleFlow[i].pref_amt;
                        _curFlow.promote_flag = resp.listSaleFlow[i].promote_flag;
                        _curFlow.is_sale_gift = resp.listSaleFlow[i].is_sale_gift;
                        _saleFlowList.Add(_curFlow);
                        continue;
                    }

                    // Only the first line with a matching flow_id is updated; a response line that
                    // matches none is dropped.
                    for (int j = 0; j < _saleFlowList.Count; j++)
                    {
                        if (_saleFlowList[j].flow_id == resp.listSaleFlow[i].flow_id)
                        {
                            _saleFlowList[j].item_no = resp.listSaleFlow[i].item_no;
                            _saleFlowList[j].item_clsno = resp.listSaleFlow[i].item_clsno;
                            _saleFlowList[j].item_brand = resp.listSaleFlow[i].item_brand;
                            _saleFlowList[j].sell_way = resp.listSaleFlow[i].sell_way;
                            _saleFlowList[j].source_price = resp.listSaleFlow[i].source_price;
                            _saleFlowList[j].source_money = resp.listSaleFlow[i].source_money;

                            _saleFlowList[j].sale_price = resp.listSaleFlow[i].sale_price;
                            _saleFlowList[j].sale_qnty = resp.listSaleFlow[i].sale_qnty;
                            _saleFlowList[j].sale_money = resp.listSaleFlow[i].sale_money != (resp.listSaleFlow[i].sale_price * resp.listSaleFlow[i].sale_qnty)
								? (resp.listSaleFlow[i].sale_price * resp.listSaleFlow[i].sale_qnty) : resp.listSaleFlow[i].sale_money;
                            _saleFlowList[j].spec_flag = resp.listSaleFlow[i].spec_flag;
                            _saleFlowList[j].spec_sheet_no = resp.listSaleFlow[i].plan_no;
                            _saleFlowList[j].pref_amt = resp.listSaleFlow[i].pref_amt;
                            _saleFlowList[j].promote_flag = resp.listSaleFlow[i].promote_flag;

                            _saleFlowList[j].vip_price = resp.listSaleFlow[i].vip_price;
                            _saleFlowList[j].is_sale_gift = resp.listSaleFlow[i].is_sale_gift;
                            break;
                        }
                    }
                }
            }
            // flow_id is renumbered from 1 in list order, so added lines follow the original ones
            // and the caller's old numbers are not kept.
            int flow_id = 1;
            foreach (var item in _saleFlowList)
            {
                item.flow_id = flow_id;
                flow_id++;
            }
            return _saleFlowList;
        }

        /// <summary>
        /// 改价避免清除特价，需要重新取促销价
        /// </summary> 
        public static Models.t_rm_saleflow PromGetPSPrice(Models.t_rm_saleflow _saleFlowList)
        {
            string res = string.Empty;
            // The item number is passed as it stands, neither trimmed nor encrypted, with "1" as
            // the second argument.
            res = PromManager.PromGetPSPrice(_saleFlowList.item_no, "1");
            Logger.WriteLogFile("促销计算返回json:" + res);
            // A null or empty response returns the line unchanged.
            if ((res != null) && (res != ""))
            {
                Logger.WriteLogFile("促销计算返回json:" + res);
                PromPrice prom = new PromPrice();
                prom = JsonConvert.DeserializeObject<PromPrice>(res);
                if (prom != null)
                {
                    // The special price applies only when it is positive and below the current
                    // sale price. The quantity is then recomputed so that sale_money stays the
                    // same: money 20 at special price 4 gives quantity 5, rounded to 8 decimals.
                    if (prom.spec_price > 0)
                    {
                        if (_saleFlowList.sale_price > prom.spec_price)
                        {
                            _saleFlowList.spec_sheet_no = prom.plan_no;
                            _saleFlowList.spec_flag = prom.spec_flag;
                            _saleFlowList.sale_price = prom.spec_price;
                            _saleFlowList.sale_qnty = Math.Round(_saleFlowList.sale_money / prom.spec_price, 8);  //修改数量
                        }
                    }
                }
                return _saleFlowList;
            }
            return _saleFlowList;
        }
    }
}
