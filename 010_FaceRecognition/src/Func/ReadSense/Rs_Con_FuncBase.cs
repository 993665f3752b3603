/*
 * Signs in to the ReadSense platform for functions that take ServiceSettingData. It posts the
 * account and password as JSON to the platform's admins/sign_in endpoint and deserializes the
 * reply into SignInData. The result is stored in the parameter's OtherData for later calls.
 * Failures come back as a FuncResult with a user-facing message instead of an exception.
 */
using FaceRecognition.Common;
using FaceRecognition.Model;
using FaceRecognition.Model.ReadSense;
using System;
using System.Text;

namespace FaceRecognition.Func.ReadSense
{
    internal abstract class Rs_Con_FuncBase<T> : FuncBase<T, ServiceSettingData>
    {
        /// <summary>
        /// Status Success only means the request finished without an exception. Data is true only
        /// when a non-empty auth_token came back, so callers must check Data.
        /// </summary>
        internal override FuncResult<bool> SignIn(ServiceSettingData param)
        {
            var result = new FuncResult<bool>();
            result.Status = FuncResultStatus.Fail;
            result.Data = false;

            try
            {

                var dataStr = new StringBuilder();
                dataStr.Append("{\"admin\": {\"phone\": \"");
                dataStr.Append(param.Acc);
                dataStr.Append("\",\"password\": \"");
                dataStr.Append(param.Pwd);
                dataStr.Append("\"}}");

                var loginData = HttpClient.DeserializeObject<SignInData>
                    (HttpClient.SendData(ModelType.ReadSense, param.Url + "admins/sign_in",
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
                    param.OtherData = loginData;
                    result.Data = true;
                }

                result.Status = FuncResultStatus.Success;
            }
            catch (Exception ex)
            {
                // The exception text picks the message. The unauthorized phrase means a wrong
                // account or password, text containing 404 points at the address or credentials,
                // and anything else gets a generic message. The error is logged in every case.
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
