/*
 * Builds today's visitor statistics for a shop from the ReadSense platform: a total count, counts
 * per two-hour slot, an age breakdown and a gender breakdown. Func signs in if no token is stored,
 * then runs four groups of requests in order, each in its own try block. A shared flag stops the
 * later groups once any group fails. Each failure is logged and turned into a user message by
 * looking for an authorization text or "404" in the exception message. Only when all four succeed
 * are the parts combined into one FaceTotalData and Status set to Success.
 */
using FaceRecognition.Common;
using FaceRecognition.Model;
using FaceRecognition.Model.ReadSense;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;

namespace FaceRecognition.Func.ReadSense
{
    /// <summary>
    /// 从平台获取统计数据调用
    /// </summary>
    class Rs_Sta_TotalDataFunc:Rs_Sta_FuncBase<FaceTotalData>
    {
        /// <summary>
        /// Status starts as Fail and changes only at the final assembly step, so every early return
        /// or caught failure reports Fail.
        /// </summary>
        internal override FuncResult<FaceTotalData> Func(VipAndSetData param)
        {
            FuncResult<FaceTotalData> _result = new FuncResult<FaceTotalData>();
            _result.Status = FuncResultStatus.Fail;
            try
            {
                // SignIn is expected to fill RsSignData; the header below is built from its
                // auth_token.
                if (param.FaceSettingData.RsSignData == null)
                {
                    FuncResult<bool> signRet = SignIn(param);
                    if (!signRet.Data)
                    { _result.Msg = signRet.Msg; return _result; }
                }
                Dictionary<string, string> headers = new Dictionary<string, string>();
                // Every request in this method reuses this one header dictionary.
                headers.Add("authorization", "Bearer " + param.FaceSettingData.RsSignData.auth_token);

                string strShopId = param.FaceSettingData.ShopId;
                // A null shop ID becomes empty, so each URL then ends in "&shop_id=" with no
                // value.
                strShopId = (strShopId == null) ? "" : strShopId;

                string url = param.FaceSettingData.Url;

                // isRetBool is the gate between the four steps. Once a step fails it stays false,
                // later steps are skipped, and the message from the first failure is the one
                // returned.
                bool isRetBool = true;
                long totalPeopleNum = 0;
                try
                {
                    StringBuilder sb = new StringBuilder();
                    sb.Append(url + "company/events?return_by=count&event_type=in&from_date=");
                    // The day bounds come from formatting today's date with a fixed time and
                    // parsing it back. They run from midnight to 23:59:59 of the current local day
                    // and are converted with HttpClient.UNIXPrecision.
                    sb.Append(HttpClient.DateTimeToUNIX(DateTime.Parse(DateTime.Now.ToString("yyyy-MM-dd 00:00:00")), HttpClient.UNIXPrecision).ToString());
                    sb.Append("&to_date=");
                    sb.Append(HttpClient.DateTimeToUNIX(DateTime.Parse(DateTime.Now.ToString("yyyy-MM-dd 23:59:59")), HttpClient.UNIXPrecision).ToString());
                    sb.Append("&shop_id=");
                    sb.Append(strShopId);
                    // No body is sent; all parameters travel in the query string.
                    string retData = HttpClient.SendData(ModelType.ReadSense, sb.ToString(), string.Empty, headers);
                    //1、获取总人数====返回的是一个数字=====
                    totalPeopleNum = SISString.TryLong(retData, 0);
                }
                catch (Exception ex)
                {
                    isRetBool = false;
                    LogWriter.WriteErrLog("获取总人数数据出错", ex);
                    // The same three-way mapping follows each step. It gives an authorization
                    // message, a 404 hint about address, account and shop number, or a
                    // step-specific text.
                    if (!string.IsNullOrEmpty(ex.Message) && ex.Message.Contains("未经授权"))
                    { _result.Msg = "平台授权码错误"; }
                    else if (!string.IsNullOrEmpty(ex.Message) && ex.Message.Contains("404"))
                    { _result.Msg = "获取统计数据失败\r\n请检查请求地址,账号、密码、门店编号是否正确"; }
                    else { _result.Msg = "获取总人数数据失败"; }
                }
                //2、获取时段分布
                HoursData faceHoursData = new HoursData();
                if (isRetBool)
                {
                    try
                    {
                        //时段分布number
                        DateTime nowTime = DateTime.Parse(DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"));

                        StringBuilder sb = new StringBuilder();
                        sb.Append(url + "company/events?return_by=count&event_type=in&from_date=");
                        // retUrl holds the fixed prefix. Each slot below builds a fresh suffix
                        // with its own from and to bounds before the two are joined.
                        string retUrl = sb.ToString();

                        string retData = "";
                        // Hour is never negative, so the first slot is always requested; each
                        // later slot is requested only once its start hour is reached. At 09:40,
                        // for example, the slots starting at 0, 2, 4, 6 and 8 are fetched, five
                        // requests in all, and the rest of faceHoursData is left as constructed.
                        if (nowTime.Hour >= 0)
                        {
                            sb = new StringBuilder();
                            sb.Append(HttpClient.DateTimeToUNIX(DateTime.Parse(DateTime.Now.ToString("yyyy-MM-dd 00:00:00")), HttpClient.UNIXPrecision).ToString());
                            sb.Append("&to_date=");
                            // Each slot spans two hours, from hh:00:00 to (hh+1):59:59, so
                            // neighbouring slots do not overlap.
                            sb.Append(HttpClient.DateTimeToUNIX(DateTime.Parse(DateTime.Now.ToString("yyyy-MM-dd 01:59:59")), HttpClient.UNIXPrecision).ToString());
                            sb.Append("&shop_id=");
                            sb.Append(strShopId);
                            retData = HttpClient.SendData(ModelType.ReadSense, retUrl + sb.ToString(), string.Empty, headers);
                            // Same bare-number parsing as the total count; an unparsable reply
                            // records 0 for the slot.
                            faceHoursData.zero = SISString.TryLong(retData, 0);
                        }
                        if (nowTime.Hour >= 2)
                        {
                            sb = new StringBuilder();
                            sb.Append(HttpClient.DateTimeToUNIX(DateTime.Parse(DateTime.Now.ToString("yyyy-MM-dd 02:00:00")), HttpClient.UNIXPrecision).ToString());
                            sb.Append("&to_date=");
                            sb.Append(HttpClient.DateTimeToUNIX(DateTime.Parse(DateTime.Now.ToString("yyyy-MM-dd 03:59:59")), HttpClient.UNIXPrecision).ToString());
                            sb.Append("&shop_id=");
                            sb.Append(strShopId);
                            retData = HttpClient.SendData(ModelType.ReadSense, retUrl + sb.ToString(), string.Empty, headers);
                            faceHoursData.two = SISString.TryLong(retData, 0);
                        }
                        if (nowTime.Hour >= 4)
                        {
                            sb = new StringBuilder();
                            sb.Append(HttpClient.DateTimeToUNIX(DateTime.Parse(DateTime.Now.ToString("yyyy-MM-dd 04:00:00")), HttpClient.UNIXPrecision).ToString());
                            sb.Append("&to_date=");
                            sb.Append(HttpClient.DateTimeToUNIX(DateTime.Parse(DateTime.Now.ToString("yyyy-MM-dd 05:59:59")), HttpClient.UNIXPrecision).ToString());
                            sb.Append("&shop_id=");
                            sb.Append(strShopId);
                            retData = HttpClient.SendData(ModelType.ReadSense, retUrl + sb.ToString(), string.Empty, headers);
                            faceHoursData.four = SISString.TryLong(retData, 0);
                        }
                        if (nowTime.Hour >= 6)
                        {
                            sb = new StringBuilder();
                            sb.Append(HttpClient.DateTimeToUNIX(DateTime.Parse(DateTime.Now.ToString("yyyy-MM-dd 06:00:00")), HttpClient.UNIXPrecision).ToString());
                            sb.Append("&to_date=");
                            sb.Append(HttpClient.DateTimeToUNIX(DateTime.Parse(DateTime.Now.ToString("yyyy-MM-dd 07:59:59")), HttpClient.UNIXPrecision).ToString());
                            sb.Append("&shop_id=");
                            sb.Append(strShopId);
                            retData = HttpClient.SendData(ModelType.ReadSense, retUrl + sb.ToString(), string.Empty, headers);
                            faceHoursData.six = SISString.TryLong(retData, 0);
                        }
                        if (nowTime.Hour >= 8)
                        {
                            sb = new StringBuilder();
                            sb.Append(HttpClient.DateTimeToUNIX(DateTime.Parse(DateTime.Now.ToString("yyyy-MM-dd 08:00:00")), HttpClient.UNIXPrecision).ToString());
                            sb.Append("&to_date=");
                            sb.Append(HttpClient.DateTimeToUNIX(DateTime.Parse(DateTime.Now.ToString("yyyy-MM-dd 09:59:59")), HttpClient.UNIXPrecision).ToString());
                            sb.Append("&shop_id=");
                            sb.Append(strShopId);
                            retData = HttpClient.SendData(ModelType.ReadSense, retUrl + sb.ToString(), string.Empty, headers);
                            // The slot that contains the current hour is requested up to its full
                            // end bound, even though that time has not yet passed.
                            faceHoursData.eight = SISString.TryLong(retData, 0);
                        }
                        if (nowTime.Hour >= 10)
                        {
                            sb = new StringBuilder();
                            sb.Append(HttpClient.DateTimeToUNIX(DateTime.Parse(DateTime.Now.ToString("yyyy-MM-dd 10:00:00")), HttpClient.UNIXPrecision).ToString());
                            sb.Append("&to_date=");
                            sb.Append(HttpClient.DateTimeToUNIX(DateTime.Parse(DateTime.Now.ToString("yyyy-MM-dd 11:59:59")), HttpClient.UNIXPrecision).ToString());
                            sb.Append("&shop_id=");
                            sb.Append(strShopId);
                            retData = HttpClient.SendData(ModelType.ReadSense, retUrl + sb.ToString(), string.Empty, headers);
                            faceHoursData.ten = SISString.TryLong(retData, 0);
                        }
                        if (nowTime.Hour >= 12)
                        {
                            sb = new StringBuilder();
                            sb.Append(HttpClient.DateTimeToUNIX(DateTime.Parse(DateTime.Now.ToString("yyyy-MM-dd 12:00:00")), HttpClient.UNIXPrecision).ToString());
                            sb.Append("&to_date=");
                            sb.Append(HttpClient.DateTimeToUNIX(DateTime.Parse(DateTime.Now.ToString("yyyy-MM-dd 13:59:59")), HttpClient.UNIXPrecision).ToString());
                            sb.Append("&shop_id=");
                            sb.Append(strShopId);
                            retData = HttpClient.SendData(ModelType.ReadSense, retUrl + sb.ToString(), string.Empty, headers);
                            faceHoursData.twelve = SISString.TryLong(retData, 0);
                        }
                        if (nowTime.Hour >= 14)
                        {
                            sb = new StringBuilder();
                            sb.Append(HttpClient.DateTimeToUNIX(DateTime.Parse(DateTime.Now.ToString("yyyy-MM-dd 14:00:00")), HttpClient.UNIXPrecision).ToString());
                            sb.Append("&to_date=");
                            sb.Append(HttpClient.DateTimeToUNIX(DateTime.Parse(DateTime.Now.ToString("yyyy-MM-dd 15:59:59")), HttpClient.UNIXPrecision).ToString());
                            sb.Append("&shop_id=");
                            sb.Append(strShopId);
                            retData = HttpClient.SendData(ModelType.ReadSense, retUrl + sb.ToString(), string.Empty, headers);
                            faceHoursData.fourteen = SISString.TryLong(retData, 0);
                        }
                        if (nowTime.Hour >= 16)
                        {
                            sb = new StringBuilder();
                            sb.Append(HttpClient.DateTimeToUNIX(DateTime.Parse(DateTime.Now.ToString("yyyy-MM-dd 16:00:00")), HttpClient.UNIXPrecision).ToString());
                            sb.Append("&to_date=");
                            sb.Append(HttpClient.DateTimeToUNIX(DateTime.Parse(DateTime.Now.ToString("yyyy-MM-dd 17:59:59")), HttpClient.UNIXPrecision).ToString());
                            sb.Append("&shop_id=");
                            sb.Append(strShopId);
                            retData = HttpClient.SendData(ModelType.ReadSense, retUrl + sb.ToString(), string.Empty, headers);
                            faceHoursData.sixteen = SISString.TryLong(retData, 0);
                        }
                        if (nowTime.Hour >= 18)
                        {
                            sb = new StringBuilder();
                            sb.Append(HttpClient.DateTimeToUNIX(DateTime.Parse(DateTime.Now.ToString("yyyy-MM-dd 18:00:00")), HttpClient.UNIXPrecision).ToString());
                            sb.Append("&to_date=");
                            sb.Append(HttpClient.DateTimeToUNIX(DateTime.Parse(DateTime.Now.ToString("yyyy-MM-dd 19:59:59")), HttpClient.UNIXPrecision).ToString());
                            sb.Append("&shop_id=");
                            sb.Append(strShopId);
                            retData = HttpClient.SendData(ModelType.ReadSense, retUrl + sb.ToString(), string.Empty, headers);
                            faceHoursData.eighteen = SISString.TryLong(retData, 0);
                        }
                        if (nowTime.Hour >= 20)
                        {
                            sb = new StringBuilder();
                            sb.Append(HttpClient.DateTimeToUNIX(DateTime.Parse(DateTime.Now.ToString("yyyy-MM-dd 20:00:00")), HttpClient.UNIXPrecision).ToString());
                            sb.Append("&to_date=");
                            sb.Append(HttpClient.DateTimeToUNIX(DateTime.Parse(DateTime.Now.ToString("yyyy-MM-dd 21:59:59")), HttpClient.UNIXPrecision).ToString());
                            sb.Append("&shop_id=");
                            sb.Append(strShopId);
                            retData = HttpClient.SendData(ModelType.ReadSense, retUrl + sb.ToString(), string.Empty, headers);
                            faceHoursData.twenty = SISString.TryLong(retData, 0);
                        }
                        if (nowTime.Hour >= 22)
                        {
                            sb = new StringBuilder();
                            sb.Append(HttpClient.DateTimeToUNIX(DateTime.Parse(DateTime.Now.ToString("yyyy-MM-dd 22:00:00")), HttpClient.UNIXPrecision).ToString());
                            sb.Append("&to_date=");
                            sb.Append(HttpClient.DateTimeToUNIX(DateTime.Parse(DateTime.Now.ToString("yyyy-MM-dd 23:59:59")), HttpClient.UNIXPrecision).ToString());
                            sb.Append("&shop_id=");
                            sb.Append(strShopId);
                            retData = HttpClient.SendData(ModelType.ReadSense, retUrl + sb.ToString(), string.Empty, headers);
                            // The last slot ends at 23:59:59, the same end bound as the total
                            // count, so the slots cover the same day as the total.
                            faceHoursData.twenty_two = SISString.TryLong(retData, 0);
                        }
                    }
                    catch (Exception ex)
                    {
                        // A failure in any slot abandons the remaining slots. Slots already filled
                        // stay in faceHoursData but are not returned, because the flag is now
                        // false.
                        isRetBool = false;
                        LogWriter.WriteErrLog("获取人数时段分布数据出错", ex);
                        if (!string.IsNullOrEmpty(ex.Message) && ex.Message.Contains("未经授权"))
                        { _result.Msg = "平台授权码错误"; }
                        else if (!string.IsNullOrEmpty(ex.Message) && ex.Message.Contains("404"))
                        { _result.Msg = "获取统计数据失败\r\n请检查请求地址,账号、密码、门店编号是否正确"; }
                        else { _result.Msg = "获取人数时段分布数据失败"; }
                    }
                }
                //3、获取年龄分布
                List<AgeData> ageDataList = null;
                if (isRetBool)
                {
                    try
                    {
                        StringBuilder sb = new StringBuilder();
                        // Same day bounds as the total, but group_by=age asks for a breakdown
                        // instead of a single count.
                        sb.Append(url + "company/events?group_by=age&event_type=in&from_date=");
                        sb.Append(HttpClient.DateTimeToUNIX(DateTime.Parse(DateTime.Now.ToString("yyyy-MM-dd 00:00:00")), HttpClient.UNIXPrecision).ToString());
                        sb.Append("&to_date=");
                        sb.Append(HttpClient.DateTimeToUNIX(DateTime.Parse(DateTime.Now.ToString("yyyy-MM-dd 23:59:59")), HttpClient.UNIXPrecision).ToString());
                        sb.Append("&shop_id=");
                        sb.Append(strShopId);
                        string retData = HttpClient.SendData(ModelType.ReadSense, sb.ToString(), string.Empty, headers);
                        // An empty reply leaves ageDataList null.
                        if (!string.IsNullOrEmpty(retData))
                        {
                            // The reply is read as a list of AgeData items.
                            ageDataList = HttpClient.DeserializeObject<List<AgeData>>(retData);
                        }
                    }
                    catch (Exception ex)
                    {
                        isRetBool = false;
                        LogWriter.WriteErrLog("获取年龄分部数据出错", ex);
                        if (!string.IsNullOrEmpty(ex.Message) && ex.Message.Contains("未经授权"))
                        { _result.Msg = "平台授权码错误"; }
                        else if (!string.IsNullOrEmpty(ex.Message) && ex.Message.Contains("404"))
                        { _result.Msg = "获取统计数据失败\r\n请检查请求地址,账号、密码、门店编号是否正确"; }
                        else { _result.Msg = "获取年龄分部数据失败"; }
                    }
                }
                //4、获取性别分布
                SexData faceSexData = null;
                if (isRetBool)
                {
                    try
                    {
                        StringBuilder sb = new StringBuilder();
                        // Same request again with group_by=gender, read as a single SexData
                        // object.
                        sb.Append(url + "company/events?group_by=gender&event_type=in&from_date=");
                        sb.Append(HttpClient.DateTimeToUNIX(DateTime.Parse(DateTime.Now.ToString("yyyy-MM-dd 00:00:00")), HttpClient.UNIXPrecision).ToString());
                        sb.Append("&to_date=");
                        sb.Append(HttpClient.DateTimeToUNIX(DateTime.Parse(DateTime.Now.ToString("yyyy-MM-dd 23:59:59")), HttpClient.UNIXPrecision).ToString());
                        sb.Append("&shop_id=");
                        sb.Append(strShopId);
                        string retData = HttpClient.SendData(ModelType.ReadSense, sb.ToString(), string.Empty, headers);
                        // As with age, an empty reply leaves faceSexData null.
                        if (!string.IsNullOrEmpty(retData))
                        { faceSexData = HttpClient.DeserializeObject<SexData>(retData); }
                    }
                    catch (Exception ex)
                    {
                        isRetBool = false;
                        LogWriter.WriteErrLog("获取性别分部数据出错", ex);
                        if (!string.IsNullOrEmpty(ex.Message) && ex.Message.Contains("未经授权"))
                        { _result.Msg = "平台授权码错误"; }
                        else if (!string.IsNullOrEmpty(ex.Message) && ex.Message.Contains("404"))
                        { _result.Msg = "获取统计数据失败\r\n请检查请求地址,账号、密码、门店编号是否正确"; }
                        else { _result.Msg = "获取年龄分部数据失败"; }
                    }
                }
                //返回数据
                if (isRetBool)
                {
                    try
                    {
                        // Reached only if all four steps succeeded.
                        FaceTotalData faceTotalData = new FaceTotalData();
                        faceTotalData.PeopleTotal = totalPeopleNum;
                        faceTotalData.FaceHoursData = faceHoursData;
                        List<FaceAgeData> faceAgeDataList = new List<FaceAgeData>();
                        // Each AgeData is added to a list typed FaceAgeData, one entry per item in
                        // reply order.
                        for (int i = 0; i < ageDataList.Count; i++)
                        {
                            faceAgeDataList.Add(ageDataList[i]);
                        }
                        faceTotalData.FaceAgeDataList = faceAgeDataList;
                        // Faces reported as no_face are folded into unknown, so unknown 3 and
                        // no_face 2 give unknown 5; no_face itself keeps its value.
                        faceSexData.unknown = faceSexData.unknown + faceSexData.no_face;
                        faceTotalData.FaceSexData = faceSexData;
                        _result.Data = faceTotalData;
                        _result.Status = FuncResultStatus.Success;
                    }
                    catch (Exception ex)
                    {
                        // If the age or gender reply was empty, the null list or object causes an
                        // exception here. It is only logged, so Status stays Fail and Msg is left
                        // unset.
                        LogWriter.WriteErrLog("获取统计数据方法调用回调委托出错", ex);
                    }
                }
            }
            catch (Exception ex)
            {
                // Catches exceptions raised outside the four step blocks, for example while
                // building the authorization header. Here a 404 points to the hardware number
                // rather than the address and account.
                if (!string.IsNullOrEmpty(ex.Message) && ex.Message.Contains("未经授权"))
                { _result.Msg = "平台授权码错误"; }
                else if (!string.IsNullOrEmpty(ex.Message) && ex.Message.Contains("404"))
                { _result.Msg = "获取统计数据失败\r\n请检查硬件编号是否正确"; }
                else { _result.Msg = "获取统计数据失败"; }
                LogWriter.WriteErrLog("从平台获取统计数据出错", ex);
            }
            // Data is set only on full success; after any failure it keeps its default.
            return _result;
        }
    }
}
