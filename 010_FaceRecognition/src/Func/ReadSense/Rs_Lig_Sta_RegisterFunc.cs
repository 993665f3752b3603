using FaceRecognition.Common;
using FaceRecognition.Model;
using FaceRecognition.Model.ReadSense;
using System;
using System.Collections.Generic;
using System.Drawing.Imaging;
using System.IO;
using System.Text;

namespace FaceRecognition.Func.ReadSense
{
    /// <summary>
    /// 枪机：以会员照片地址（PicUrl）注册会员
    /// </summary>
    internal class Rs_Lig_Sta_RegisterFunc : Rs_Lig_Sta_FuncBase<FaceData>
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
                string avatarUrl, avatarBase64;
                // Subclasses supply the photo either as an address or as Base64, and
                // RegisterCustomer sends whichever is non-empty.
                GetAvatar(param, out avatarUrl, out avatarBase64);
                string personId = RsLig.RegisterCustomer(param.FaceSettingData.Url2, AuthHeaders(param), param.VipData,
                    param.FaceSettingData.VipGroupId, avatarUrl, avatarBase64);
                // A null or empty person_id from the platform counts as failure.
                if (string.IsNullOrEmpty(personId))
                {
                    result.Msg = "注册会员失败";
                    return result;
                }
                // FaceID is the platform person_id, and Age is 0 for a newly registered member.
                result.Data = new FaceData { FaceID = personId, PicUrl = param.VipData.PicUrl, Age = 0 };
                result.Status = FuncResultStatus.Success;
            }
            catch (Exception ex)
            {
                // Exceptions thrown by GetAvatar end up here too. Unless the message matches an
                // ErrMsg marker, this gives text such as "注册会员失败，未找到摄像头截图".
                result.Msg = RsLig.ErrMsg(ex, "平台授权码错误", "注册会员失败\r\n请检查平台地址是否正确", "注册会员失败，" + ex.Message);
                LogWriter.WriteErrLog("注册会员出错", ex);
            }
            return result;
        }

        /// <summary>
        /// 会员照片：照片地址或 Base64 JPEG
        /// </summary>
        protected virtual void GetAvatar(VipAndSetData param, out string avatarUrl, out string avatarBase64)
        {
            avatarUrl = param.VipData.PicUrl;
            avatarBase64 = null;
        }
    }

    /// <summary>
    /// 微软摄像头：以摄像头截图（MicroDictionary 中 PicUrl 对应的图像）注册会员
    /// </summary>
    internal class Rs_Lig_Sta_RegisterMicroFunc : Rs_Lig_Sta_RegisterFunc
    {
        protected override void GetAvatar(VipAndSetData param, out string avatarUrl, out string avatarBase64)
        {
            Emgu.CV.Mat mat;
            // PicUrl is the lookup key into the captured frames. A null value is rejected before
            // the lookup.
            if (param.VipData.PicUrl == null || !MicroDictionary.MicroDicMat.TryGetValue(param.VipData.PicUrl, out mat))
            {
                throw new InvalidOperationException("未找到摄像头截图");
            }
            // Only the Base64 image is sent, never the address.
            avatarUrl = null;
            using (var bmp = mat.Bitmap)
            using (var ms = new MemoryStream())
            {
                bmp.Save(ms, ImageFormat.Jpeg);
                avatarBase64 = Convert.ToBase64String(ms.ToArray());
            }
        }
    }

    /// <summary>
    /// 微软摄像头V2：以保存的截图文件（MicroDictionaryV2 的 PicPath）注册会员，平台登录为账号登录（users/sign_in）
    /// </summary>
    internal class Rs_Lig_Sta_RegisterMicroFuncV2 : Rs_Lig_Sta_RegisterFunc
    {
        /// <summary>
        /// Signs in through users/sign_in instead of admins/sign_in, and leaves RsLig.LastSignIn
        /// untouched.
        /// </summary>
        internal override FuncResult<bool> SignIn(VipAndSetData param)
        {
            var result = new FuncResult<bool>();
            result.Status = FuncResultStatus.Fail;
            try
            {
                var body = new StringBuilder();
                body.Append("{\"user\": {\"account\": \"");
                body.Append(param.FaceSettingData.Acc);
                body.Append("\",\"password\": \"");
                body.Append(param.FaceSettingData.Pwd);
                body.Append("\"}}");
                var loginData = HttpClient.DeserializeObject<SignInDataV2>(HttpClient.SendData(ModelType.ReadSense, param.FaceSettingData.Url2 + "users/sign_in",
                    body.ToString(), null, true, 30000, 60000));
                if (loginData == null || loginData.data == null || loginData.data.user == null || string.IsNullOrEmpty(loginData.data.user.token))
                {
                    result.Msg = "未获取到平台授权信息";
                }
                else
                {
                    param.FaceSettingData.MicroCameraSignin = loginData;
                    // The token is copied into RsLigSignData so that the base EnsureSignIn and
                    // AuthHeaders work unchanged.
                    param.FaceSettingData.RsLigSignData = new SignInData { phone = loginData.data.user.account, auth_token = loginData.data.user.token };
                    result.Data = true;
                }
                result.Status = FuncResultStatus.Success;
            }
            catch (Exception ex)
            {
                result.Msg = RsLig.ErrMsg(ex, "平台账号或密码错误", "获取授权信息失败\r\n请检查平台地址，账号、密码是否正确", "获取授权信息失败");
                LogWriter.WriteErrLog("从平台获取授权信息出错", ex);
            }
            return result;
        }

        protected override void GetAvatar(VipAndSetData param, out string avatarUrl, out string avatarBase64)
        {
            string path;
            // Always reads the fixed key "PicPath", not VipData.PicUrl.
            if (!MicroDictionaryV2.MicroDicPath.TryGetValue("PicPath", out path) || !File.Exists(path))
            {
                throw new InvalidOperationException("未找到摄像头截图");
            }
            avatarUrl = null;
            // The file bytes are sent as they are, without re-encoding.
            avatarBase64 = Convert.ToBase64String(File.ReadAllBytes(path));
        }
    }
}
