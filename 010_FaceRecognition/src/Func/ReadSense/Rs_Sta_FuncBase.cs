/*
 * Signs in to the ReadSense platform for functions that take VipAndSetData. The account and
 * password from FaceSettingData are sent as JSON to admins/sign_in, and the returned SignInData is
 * cached on FaceSettingData.RsSignData. The derived functions check that field before signing in
 * again and read the bearer token from it.
 */
using FaceRecognition.Common;
using FaceRecognition.Model;
using FaceRecognition.Model.ReadSense;
using System;
using System.Text;

namespace FaceRecognition.Func.ReadSense
{
    internal abstract class Rs_Sta_FuncBase<T> : FuncBase<T, VipAndSetData>
    {
        /// <summary>
        /// Data is true only when a non-empty auth_token arrived. Status Success only means no
        /// exception was thrown, so a reply without a token gives Success with Data false and a
        /// message.
        /// </summary>
        internal override FuncResult<bool> SignIn(VipAndSetData param)
        {
            var result = new FuncResult<bool>();
            result.Status = FuncResultStatus.Fail;
            result.Data = false;

            try
            {
                var dataStr = new StringBuilder();
                dataStr.Append("{\"admin\": {\"phone\": \"");
                dataStr.Append(param.FaceSettingData.Acc);
                dataStr.Append("\",\"password\": \"");
                dataStr.Append(param.FaceSettingData.Pwd);
                dataStr.Append("\"}}");

                var loginData = HttpClient.DeserializeObject<SignInData>
                    (HttpClient.SendData(ModelType.ReadSense, param.FaceSettingData.Url + "admins/sign_in",
                    dataStr.ToString(),
                    null, true,
                    30000,
                    60000));

                if (loginData == null || string.IsNullOrEmpty(loginData.auth_token))
                {
                    result.Msg = "未获取到平台授权信息";
                }
                else
                {
                    param.FaceSettingData.RsSignData = loginData;
                    result.Data = true;
                }

                result.Status = FuncResultStatus.Success;
            }
            catch (Exception ex)
            {
                // An unauthorized message points at wrong credentials and a 404 at the address or
                // credentials. The error is logged in either case.
                if (!string.IsNullOrEmpty(ex.Message) && ex.Message.Contains("未经授权"))
                {
                    result.Msg = "平台账号或密码错误";
                }
                else if (!string.IsNullOrEmpty(ex.Message) && ex.Message.Contains("404"))
                {
                    result.Msg = "获取授权信息失败\r\n请检查平台地址，账号、密码是否正确";
                }
                else
                {
                    result.Msg = "获取授权信息失败";
                }

                var logSb = new StringBuilder();
                logSb.Append("从平台获取授权信息出错");
                LogWriter.WriteErrLog(logSb.ToString(), ex);
            }

            return result;
        }
    }
}
