/*
 * Registers a member picture with the DeepGlint platform and returns the person ID it is given as
 * a FaceData. Func makes sure the sign-in keys exist on the shared settings. It then posts a
 * single image URL to the register endpoint under the device's repository. The result is built
 * only when the reply carries a non-empty PersonID; every other outcome leaves Status as Fail with
 * a message.
 */
using FaceRecognition.Common;
using FaceRecognition.Model;
using FaceRecognition.Model.DeepGlint;
using FaceRecognition.Model.DeepGlint.GET;
using FaceRecognition.Model.DeepGlint.POST;

using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;

namespace FaceRecognition.Func.DeepGlint
{
	/// <summary>
	/// 方舟平台会员注册调用
	/// </summary>
	class Dg_RegisterFunc:Dg_FuncBase<FaceData>
    {
        internal override FuncResult<FaceData> Func(VipAndSetData param)
        {
            FuncResult<FaceData> _result = new FuncResult<FaceData>();
            _result.Status = FuncResultStatus.Fail;
            try
            {
                if (param.FaceSettingData.DgSignData == null)
                {
                    FuncResult<bool> signRet = SignIn(param);
                    if (!signRet.Data)
                    { _result.Msg = signRet.Msg; return _result; }
                }

                List<DgImagesModel> dgImages = new List<DgImagesModel>();
                DgImagesModel dgImagesModel = new DgImagesModel();
                DgImagesModel dgImagesModel2 = new DgImagesModel();
                // Only the member's picture URL is sent; the list holds exactly one image.
                dgImagesModel.URL = param.VipData.PicUrl;
                dgImages.Add(dgImagesModel);
                DgRegister dgRegister = new DgRegister();
                // The configured DeviceId is sent as the repository ID that the picture is
                // registered into.
                dgRegister.RepoID = param.FaceSettingData.DeviceId;
                dgRegister.Name = "示例公司";
                dgRegister.Images = dgImages;
                string postData = HttpClient.SerializeObject(dgRegister);

                // The same three key values used by the face-list call go with this request.
                Dictionary<string, string> dicPost = new Dictionary<string, string>();
                dicPost.Add("access_key", param.FaceSettingData.DgSignData.access_key);
                dicPost.Add("secret_key", param.FaceSettingData.DgSignData.secret_key);
                dicPost.Add("authkey", param.FaceSettingData.DgSignData.authkey);

                StringBuilder sb2 = new StringBuilder();
                sb2.Append(param.FaceSettingData.Url + "register/add");
                DgMainGet<DgRegisterRetInfo> dgReg = HttpClient.DeserializeObject<DgMainGet<DgRegisterRetInfo>>(
                    HttpClient.SendData(ModelType.DeepGlint, sb2.ToString(), postData, dicPost, true));
                // A null reply and a reply without a PersonID each produce their own failure
                // message.
                if (dgReg != null)
                {
                    if (dgReg != null && !string.IsNullOrEmpty(dgReg.Data.PersonID))
                    {
                        FaceData faceData = new FaceData();
                        faceData.FaceID = dgReg.Data.PersonID;
                        faceData.PicUrl = param.VipData.PicUrl;
                        // Age is set to 0 because the reply is read only for PersonID.
                        faceData.Age = 0;
                        _result.Data = faceData;
                        _result.Status = FuncResultStatus.Success;
                    }
                    else
                    { _result.Msg = "注册会员失败"; }
                }
                else { _result.Msg = "未收到返回数据"; }
            }
            catch (Exception ex)
            {
                // The exception text is appended to the failure message, and the full exception is
                // logged.
                _result.Msg = "注册会员失败，" + ex.Message;
                LogWriter.WriteErrLog("注册会员出错", ex);
            }
            return _result;
        }
    }
}
