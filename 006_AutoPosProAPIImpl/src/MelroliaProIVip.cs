/*
 * Implements the AutoPosAPI.IVip member-card and stored-value-card operations. Lookups go to a
 * melroliaProDal instance, and the records it returns are wrapped in VipInfo, SAVInfo or
 * VipInfo_Ex results. GetVipInfo and GetSAVInfo load one card directly. The list methods first
 * call CheckVipCardInfo, then load either one card by the value it returns or a candidate list.
 * Successful member lookups write the card into RetailGlobal.VipInfo and set
 * RetailGlobal.VipSaleState, and several paths copy the card id into RetailGlobal.Oct_VipNo when
 * Oct_enabled is on, so code that runs later in the sale reads state set here. Failures are
 * reported through Status false and Msg; the list and callback methods also catch exceptions and
 * turn them into failed results.
 */
using System;
using System.Collections.Generic;
using AutoPosAPI.Model;
using AutoPosProAPIImpl.Common;
using AutoPosProAPIImpl.Dal;
using AutoPosProAPIImpl.Models;

namespace AutoPosProAPIImpl {
    public class MelroliaProIVip : AutoPosAPI.IVip {
        /// <summary>
        /// One data-access object, created with this instance, that every lookup in the class goes
        /// through.
        /// </summary>
        private melroliaProDal _ProDal = new melroliaProDal();

        /// <summary>
        /// Looks up one member card by searchText and, on success, makes it the active member of
        /// the sale. Null or empty input returns Status false without calling the data layer. Every
        /// result carries a non-null VipInfo, and it is filled only on success.
        /// </summary>
        public FuncResult<VipInfo, bool> GetVipInfo(PosInfo posInfo, string searchText) {
            var vipInfo=new VipInfo();
            if (!string.IsNullOrEmpty(searchText)) {
                t_rm_vip_info vipCardInfo;
                // Under the ProductEvmetor version no data-layer call is made: a fixed in-memory
                // record answers, only a search text equal to its card_id succeeds, and any other
                // input fails.
                if (AppContext.CurrentProductVer == enumProductVersion.ProductEvmetor) {
                    vipCardInfo=new t_rm_vip_info() {
                        card_id = "6666",
                        vip_name = "测试卡号",
                        remain_num = 88.80m
                    };
                    if (searchText.ToString() == "6666") {
                        // Success changes shared sale state: RetailGlobal.VipInfo now holds this
                        // record and VipSaleState is true.
                        RetailGlobal.VipSaleState = true;
                        RetailGlobal.VipInfo = vipCardInfo;
                        vipInfo.CardId = vipCardInfo.card_id;
                        vipInfo.VipName=vipCardInfo.vip_name;
                        vipInfo.VipAcc = vipCardInfo.remain_num;
                        Logger.WriteDeBugFile("会员:" + vipInfo.CardId + "名称:" + vipInfo.VipName + "剩余积分:" + vipInfo.VipAcc.ToString());
                        return new FuncResult<VipInfo, bool>() {
                            Data = vipInfo,
                            Status = true
                        };
                    }
                    Logger.WriteLogFile("会员卡不存在或者状态异常或者有效期异常!");
                    return new FuncResult<VipInfo, bool>() {
                        Data = vipInfo,
                        Status = false,
                        Msg = "会员卡不存在或者状态异常！"
                    };
                }
                Logger.WriteLogFile("要查询的会员信息：" + searchText.ToString());
                // Type 1 asks the data layer for a member card; GetSAVInfo passes 2 to the same
                // helper.
                vipCardInfo = GetVipCardInfo(searchText, 1);
                if (vipCardInfo != null) {
                    // A non-null record can still be a failure: result "N" returns the data
                    // layer's message unchanged as Msg. Any other result value, including null, is
                    // treated as success.
                    if (vipCardInfo.result=="N") {
                        Logger.WriteLogFile("会员卡查询异常!");
                        return new FuncResult<VipInfo, bool>() {
                            Data = vipInfo,
                            Status = false,
                            Msg = vipCardInfo.message
                        };
                    }
                    // Oct_VipNo is recorded only when Oct_enabled is on; otherwise it keeps
                    // whatever value an earlier lookup left.
                    if (RetailGlobal.Oct_enabled) {
                        RetailGlobal.Oct_VipNo = vipCardInfo.card_id;
                    }
                    RetailGlobal.VipSaleState = true;
                    RetailGlobal.VipInfo = vipCardInfo;
                    vipInfo.CardId = vipCardInfo.card_id;
                    vipInfo.VipName=vipCardInfo.vip_name;
                    vipInfo.VipAcc = vipCardInfo.remain_num;
                    Logger.WriteDeBugFile("会员:" + vipInfo.CardId + "名称:" + vipInfo.VipName + "剩余积分:" + vipInfo.VipAcc.ToString());
                    return new FuncResult<VipInfo, bool>() {
                        Data = vipInfo,
                        Status = true
                    };
                }
                // A null record means no card matched; this is the same message the test-version
                // miss uses.
                Logger.WriteLogFile("会员卡不存在或者状态异常或者有效期异常!");
                return new FuncResult<VipInfo, bool>() {
                    Data = vipInfo,
                    Status = false,
                    Msg = "会员卡不存在或者状态异常！"
                };
            }
            return new FuncResult<VipInfo, bool>() {
                Data = new VipInfo() {
                },
                Status = false,
                Msg = "会员信息输入为空！"
            };
        }

        /// <summary>
        /// Stored-value counterpart of GetVipInfo with the same branching. It passes type 2 to the
        /// data layer, takes the balance from residual_amt and leaves RetailGlobal.VipInfo and
        /// VipSaleState unchanged. IsCheckPwd is false on every success path.
        /// </summary>
        public FuncResult<SAVInfo, bool> GetSAVInfo(PosInfo posInfo, string cardId) {
            var savInfo = new SAVInfo();
            if (!string.IsNullOrEmpty(cardId)) {
                t_rm_vip_info vipCardInfo;
                // Test-version branch: a fixed record answers, only its card_id matches, and a
                // literal card_password is placed in the result.
                if (AppContext.CurrentProductVer == enumProductVersion.ProductEvmetor) {
                    vipCardInfo=new t_rm_vip_info() {
                        card_id = "8888",
                        vip_name = "测试卡号",
                        remain_num = 999999999.99m,
                        residual_amt = 999999999.99m
                    };
                    if (cardId.ToString() == "8888") {
                        savInfo.CardId = vipCardInfo.card_id;
                        savInfo.VipName=vipCardInfo.vip_name;
                        savInfo.BalanceAmt = vipCardInfo.residual_amt;
                        savInfo.IsCheckPwd = false;
                        savInfo.card_password = "8888";
                        Logger.WriteDeBugFile("储值卡:" + savInfo.CardId + "名称:" + savInfo.VipName + "余额:" + savInfo.BalanceAmt.ToString());
                        return new FuncResult<SAVInfo, bool>() {
                            Data = savInfo,
                            Status = true
                        };
                    }
                    Logger.WriteLogFile("储值卡不存在或者有效期异常!");
                    return new FuncResult<SAVInfo, bool>() {
                        Data = savInfo,
                        Status = false,
                        Msg = "储值卡不存在或者状态异常！"
                    };
                }
                Logger.WriteLogFile("要查询的储值信息：" + cardId.ToString());
                vipCardInfo = GetVipCardInfo(cardId, 2);
                if (vipCardInfo != null) {
                    // Result "N" carries the data layer's error text in message, which becomes
                    // Msg.
                    if (vipCardInfo.result=="N") {
                        Logger.WriteLogFile("储值卡查询异常!");
                        return new FuncResult<SAVInfo, bool>() {
                            Data = savInfo,
                            Status = false,
                            Msg = vipCardInfo.message
                        };
                    }
                    if (RetailGlobal.Oct_enabled) {
                        RetailGlobal.Oct_VipNo = vipCardInfo.card_id;
                    }
                    savInfo.CardId = vipCardInfo.card_id;
                    savInfo.VipName=vipCardInfo.vip_name;
                    savInfo.BalanceAmt = vipCardInfo.residual_amt;
                    savInfo.IsCheckPwd = false;
                    // The card's stored password is returned to the caller in
                    // SAVInfo.card_password.
                    savInfo.card_password = vipCardInfo.card_password;
                    Logger.WriteDeBugFile("储值卡:" + savInfo.CardId + "名称:" + savInfo.VipName + "余额:" + savInfo.BalanceAmt.ToString());
                    return new FuncResult<SAVInfo, bool>() {
                        Data = savInfo,
                        Status = true
                    };
                }
                Logger.WriteLogFile("储值卡不存在或者有效期异常!");
                return new FuncResult<SAVInfo, bool>() {
                    Data = savInfo,
                    Status = false,
                    Msg = "储值卡不存在或者状态异常！"
                };
            }
            return new FuncResult<SAVInfo, bool>() {
                Data = new SAVInfo() {
                },
                Status = false,
                Msg = "储值信息输入为空！"
            };
        }

        /// <summary>
        /// Returns Status true for any savInfo and pwd, with Data left null; no comparison happens
        /// in this method.
        /// </summary>
        public FuncResult<string, bool> CheckSAVPwd(PosInfo posInfo, SAVInfo savInfo, string pwd) {
            return new FuncResult<string, bool>() {
                Status = true
            };
        }

        /// <summary>
        /// A null savInfo is replaced by an empty SAVInfo, so Data is never null. The result is
        /// Status true, and flowNoInfo and payData are not read.
        /// </summary>
        public FuncResult<SAVInfo, bool> SAVPay(PosInfo posInfo, SAVInfo savInfo, FlowNoInfo flowNoInfo, PayData payData) {
            if (savInfo == null) {
                savInfo = new SAVInfo();
            }
            return new FuncResult<SAVInfo, bool>() {
                Data = savInfo,
                Status = true
            };
        }

        /// <summary>
        /// Pass-through to the data layer. GetVipInfo and GetVipInfoList pass type 1, GetSAVInfo
        /// and GetSAVInfoList pass 2, and the _Ex methods forward their own type.
        /// </summary>
        private t_rm_vip_info GetVipCardInfo(string searchText, int type) {
            return _ProDal.GetVipCardInfo(searchText, type);
        }

        /// <summary>
        /// Resolves searchText to member cards in two steps. CheckVipCardInfo first classifies the
        /// input; then either one card is loaded by the value it returns, or a candidate list is
        /// loaded by the original text. Exceptions from either step are caught and become a failed
        /// result with an empty list.
        /// </summary>
        public FuncResult<List<VipInfo>, bool> GetVipInfoList(PosInfo posInfo, string searchText,decimal amount) {
            try
            {
                var vipInfoList = new List<VipInfo>();
                string customerType = string.Empty;
                // amount picks the customer type sent to the data layer: exactly 0 gives "1", and
                // any other value, including a negative one, gives "2". For example, 0m gives "1"
                // and 12.5m gives "2".
                if (amount == 0)
                {
                    customerType = "1";
                }
                else
                {
                    customerType = "2";
                }
                if (!string.IsNullOrEmpty(searchText))
                {
                    VipInfo vipInfo = new VipInfo();
                    Logger.WriteLogFile("要查询的会员信息：" + searchText.ToString());
                    ProcedureResult result = CheckVipCardInfo(searchText, customerType,amount);
                    // Result "N" stops with the data layer's message. A null ProcedureResult would
                    // throw on this line, and the catch block below would report it.
                    if (result.result == "N")
                    {
                        return new FuncResult<List<VipInfo>, bool>()
                        {
                            Data = vipInfoList,
                            Status = false,
                            Msg = result.message
                        };

                    }
                    if (result.result == "Y")
                    {
                        // On "Y", stringValue replaces searchText as the search text for the
                        // single-card lookup.
                        t_rm_vip_info vipCardInfo = GetVipCardInfo(result.stringValue, 1);
                        // If no card loads even though the check returned "Y", control falls
                        // through to the failure return below.
                        if (vipCardInfo != null)
                        {
                            RetailGlobal.VipSaleState = true;
                            RetailGlobal.VipInfo = vipCardInfo;
                            vipInfo.CardId = vipCardInfo.card_id;
                            vipInfo.VipName = vipCardInfo.vip_name;
                            vipInfo.VipAcc = vipCardInfo.remain_num;
                            Logger.WriteDeBugFile("会员:" + vipInfo.CardId + "名称:" + vipInfo.VipName + "剩余积分:" + vipInfo.VipAcc.ToString());
                            vipInfoList.Add(vipInfo);
                            return new FuncResult<List<VipInfo>, bool>()
                            {
                                Data = vipInfoList,
                                Status = true,
                                Msg = ""
                            };
                        }
                    }
                    else
                    {
                        // Any result other than "N" or "Y", including null, loads a candidate list
                        // by the original text, and an empty list is still reported with Status
                        // true.
                        vipInfoList = GetVipCardInfoList(searchText, customerType,amount);
                        return new FuncResult<List<VipInfo>, bool>()
                        {
                            Data = vipInfoList,
                            Status = true,
                            Msg = ""
                        };
                    }
                    // Reached only when "Y" was returned but GetVipCardInfo found nothing.
                    return new FuncResult<List<VipInfo>, bool>()
                    {
                        Data = vipInfoList,
                        Status = false,
                        Msg = "当前输入的查询条件有误！"
                    };
                }
                // Null or empty searchText ends here without any data-layer call.
                Logger.WriteLogFile("会员卡不存在或者状态异常或者有效期异常!");
                return new FuncResult<List<VipInfo>, bool>() {
                    Data = new List<VipInfo>() {
                    },
                    Status = false,
                    Msg = "会员卡不存在或者状态异常！"
                };
            }
            catch (Exception ex)
            {
                // Every exception gets the same user message as a missing card; only the log keeps
                // ex.Message.
                Logger.WriteLogFile("检查会员信息异常:" + ex.Message.ToString());
                return new FuncResult<List<VipInfo>, bool>()
                {
                    Data = new List<VipInfo>() {
                    },
                    Status = false,
                    Msg = "会员卡不存在或者状态异常！"
                };
            }
        }
        /// <summary>
        /// Returns the data layer's classification of the input; callers read its result, message
        /// and stringValue.
        /// </summary>
        private ProcedureResult CheckVipCardInfo(string searchText, string type, decimal amount)
        {
            return _ProDal.CheckVipCardInfo(searchText,type, amount);
        }
        private List<VipInfo> GetVipCardInfoList(string searchText, string type,decimal amount)
        {
            return _ProDal.GetVipCardInfoList(searchText, type,amount);
        }
        /// <summary>
        /// List lookup returning VipInfo_Ex items, called only by GetVipInfoList_Ex.
        /// </summary>
        private List<VipInfo_Ex> GetVipCardInfoList_Ex(string searchText,string type, decimal amount)
        {
            return _ProDal.GetVipCardInfoList_Ex(searchText, type, amount);
        }

        /// <summary>
        /// Stored-value counterpart of GetVipInfoList, with the same customer-type rule and the
        /// same two-step check. A "Y" match is loaded with type 2 and fully mapped. List results
        /// carry only CardId and VipName, so their other fields keep their defaults.
        /// </summary>
        public FuncResult<List<SAVInfo>, bool> GetSAVInfoList(PosInfo posInfo, string cardId, decimal amount) {
            try
            {
                var savInfoList = new List<SAVInfo>();
                List<VipInfo> vipInfoList = new List<VipInfo>();
                string customerType = string.Empty;
                if (amount == 0)
                {
                    customerType = "1";
                }
                else
                {
                    customerType = "2";
                }
                if (!string.IsNullOrEmpty(cardId))
                {
                    SAVInfo savInfo = new SAVInfo();
                    Logger.WriteLogFile("GetSAVInfoList:储值卡输入的信息：" + cardId.ToString());
                    ProcedureResult result = CheckVipCardInfo(cardId, customerType, amount);
                    if (result.result == "N")
                    {
                        return new FuncResult<List<SAVInfo>, bool>()
                        {
                            Data = savInfoList,
                            Status = false,
                            Msg = result.message
                        };

                    }
                    if (result.result == "Y")
                    {
                        t_rm_vip_info vipCardInfo = GetVipCardInfo(result.stringValue, 2);
                        if (vipCardInfo != null)
                        {
                            // Only this single-match path records Oct_VipNo; list results leave it
                            // untouched.
                            if (RetailGlobal.Oct_enabled)
                            {
                                RetailGlobal.Oct_VipNo = vipCardInfo.card_id;
                            }
                            savInfo.CardId = vipCardInfo.card_id;
                            savInfo.VipName = vipCardInfo.vip_name;
                            savInfo.BalanceAmt = vipCardInfo.residual_amt;
                            savInfo.IsCheckPwd = false;
                            savInfo.card_password = vipCardInfo.card_password;
                            Logger.WriteDeBugFile("GetSAVInfoList:储值卡:" + savInfo.CardId + "名称:" + savInfo.VipName + "余额:" + savInfo.BalanceAmt.ToString());
                            savInfoList.Add(savInfo);
                            return new FuncResult<List<SAVInfo>, bool>()
                            {
                                Data = savInfoList,
                                Status = true,
                                Msg = ""
                            };
                        }
                    }
                    else
                    {
                        // Candidates come back as VipInfo and are copied field by field into new
                        // SAVInfo objects.
                        vipInfoList = GetVipCardInfoList(cardId, customerType,amount);
                        foreach (var item in vipInfoList)
                        {
                            SAVInfo _savInfo = new SAVInfo();
                            _savInfo.CardId = item.CardId;
                            _savInfo.VipName = item.VipName;
                            savInfoList.Add(_savInfo);
                        }
                        return new FuncResult<List<SAVInfo>, bool>()
                        {
                            Data = savInfoList,
                            Status = true,
                            Msg = ""
                        };
                    }
                    // Reached only after "Y" when the stored-value record could not be loaded.
                    return new FuncResult<List<SAVInfo>, bool>()
                    {
                        Data = savInfoList,
                        Status = false,
                        Msg = "当前输入的查询条件有误！"
                    };
                }
                Logger.WriteLogFile("GetSAVInfoList:储值卡不存在或者状态异常或者有效期异常!");
                return new FuncResult<List<SAVInfo>, bool>() {
                    Data = new List<SAVInfo>() {
                    },
                    Status = false,
                    Msg = "储值卡不存在或者状态异常！"
                };
            }
            catch (Exception ex)
            {
                Logger.WriteLogFile("GetSAVInfoList:检查储值卡信息异常:" + ex.Message.ToString());
                return new FuncResult<List<SAVInfo>, bool>()
                {
                    Data = new List<SAVInfo>() {
                    },
                    Status = false,
                    Msg = "储值卡不存在或者状态异常！"
                };
            }
        }

        /// <summary>
        /// Callback form of a single-card lookup: the caller's type goes straight to the data
        /// layer, and the outcome is delivered through CallBack instead of being returned. Null
        /// vip_name, vip_tel and card_password become empty strings, while card_id is copied as is.
        /// RetailGlobal state is not changed.
        /// </summary>
        public void GetVipInfo_Ex(string cardId, int type, Action<FuncResult<VipInfo_Ex, bool>> CallBack)
        {
            var result = new FuncResult<VipInfo_Ex, bool>();
            var data = new VipInfo_Ex();
            try
            {
                if (!string.IsNullOrEmpty(cardId))
                {
                    var vipCardInfo = GetVipCardInfo(cardId, type);
                    if (vipCardInfo != null)
                    {
                        data.CardId = vipCardInfo.card_id;
                        data.VipName = string.IsNullOrEmpty(vipCardInfo.vip_name) ? string.Empty : vipCardInfo.vip_name;
                        data.VipAcc = vipCardInfo.remain_num;
                        data.Residual_amt = vipCardInfo.residual_amt;
                        data.vip_tel= string.IsNullOrEmpty(vipCardInfo.vip_tel) ? string.Empty : vipCardInfo.vip_tel;
                        data.card_password = string.IsNullOrEmpty(vipCardInfo.card_password) ? string.Empty : vipCardInfo.card_password;
                        result.Data = data;
                        result.Msg = string.Empty;
                        result.Status = true;
                        CallBack(result);
                    }
                    else
                    {
                        result.Data = data;
                        result.Msg = "会员卡不存在或者网络异常！";
                        result.Status = false;
                        CallBack(result);
                    }
                }
                else
                {
                    // Data stays null here and in the catch block; only the lookup paths attach a
                    // VipInfo_Ex.
                    result.Msg = "会员信息输入为空！";
                    result.Status = false;
                    CallBack(result);
                }

            }
            catch (Exception ex)
            {
                // The exception text is appended to the user-facing Msg here, whereas the list
                // methods only log it.
                result.Msg = "会员卡不存在或者状态异常！"+ex.Message.ToString();
                result.Status = false;
                CallBack(result);
            }    
        }

        /// <summary>
        /// Callback form of GetVipInfoList returning VipInfo_Ex items. type is used both as the
        /// customer-type string for CheckVipCardInfo and as the lookup type for GetVipCardInfo, and
        /// amount is always 0. A "Y" match also sets RetailGlobal.VipSaleState and VipInfo.
        /// </summary>
        public void GetVipInfoList_Ex(string cardId, int type, Action<FuncResult<List<VipInfo_Ex>, bool>> CallBack)
        {
            var result = new FuncResult<List<VipInfo_Ex>, bool>();
            var dataList = new List<VipInfo_Ex>();
            try
            {
                if (!string.IsNullOrEmpty(cardId))
                {
                    VipInfo_Ex vipInfo = new VipInfo_Ex();
                    // For example, type 2 sends customer type "2" and amount 0 to the check, then
                    // type 2 again to the single-card lookup.
                    ProcedureResult resultInfo = CheckVipCardInfo(cardId, type.ToString(), 0);
                    if (resultInfo.result == "N")
                    {
                        result.Data = dataList;
                        result.Msg = resultInfo.message;
                        result.Status = false;
                        CallBack(result);
                        // Each branch returns right after CallBack, so the failure block at the
                        // end cannot report a second result.
                        return;
                    }
                    if (resultInfo.result == "Y")
                    {
                        t_rm_vip_info vipCardInfo = GetVipCardInfo(resultInfo.stringValue, type);
                        if (vipCardInfo != null)
                        {
                            RetailGlobal.VipSaleState = true;
                            RetailGlobal.VipInfo = vipCardInfo;
                            vipInfo.CardId = vipCardInfo.card_id;
                            vipInfo.VipName = string.IsNullOrEmpty(vipCardInfo.vip_name) ? string.Empty : vipCardInfo.vip_name;
                            vipInfo.VipAcc = vipCardInfo.remain_num;
                            vipInfo.Residual_amt = vipCardInfo.residual_amt;
                            vipInfo.vip_tel = string.IsNullOrEmpty(vipCardInfo.vip_tel) ? string.Empty : vipCardInfo.vip_tel;
                            vipInfo.card_password = string.IsNullOrEmpty(vipCardInfo.card_password) ? string.Empty : vipCardInfo.card_password;
                            dataList.Add(vipInfo);
                            result.Data = dataList;
                            result.Msg = string.Empty;
                            result.Status = true;
                            CallBack(result);
                            return;
                        }
                    }
                    else
                    {
                        dataList = GetVipCardInfoList_Ex(cardId, type.ToString(), 0);
                        result.Data = dataList;
                        result.Msg = string.Empty;
                        result.Status = true;
                        CallBack(result);
                        return;
                    }
                    // Reached only when "Y" was returned but no card record could be loaded.
                    result.Data = dataList;
                    result.Msg = "当前输入的查询条件有误！";
                    result.Status = false;
                    CallBack(result);

                }
                else
                {
                    result.Msg = "会员信息输入为空！";
                    result.Status = false;
                    CallBack(result);
                }

            }
            catch (Exception ex)
            {
                result.Msg = "会员卡不存在或者状态异常！" + ex.Message.ToString();
                result.Status = false;
                CallBack(result);
            }
        }
    }
}
