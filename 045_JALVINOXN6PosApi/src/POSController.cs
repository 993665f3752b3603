/*
 * Serves the point-of-sale web API for member cards, member passwords, gift certificates and
 * weighed-goods items. Most actions pass their arguments to the shared `bll` object. When the
 * result is a DataTable, they give it a fixed TableName and return it as a string produced by
 * DataTableConvertor.ToBinaryString. Endpoints that need structured input read it from the request
 * body through GetPostData. System switches are read through `_sysSetSrv`.
 * GetPosCertficateDataTable builds certificate numbers itself in three modes and uses
 * NextRandomInt for the random mode. getCardInfo chooses between an online and an offline member
 * lookup.
 */
using JWT;
using PubWShopFunc;
using EVMETOR.ISHOP4.BLL;
using EVMETOR.ISHOP4.MODEL;
using EVMETOR.ISHOP4.WEBSERVICE;
using JALVINO.XN6.Application.Vip;
using JALVINO.XN6.Common;
using JALVINO.XN6.Entity.CloudVip;
using JALVINO.XN6.Service.CloudVip;
using JalviNo.eShop.CloudVIpService.Service;
using JalviNo.eShop.FrameWorkLib.Extension;
using JalviNo.eShop.PosModel;
using JalviNo.eShop.PosModel.common;
using JalviNo.eShop.Tools.LabelProServices.Service;
using JalviNo.eShop.Tools.Picking.Models;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Net.Http;
using System.Security.Cryptography;
using System.Web;
using System.Web.Http;

namespace JALVINO.XN6.PosApi
{
    public partial class POSController : POSControllerBase
    {
        /// <summary>
        /// Looks up one member card and returns a t_rm_vip_info. It returns null when nothing is
        /// found. A lookup dictionary is built from the login context and the operator's sales
        /// settings, then either the online query or the offline table query is used, depending on
        /// PosServiceBll.isVipOffline.
        /// </summary>
        private t_rm_vip_info getCardInfo(string card_id, string branchNo, RMVipInfoBll bll, string IsVipOnly,
            string areaNo, string operId,
            string branchTradeType)
        {
            // The system value is passed through as a string, with "0" as its default.
            var vipManageByArea = _sysSetSrv.GetSystemValByVarId("vip_manage_by_area", "0", true);

            // If the operator is not found, sale_flag stays true and sale_id stays empty, and both
            // are still sent in the lookup.
            var sale_flag = true;
            var sale_id = "";
            var operDt = new SYSOperatorBll().SelectOperatorById(operId);
            if (operDt != null)
            {
                var saleFlag = operDt.Rows[0]["sale_flag"] + "";
                // A stored sale_flag that bool.TryParse cannot read, such as "1" or an empty
                // value, becomes false instead of keeping the true default.
                if (!bool.TryParse(saleFlag, out sale_flag))
                {
                    sale_flag = false;
                }

                sale_id = (operDt.Rows[0]["sale_id"] + "");
            }

            // Every value is a string, so booleans are sent as "True" or "False". The card
            // argument goes under "condition", "condition2" is always empty and "isAreaLogin" is
            // always "False".
            Dictionary<string, string> tiaojian = new Dictionary<string, string>()
            {
                {"condition", card_id},
                {"condition2", ""},
                {"isAreaLogin", false.ToString()},
                {"vipManageByArea", vipManageByArea},
                {"isVipOnly", IsVipOnly},
                {"currentBranchTradeType", branchTradeType},
                {"loginBranchNo", branchNo},
                {"areaNo", areaNo},
                {"oper_id", operId},
                {"sale_flag", sale_flag.ToString()},
                {"sale_id", sale_id}
            };

            var bll2 = new PosServiceBll();
            t_rm_vip_info newInfo = null;
            // In online mode, GetVipInfo builds the member object directly, and its result, null
            // included, is returned unchanged. The dictionary is logged first.
            if (bll2.isVipOffline() == false)
            {
                var clVIpServicePosJC = new VipInfoService();
                Logger.Debug("#1" + SIConverter.ToJson(tiaojian));
                var result = bll.GetVipInfo(tiaojian);

                newInfo = result;
            }
            else
            {
                // In offline mode, only the first returned row is mapped into a new object. The
                // "mobile" column fills vip_tel.
                var dt = bll.GetOldCardVipInfo(1, tiaojian);
                if (dt is { Rows.Count: > 0 })
                {
                    newInfo = new t_rm_vip_info();
                    newInfo.card_id = dt.Rows[0]["card_id"].ToString();
                    newInfo.card_no = dt.Rows[0]["card_no"].ToString();
                    newInfo.vip_name = dt.Rows[0]["vip_name"].ToString();
                    newInfo.social_id = dt.Rows[0]["social_id"].ToString();
                    newInfo.vip_tel = dt.Rows[0]["mobile"].ToString();
                    newInfo.residual_amt = dt.Rows[0]["residual_amt"].ToString();
                    newInfo.card_status = dt.Rows[0]["card_status"].ToString();
                    newInfo.card_type = dt.Rows[0]["card_type"].ToString();
                    // The numeric and date columns below are copied only when they are not DBNull,
                    // so a null column leaves the object's default value in place. The string
                    // columns above are always copied.
                    if (dt.Rows[0]["save_amt"] != DBNull.Value)
                    {
                        newInfo.save_amt = Convert.ToDecimal(dt.Rows[0]["save_amt"].ToString());
                    }

                    if (dt.Rows[0]["oper_date"] != DBNull.Value)
                    {
                        newInfo.oper_date = Convert.ToDateTime(dt.Rows[0]["oper_date"].ToString());
                    }

                    if (dt.Rows[0]["now_acc_num"] != DBNull.Value)
                    {
                        newInfo.now_acc_num = Convert.ToDecimal(dt.Rows[0]["now_acc_num"].ToString());
                    }

                    if (dt.Rows[0]["acc_num"] != DBNull.Value)
                    {
                        newInfo.acc_num = Convert.ToDecimal(dt.Rows[0]["acc_num"].ToString());
                    }

                    if (dt.Rows[0]["dec_num"] != DBNull.Value)
                    {
                        newInfo.dec_num = Convert.ToDecimal(dt.Rows[0]["dec_num"].ToString());
                    }
                }
            }

            // In offline mode, this is null when the query returns no rows or no table.
            return newInfo;
        }

        [HttpPost]
        [Trace(TraceLevel = TraceLevel.VIP)]
        public ResponseDto<int> ModifyVipPwd(string cardId, string oldPwd, string newPwd, string operID)
        {
            // Result 0 means the password was changed. Result 1 means it was not, and message
            // holds the reason reported by the service or the exception text.
            var resDto = new ResponseDto<int>() { };
            try
            {
                string errmsg = "";
                var niubi = new VipAppService();
                // The card id and both passwords are trimmed before the check, so surrounding
                // spaces typed at the till do not cause a mismatch. A null argument throws here
                // and is reported by the catch below as Result 1.
                var result = niubi.ModifyVipPwd(cardId.Trim(), oldPwd.Trim(), newPwd.Trim(), operID, ref errmsg, true);
                niubi = null;

                if (result == false)
                {
                    resDto.Result = 1;
                    resDto.message = errmsg;
                    return resDto;
                }

                resDto.Result = 0;
            }
            catch (Exception e)
            {
                // Every exception, including a null argument, is returned to the caller as a
                // failure and never propagates out of the action.
                resDto.Result = 1;
                resDto.message = e.Message;
            }

            return resDto;
        }

        [Trace(TraceLevel = TraceLevel.VIP)]
        [HttpPost]
        public string GetCertBaseInfo(string cert_code)
        {
            DataTable dt;
            dt = bll.GetCertBaseInfo(cert_code);
            // The table is named before conversion, so the returned string holds the table under
            // this name.
            dt.TableName = "GetCertBaseInfo";
            return DataTableConvertor.ToBinaryString(dt);
        }

        [HttpPost]
        [Trace(TraceLevel = TraceLevel.VIP)]
        public string GetCertUseBranch(string cert_code)
        {
            DataTable dt = bll.GetCertUseBranch(cert_code);
            dt.TableName = "GetCertLimitGoods";
            return DataTableConvertor.ToBinaryString(dt);
        }

        [HttpPost]
        [Trace(TraceLevel = TraceLevel.VIP)]
        public string GetCertLimitGoods(string cert_code)
        {
            DataTable dt = bll.GetCertLimitGoods(cert_code);
            dt.TableName = "GetCertLimitGoods";
            return DataTableConvertor.ToBinaryString(dt);
        }

        [Trace(TraceLevel = TraceLevel.VIP)]
        [HttpPost]
        public int GetMemberUsedCertNums(string card_id, string certCode)
        {
            // Returns the count from the business layer unchanged.
            return bll.GetMemberUsedCertNums(card_id, certCode);
        }

        [Trace(TraceLevel = TraceLevel.VIP)]
        [HttpPost]
        public int GetMemberGotCertNumsForAll(string card_id, string certCode)
        {
            return bll.GetMemberGotCertNumsForAll(card_id, certCode);
        }

        [Trace(TraceLevel = TraceLevel.VIP)]
        [HttpPost]
        public int GetMemberUsedNumFromGift(string certCode, string giftNOs)
        {
            return bll.GetMemberUsedNumFromGift(certCode, giftNOs);
        }

        [HttpPost]
        [Trace(TraceLevel = TraceLevel.VIP)]
        public ResponseDto<DataTable> GetPosCertficateDataTable(string certCode, string certNum, string branchNo)
        {
            // Builds one output row per certificate to issue, for a comma-separated list of
            // certificate codes and a parallel comma-separated list of quantities. How each
            // certificate number is made depends on the code's gen_type setting. Codes that cannot
            // be issued add text to message, while the rows for other codes are still returned.
            var result = new ResponseDto<DataTable>() { };
            DataTable dt = new DataTable();
            List<string> giftCertNos = new List<string>();
            string errMsg = string.Empty;
            // When the create_giftcertno setting is "1", branch-prefixed numbers also include the
            // certificate code after the branch number.
            var isNewNo = _sysSetSrv.GetSystemValByVarId("create_giftcertno", "0", true) == "1";
            // certNum must have at least as many comma-separated parts as certCode. Part i of
            // certNum is the quantity for code i.
            for (int i = 0; i < certCode.Split(',').Length; i++)
            {
                DataTable newdt = new DataTable();
                string itemCode = certCode.Split(',')[i];
                // Quantities are parsed as decimals and then converted, so "3.00" gives 3.
                // Convert.ToInt32 rounds half to even, so "2.5" gives 2.
                int itemCodeNum = Convert.ToInt32(Convert.ToDecimal(certNum.Split(',')[i]));
                DataTable dtCertInfo = bll.GetPosCertficateDataTable(itemCode);
                DataTable dtCertGenSetInfo = bll.GetCertGenSetInfo(itemCode);
                // A code with no certificate row or no generation settings produces nothing and
                // adds no message.
                if (dtCertInfo.Rows.Count > 0 && dtCertGenSetInfo.Rows.Count > 0)
                {
                    // newdt gets the certificate table's columns. The result table takes its
                    // schema from the first code that qualifies, and later rows are imported into
                    // it. The certificate table must already have genType and giftCertNo columns.
                    newdt = dtCertInfo.Clone();
                    if (dt.Rows.Count <= 0)
                    {
                        dt = dtCertInfo.Clone();
                    }

                    // Mode "0" copies the certificate row once per unit and assigns no number.
                    if (dtCertGenSetInfo.Rows[0]["gen_type"].ToString().Trim() == "0")
                    {
                        for (int j = 0; j < itemCodeNum; j++)
                        {
                            newdt.ImportRow(dtCertInfo.Rows[0]);
                            newdt.Rows[newdt.Rows.Count - 1]["genType"] = "0";
                        }
                    }
                    else if (dtCertGenSetInfo.Rows[0]["gen_type"].ToString().Trim() == "1")
                    {
                        // Mode "1" builds random numbers: a six-digit yyMMdd date prefix followed
                        // by random_num random digits.
                        int randomNum = Convert.ToInt32(dtCertGenSetInfo.Rows[0]["random_num"].ToString().Trim());
                        int intStart = 1;
                        int intEnd = 0;
                        int intEnd1 = 0;
                        string strEnd = "";
                        string strEnd1 = "";
                        string suffiex = "";
                        string suffiexN = "";
                        for (int j = 0; j < randomNum; j++)
                        {
                            // The first nine digits go into one part and any further digits into a
                            // second part. This is because 999999999 is the largest all-nines
                            // value that fits in an Int32. For example, random_num 12 gives strEnd
                            // "999999999" and strEnd1 "999".
                            if (suffiex.Length < 9)
                            {
                                strEnd += "9";
                                suffiex += "0";
                            }
                            else
                            {
                                strEnd1 += "9";
                                suffiexN += "0";
                            }
                        }

                        // intEnd is the exclusive upper bound for the low part. With 6 digits it
                        // is 999999, so values run from 1 to 999998.
                        intEnd = Convert.ToInt32(strEnd);

                        if (strEnd1 != "")
                        {
                            intEnd1 = Convert.ToInt32(strEnd1);
                        }

                        // The date prefix uses the two-digit year, month and day, so all random
                        // numbers made on the same day share their first six characters.
                        var date = DateTime.Now.Year.ToString().Substring(2, 2) +
                                   DateTime.Now.Month.ToString("00") +
                                   DateTime.Now.Day.ToString("00");
                        using (var rnd1 = RandomNumberGenerator.Create())
                        {
                            for (int j = 0; j < itemCodeNum; j++)
                            {
                                var giftNo = "";
                                // A number is drawn again if it was already produced in this
                                // request, across all codes in the list. Uniqueness is checked
                                // only against this request's list.
                                do
                                {
                                    if (strEnd1 != "")
                                    {
                                        // For random_num 12, this gives the date, then a
                                        // zero-padded 3-digit part, then a zero-padded 9-digit
                                        // part: 18 characters. The format string pads each part to
                                        // its width, and the Substring keeps the fixed length.
                                        giftNo = date + NextRandomInt(rnd1, intStart, intEnd1).ToString(suffiexN) +
                                                 NextRandomInt(rnd1, intStart, intEnd).ToString(suffiex)
                                                     .Substring(0, suffiex.Length);
                                    }
                                    else
                                    {
                                        giftNo = date + NextRandomInt(rnd1, intStart, intEnd).ToString(suffiex)
                                                     .Substring(0, suffiex.Length);
                                    }
                                } while (giftCertNos.Contains(giftNo));

                                newdt.ImportRow(dtCertInfo.Rows[0]);
                                newdt.Rows[newdt.Rows.Count - 1]["genType"] = "1";
                                newdt.Rows[newdt.Rows.Count - 1]["giftCertNo"] = giftNo;
                                giftCertNos.Add(giftNo);
                            }
                        }
                    }
                    else if (dtCertGenSetInfo.Rows[0]["gen_type"].ToString().Trim() == "3")
                    {
                        // Mode "3" gives sequential numbers: a prefix (or the branch number), then
                        // a zero-padded counter as wide as start_no, then the suffix. The counter
                        // continues from the largest number already issued for the same pattern.
                        string prefix = dtCertGenSetInfo.Rows[0]["prefix"].ToString().Trim();
                        string suffiex = dtCertGenSetInfo.Rows[0]["suffiex"].ToString().Trim();
                        string prefixType = dtCertGenSetInfo.Rows[0]["prefix_type"].ToString().Trim();
                        string startNo = dtCertGenSetInfo.Rows[0]["start_no"].ToString().Trim();
                        int step = Convert.ToInt32(dtCertGenSetInfo.Rows[0]["step"].ToString().Trim());
                        int numLen = startNo.Length;
                        // The pattern puts "%" where the counter goes. numStartIndex is the
                        // 1-based position just after the prefix. For example, prefix "A", suffix
                        // "X" and start_no "0001" give "A%X", total length 6, start index 2 and
                        // counter length 4.
                        var startStr = prefix + "%" + suffiex;
                        var totalLen = prefix.Length + numLen + suffiex.Length;
                        var numStartIndex = prefix.Length + 1;

                        //组织查询的最大gitCertNo
                        //prex类型是否为机构类型
                        if (prefixType == "1")
                        {
                            startStr = branchNo + "%" + suffiex;
                            totalLen = branchNo.Length + numLen + suffiex.Length;
                            numStartIndex = branchNo.Length + 1;
                        }

                        // With the newer numbering, the pattern for branch prefixes also includes
                        // the certificate code. For example, branch "B01" and code "C5" give
                        // "B01C5%X".
                        if (prefixType == "1" && isNewNo)
                        {
                            startStr = branchNo + itemCode + "%" + suffiex;
                            totalLen = branchNo.Length + itemCode.Length + numLen + suffiex.Length;
                            numStartIndex = branchNo.Length + itemCode.Length + 1;
                        }

                        //获取当前券类型生成的最大gitCertNo
                        //最大卷号
                        var maxGiftCertNo =
                            bll.GetMaxGiftCertNo(startStr, totalLen, numStartIndex, numLen);
                        long startNum = 0;
                        //剩余的序列号中没有使用的
                        long maxSendNum = 0;
                        // Returns how many counter values are still unused and sets maxSendNum to
                        // the capacity reported for this pattern. Both numbers feed the error text
                        // below.
                        var surplusNum = bll.GetNumGiftCertNo(itemCode, startStr, totalLen, numStartIndex, numLen,
                            ref maxSendNum);
                        // If there is not enough room for the full quantity, this code gets no
                        // rows at all. The message reports either the remaining room or, when
                        // nothing is left, the current largest number.
                        if (surplusNum < itemCodeNum)
                        {
                            var error = string.Empty;
                            if (surplusNum > 0)
                            {
                                error = string.Format("券类型【{0}】,最多可生成券数量【{1}】,还可生成券数量【{2}】小于需要生成的数量【{3}】,不能赠送；", itemCode, maxSendNum,
                                    surplusNum, itemCodeNum);
                            }
                            else
                            {
                                error = string.Format("券类型【{0}】,最多可生成券数量【{1}】,当前最大券号【{2}】,不能继续赠送；", itemCode,
                                    maxSendNum, maxGiftCertNo);
                            }

                            errMsg += error;
                            // Moving on to the next code keeps what was already built for the
                            // earlier codes.
                            continue;
                        }

                        //已生成的最大卷号>=起始号
                        if (maxGiftCertNo >= Convert.ToInt64(startNo) && maxGiftCertNo > 0)
                        {
                            startNum = maxGiftCertNo + step;
                        }
                        else
                        {
                            startNum = Convert.ToInt64(startNo);
                        }

                        // The format string has one "0" per digit of start_no, so ToString pads
                        // the counter to that width. A counter with more digits prints in full and
                        // makes a longer number.
                        var variChar = "";
                        for (int j = 0; j < numLen; j++)
                        {
                            variChar += "0";
                        }

                        for (int j = 0; j < itemCodeNum; j++)
                        {
                            string giftNo = "";
                            giftNo = string.Format("{0}{1}{2}", prefixType == "1" ? branchNo : prefix,
                                startNum.ToString(variChar), suffiex);
                            if (isNewNo)
                            {
                                // The code is inserted only for branch prefixes. For a fixed
                                // prefix, the empty second argument makes the result the same as
                                // the older format.
                                giftNo = string.Format("{0}{1}{2}{3}", prefixType == "1" ? branchNo : prefix,
                                    prefixType == "1" ? itemCode : "", startNum.ToString(variChar), suffiex);
                            }

                            newdt.ImportRow(dtCertInfo.Rows[0]);
                            newdt.Rows[newdt.Rows.Count - 1]["genType"] = "3";
                            newdt.Rows[newdt.Rows.Count - 1]["giftCertNo"] = giftNo;
                            // Each unit advances the counter by step, so step 2 starting from 38
                            // gives 38, 40, 42.
                            startNum += step;
                        }
                    }

                    //返回的结果合并
                    for (int j = 0; j < newdt.Rows.Count; j++)
                    {
                        dt.ImportRow(newdt.Rows[j]);
                    }
                }
            }

            dt.TableName = "GetPosCertficateDataTable";

            result.Result = dt;
            // An empty message means every qualifying code was issued in full.
            result.message = errMsg;
            return result;
        }

        /// <summary>
        /// Returns an integer from minValue inclusive to maxValue exclusive using cryptographic
        /// random bytes. Equal bounds return minValue without drawing.
        /// </summary>
        private static int NextRandomInt(RandomNumberGenerator rng, int minValue, int maxValue)
        {
            if (minValue > maxValue)
                throw new ArgumentOutOfRangeException("minValue");
            // The difference is computed in long so that extreme int bounds do not overflow before
            // the cast.
            uint range = (uint)((long)maxValue - minValue);
            if (range == 0)
                return minValue;
            var bytes = new byte[4];
            // limit is the largest multiple of range that fits in a uint. Draws at or above it are
            // rejected, so the modulo below gives every value the same chance.
            uint limit = uint.MaxValue - uint.MaxValue % range;
            uint value;
            do
            {
                rng.GetBytes(bytes);
                value = BitConverter.ToUInt32(bytes, 0);
            } while (value >= limit);
            // For example, minValue 1 and maxValue 999 give range 998, so the results lie between
            // 1 and 998.
            return (int)((long)minValue + value % range);
        }

        [HttpPost]
        [Trace(TraceLevel = TraceLevel.VIP)]
        public string IsExistGiftCertNo(string giftCertNos)
        {
            DataTable dt = bll.IsExistGiftCertNo(giftCertNos);
            dt.TableName = "IsExistGiftCertNo";
            return DataTableConvertor.ToBinaryString(dt);
        }

        [Trace(TraceLevel = TraceLevel.VIP)]
        [HttpPost]
        public int SaveGiftCertNo()
        {
            // The certificate numbers come from the request body, not from the query string.
            var strGiftCertNo = GetPostData<string>();
            return bll.SaveGiftCertNo(strGiftCertNo);
        }

        [HttpPost]
        [Trace(TraceLevel = TraceLevel.VIP)]
        public int DeleteGiftCertNo()
        {
            var strGiftCertNo = GetPostData<string>();
            return bll.DeleteGiftCertNo(strGiftCertNo);
        }

        [Trace(TraceLevel = TraceLevel.VIP)]
        [HttpPost]
        public string GetGiftCertInfo(string strGiftCertNo)
        {
            DataTable dt = bll.GetGiftCertInfo(strGiftCertNo);
            dt.TableName = "GetGiftCertInfo";
            return DataTableConvertor.ToBinaryString(dt);
        }

        [Trace(TraceLevel = TraceLevel.VIP)]
        [HttpPost]
        public string GetGiftCertInfoList(string flowNo, string cardId)
        {
            DataTable dt = bll.GetGiftCertInfoList(flowNo, cardId);
            dt.TableName = "GetGiftCertInfoList";
            return DataTableConvertor.ToBinaryString(dt);
        }

        [Trace(TraceLevel = TraceLevel.VIP)]
        [HttpPost]
        public string GetVipGiftCertInfoNew(string cardId)
        {
            var dt = bll.GetVipGiftCertInfoNew(cardId);
            dt.TableName = "GetVipGiftCertInfoNew";
            return DataTableConvertor.ToBinaryString(dt);
        }

        [Trace(TraceLevel = TraceLevel.VIP)]
        [HttpPost]
        public string GetVipGiftCertInfoNewEW(string cardId, string branch_no)
        {
            // The table from the request body is passed to the business layer together with the
            // card and branch.
            var dt = GetPostData<DataTable>();
            var result = bll.GetVipGiftCertInfoNewEW(cardId, branch_no, dt);
            result.TableName = "GetVipGiftCertInfoNew";
            return DataTableConvertor.ToBinaryString(result);
        }

        [HttpPost]
        [Trace(TraceLevel = TraceLevel.VIP)]
        public string GetVipGiftCertInfo(string cardId)
        {
            var dt = bll.GetVipGiftCertInfo(cardId);
            dt.TableName = "GetVipGiftCertInfo";
            return DataTableConvertor.ToBinaryString(dt);
        }

        [Trace(TraceLevel = TraceLevel.VIP)]
        [HttpPost]
        public void UpdateGiftCertSendFlow(string strGiftCertNo, string sendFlowNo)
        {
            bll.UpdateGiftCertSendFlow(strGiftCertNo, sendFlowNo);
        }

        [Trace(TraceLevel = TraceLevel.VIP)]
        [HttpPost]
        public string GetGiftCertInfoBySaleFlowNo(string saleFlowNo)
        {
            var dt = bll.GetGiftCertInfoBySaleFlowNo(saleFlowNo);
            dt.TableName = "GetGiftCertInfoBySaleFlowNo";
            return DataTableConvertor.ToBinaryString(dt);
        }

        [Trace(TraceLevel = TraceLevel.VIP)]
        [HttpPost]
        public int UpdateGiftCertStatus(string strGiftCerts, string status)
        {
            return bll.UpdateGiftCertStatus(strGiftCerts, status);
        }

        [HttpPost]
        [Trace(TraceLevel = TraceLevel.VIP)]
        public bool IsLimitSendBranch(string certCode, string branchNo)
        {
            return bll.IsLimitSendBranch(certCode, branchNo);
        }

        [Trace(TraceLevel = TraceLevel.VIP)]
        [HttpPost]
        public int GetSendedGiftNum(string certCode)
        {
            return bll.GetSendedGiftNum(certCode);
        }

        [Trace(TraceLevel = TraceLevel.VIP)]
        [HttpPost]
        public int GetMemberUsedCertNumsOther(string card_id, string cert_code)
        {
            return bll.GetMemberUsedCertNums(card_id, cert_code);
        }

        [Trace(TraceLevel = TraceLevel.VIP)]
        [HttpPost]
        public int GetMemberGotCertNums(string card_id, string certCode)
        {
            return bll.GetMemberGotCertNums(card_id, certCode);
        }

        [Trace(TraceLevel = TraceLevel.VIP)]
        [HttpPost]
        public ResponseDto<DataTable> GiftCertL(string gift_no, string branch_no, string card_id, string gift_type,
            string Msg)
        {
            // Checks whether a certificate can be redeemed, in this order: it exists, it belongs
            // to this member, this branch may accept it, and the member's use limit is not
            // reached. It returns the certificate's limit items, or an empty table with a message
            // at the first failed check.
            ResponseDto<DataTable> res = new ResponseDto<DataTable>();
            DataTable dt = new DataTable();
            //获取券信息
            t_rm_gift_certificate gift = bll.GetGiftInfo(gift_no, gift_type);

            if (gift == null)
            {
                Msg = "领用券不存在或已过期。";
                res.Result = dt;
                res.message = Msg;
                return res;
            }

            // A certificate with an empty card_id can be used by any member. Otherwise, the
            // trimmed ids must match exactly.
            if (!String.IsNullOrEmpty(gift.card_id.Trim()))
            {
                if (gift.card_id.Trim() != card_id.Trim())
                {
                    Msg = "领用券只允许指定会员使用，请确认！";
                    res.Result = dt;
                    res.message = Msg;
                    return res;
                }
            }

            DataTable dtCertUseBranch = bll.GetCertUseBranch(gift.cert_code);

            // An empty branch list means no branch restriction.
            if ((null != dtCertUseBranch) && (dtCertUseBranch.Rows.Count > 0))
            {
                // Single quotes in the branch number are doubled so that the DataTable.Select
                // filter expression stays valid.
                DataRow[] dr1 = dtCertUseBranch.Select("branch_no='" + (branch_no ?? "").Replace("'", "''") + "'");

                if (dr1.Length < 1)
                {
                    Msg = "不允许在此分店使用。";
                    res.Result = dt;
                    res.message = Msg;
                    return res;
                }
            }

            // The use limit is checked only when a member card is given. It applies only after at
            // least one use has been recorded.
            if (!string.IsNullOrEmpty(card_id))
            {
                var usedNum = bll.GetMemberUsedCertNums(card_id, gift.cert_code);

                if (usedNum > 0)
                {
                    var limitNum = bll.GetCertLimitNum(gift.cert_code);

                    // A limit of 0 or less means unlimited. Otherwise, reaching the limit blocks
                    // redemption: with a limit of 2, a member with 2 uses is refused.
                    if ((limitNum > 0) && (usedNum >= limitNum))
                    {
                        Msg = "已超当日使用次数。";
                        res.Result = dt;
                        res.message = Msg;
                        return res;
                    }
                }
            }

            dt = bll.GetCertLimitItems(gift.cert_code, branch_no);
            dt.TableName = "GetCertLimitItems";
            res.Result = dt;
            // On success, the Msg argument passed in by the caller is returned as the message.
            res.message = Msg;
            return res;
        }


        [HttpPost]
        [Trace(TraceLevel = TraceLevel.VIP)]
        public bool LGQPay(string card_id, string card_no, decimal GWQAmt, string BranchNo, string flowNo,
            string cashierNO)
        {
            return bll.LGQPay(card_id, card_no, GWQAmt, BranchNo, flowNo, cashierNO);
        }

        [Trace(TraceLevel = TraceLevel.VIP)]
        [HttpPost]
        public string GetGiftNewOther(string card_id)
        {
            return DataTableConvertor.ToBinaryString(bll.GetGiftNewOther(card_id));
        }

        [HttpPost]
        [Trace(TraceLevel = TraceLevel.VIP)]
        public string GetGiftInfoOther(string giftNo, string giftType)
        {
            var result = serizer.Serialize(bll.GetGiftInfo(giftNo, giftType));
            return result;
        }

        [Trace(TraceLevel = TraceLevel.VIP)]
        [HttpPost]
        public string GetCertBaseInfoLst(string branchNo)
        {
            var postDeta = this.GetPostData<List<string>>();
            var dt = bll.GetCertBaseInfoLst(postDeta, branchNo);
            return DataTableConvertor.ToBinaryString(dt);
        }

        [HttpPost]
        [Trace(TraceLevel = TraceLevel.ITEM)]
        public string GetItemBarCodeInfo(string itemNo, string itemBarCode, string branchNo, bool blEmpty, bool blValid)
        {
            DataTable dt;
            dt = bll.GetItemBarCodeInfo(itemNo, itemBarCode, branchNo, blEmpty, blValid);
            dt.TableName = "GetItemBarCodeInfo";
            return DataTableConvertor.ToBinaryString(dt);
        }

        [Trace(TraceLevel = TraceLevel.ITEM)]
        [HttpPost]
        public string GetItemBarCodeInfoValidDate(string itemNo, string itemBarCode, string branchNo, bool blEmpty)
        {
            DataTable dt;
            dt = bll.GetItemBarCodeInfoValidDate(itemNo, itemBarCode, branchNo, blEmpty);
            dt.TableName = "GetItemBarCodeInfoValidDate";
            return DataTableConvertor.ToBinaryString(dt);
        }

        [HttpPost]
        [Trace(TraceLevel = TraceLevel.ITEM)]
        public string GetItemBarCodeInfoPWT(string itemNo, string itemBarCode, string branchNo, bool blEmpty)
        {
            DataTable dt;
            dt = bll.GetItemBarCodeInfoPWT(itemNo, itemBarCode, branchNo, blEmpty);
            dt.TableName = "GetItemBarCodeInfoPWT";
            return DataTableConvertor.ToBinaryString(dt);
        }

        [HttpPost]
        [Trace(TraceLevel = TraceLevel.ITEM)]
        public int InserGoodsFlowForWeight(string branchNo, string card_id, string operId,
            decimal adAcc, string memo)
        {
            // The body carries two tables: the goods lines and the combination rows. A missing
            // body returns 0 without calling the business layer.
            var data = GetPostData<TwoDataTableDto>();
            if (data == null)
                return 0;
            DataTable dt = data.dataTableOne;
            DataTable dtComb = data.dataTableTwo;
            Dictionary<string, string> dicComb = new Dictionary<string, string>();

            if (dtComb != null && dtComb.Rows.Count > 0)
            {
                foreach (DataRow dr in dtComb.Rows)
                {
                    // Each combination row adds two dictionary keys. The item number maps to the
                    // combined item number, and "item#combined" maps to the quantity (TryStr is
                    // given "1"). For example, rows for items 100 and 200 add the keys "100" and
                    // "100#200". Because Add is used, an item_no that appears twice throws an
                    // ArgumentException.
                    dicComb.Add(dr["item_no"].TryStr(), dr["comb_item_no"].TryStr());
                    dicComb.Add(dr["item_no"].TryStr() + "#" + dr["comb_item_no"].TryStr(), dr["item_qty"].TryStr("1"));
                }
            }

            // The TradeVersions system value, default "0", is passed as the first argument. The
            // Eshop5 variant below always passes "1" instead.
            var TradeVersions = _sysSetSrv.GetSystemValByVarId("TradeVersions", "0", true);
            return bll.InserGoodsFlowForWeight(TradeVersions, dt, dicComb, branchNo, card_id, operId, adAcc, memo);
        }

        [HttpPost]
        [Trace(TraceLevel = TraceLevel.ITEM)]
        public int InserGoodsFlowForEshop5(string branchNo, string card_id, string operId, decimal adAcc, string memo)
        {
            var data = GetPostData<TwoDataTableDto>();
            if (data == null)
                return 0;
            DataTable dt = data.dataTableOne;
            DataTable dtComb = data.dataTableTwo;
            Dictionary<string, string> dicComb = new Dictionary<string, string>();

            if (dtComb != null && dtComb.Rows.Count > 0)
            {
                foreach (DataRow dr in dtComb.Rows)
                {
                    dicComb.Add(dr["item_no"].TryStr(), dr["comb_item_no"].TryStr());
                    dicComb.Add(dr["item_no"].TryStr() + "#" + dr["comb_item_no"].TryStr(), dr["item_qty"].TryStr("1"));
                }
            }

            return bll.InserGoodsFlowForEshop5("1", dt, dicComb, branchNo, card_id, operId, adAcc, memo);
        }

        [HttpPost]
        [Trace(TraceLevel = TraceLevel.ITEM)]
        public string GetItemBarCodeInfoForWeight(string itemNo, string itemBarCode, string branchNo, bool blEmpty)
        {
            DataTable dt;  
            dt = bll.GetItemBarCodeInfoForWeight(itemNo, itemBarCode, branchNo, blEmpty, true);
            dt.TableName = "GetItemBarCodeInfoForWeight";
            return DataTableConvertor.ToBinaryString(dt);
        }

        [Trace(TraceLevel = TraceLevel.ITEM)]
        [HttpPost]
        public string GetItemBarCodeInfoForWeightOfProductDate(string itemNo, string ProductDateStr, string branchNo)
        {
            var produceDate = ParseDateTime(ProductDateStr);
            DataTable dt = bll.GetItemBarCodeInfoForWeightOfproduceDate(itemNo, produceDate, branchNo);
            dt.TableName = "GetItemBarCodeInfoForWeightOfProductDate";
            return DataTableConvertor.ToBinaryString(dt);
        }

        [HttpPost]
        [Trace(TraceLevel = TraceLevel.ITEM)]
        public string GetItemBarCodeInfoForWeightOfVildeDate(string itemNo, string VildeDateStr, string branchNo)
        {
            var validDate = ParseDateTime(VildeDateStr);
            DataTable dt = bll.GetItemBarCodeInfoForWeightOfvalidDate(itemNo, validDate, branchNo);
            dt.TableName = "GetItemBarCodeInfoForWeightOfVildeDate";
            return DataTableConvertor.ToBinaryString(dt);
        }

        /// <summary>
        /// 获取需要拆解、分割的商品
        /// </summary>
        /// <returns></returns>
        [HttpPost]
        [Trace(TraceLevel = TraceLevel.ITEM)]
        public string GetAutoConvertMainItems()
        {
            // The item numbers come from the request body. A local business object hides the
            // shared bll field inside this method.
            var itemNosArr = GetPostData<string[]>();
            PCPriceFlowMasterBll bll = new PCPriceFlowMasterBll();
            try
            {
                DataTable dt = bll.GetAutoConvertMainItemsDT(itemNosArr);
                dt.TableName = "GetAutoConvertMainItemsDT";
                return DataTableConvertor.ToBinaryString(dt);
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                bll = null;
            }
        }

        [Trace(TraceLevel = TraceLevel.ITEM)]
        [HttpPost]
        public decimal GetItemStockQtyForWeight(string branchNo, string itemNo)
        {
            return bll.GetItemStockQtyForWeight(branchNo, itemNo);
        }

        [Trace(TraceLevel = TraceLevel.ITEM)]
        [HttpPost]
        public decimal GetItemBarcodeStockQtyForWeight(string branchNo, string itemNo, string barcode)
        {
            return bll.GetItemBarcodeStockQtyForWeight(branchNo, itemNo, barcode);
        }
        
        [HttpPost]
        [Trace(TraceLevel = TraceLevel.ITEM)]
        public string ItemConvert(string itemNo)
        {
            return bll.ItemConvert(itemNo);
        }

        [HttpPost]
        [Trace(TraceLevel = TraceLevel.ITEM)]
        public string GetGoodsByVipForWeight(string branchNo, decimal vipNum,string cashierNo= "")
        {
            var dt = bll.GetGoodsByVipForWeight(branchNo, vipNum, cashierNo);
            // A null result becomes an empty table, so the caller always receives a converted
            // table.
            if (dt == null)
            {
                dt = new DataTable();
            }

            dt.TableName = "GetGoodsByVipForWeight";
            return DataTableConvertor.ToBinaryString(dt);
        }

        [Trace(TraceLevel = TraceLevel.VIP)]
        [HttpPost]
        public string GetVipGiftCertInfoForWeight(string cardId)
        {
            var dt = bll.GetVipGiftCertInfoForWeight(cardId);
            dt.TableName = "GetVipGiftCertInfoForWeight";
            return DataTableConvertor.ToBinaryString(dt);
        }

        [Trace(TraceLevel = TraceLevel.ITEM)]
        [HttpPost]
        public string SavePosLuggageForWeight(bool isJC, string returnflow)
        {
            // The whole DataSet from the request body is passed on, and the business layer's
            // result is returned as a converted string.
            var newData = GetPostData<DataSet>();
            return DataTableConvertor.ToBinaryString(bll.SavePosLuggageForWeight(newData, isJC, returnflow));
        }
    }
}
