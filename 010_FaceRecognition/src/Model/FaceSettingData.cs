/*
 * Holds one face-recognition configuration and converts it to and from string dictionaries keyed
 * by names such as face_url and face_device_type. DicToSettingData builds a new object from one
 * dictionary that may hold both the system keys from GetSystemParamName and the branch keys from
 * GetBranchParamName. BranchSettingDataToDic writes only the branch part back out, and
 * UpdateBranchSettingData lays branch keys over an existing object. Device type moves as the text
 * codes "1" to "5" in both directions, and every path sets the capture interval through its
 * clamping setter. Each service's sign-in result sits in its own lock-guarded property.
 */
using FaceRecognition.Common;
using FaceRecognition.Model;
using FaceRecognition.Model.DeepGlint;
using FaceRecognition.Model.ReadSense;
using FaceRecognition.Model.Reconova;
using System.Collections.Generic;

namespace FaceRecognition.Model
{
    /// <summary>
    /// 系统 配置信息
    /// </summary> 
    public class FaceSettingData
    {
        /// <summary>
        /// 模型
        /// </summary>
        internal ModelType ModelType { get; set; }

        /// <summary>
        /// 地址
        /// </summary>
        internal string Url { get; set; }

        /// <summary>
        /// Filled from face_url2 by DicToSettingData, with the same trailing-slash rule as Url.
        /// </summary>
        internal string Url2 { get; set; }

        internal string Url3 { get; set; }

        /// <summary>
        /// 用户名
        /// </summary>
        internal string Acc { get; set; }

        /// <summary>
        /// 用户密码
        /// </summary>
        internal string Pwd { get; set; }

        /// <summary>
        /// 门店ID
        /// </summary>
        internal string ShopId { get; set; }
        /// <summary>
        /// 设备唯一ID
        /// </summary>
        internal string DeviceId { get; set; }

        /// <summary>
        /// 设备密钥
        /// </summary>
        internal string FaceSecret { get; set; }

        /// <summary>
        /// 设备密钥
        /// </summary>
        internal string FaceKey { get; set; }

        
        /// <summary>
        /// 设备类型
        /// 1 ：强击设备
        /// 2 ：电击设备
        /// 3 ：微型摄像头
        /// 4 ：微型摄像头v2
        /// 5 ：WXFrog设备
        /// </summary>
        internal DeviceType DeviceType { get; set; }

        /// <summary>
        /// 秒
        /// 抓拍间隔时间（最大24小时）
        /// </summary>
        internal int TimeSpace
        {
            get
            {
                return timeSpace;
            }
            set
            {
                // Accepts 1 to 86400 seconds inclusive, where 86400 is 24 hours. Anything outside
                // that range resets to 30, not to the previous value. Setting 0 or 90000 leaves
                // 30, and setting 600 keeps 600.
                if (value >= 1 && value <= 86400)
                {
                    timeSpace = value;
                    return;
                }
                timeSpace = 30;
            }
        }

        /// <summary>
        /// Starts at 30, so a new object, or one built from an empty dictionary, already has an
        /// interval inside the setter's range.
        /// </summary>
        private int timeSpace = 30;

        internal string VipGroupId { get; set; }

        /// <summary>
        /// Each sign-in result below has a private lock object of its own, so replacing one never
        /// waits on another. The lock covers only reading or swapping the reference; members of the
        /// returned object are read and changed outside it.
        /// </summary>
        private object _rsSignDataLock = new object();
        private SignInData _rsSignData;
        /// <summary>
        /// 商汤米客SaaS
        /// </summary>
        internal SignInData RsSignData
        {
            get
            {
                lock (_rsSignDataLock)
                {
                    return _rsSignData;
                }
            }
            set
            {
                lock (_rsSignDataLock)
                {
                    _rsSignData = value;
                }
            }
        }

        /// <summary>
        /// Same pattern as RsSignData, with a separate lock object.
        /// </summary>
        private object _rsLigSignDataLock = new object();
        private SignInData _rsLigSignData;
        /// <summary>
        /// 商汤光厨SaaS
        /// </summary>
        internal SignInData RsLigSignData
        {
            get
            {
                lock (_rsLigSignDataLock)
                {
                    return _rsLigSignData;
                }
            }
            set
            {
                lock (_rsLigSignDataLock)
                {
                    _rsLigSignData = value;
                }
            }
        }


        /// <summary>
        /// Same pattern, holding an RnTokenData instead of a SignInData.
        /// </summary>
        private object _rnSignDataLock = new object();
        private RnTokenData _rnSignData;
        /// <summary>
        /// 睿聆
        /// </summary>
        internal RnTokenData RnSignData
        {
            get
            {
                lock (_rnSignDataLock)
                {
                    return _rnSignData;
                }
            }
            set
            {
                lock (_rnSignDataLock)
                {
                    _rnSignData = value;
                }
            }
        }

        /// <summary>
        /// Same pattern, holding a DgTokenData, whose three strings are plain properties.
        /// </summary>
        private object _dgSignDataLock = new object();
        private DgTokenData _dgSignData;
        /// <summary>
        /// DeepGlint
        /// </summary>
        internal DgTokenData DgSignData
        {
            get
            {
                lock (_dgSignDataLock)
                {
                    return _dgSignData;
                }
            }
            set
            {
                lock (_dgSignDataLock)
                {
                    _dgSignData = value;
                }
            }
        }

        /// <summary>
        /// Holds a SignInDataV2, whose token is reached through data.user.token; the data and user
        /// levels can each be null.
        /// </summary>
        private object _microCameraSigninLock = new object();
        private SignInDataV2 _MicroCameraSignin;

        internal SignInDataV2 MicroCameraSignin
        {
            get
            {
                lock (_microCameraSigninLock)
                {
                    return _MicroCameraSignin;
                }
            }
            set
            {
                lock (_microCameraSigninLock)
                {
                    _MicroCameraSignin = value;
                }
            }
        }


        /// <summary>
        /// 获取系统配置 参数 名 列表
        /// </summary>
        /// <returns></returns>
        internal static List<string> GetSystemParamName()
        {
            // System-level keys; DicToSettingData reads all five of them, from the same dictionary
            // as the branch keys.
            return new List<string> { "face_model_type", "face_url", "face_url2", "face_acc", "face_pwd" };
        }

        internal static List<string> GetBranchParamName()
        {
            // Branch-level keys. BranchSettingDataToDic writes all seven when given an object, and
            // UpdateBranchSettingData recognises exactly these seven.
            return new List<string> { "face_device_id", "face_time_space", "face_device_type", "face_shop_id", "face_vip_group_id", "face_Secret", "face_Key" };
        }

        /// <summary>
        /// 把系统配置数据，从字典转换成 FaceSettingData对象
        /// </summary>
        /// <param name="paramDic">系统配置数据</param>
        /// <returns>人脸配置数据</returns>
        internal static FaceSettingData DicToSettingData(Dictionary<string, string> paramDic)
        {
            FaceSettingData resultData = new FaceSettingData();
            // A null or empty dictionary skips all parsing, so the caller gets a new object with
            // TimeSpace 30 and every string property null.
            if (paramDic != null && paramDic.Count > 0)
            {
                string tempV = string.Empty;
                if (paramDic.TryGetValue("face_model_type", out tempV))
                {
                    // The value is trimmed and lower-cased before matching, so " ReadSense ", "3"
                    // and "DEEPGLINT" all match. "weixin" has no numeric alias, and any other text
                    // gives ModelType.NONE, as a missing key does.
                    tempV = tempV.Trim().ToLower();
                    if (tempV == "1" || tempV == "readsense")
                    {
                        resultData.ModelType = ModelType.ReadSense;
                    }
                    else if (tempV == "2" || tempV == "reconova")
                    {
                        resultData.ModelType = ModelType.Reconova;
                    }
                    else if (tempV == "3" || tempV == "deepglint")
                    {
                        resultData.ModelType = ModelType.DeepGlint;
                    }
                    else if (tempV == "weixin")
                    {
                        resultData.ModelType = ModelType.WeiXin;
                    }
                    else
                    {
                        resultData.ModelType = ModelType.NONE;
                    }
                }
                else
                {
                    resultData.ModelType = ModelType.NONE;
                }
                tempV = string.Empty;
                if (paramDic.TryGetValue("face_url", out tempV))
                {
                    // Guarantees a trailing slash: "abc" becomes "abc/", and "abc/" is kept as is.
                    // A missing key stores an empty string, not null.
                    if (!tempV.EndsWith("/"))
                    {
                        tempV += "/";
                    }
                    resultData.Url = tempV;
                }
                else
                {
                    resultData.Url = string.Empty;
                }
                tempV = string.Empty;
                if (paramDic.TryGetValue("face_url2", out tempV))
                {
                    if (!tempV.EndsWith("/"))
                    {
                        tempV += "/";
                    }
                    resultData.Url2 = tempV;
                }
                else
                {
                    resultData.Url2 = string.Empty;
                }
                tempV = string.Empty;
                // TryGetValue sets tempV to null when the key is absent, so the reset to
                // string.Empty does not survive a miss. Acc, Pwd, DeviceId, FaceSecret, FaceKey,
                // ShopId and VipGroupId therefore end up null, not empty, for missing keys.
                paramDic.TryGetValue("face_acc", out tempV);
                resultData.Acc = tempV;
                tempV = string.Empty;
                paramDic.TryGetValue("face_pwd", out tempV);
                resultData.Pwd = tempV;
                tempV = string.Empty;
                paramDic.TryGetValue("face_time_space", out tempV);
                // TimeSpace is still the initial 30 here, and that is what is passed as TryInt's
                // second argument. The result then passes through the setter's 1 to 86400 check.
                resultData.TimeSpace = SISString.TryInt(tempV, resultData.TimeSpace);
                tempV = string.Empty;
                paramDic.TryGetValue("face_device_id", out tempV);
                resultData.DeviceId = tempV;
                
                tempV = string.Empty;
                paramDic.TryGetValue("face_Secret", out tempV);
                resultData.FaceSecret = tempV; // AES加密/解密 证书串
                tempV = string.Empty;
                paramDic.TryGetValue("face_Key", out tempV);
                resultData.FaceKey = tempV; // AES加密/解密 IV 16位

                tempV = string.Empty;
                // The model type parsed above decides first. Two model types force a fixed device
                // type and ignore face_device_type entirely, so this block must stay after the
                // model-type parsing.
                if (resultData.ModelType == ModelType.Reconova)
                {
                    resultData.DeviceType = Model.DeviceType.qiangji;
                }
                else if (resultData.ModelType == ModelType.DeepGlint)
                {
                    resultData.DeviceType = Model.DeviceType.DeepGlint;
                }
                else
                {
                    paramDic.TryGetValue("face_device_type", out tempV);
                    // A null from a missing key becomes an empty string before Trim. Anything
                    // other than "1" to "5", including empty text, falls back to qiangji.
                    switch ((tempV ?? string.Empty).Trim())
                    {
                        case "1":
                            resultData.DeviceType = DeviceType.qiangji;
                            break;
                        case "2":
                            resultData.DeviceType = DeviceType.dianji;
                            break;
                        case "3":
                            resultData.DeviceType = DeviceType.microcamera;
                            break;
                        case "4":
                            resultData.DeviceType = DeviceType.microcameraV2;
                            break;
                        case "5":
                            resultData.DeviceType = DeviceType.WXFrog;
                            break;
                        default:
                            resultData.DeviceType = DeviceType.qiangji;
                            break;
                    }
                }
                tempV = string.Empty;
                paramDic.TryGetValue("face_shop_id", out tempV);
                resultData.ShopId = tempV;
                tempV = string.Empty;
                paramDic.TryGetValue("face_vip_group_id", out tempV);
                resultData.VipGroupId = tempV;
            }
            return resultData;
        }

        /// <summary>
        /// Serialises only branch-level fields; model type, URLs, account and password are not
        /// written.
        /// </summary>
        internal static Dictionary<string, string> BranchSettingDataToDic(FaceSettingData settingData)
        {
            Dictionary<string, string> resultDic = new Dictionary<string, string>();
            if (settingData != null)
            {
                // The setter keeps TimeSpace within 1 to 86400, so the text written here is always
                // an in-range number.
                resultDic.Add("face_time_space", settingData.TimeSpace.ToString());
                // Null strings are written as "" here and below, so no value in the returned
                // dictionary is null.
                resultDic.Add("face_device_id", settingData.DeviceId != null ? settingData.DeviceId : "");
                string typeid = string.Empty;
                // The reverse of the codes read in DicToSettingData. DeviceType.DeepGlint has no
                // case and is written as "1", so passing this output to UpdateBranchSettingData
                // turns it into qiangji.
                switch (settingData.DeviceType)
                {
                    case DeviceType.qiangji:
                        typeid = "1";
                        break;
                    case DeviceType.dianji:
                        typeid = "2";
                        break;
                    case DeviceType.microcamera:
                        typeid = "3";
                        break;
                    case DeviceType.microcameraV2:
                        typeid = "4";
                        break;
                    case DeviceType.WXFrog:
                        typeid = "5";
                        break;
                    default:
                        typeid = "1";
                        break;
                }
                resultDic.Add("face_device_type", typeid);
                resultDic.Add("face_shop_id", settingData.ShopId != null ? settingData.ShopId : "");
                resultDic.Add("face_vip_group_id", settingData.VipGroupId != null ? settingData.VipGroupId : "");
                resultDic.Add("face_Secret", settingData.FaceSecret != null ? settingData.FaceSecret : string.Empty);
                resultDic.Add("face_Key", settingData.FaceKey != null ? settingData.FaceKey : string.Empty);
            }
            else
            {
                // With no object, six keys get empty values and device type "0", and no
                // face_time_space entry is added. "0" is not one of the mapped codes, so readers
                // of this dictionary turn it into qiangji.
                resultDic.Add("face_device_id", "");
                resultDic.Add("face_device_type", "0");
                resultDic.Add("face_shop_id", "");
                resultDic.Add("face_vip_group_id", "");
                resultDic.Add("face_Secret", "");
                resultDic.Add("face_Key", "");
            }
            return resultDic;
        }

        /// <summary>
        /// Changes only the fields whose keys are present in data and skips unknown keys. Keys are
        /// compared exactly, so a lower-case "face_secret" is ignored. Each value is trimmed before
        /// it is stored.
        /// </summary>
        internal void UpdateBranchSettingData(Dictionary<string, string> data)
        {
            string tempV;
            if (data != null && data.Count > 0)
            {
                foreach (var item in data)
                {
                    if (item.Key == "face_device_id")
                    {
                        tempV = item.Value.Trim();
                        this.DeviceId = tempV;
                    }
                    else if (item.Key == "face_time_space")
                    {
                        tempV = item.Value.Trim();
                        // Goes through the TimeSpace setter, using the current value as the
                        // TryInt fallback, so the value kept is still limited to 1 to 86400.
                        this.TimeSpace = SISString.TryInt(tempV, this.TimeSpace);
                    }
                    else if (item.Key == "face_device_type")
                    {
                        // Unlike DicToSettingData, this switch does not look at ModelType, so it
                        // can set a device type other than the one that model type would force.
                        switch (item.Value.Trim())
                        {
                            case "1":
                                this.DeviceType = DeviceType.qiangji;
                                break;
                            case "2":
                                this.DeviceType = DeviceType.dianji;
                                break;
                            case "3":
                                this.DeviceType = DeviceType.microcamera;
                                break;
                            case "4":
                                this.DeviceType = DeviceType.microcameraV2;
                                break;
                            case "5":
                                this.DeviceType = DeviceType.WXFrog;
                                break;
                            default:
                                this.DeviceType = DeviceType.qiangji;
                                break;
                        }
                    }
                    else if (item.Key == "face_shop_id")
                    {
                        this.ShopId = item.Value.Trim();
                    }
                    else if (item.Key == "face_vip_group_id")
                    {
                        this.VipGroupId = item.Value.Trim();
                    }
                    else if (item.Key == "face_Secret")
                    {
                        this.FaceSecret = item.Value.Trim();
                    }
                    else if (item.Key == "face_Key")
                    {
                        this.FaceKey = item.Value.Trim();
                    }
                }
            }
        }

    }
}
