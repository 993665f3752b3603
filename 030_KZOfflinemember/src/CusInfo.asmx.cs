/*
 * Accepts a JSON array of member records from a shop, validates every row, and sends the accepted
 * rows as a DataTable to a remote PosService whose base address the caller supplies. Add first
 * parses the JSON into dictionaries and runs CheckVip, which uses PhoneNumber and CheckDatatime.
 * Only if CheckVip returns an empty string does Add parse the same JSON into typed rows, fill a
 * table shaped by BuildTable, and call GetKZVipInfo. Every outcome is returned as a JSON object
 * with "result" and "reason" keys and written through LogManager.
 */
using KZ_Offline_member.WebServicePosInfo;
using KZ_Offline_member;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Data;
using System.Web.Services;

namespace KZ_Offline_member
{
    [WebService(Namespace = "http://tempuri.org/")]
    [WebServiceBinding(ConformsTo = WsiProfiles.BasicProfile1_1)]
    [System.ComponentModel.ToolboxItem(false)]
    public class CusInfo : System.Web.Services.WebService
    {
        /// <summary>
        /// A validation failure returns at once with the first bad row's message, so nothing is
        /// sent. An empty array passes validation, sends a table with no rows and reports success
        /// with a count of 0.
        /// </summary>
        [WebMethod]
        public string Add(string shopId, string eshopPath, string itemList)
        {

            Dictionary<string, object> dict = new Dictionary<string, object>(); ;
            // Parsed as loose dictionaries so CheckVip can inspect raw values, including nulls,
            // before any typed conversion.
            List<Dictionary<string, object>> CheckData = JsonConvert.DeserializeObject<List<Dictionary<string, object>>>(itemList);
            string re = CheckVip(CheckData);
            if (!(string.IsNullOrEmpty(re)))
            {
                dict.Add("result", "error");
                dict.Add("reason", re);
                LogManager.WriteLog("机构[" + shopId + "]数据传输发生异常，原因为:" + re);
                return JsonConvert.SerializeObject(dict);
            }


            // The same JSON is read a second time, now into typed rows, only after every row has
            // passed CheckVip.
            List<t_cus_info_ff> datalist = JsonConvert.DeserializeObject<List<t_cus_info_ff>>(itemList);



            try
            {
                // The outer catch covers creating and disposing the proxy, and the inner one
                // covers building the table and making the remote call. Both give the caller the
                // generic message and keep the exception text for the log.
                using (PosService kzws = new PosService())
                {
                    try
                    {
                        DataTable data = new DataTable();
                        BuildTable(ref data);
                        foreach (var temp in datalist)
                        {
                            //创建行
                            DataRow dr = data.NewRow();
                            dr["f_cus_code"] = temp.f_cus_code;
                            dr["f_cus_name"] = temp.f_cus_name;
                            dr["f_gender"] = temp.f_gender;
                            dr["f_cus_grade_rel"] = temp.f_cus_grade_rel;
                            dr["f_birthday"] = temp.f_birthday;
                            dr["f_phone"] = temp.f_phone;
                            dr["f_createtime"] = temp.f_createtime;
                            dr["f_cus_integral"] = temp.f_cus_integral;
                            dr["f_update_time"] = temp.f_update_time;
                            dr["f_state"] = temp.f_state;
                            data.Rows.Add(dr);
                        }

                        // Trailing slashes are trimmed before the fixed path is appended, so
                        // "x/shop/" and "x/shop" both give "x/shop/procode/Rtm/PosService.asmx".
                        kzws.Url = eshopPath.TrimEnd('/') + "/procode/Rtm/PosService.asmx";
                        // A DataTable without a name cannot be XML-serialized, so the name must be
                        // set before the table is passed to the web method.
                        data.TableName = "KZTable";
                        kzws.GetKZVipInfo(data);
                        LogManager.WriteLog("机构[" + shopId + "]共传输" + datalist.Count + "条数据");
                        // Success is recorded only after GetKZVipInfo returns without throwing.
                        dict.Add("result", "success");
                        dict.Add("reason", "机构[" + shopId + "]共传输" + datalist.Count + "条数据");

                    }
                    catch (Exception ex)
                    {
                        dict.Add("result", "error");
                        dict.Add("reason", "服务出错");
                        LogManager.WriteLog("机构[" + shopId + "]数据传输发生异常，原因为:" + ex.Message);
                    }
                }
            }
            catch (Exception ex)
            {
                dict.Add("result", "error");
                dict.Add("reason", "服务出错");
                LogManager.WriteLog("机构[" + shopId + "]数据传输发生异常，原因为:" + ex.Message);
            }

            return JsonConvert.SerializeObject(dict);
        }

        /// <summary>
        /// Columns are added without a type, so each one is a string column. The names must match
        /// those written in Add, because setting a DataRow field by a name not added here throws.
        /// </summary>
        private void BuildTable(ref DataTable KZTable)
        {
            KZTable.Columns.Add("f_cus_code");
            KZTable.Columns.Add("f_cus_name");
            KZTable.Columns.Add("f_gender");
            KZTable.Columns.Add("f_cus_grade_rel");
            KZTable.Columns.Add("f_birthday");
            KZTable.Columns.Add("f_phone");
            KZTable.Columns.Add("f_createtime");
            KZTable.Columns.Add("f_cus_integral");
            KZTable.Columns.Add("f_update_time");
            KZTable.Columns.Add("f_state");
        }

        private string CheckVip(List<Dictionary<string, object>> item)
        {
            // An empty string means every row passed. The first failing check sets the message and
            // stops the loop, and index is 1-based, so a failure in the third row reads "第3行...".
            string err = "";
            int index = 1;
            foreach (Dictionary<string, object> tempitem in item)
            {
                // Apart from f_phone, each field is read through the indexer, so a row lacking one
                // of these keys throws rather than returning a message.
                if (tempitem["f_cus_code"] == null || tempitem["f_cus_code"].ToString() == "")
                {
                    err = "第" + index + "行数据会员编码不能为空";
                    break;
                }

                // Length counts the characters of the string form, so 20 is the longest code
                // accepted.
                if (tempitem["f_cus_code"].ToString().Length > 20)
                {
                    err = "第" + index + "行数据会员编码超过20位";
                    break;
                }

                if (tempitem["f_gender"] == null || tempitem["f_gender"].ToString() == "")
                {
                    err = "第" + index + "行数据性别不能为空";
                    break;
                }
                if (tempitem["f_gender"].ToString() != "男" && tempitem["f_gender"].ToString() != "女")
                {
                    err = "第" + index + "行数据性别应为男或者女";
                    break;
                }
                if (tempitem["f_cus_grade_rel"] == null || tempitem["f_cus_grade_rel"].ToString() == "")
                {
                    err = "第" + index + "行数据会员等级编码不能为空";
                    break;
                }


                // The phone is optional: a missing key or a null or empty value skips the format
                // check.
                if (tempitem.ContainsKey("f_phone") && tempitem["f_phone"] != null && tempitem["f_phone"].ToString() != "")
                {
                    if (!PhoneNumber((tempitem["f_phone"] ?? "").ToString()))
                    {
                        err = "第" + index + "行数据手机号码格式不正确";
                        break;
                    }
                }

                if (tempitem["f_createtime"] == null || tempitem["f_createtime"].ToString() == "")
                {
                    err = "第" + index + "行数据创建时间不能为空";
                    break;
                }

                // Only tests that DateTime.TryParse accepts the text under the current culture;
                // the parsed value is discarded.
                if (!CheckDatatime(tempitem["f_createtime"].ToString()))
                {
                    err = "第" + index + "行数据创建时间格式不正确";
                    break;
                }

                if (tempitem["f_update_time"] == null || tempitem["f_update_time"].ToString() == "")
                {
                    err = "第" + index + "行数据更新时间不能为空";
                    break;
                }

                if (!CheckDatatime(tempitem["f_update_time"].ToString()))
                {
                    err = "第" + index + "行数据更新时间格式不正确";
                    break;
                }

                if (tempitem["f_state"] == null || tempitem["f_state"].ToString() == "")
                {
                    err = "第" + index + "行数据会员状态不能为空";
                    break;
                }
                // The test is a substring search in the literal "0,1,2,3", so "2" is found and "4"
                // is not.
                if (!"0,1,2,3".Contains(tempitem["f_state"].ToString()))
                {
                    err = "第" + index + "行数据会员状态不正确(0:正常1:冻结2:删除3:未激活)";
                    break;
                }
                // index advances only after a row passes every check.
                ++index;
            }
            return err;
        }

        /// <summary>
        /// 验证手机号码是否合法
        /// </summary>
        /// <param name="phone"></param>
        /// <returns></returns>

        private bool PhoneNumber(string phone)
        {
            //电话号码
            System.Text.RegularExpressions.Regex PhoneNumber
                = new System.Text.RegularExpressions.Regex(@"^(1[3-9][0-9])\d{8}$");
            // The pattern accepts exactly 11 digits that start with 1 followed by a digit from 3
            // to 9, so "13912345678" matches and "12912345678" does not.
            if (!PhoneNumber.IsMatch(phone))
            {
                return false;
            }
            return true;
        }

        /// <summary>
        ///验证是否日期格式
        /// </summary>
        /// <param name="data"></param>
        /// <returns></returns>
        private bool CheckDatatime(string data)
        {
            DateTime d;
            // The out value is not used; only whether parsing succeeded is returned.
            return DateTime.TryParse(data, out d);
        }

    }
}
