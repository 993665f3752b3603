using FaceRecognition.Common;
using FaceRecognition.Model;
using System;
using System.Collections.Generic;

namespace FaceRecognition.Func.ReadSense
{
    /// <summary>
    /// 枪机：从平台获取最近的人脸数据
    /// </summary>
    internal class Rs_Lig_Sta_FaceDataFunc : Rs_Lig_Sta_FuncBase<List<FaceData>>
    {
        internal override FuncResult<List<FaceData>> Func(VipAndSetData param)
        {
            var result = new FuncResult<List<FaceData>>();
            result.Status = FuncResultStatus.Fail;
            try
            {
                // A null message means a token is available. Otherwise that message is returned
                // with Status Fail.
                result.Msg = EnsureSignIn(param);
                if (result.Msg != null)
                {
                    return result;
                }
                var data = RsLig.GetEvents(param.FaceSettingData.Url2, param.FaceSettingData.ShopId, param.FaceSettingData.TimeSpace,
                    param.FaceSettingData.RsLigSignData.auth_token, param.IsDownLoadPic);
                if (data != null && data.Count > 0)
                {
                    // IsGetOne keeps only the first face. GetEvents never returns more than 6.
                    result.Data = param.IsGetOne ? data.GetRange(0, 1) : data;
                }
                // When there are no faces, Data stays unset but Status is still Success.
                result.Status = FuncResultStatus.Success;
            }
            catch (Exception ex)
            {
                // The cached token is kept after an exception.
                result.Msg = RsLig.ErrMsg(ex, "平台授权码错误", "获取人脸数据失败\r\n请检查硬件编号是否正确", "获取人脸数据失败");
                LogWriter.WriteErrLog("从平台获取人脸数据出错", ex);
            }
            return result;
        }
    }

    /// <summary>
    /// 枪机（服务端设置）：从平台获取最近的人脸数据
    /// </summary>
    internal class Rs_Lig_Con_FaceDataFunc : Rs_Lig_Con_FuncBase<List<FaceData>>
    {
        internal override FuncResult<List<FaceData>> Func(ServiceSettingData param)
        {
            // This variant passes Url2, while the click variant below passes Url.
            return RsConFaceData.Get(param, param.Url2, () => SignIn(param));
        }
    }

    /// <summary>
    /// 点击（服务端设置）：从平台获取最近的人脸数据
    /// </summary>
    internal class Rs_Con_FaceDataFunc : Rs_Con_FuncBase<List<FaceData>>
    {
        internal override FuncResult<List<FaceData>> Func(ServiceSettingData param)
        {
            return RsConFaceData.Get(param, param.Url, () => SignIn(param));
        }
    }

    internal static class RsConFaceData
    {
        /// <summary>
        /// 授权信息（OtherData）为空则先登录，再取最近的人脸数据
        /// </summary>
        internal static FuncResult<List<FaceData>> Get(ServiceSettingData param, string url, Func<FuncResult<bool>> signIn)
        {
            var result = new FuncResult<List<FaceData>>();
            result.Status = FuncResultStatus.Fail;
            try
            {
                // The type test also covers a null OtherData and any other object stored there.
                if (!(param.OtherData is Model.ReadSense.SignInData))
                {
                    var laResult = signIn();
                    if (!laResult.Data)
                    {
                        result.Msg = laResult.Msg;
                        return result;
                    }
                }
                // The cast relies on signIn having stored a SignInData in OtherData. Pictures are
                // always downloaded on this path.
                var data = RsLig.GetEvents(url, param.ShopId, param.TimeSpace, ((Model.ReadSense.SignInData)param.OtherData).auth_token, true);
                if (data != null && data.Count > 0)
                {
                    result.Data = data;
                }
                result.Status = FuncResultStatus.Success;
            }
            catch (Exception ex)
            {
                result.Msg = RsLig.ErrMsg(ex, "平台授权码错误", "获取人脸数据失败\r\n请检查硬件编号是否正确", "获取人脸数据失败");
                LogWriter.WriteErrLog("从平台获取人脸数据出错", ex);
            }
            return result;
        }
    }
}
