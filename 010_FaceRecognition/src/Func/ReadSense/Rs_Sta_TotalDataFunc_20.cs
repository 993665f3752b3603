/*
 * Builds today's customer statistics for one shop from the ReadSense platform. These cover total,
 * VIP and non-VIP counts, gender counts, an age list and customer counts grouped into two-hour
 * periods. After making sure a token is cached, it sends two report requests for the calendar day,
 * first the overall counts and then the hourly list. FaceTotalData_Ex is assembled only when both
 * requests succeed. A local flag carries success from step to step, and each step writes its own
 * user-facing message into the result.
 */
using FaceRecognition.Common;
using FaceRecognition.Model;
using FaceRecognition.Model.ReadSense;
using System;
using System.Collections.Generic;
using System.Text;

namespace FaceRecognition.Func.ReadSense
{
    internal class Rs_Sta_TotalDataFunc_20 : Rs_Sta_FuncBase<FaceTotalData_Ex>
    {
        /// <summary>
        /// Returns Status Success with Data set only when both requests and the assembly succeed.
        /// Otherwise Status stays Fail and Msg holds the message of the step that failed.
        /// </summary>
        internal override FuncResult<FaceTotalData_Ex> Func(VipAndSetData param)
        {
            var result = new FuncResult<FaceTotalData_Ex>();
            result.Status = FuncResultStatus.Fail;
            try
            {
                // 授权信息为空则获取
                if (param.FaceSettingData.RsSignData == null)
                {
                    // Signing in fills RsSignData, which the authorization header below depends
                    // on. A sign-in without a token ends the call here with its message.
                    var laResult = SignIn(param);

                    if (!laResult.Data)
                    {
                        result.Msg = laResult.Msg;
                        return result;
                    }
                }

                var headers = new Dictionary<string, string>();
                headers.Add("authorization", "Bearer " + param.FaceSettingData.RsSignData.auth_token);
                headers.Add("X-Requested-With", "2000");
                var shopId = param.FaceSettingData.ShopId;
                // Turns a missing shop id into an empty string, so both queries carry shop_id with
                // no value.
                shopId = shopId == null ? "" : shopId;
                var rsUrl = param.FaceSettingData.Url;

                // The flag gates each later step. It turns false in either request's catch, so the
                // hourly request and the final assembly run only after every earlier step
                // succeeded.
                bool flag = true;
                // Total customer count from the overall report, which later becomes PeopleTotal.
                long allCountData = 0L;
                DownInfo<List<AllCountData>> temAllCountDataWhole = null;
                var customerFlow = new CustomerFlow();
                var faceSexData = new SexData();
                List<FaceAgeData_Ex> faceAgeData_Exlist = new List<FaceAgeData_Ex>();

                try
                {
                    var urlStr = new StringBuilder();
                    urlStr.Append(rsUrl + "company/reports/group_by_event?return=all_count&from_date=");
                    // Formatting today's date with fixed times and parsing it back gives midnight
                    // and 23:59:59 of the current day. DateTimeToUNIX then converts these with the
                    // platform's precision.
                    urlStr.Append(HttpClient.DateTimeToUNIX(DateTime.Parse(DateTime.Now.ToString("yyyy-MM-dd 00:00:00")), HttpClient.UNIXPrecision).ToString());
                    urlStr.Append("&to_date=");
                    urlStr.Append(HttpClient.DateTimeToUNIX(DateTime.Parse(DateTime.Now.ToString("yyyy-MM-dd 23:59:59")), HttpClient.UNIXPrecision).ToString());
                    urlStr.Append("&shop_id=");
                    urlStr.Append(shopId);
                    var sendData = HttpClient.SendData(ModelType.ReadSense, urlStr.ToString(), string.Empty,
                        headers, false, 30000,
                        60000);

                    if (!string.IsNullOrEmpty(sendData))
                    {
                        temAllCountDataWhole = HttpClient.DeserializeObject<DownInfo<List<AllCountData>>>(sendData);
                    }
                    // If several entries come back, each overwrites the values of the one before,
                    // so the last entry's counts are kept.
                    foreach (AllCountData overallCount in temAllCountDataWhole.Data)
                    {
                        allCountData = SISString.TryLong(overallCount.customer_count, 0l);
                        customerFlow.vip_count = SISString.TryLong(overallCount.vip_count, 0l);
                        // The non-VIP count is total minus VIP, so customer_count 120 and
                        // vip_count 20 give 100. Values that TryLong cannot parse count as 0.
                        customerFlow.normal_count = allCountData - SISString.TryLong(overallCount.vip_count, 0l);
                        faceSexData.male = SISString.TryLong(overallCount.male_count, 0l);
                        faceSexData.female = SISString.TryLong(overallCount.female_count, 0l);
                        faceAgeData_Exlist = overallCount.age_count;
                    }
                }
                catch (Exception ex)
                {
                    flag = false;
                    LogWriter.WriteErrLog("获取总人数数据出错", ex);

                    // The exception text picks the message. The unauthorized phrase points at the
                    // token, 404 points at the address, account, password or shop id, and anything
                    // else gets a message specific to this step.
                    if (!string.IsNullOrEmpty(ex.Message) && ex.Message.Contains("未经授权"))
                    {
                        result.Msg = "平台授权码错误";
                    }
                    else if (!string.IsNullOrEmpty(ex.Message) && ex.Message.Contains("404"))
                    {
                        result.Msg = "获取统计数据失败\r\n请检查请求地址,账号、密码、门店编号是否正确";
                    }
                    else
                    {
                        result.Msg = "获取总人数数据失败";
                    }
                }

                HoursData objHoursData = new HoursData();
                DownInfo<List<AllCountData>> temAllCountDataHourList = null;

                if (flag)
                {
                    try
                    {
                        var urlStr = new StringBuilder();
                        urlStr.Append(rsUrl + "company/reports/group_by_event?period=hour&return=all_list&from_date=");
                        // Uses the same day window as the overall request, so both reports cover
                        // the same period.
                        urlStr.Append(HttpClient.DateTimeToUNIX(DateTime.Parse(DateTime.Now.ToString("yyyy-MM-dd 00:00:00")), HttpClient.UNIXPrecision).ToString());
                        urlStr.Append("&to_date=");
                        urlStr.Append(HttpClient.DateTimeToUNIX(DateTime.Parse(DateTime.Now.ToString("yyyy-MM-dd 23:59:59")), HttpClient.UNIXPrecision).ToString());
                        urlStr.Append("&shop_id=");
                        urlStr.Append(shopId);
                        urlStr.Append("&sort_by=asc");
                        var sendData = HttpClient.SendData(ModelType.ReadSense, urlStr.ToString(), string.Empty,
                            headers, false, 30000, 60000);
                        if (!string.IsNullOrEmpty(sendData))
                        {
                            temAllCountDataHourList = HttpClient.DeserializeObject<DownInfo<List<AllCountData>>>(sendData);
                        }
                        foreach (AllCountData hoursCount in temAllCountDataHourList.Data)
                        {
                            // Each entry's time is parsed, and its hour picks one of twelve
                            // two-hour buckets named after the bucket's first hour. An entry at
                            // 13:00 with customer_count 5 adds 5 to twelve, together with the
                            // 12:00 count.
                            var vAllCountDataHourList = Convert.ToDateTime(hoursCount.time);
                            string vDateHour = vAllCountDataHourList.ToString("HH");
                            if (vDateHour == "00" || vDateHour == "01")
                            {
                                objHoursData.zero += hoursCount.customer_count;
                            }
                            if (vDateHour == "02" || vDateHour == "03")
                            {
                                objHoursData.two += hoursCount.customer_count;
                            }
                            if (vDateHour == "04" || vDateHour == "05")
                            {
                                objHoursData.four += hoursCount.customer_count;
                            }
                            if (vDateHour == "06" || vDateHour == "07")
                            {
                                objHoursData.six += hoursCount.customer_count;
                            }
                            if (vDateHour == "08" || vDateHour == "09")
                            {
                                objHoursData.eight += hoursCount.customer_count;
                            }
                            if (vDateHour == "10" || vDateHour == "11")
                            {
                                objHoursData.ten += hoursCount.customer_count;
                            }
                            if (vDateHour == "12" || vDateHour == "13")
                            {
                                objHoursData.twelve += hoursCount.customer_count;
                            }
                            if (vDateHour == "14" || vDateHour == "15")
                            {
                                objHoursData.fourteen += hoursCount.customer_count;
                            }
                            if (vDateHour == "16" || vDateHour == "17")
                            {
                                objHoursData.sixteen += hoursCount.customer_count;
                            }
                            if (vDateHour == "18" || vDateHour == "19")
                            {
                                objHoursData.eighteen += hoursCount.customer_count;
                            }
                            if (vDateHour == "20" || vDateHour == "21")
                            {
                                objHoursData.twenty += hoursCount.customer_count;
                            }
                            if (vDateHour == "22" || vDateHour == "23")
                            {
                                objHoursData.twenty_two += hoursCount.customer_count;
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        // Setting the flag false means no partial result is assembled, and the
                        // hourly buckets collected so far are discarded.
                        flag = false;
                        LogWriter.WriteErrLog("获取人数时段分布数据出错", ex);

                        if (!string.IsNullOrEmpty(ex.Message) && ex.Message.Contains("未经授权"))
                        {
                            result.Msg = "平台授权码错误";
                        }
                        else if (!string.IsNullOrEmpty(ex.Message) && ex.Message.Contains("404"))
                        {
                            result.Msg = "获取统计数据失败\r\n请检查请求地址,账号、密码、门店编号是否正确";
                        }
                        else
                        {
                            result.Msg = "获取人数时段分布数据失败";
                        }
                    }
                }

                if (flag)
                {
                    try
                    {
                        //全部数据
                        FaceTotalData_Ex ftd = new FaceTotalData_Ex();
                        ftd.PeopleTotal = allCountData;
                        ftd.FaceHoursData = objHoursData;
                        // Folds the no_face count into unknown before the gender data is attached.
                        faceSexData.unknown = faceSexData.unknown + faceSexData.no_face;
                        ftd.FaceSexData = faceSexData;
                        ftd.CustomerFlow = customerFlow;
                        // The age list is passed on as the overall report returned it, without
                        // conversion.
                        ftd.FaceAgeDataList = faceAgeData_Exlist;
                        result.Data = ftd;
                        // Success is set only here, after every part has been attached.
                        result.Status = FuncResultStatus.Success;
                    }
                    catch (Exception ex)
                    {
                        // An assembly error is only logged. Status stays Fail and no message is
                        // set for it.
                        LogWriter.WriteErrLog("获取统计数据方法调用回调委托出错", ex);
                    }
                }
            }
            catch (Exception ex)
            {
                // Reached only by errors outside the two request steps, such as during sign-in or
                // header setup, because those steps catch their own errors.
                if (!string.IsNullOrEmpty(ex.Message) && ex.Message.Contains("未经授权"))
                {
                    result.Msg = "平台授权码错误";
                }
                else if (!string.IsNullOrEmpty(ex.Message) && ex.Message.Contains("404"))
                {
                    result.Msg = "获取统计数据失败\r\n请检查硬件编号是否正确";
                }
                else
                {
                    result.Msg = "获取统计数据失败";
                }

                LogWriter.WriteErrLog("从平台获取统计数据出错", ex);
            }

            return result;
        }
    }
}
