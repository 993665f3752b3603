using FaceRecognition.Common;
using FaceRecognition.Model;
using FaceRecognition.Model.Reconova;
using System;
using System.Collections.Generic;

namespace FaceRecognition.Func.Reconova
{
    /// <summary>
    /// 瑞为平台调用的基类：令牌缓存在 FaceSettingData.RnSignData
    /// </summary>
    internal abstract class Rn_FuncBase<T> : FuncBase<T, VipAndSetData>
    {
        /// <summary>
        /// 以账号（clientId）与密码取令牌：POST {Url}oauth/token
        /// </summary>
        internal override FuncResult<bool> SignIn(VipAndSetData param)
        {
            var result = new FuncResult<bool>();
            result.Status = FuncResultStatus.Fail;
            try
            {
                var body = new Dictionary<string, string>();
                body.Add("clientId", param.FaceSettingData.Acc);
                body.Add("secret", param.FaceSettingData.Pwd);
                var token = HttpClient.DeserializeObject<RnFuncResult<RnTokenData>>(HttpClient.SendData(ModelType.Reconova,
                    param.FaceSettingData.Url + "oauth/token", HttpClient.SerializeObject(body), null, true));
                // A null reply, a non-success flag or a missing token each count as failure. The
                // platform's message is shown when present.
                if (token == null || !IsSuccess(token.success) || token.data == null || string.IsNullOrEmpty(token.data.token))
                {
                    result.Msg = token == null || string.IsNullOrEmpty(token.message) ? "未获取到平台授权信息" : token.message;
                }
                else
                {
                    // The token is cached only on success, so a failure keeps the previous token.
                    param.FaceSettingData.RnSignData = token.data;
                    result.Data = true;
                }
                result.Status = FuncResultStatus.Success;
            }
            catch (Exception ex)
            {
                // Only the "未经授权" marker is checked here; there is no separate 404 text.
                result.Msg = ex.Message.Contains("未经授权") ? "平台账号或密码错误" : "获取授权信息失败";
                LogWriter.WriteErrLog("从平台获取授权信息出错", ex);
            }
            return result;
        }

        /// <summary>
        /// Signs in only when no token is cached.
        /// </summary>
        protected string EnsureSignIn(VipAndSetData param)
        {
            if (param.FaceSettingData.RnSignData == null)
            {
                var signRet = SignIn(param);
                if (!signRet.Data)
                {
                    return signRet.Msg ?? "获取授权信息失败";
                }
            }
            return null;
        }

        /// <summary>
        /// Requires RnSignData to be set, so call EnsureSignIn first.
        /// </summary>
        protected static Dictionary<string, string> AuthHeaders(VipAndSetData param)
        {
            var headers = new Dictionary<string, string>();
            headers.Add("token", param.FaceSettingData.RnSignData.token);
            return headers;
        }

        internal static bool IsSuccess(string success)
        {
            // Accepts "true" in any letter case, or "1". Null and any other value give false.
            return string.Equals(success, "true", StringComparison.OrdinalIgnoreCase) || success == "1";
        }
    }

    /// <summary>
    /// 瑞为：取设备（DeviceId）最近 TimeSpace 秒抓拍的人脸，去重后最多 6 个
    /// </summary>
    internal class RnFaceDataFunc : Rn_FuncBase<List<FaceData>>
    {
        internal override FuncResult<List<FaceData>> Func(VipAndSetData param)
        {
            var result = new FuncResult<List<FaceData>>();
            result.Status = FuncResultStatus.Fail;
            try
            {
                result.Msg = EnsureSignIn(param);
                if (result.Msg != null)
                {
                    return result;
                }
                // A null DeviceId is sent as an empty equno. Unlike RsLig.GetEvents, the start
                // time is not cut to whole seconds before conversion.
                string url = param.FaceSettingData.Url + "face/list?equno=" + Uri.EscapeDataString(param.FaceSettingData.DeviceId ?? "")
                    + "&startTime=" + HttpClient.DateTimeToUNIX(DateTime.Now.AddSeconds(-param.FaceSettingData.TimeSpace), HttpClient.UNIXPrecision_Ex);
                var ret = HttpClient.DeserializeObject<RnFuncResult<List<RnDataInfo>>>(HttpClient.SendData(ModelType.Reconova, url, string.Empty, AuthHeaders(param)));
                if (ret == null || !IsSuccess(ret.success))
                {
                    // 令牌失效时下次重新登录
                    param.FaceSettingData.RnSignData = null;
                    result.Msg = ret == null || string.IsNullOrEmpty(ret.message) ? "获取人脸数据失败" : ret.message;
                    return result;
                }
                if (ret.data != null && ret.data.Count > 0)
                {
                    var list = new List<FaceData>();
                    var seen = new HashSet<int>();
                    foreach (var item in ret.data)
                    {
                        // Entries without a faceFrame are skipped, and seen keeps only the first
                        // entry per id.
                        if (string.IsNullOrEmpty(item.faceFrame) || !seen.Add(item.id))
                        {
                            continue;
                        }
                        var face = new FaceData { FaceID = item.id.ToString(), PicUrl = item.faceFrame, Age = item.age };
                        if (param.IsDownLoadPic)
                        {
                            // A failed download is ignored, and the face is kept without Pic.
                            try
                            { face.Pic = HttpClient.DownloadPic(face.PicUrl); }
                            catch { }
                        }
                        list.Add(face);
                        // With IsGetOne the loop stops after the first kept face; otherwise it
                        // keeps at most 6.
                        if (list.Count >= 6 || param.IsGetOne)
                        {
                            break;
                        }
                    }
                    // An empty data list leaves Data unset, with Status still Success.
                    result.Data = list;
                }
                result.Status = FuncResultStatus.Success;
            }
            catch (Exception ex)
            {
                // Only a failed reply clears the token; an exception here leaves it cached.
                result.Msg = "获取人脸数据失败，" + ex.Message;
                LogWriter.WriteErrLog("从平台获取人脸数据出错", ex);
            }
            return result;
        }
    }
}

namespace FaceRecognition.Func.Reconova.Register
{
    /// <summary>
    /// 瑞为：以会员照片地址注册会员，返回平台人员编号 personCode
    /// </summary>
    internal class RnRegisterFunc : Rn_FuncBase<FaceData>
    {
        internal override FuncResult<FaceData> Func(VipAndSetData param)
        {
            var result = new FuncResult<FaceData>();
            result.Status = FuncResultStatus.Fail;
            try
            {
                result.Msg = EnsureSignIn(param);
                if (result.Msg != null)
                {
                    return result;
                }
                var body = new Dictionary<string, string>();
                body.Add("personName", param.VipData.VipName);
                body.Add("phone", param.VipData.phone);
                body.Add("imageUrl", param.VipData.PicUrl);
                body.Add("groupId", param.FaceSettingData.VipGroupId);
                var ret = HttpClient.DeserializeObject<RnFuncResult<RnRegResult>>(HttpClient.SendData(ModelType.Reconova,
                    param.FaceSettingData.Url + "person/register", HttpClient.SerializeObject(body), AuthHeaders(param), true));
                // A missing personCode counts as failure even when success is set.
                if (ret == null || !IsSuccess(ret.success) || ret.data == null || string.IsNullOrEmpty(ret.data.personCode))
                {
                    result.Msg = ret == null || string.IsNullOrEmpty(ret.message) ? "注册会员失败" : ret.message;
                    return result;
                }
                // FaceID is the platform personCode, and Age is 0 for a new member.
                result.Data = new FaceData { FaceID = ret.data.personCode, PicUrl = param.VipData.PicUrl, Age = 0 };
                result.Status = FuncResultStatus.Success;
            }
            catch (Exception ex)
            {
                result.Msg = "注册会员失败，" + ex.Message;
                LogWriter.WriteErrLog("注册会员出错", ex);
            }
            return result;
        }
    }
}
