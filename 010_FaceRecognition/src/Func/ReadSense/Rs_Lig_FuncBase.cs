using FaceRecognition.Common;
using FaceRecognition.Model;
using FaceRecognition.Model.ReadSense;
using System;
using System.Collections.Generic;
using System.Text;

namespace FaceRecognition.Func.ReadSense
{
    /// <summary>
    /// 阅面枪机平台（地址 Url2）的授权：授权信息缓存在 FaceSettingData.RsLigSignData
    /// </summary>
    internal abstract class Rs_Lig_Sta_FuncBase<T> : FuncBase<T, VipAndSetData>
    {
        /// <summary>
        /// Only a successful sign-in replaces the cached RsLigSignData; after a failure the
        /// previous value is left as it was.
        /// </summary>
        internal override FuncResult<bool> SignIn(VipAndSetData param)
        {
            var result = RsLig.SignIn(param.FaceSettingData.Url2, param.FaceSettingData.Acc, param.FaceSettingData.Pwd);
            if (result.Data)
            {
                // LastSignIn is per thread, so it has to be read on the same thread that just
                // called RsLig.SignIn.
                param.FaceSettingData.RsLigSignData = RsLig.LastSignIn;
            }
            return result;
        }

        /// <summary>
        /// 授权信息为空则获取；返回失败信息，成功为 null
        /// </summary>
        protected string EnsureSignIn(VipAndSetData param)
        {
            // Sign-in happens only when no token is cached. A cached token is reused as is and is
            // not refreshed here.
            if (param.FaceSettingData.RsLigSignData == null)
            {
                var laResult = SignIn(param);
                if (!laResult.Data)
                {
                    // Fallback text for a failed sign-in result that carries no message.
                    return laResult.Msg ?? "获取授权信息失败";
                }
            }
            return null;
        }

        /// <summary>
        /// Requires RsLigSignData to be set, so call EnsureSignIn first.
        /// </summary>
        protected Dictionary<string, string> AuthHeaders(VipAndSetData param)
        {
            var headers = new Dictionary<string, string>();
            headers.Add("authorization", "Bearer " + param.FaceSettingData.RsLigSignData.auth_token);
            return headers;
        }
    }

    /// <summary>
    /// 阅面枪机平台（服务端设置，地址 Url2）的授权：授权信息存于 OtherData
    /// </summary>
    internal abstract class Rs_Lig_Con_FuncBase<T> : FuncBase<T, ServiceSettingData>
    {
        internal override FuncResult<bool> SignIn(ServiceSettingData param)
        {
            var result = RsLig.SignIn(param.Url2, param.Acc, param.Pwd);
            if (result.Data)
            {
                param.OtherData = RsLig.LastSignIn;
            }
            return result;
        }
    }

    /// <summary>
    /// 阅面平台公共调用
    /// </summary>
    internal static class RsLig
    {
        /// <summary>
        /// Each thread has its own copy, so sign-ins on different threads do not overwrite each
        /// other's result.
        /// </summary>
        [ThreadStatic]
        internal static SignInData LastSignIn;

        /// <summary>
        /// 平台登录（admins/sign_in），成功时 Data 为 true，授权信息在 LastSignIn
        /// </summary>
        internal static FuncResult<bool> SignIn(string url, string acc, string pwd)
        {
            var result = new FuncResult<bool>();
            result.Status = FuncResultStatus.Fail;
            // Cleared first so a failed call never leaves a token from an earlier call on this
            // thread.
            LastSignIn = null;
            try
            {
                var dataStr = new StringBuilder();
                dataStr.Append("{\"admin\": {\"phone\": \"");
                dataStr.Append(acc);
                dataStr.Append("\",\"password\": \"");
                dataStr.Append(pwd);
                dataStr.Append("\"}}");
                var loginData = HttpClient.DeserializeObject<SignInData>(HttpClient.SendData(ModelType.ReadSense, url + "admins/sign_in",
                    dataStr.ToString(), null, true, 30000, 60000));
                if (loginData == null || string.IsNullOrEmpty(loginData.auth_token))
                {
                    result.Msg = "未获取到平台授权信息";
                }
                else
                {
                    LastSignIn = loginData;
                    result.Data = true;
                }
                // Success here only means the request completed. Whether a token was obtained is
                // in Data.
                result.Status = FuncResultStatus.Success;
            }
            catch (Exception ex)
            {
                result.Msg = ErrMsg(ex, "平台账号或密码错误", "获取授权信息失败\r\n请检查平台地址，账号、密码是否正确", "获取授权信息失败");
                LogWriter.WriteErrLog("从平台获取授权信息出错", ex);
            }
            return result;
        }

        /// <summary>
        /// 按异常信息选择提示：未经授权 / 404 / 其他
        /// </summary>
        internal static string ErrMsg(Exception ex, string unauthorized, string notFound, string other)
        {
            // The order matters: a message containing both markers yields the unauthorized text.
            if (!string.IsNullOrEmpty(ex.Message) && ex.Message.Contains("未经授权"))
            {
                return unauthorized;
            }
            if (!string.IsNullOrEmpty(ex.Message) && ex.Message.Contains("404"))
            {
                return notFound;
            }
            return other;
        }

        /// <summary>
        /// 取最近 timeSpace 秒的抓拍事件，去掉无人员编号或无照片的项与重复人员，最多 6 个
        /// </summary>
        internal static List<FaceData> GetEvents(string url, string shopId, int timeSpace, string token, bool downloadPic)
        {
            var dataUrl = new StringBuilder();
            dataUrl.Append(url + "company/events?shop_id=");
            dataUrl.Append(shopId);
            dataUrl.Append("&from_date=");
            // The round trip through the formatted string drops the fraction of a second. For
            // example, timeSpace 10 at 12:00:05.7 gives a from_date of 11:59:55.
            dataUrl.Append(HttpClient.DateTimeToUNIX(DateTime.Parse(DateTime.Now.AddSeconds(-timeSpace).ToString("yyyy-MM-dd HH:mm:ss")), HttpClient.UNIXPrecision).ToString());
            var headers = new Dictionary<string, string>();
            headers.Add("authorization", "Bearer " + token);
            var events = HttpClient.DeserializeObject<List<EventData_Lig>>(HttpClient.SendData(ModelType.ReadSense, dataUrl.ToString(), string.Empty, headers, false, 30000, 60000));
            // A null response returns null, while an empty event list returns an empty list.
            if (events == null)
            {
                return null;
            }
            var faceData = new List<FaceData>();
            var seen = new HashSet<string>();
            foreach (var item in events)
            {
                // best_face is preferred, and original_face is used only when best_face is null.
                OriginalFace face = item.best_face ?? item.original_face;
                // seen.Add returns false for a repeated person_id, so only the first event per
                // person is kept, in response order.
                if (string.IsNullOrEmpty(item.person_id) || face == null || string.IsNullOrEmpty(face.url) || !seen.Add(item.person_id))
                {
                    continue;
                }
                FaceData vFaceData = new FaceData();
                vFaceData.FaceID = item.person_id;
                vFaceData.PicUrl = face.url;
                vFaceData.Age = item.first_face == null ? null : item.first_face.age;
                if (downloadPic)
                {
                    try
                    {
                        // A failed download is ignored, and the face is still returned with Pic
                        // unset.
                        vFaceData.Pic = HttpClient.DownloadPic(vFaceData.PicUrl, 30000, 60000);
                    }
                    catch { }
                }
                faceData.Add(vFaceData);
                // Stops after 6 distinct faces even if more events remain.
                if (faceData.Count >= 6)
                {
                    break;
                }
            }
            return faceData;
        }

        /// <summary>
        /// 注册会员（customers），返回平台的人员编号 person_id
        /// </summary>
        internal static string RegisterCustomer(string url, Dictionary<string, string> headers, VipData vip, string groupId, string avatarUrl, string avatarBase64)
        {
            var customer = new Dictionary<string, object>();
            customer.Add("name", vip.VipName);
            customer.Add("phone", vip.phone);
            customer.Add("customer_group_id", groupId);
            // avatar_url and avatar are each sent only when non-empty, and both may be sent.
            if (!string.IsNullOrEmpty(avatarUrl))
            {
                customer.Add("avatar_url", avatarUrl);
            }
            if (!string.IsNullOrEmpty(avatarBase64))
            {
                customer.Add("avatar", avatarBase64);
            }
            var body = new Dictionary<string, object>();
            body.Add("customer", customer);
            var reg = HttpClient.DeserializeObject<RegisterResult>(HttpClient.SendData(ModelType.ReadSense, url + "customers",
                HttpClient.SerializeObject(body), headers, true, 30000, 60000));
            // Null when the response could not be read.
            return reg == null ? null : reg.person_id;
        }
    }
}
