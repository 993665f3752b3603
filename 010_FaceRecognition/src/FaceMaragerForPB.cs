/*
 * Acts as a facade for face recognition: it turns flat settings objects into internal settings,
 * runs a dialog or a service function, and returns results as plain objects whose ErrMsg carries
 * any failure text instead of an exception. Most public methods convert the caller's
 * FaceSettingDataPB with ToFaceSettingData, work on that copy, and on success copy it back with
 * ToFaceSettingDataPB. Init builds the first settings object from two delimited strings, with
 * server entries taking precedence over branch entries. GetServerSettingKeys and
 * GetBranchSettingKeys list the key names each of those strings is expected to hold.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using RSFaceSDK_EX;
using System.Drawing;
using System.Windows.Forms;
using FaceRecognition.Model;
using FaceRecognition.Func;

namespace FaceRecognition
{
    /// <summary>
    /// Holds no fields, so calls share no state except the settings objects that callers pass in
    /// and get back.
    /// </summary>
    public class FaceMaragerForPB
    {
        #region 公共方法
        /// <summary>
        /// 获取服务器端设置的Key值，用于区分哪些是服务器端设置
        /// </summary>
        /// <returns></returns>
        public string GetServerSettingKeys()
        {
            // The key names are joined with commas. If the lookup throws, the error is logged and
            // the text built so far is returned, which is empty when the list itself could not be
            // read.
            StringBuilder sb = new StringBuilder();
            try
            {
                List<string> list = FaceSettingData.GetSystemParamName();
                foreach (var item in list)
                {
                    sb.Append(item);
                    sb.Append(",");
                }
                // Drops the trailing comma: ["A","B"] builds "A,B," and returns "A,B". An empty
                // list leaves the length at 0, so nothing is removed and "" is returned.
                if (sb.Length > 0)
                {
                    sb.Remove(sb.Length - 1, 1);
                }
            }
            catch (Exception ex)
            {
                Common.LogWriter.WriteErrLog("GetServerSettingKeys 方法出错:", ex);
            }
            return sb.ToString();
        }

        /// <summary>
        /// 获取门店设置的Key值，用于区分哪些是门店设置
        /// </summary>
        /// <returns></returns>
        public string GetBranchSettingKeys()
        {
            // Same joining and error handling as GetServerSettingKeys, applied to the branch key
            // names.
            StringBuilder sb = new StringBuilder();
            try
            {
                List<string> list = FaceSettingData.GetBranchParamName();
                foreach (var item in list)
                {
                    sb.Append(item);
                    sb.Append(",");
                }
                if (sb.Length > 0)
                {
                    sb.Remove(sb.Length - 1, 1);
                }
            }
            catch (Exception ex)
            {
                Common.LogWriter.WriteErrLog("GetBranchSettingKeys 方法出错:", ex);
            }
            return sb.ToString();
        }

        /// <summary>
        /// 初始化配置
        /// </summary>
        /// <param name="serverSetting"></param>
        /// <param name="branchSetting"></param>
        /// <returns></returns>
        public FaceSettingDataPB Init(string serverSetting, string branchSetting)
        {
            FaceSettingDataPB result = new FaceSettingDataPB();
            // ErrMsg starts as a failure text, and only ToFaceSettingDataPB clears it. The caller
            // therefore still sees failure if an exception occurs or DicToSettingData returns
            // null.
            result.ErrMsg = "初设化失败";

            try
            {
                Dictionary<string, string> dic = new Dictionary<string, string>();
                // Character 2 separates entries and character 3 separates a key from its value, so
                // "A{3}1{2}B{3}2" yields {A:"1", B:"2"}.
                char C_SPLIT1 = (char)2;
                char C_SPLIT2 = (char)3;

                //第一步先将服务端设置添加到字典中
                if (!string.IsNullOrEmpty(serverSetting))
                {
                    // Server entries are added first, and a key that is already present is never
                    // overwritten. A key found in both strings therefore keeps the server value.
                    string[] arrSetting = serverSetting.Split(C_SPLIT1);
                    if (arrSetting != null && arrSetting.Length > 0)
                    {
                        foreach (var item in arrSetting)
                        {
                            // Empty pieces, such as the one a trailing or doubled separator
                            // leaves, are skipped.
                            if (string.IsNullOrEmpty(item))
                            {
                                continue;
                            }
                            string[] arrTemp = item.Split(C_SPLIT2);
                            // Only entries that split into exactly two parts are used. "A{3}1{3}2"
                            // gives three parts and is dropped, while "A{3}" gives two parts with
                            // an empty value.
                            if (arrTemp.Length == 2)
                            {
                                // The key is trimmed, so " A " and "A" count as the same key. The
                                // value is passed untrimmed to TryString with "" as its fallback.
                                string key = arrTemp[0] == null ? string.Empty : arrTemp[0].Trim();
                                // Blank keys are ignored, and a duplicate key is dropped even
                                // within the same string, so the first occurrence wins.
                                if (!string.IsNullOrEmpty(key) && !dic.ContainsKey(key))
                                {
                                    dic.Add(key, Common.SISString.TryString(arrTemp[1], ""));
                                }
                            }
                        }
                    }
                }

                //第二步再将门店端设置添加到到字典中
                if (!string.IsNullOrEmpty(branchSetting))
                {
                    // Branch entries go through the same parsing and can only add keys the server
                    // string did not set.
                    string[] brrSetting = branchSetting.Split(C_SPLIT1);
                    if (brrSetting != null && brrSetting.Length > 0)
                    {
                        foreach (var item in brrSetting)
                        {
                            if (string.IsNullOrEmpty(item))
                            {
                                continue;
                            }
                            string[] arrTemp = item.Split(C_SPLIT2);
                            if (arrTemp.Length == 2)
                            {
                                string key = arrTemp[0] == null ? string.Empty : arrTemp[0].Trim();
                                if (!string.IsNullOrEmpty(key) && !dic.ContainsKey(key))
                                {
                                    dic.Add(key, Common.SISString.TryString(arrTemp[1], ""));
                                }
                            }
                        }
                    }
                }

                // Turns the merged dictionary into typed settings. A null result leaves the
                // default fields and the failure ErrMsg in place.
                FaceSettingData setting = FaceSettingData.DicToSettingData(dic);
                if (setting != null)
                {
                    // Copies the typed settings into the result and clears ErrMsg, which is what
                    // marks Init as successful.
                    ToFaceSettingDataPB(setting, result);
                }
            }
            catch (Exception ex)
            {
                Common.LogWriter.WriteErrLog("Init 方法出错:", ex);
            }
            return result;
        }

        /// <summary>
        /// 打开设置界面
        /// </summary>
        /// <param name="param">原始信息  用来计算显示后窗体的位置为父窗体正中间</param>
        /// <param name="settingData"></param>
        /// <returns></returns>
        public string OpenSetting(PLInfoForPB param, FaceSettingDataPB settingData)
        {
            // Stays empty unless the dialog closes with OK, and also when any exception occurs.
            string result = "";
            try
            {
                FaceSettingData original = new FaceSettingData();
                ToFaceSettingData(settingData, original);

                using (FrmSetting frm = new FrmSetting())
                {
                    if (param != null)
                    {
                        // A width or height below 1 is replaced by the primary screen size. The
                        // caller's param object is changed in place.
                        if (param.Width < 1)
                        {
                            param.Width = Screen.PrimaryScreen.Bounds.Width;
                        }

                        if (param.Height < 1)
                        {
                            param.Height = Screen.PrimaryScreen.Bounds.Height;
                        }

                        Point pt = Point.Empty;
                        // Centres the form on the given area. With X=100, Width=800 and a form 400
                        // wide, X becomes 100+200=300. A form larger than the area gives a
                        // position left of or above it.
                        pt.X = param.X + (param.Width - frm.Size.Width) / 2;
                        pt.Y = param.Y + (param.Height - frm.Size.Height) / 2;

                        frm.NewLocation = pt;
                    }

                    // The dialog works on the converted copy. The caller's settingData is not
                    // written back here.
                    frm.SettingData = original;
                    frm.IsPB = true;
                    if (frm.ShowDialog() == DialogResult.OK)
                    {
                        // Only an OK result takes the dialog's text. Cancel or close returns "".
                        result = frm.ResultForPB;
                    }
                }
            }
            catch (Exception ex)
            {
                Common.LogWriter.WriteErrLog("OpenSetting 方法出错:", ex);
            }
            return result;
        }

        /// <summary>
        /// 打开人脸识别界面，获取人脸数据
        /// </summary>
        /// <param name="param">原始信息  用来计算显示后窗体的位置为父窗体正中间</param>
        /// <param name="settingData"></param>
        /// <param name="isreg">当前界面显示是否为注册界面</param>
        /// <returns></returns>
        public FaceDataPB SelectFaceData(PLInfoForPB param, FaceSettingDataPB settingData, bool isreg = false)
        {
            // ErrMsg is not preset. When DeviceType is WXFrog no branch runs, so the object is
            // returned exactly as constructed.
            FaceDataPB result = new FaceDataPB();
            try
            {
                FaceSettingData original = new FaceSettingData();
                ToFaceSettingData(settingData, original);
                // The device type picks the capture form. Only FrmFace, in the last branch,
                // receives the centred position from param.
                if (original.DeviceType == DeviceType.microcamera)
                {
                    using (FrmMicroFace frm = new FrmMicroFace())
                    {
                        frm.Isreg = isreg;
                        frm.SettingData = original;
                        // The dialog's return value is ignored. Success is judged only by whether
                        // ResultData is non-null.
                        frm.ShowDialog();
                        FaceData data = frm.ResultData;
                        if (data != null)
                        {
                            result.FaceID = data.FaceID;
                            result.PicUrl = data.PicUrl;
                            // A missing age is reported as 0.
                            result.Age = data.Age == null ? 0 : data.Age == null ? 0 : data.Age.Value;
                            result.ErrMsg = "";
                            // On success only, the settings object handed to the form as
                            // SettingData is copied back into the caller's settingData. Any change
                            // made through frm.SettingData therefore reaches the caller.
                            ToFaceSettingDataPB(original, settingData);
                        }
                        else
                        {
                            result.ErrMsg = "无人脸数据";
                        }
                    }
                }
                else if (original.DeviceType == DeviceType.microcameraV2)
                {
                    // Same flow as the microcamera branch, using the V2 form.
                    using (FrmMicroFaceV2 frm = new FrmMicroFaceV2())
                    {
                        frm.Isreg = isreg;
                        frm.SettingData = original;
                        frm.ShowDialog();
                        FaceData data = frm.ResultData;
                        if (data != null)
                        {
                            result.FaceID = data.FaceID;
                            result.PicUrl = data.PicUrl;
                            result.Age = data.Age == null ? 0 : data.Age == null ? 0 : data.Age.Value;
                            result.ErrMsg = "";
                            ToFaceSettingDataPB(original, settingData);
                        }
                        else
                        {
                            result.ErrMsg = "无人脸数据";
                        }
                    }
                }
                else if (original.DeviceType != DeviceType.WXFrog)
                {
                    using (FrmFace frm = new FrmFace())
                    {
                        if (param != null)
                        {
                            if (param.Width < 1)
                            {
                                param.Width = Screen.PrimaryScreen.Bounds.Width;
                            }

                            if (param.Height < 1)
                            {
                                param.Height = Screen.PrimaryScreen.Bounds.Height;
                            }

                            Point pt = Point.Empty;
                            pt.X = param.X + (param.Width - frm.Size.Width) / 2;
                            pt.Y = param.Y + (param.Height - frm.Size.Height) / 2;

                            frm.NewLocation = pt;
                        }

                        frm.SettingData = original;
                        frm.ShowDialog();
                        FaceData data = frm.ResultData;
                        if (data != null)
                        {
                            result.FaceID = data.FaceID;
                            result.PicUrl = data.PicUrl;
                            result.Age = data.Age == null ? 0 : data.Age == null ? 0 : data.Age.Value;
                            result.ErrMsg = "";
                            ToFaceSettingDataPB(original, settingData);
                        }
                        else
                        {
                            result.ErrMsg = "无人脸数据";
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Any exception, including one raised while converting settings, is reported with
                // the generic recognition failure text.
                Common.LogWriter.WriteErrLog("SelectFaceData 方法出错:", ex);
                result.ErrMsg = "识别失败";
            }
            return result;
        }

        /// <summary>
        /// 获取统计数据
        /// </summary>
        /// <param name="settingData"></param>
        /// <returns></returns>
        public FaceTotalDataPB GetTotalData(FaceSettingDataPB settingData)
        {
            FaceTotalDataPB result = new FaceTotalDataPB();
            try
            {
                FaceSettingData original = new FaceSettingData();
                ToFaceSettingData(settingData, original);
                // The implementation is chosen from ModelType alone. A null result means no
                // implementation exists for that model, and the method answers "接口未实现".
                FuncBase<FaceTotalData_Ex, VipAndSetData> totalFunc = FuncFactory.CreateTotalDataFunc(original.ModelType);
                if (totalFunc != null)
                {
                    VipAndSetData param = new VipAndSetData();
                    param.FaceSettingData = original;
                    FuncResult<FaceTotalData_Ex> totalResult = totalFunc.Func(param);
                    // Only Success counts. Any other status returns the service's message, or a
                    // default text when that message is empty.
                    if (totalResult.Status == FuncResultStatus.Success)
                    {
                        result.ErrMsg = "";
                        result.PeopleTotal = totalResult.Data.PeopleTotal;
                        result.FaceHoursData = totalResult.Data.FaceHoursData;

                        FaceSexDataPB faceSex = new FaceSexDataPB();
                        // Null counts for each sex become 0.
                        faceSex.female = totalResult.Data.FaceSexData.female == null ? 0 : totalResult.Data.FaceSexData.female.Value;
                        faceSex.male = totalResult.Data.FaceSexData.male == null ? 0 : totalResult.Data.FaceSexData.male.Value;
                        faceSex.unknown = totalResult.Data.FaceSexData.unknown == null ? 0 : totalResult.Data.FaceSexData.unknown.Value;
                        result.FaceSexDataPB = faceSex;

                        // The age array is filled only when the service returns a non-empty list.
                        // Otherwise FaceAgeDataArr keeps its constructed value.
                        if (totalResult.Data.FaceAgeDataList != null && totalResult.Data.FaceAgeDataList.Count > 0)
                        {
                            // The array is sized to the list count, and i advances with the
                            // foreach, so each item lands at its list position.
                            FaceAgeDataPB[] arr = new FaceAgeDataPB[totalResult.Data.FaceAgeDataList.Count];
                            FaceAgeDataPB faceAge;
                            int i = 0;
                            foreach (var item in totalResult.Data.FaceAgeDataList)
                            {
                                faceAge = new FaceAgeDataPB();
                                faceAge.age_range = item.age;
                                faceAge.count = item.count == null ? 0 : item.count.Value;
                                arr[i] = faceAge;
                                i++;
                            }
                            result.FaceAgeDataArr = arr;
                        }
                        // Settings are copied back only after a successful fetch.
                        ToFaceSettingDataPB(original, settingData);
                    }
                    else
                    {
                        result.ErrMsg = string.IsNullOrEmpty(totalResult.Msg) ? "获取统计数据失败" : totalResult.Msg;
                    }
                }
                else
                {
                    result.ErrMsg = "接口未实现";
                }
            }
            catch (Exception ex)
            {
                Common.LogWriter.WriteErrLog("获取统计数据出错", ex);
                result.ErrMsg = "获取统计数据失败";
            }
            return result;
        }

        /// <summary>
        /// 获取统计数据2.0
        /// </summary>
        /// <param name="settingData"></param>
        public void GetTotalData_20(FaceSettingDataPB settingData)
        {
            try
            {
                // Each flag is true when its file is missing from the application's base
                // directory.
                bool hasIndex = !System.IO.File.Exists(AppDomain.CurrentDomain.BaseDirectory + "index.html");
                bool hasStyle = !System.IO.File.Exists(AppDomain.CurrentDomain.BaseDirectory + "style.css");
                bool hasEchart = !System.IO.File.Exists(AppDomain.CurrentDomain.BaseDirectory + "echart4.min.js");
                bool hasFaceTotMethod = !System.IO.File.Exists(AppDomain.CurrentDomain.BaseDirectory + "FaceTotMethod.js");
                bool hasFirstChart = !System.IO.File.Exists(AppDomain.CurrentDomain.BaseDirectory + "firstChart.js");
                bool hasSecondChart = !System.IO.File.Exists(AppDomain.CurrentDomain.BaseDirectory + "secondChart.js");
                bool hasThirdChart = !System.IO.File.Exists(AppDomain.CurrentDomain.BaseDirectory + "thirdChart.js");
                bool hasFourthChart = !System.IO.File.Exists(AppDomain.CurrentDomain.BaseDirectory + "fourthChart.js");
                bool hasFifthChart = !System.IO.File.Exists(AppDomain.CurrentDomain.BaseDirectory + "fifthChart.js");

                // If any of the nine files is missing, a single message listing them all is shown
                // and the method returns without opening the statistics window.
                if (hasIndex || hasStyle || hasEchart || hasFaceTotMethod || hasFirstChart || hasSecondChart || hasThirdChart || hasFourthChart || hasFifthChart)
                {
                    StringBuilder sb = new StringBuilder();
                    sb.Append(AppDomain.CurrentDomain.BaseDirectory + "目录下缺少如下文件中的一个或几个:index.html、style.css、echart4.min.js、");
                    sb.Append("FaceTotMethod.js、firstChart.js、secondChart.js、thirdChart.js、fourthChart.js、fifthChart.js，请检查！");
                    MessageBox.Show(sb.ToString());
                    return;
                }
                FaceSettingData original = new FaceSettingData();
                ToFaceSettingData(settingData, original);
                // The window receives the converted settings. Nothing is returned or copied back
                // to settingData.
                FrmFaceTotal frm = new FrmFaceTotal(original);
                frm.ShowDialog();
            }
            catch (Exception ex)
            {
                // Errors are only logged. As the method returns void, the caller gets no failure
                // signal.
                Common.LogWriter.WriteErrLog("获取统计数据出错", ex);
            }
        }

        /// <summary>
        /// 注册会员
        /// </summary>
        /// <param name="vipData">会员信息</param>
        /// <param name="settingData"></param>
        /// <returns></returns>
        public FaceDataPB RegisterVIP(VipData vipData, FaceSettingDataPB settingData)
        {
            FaceDataPB result = new FaceDataPB();
            try
            {
                FaceSettingData original = new FaceSettingData();
                ToFaceSettingData(settingData, original);
                VipAndSetData param = new VipAndSetData();
                param.FaceSettingData = original;
                param.VipData = vipData;
                // Unlike GetTotalData, the factory receives both the member data and the settings
                // to pick the registration function.
                FuncBase<FaceData, VipAndSetData> func = FuncFactory.Create_Sta_RegisterFunc(param);
                if (func != null)
                {
                    FuncResult<FaceData> sendResult = func.Func(param);
                    // Registration counts as successful only with a non-null result, a status
                    // other than Fail, non-null data and a non-empty FaceID. A non-Fail status
                    // without a FaceID is still a failure.
                    if (sendResult == null || sendResult.Status == FuncResultStatus.Fail || sendResult.Data == null || string.IsNullOrEmpty(sendResult.Data.FaceID))
                    {
                        // The service's own message is preferred, and a fixed text is used when
                        // there is none.
                        if (sendResult == null || string.IsNullOrEmpty(sendResult.Msg))
                        {
                            result.ErrMsg = "注册会员失败";
                        }
                        else
                        {
                            result.ErrMsg = sendResult.Msg;
                        }
                    }
                    else
                    {
                        // Settings are written back to the caller only when registration succeeds.
                        ToFaceSettingDataPB(original, settingData);
                        result.FaceID = sendResult.Data.FaceID;
                        result.ErrMsg = "";
                    }
                }
                else
                {
                    result.ErrMsg = "接口未实现";
                }
            }
            catch (Exception ex)
            {
                result.ErrMsg = "注册会员失败";
                Common.LogWriter.WriteErrLog("RegisterVIP 方法出错:", ex);
            }
            return result;
        }

        #endregion

        #region 私有方法

        /// <summary>
        /// 原始信息转设置信息
        /// </summary>
        /// <param name="param"></param>
        /// <param name="result"></param>
        private void ToFaceSettingDataPB(FaceSettingData param, FaceSettingDataPB result)
        {
            // Enums are stored as their integer values. ErrMsg is cleared on every call, so
            // callers use this copy as the point that marks success.
            result.Url = param.Url;
            result.Url2 = param.Url2;
            result.Acc = param.Acc;
            result.Pwd = param.Pwd;
            result.ShopId = param.ShopId;
            result.TimeSpace = param.TimeSpace;
            result.VipGroupId = param.VipGroupId;
            result.DeviceId = param.DeviceId;
            result.ModelType = (int)param.ModelType;
            result.DeviceType = (int)param.DeviceType;
            result.RnSignData = param.RnSignData;
            result.RsLigSignData = param.RsLigSignData;
            result.RsSignData = param.RsSignData;
            result.FaceSecret = param.FaceSecret;
            result.FaceKey = param.FaceKey;
            result.ErrMsg = "";
        }

        /// <summary>
        /// 设置信息转原始信息
        /// </summary>
        /// <param name="param"></param>
        /// <param name="result"></param>
        private void ToFaceSettingData(FaceSettingDataPB param, FaceSettingData result)
        {
            // ErrMsg is not carried over, because FaceSettingData receives only the settings
            // fields.
            result.Url = param.Url;
            result.Url2 = param.Url2;
            result.Acc = param.Acc;
            result.Pwd = param.Pwd;
            result.ShopId = param.ShopId;
            result.TimeSpace = param.TimeSpace;
            result.VipGroupId = param.VipGroupId;
            result.DeviceId = param.DeviceId;
            result.FaceKey = param.FaceKey;
            result.FaceSecret = param.FaceSecret;

            // Integers that are not members of ModelType fall back to NONE instead of producing an
            // undefined enum value.
            if (Enum.IsDefined(typeof(ModelType), param.ModelType))
            {
                result.ModelType = (ModelType)Enum.ToObject(typeof(ModelType), param.ModelType);
            }
            else
            {
                result.ModelType = ModelType.NONE;
            }

            // Unknown device type numbers fall back to qiangji. SelectFaceData then routes that
            // value to FrmFace.
            if (Enum.IsDefined(typeof(DeviceType), param.DeviceType))
            {
                result.DeviceType = (DeviceType)Enum.ToObject(typeof(DeviceType), param.DeviceType);
            }
            else
            {
                result.DeviceType = DeviceType.qiangji;
            }

            result.RnSignData = param.RnSignData;
            result.RsLigSignData = param.RsLigSignData;
            result.RsSignData = param.RsSignData;
        }

        /// <summary>
        /// 设备注册
        /// </summary>
        /// <param name="SettingData"></param>
        /// <returns></returns>
        public static FuncResult<int> RegisterDevice(FaceSettingData SettingData)
        {
            // The status starts as Fail and changes to Success only when the SDK returns 0. The
            // SDK's message is passed back in both cases.
            FuncResult<int> sendResult = new FuncResult<int>();
            sendResult.Status = FuncResultStatus.Fail;
            string msg = string.Empty;
            try
            {
                FacePortalSDK faceSdk = new FacePortalSDK();
                int flag = faceSdk.RegisterDevice(SettingData, ref msg);
                if (flag == 0)
                {
                    sendResult.Status = FuncResultStatus.Success;
                }
                sendResult.Msg = msg;
            }
            catch (Exception ex)
            {
                // An exception replaces any SDK message with a fixed failure text, and the status
                // stays Fail.
                sendResult.Msg = "硬件注册失败";
                Common.LogWriter.WriteErrLog("RegisterDevice 方法出错:", ex);
            }
            return sendResult;
        }
        #endregion
    }
}
