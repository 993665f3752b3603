/*
 * Base class for DeepGlint calls. SignIn puts a fixed set of key values on the shared settings, so
 * each derived Func can send them with its requests.
 */
using FaceRecognition.Common;
using FaceRecognition.Model;
using FaceRecognition.Model.DeepGlint;
using System;

namespace FaceRecognition.Func.DeepGlint
{
	/// <summary>
	/// 方舟调用实现的基类
	/// </summary>
	/// <typeparam name="T">返回数据类型</typeparam>
	abstract class Dg_FuncBase<T> : FuncBase<T, FaceRecognition.Model.VipAndSetData>
    {
        /// <summary>
        /// Never contacts the platform; it only fills DgSignData, which callers check for null to
        /// decide whether to run it. Returns Data true unless an exception occurs.
        /// </summary>
        internal override FuncResult<bool> SignIn(VipAndSetData param)
        {
			FuncResult<bool> _result = new FuncResult<bool>();
			_result.Status = FuncResultStatus.Fail;
			_result.Data = false;
			try
			{
				DgTokenData dgTokenData = new DgTokenData();
				dgTokenData.access_key = "<ACCESS_KEY>";
				dgTokenData.secret_key = "<SECRET_KEY>";
				dgTokenData.authkey = "dp-auth-v0";
				param.FaceSettingData.DgSignData = dgTokenData;
				_result.Status = FuncResultStatus.Success;
				_result.Data = true;
			}
			catch(Exception ex)
			{ _result.Msg = ex.Message; }
			return _result;
        }
    }
}
