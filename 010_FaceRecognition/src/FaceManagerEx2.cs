/*
 * Runs two face-payment flows for a checkout: a WeChat Pay path that calls a local
 * WxpayFaceService process and a payment gateway to get a face code and openid, and an Alipay path
 * that installs the face SDK, sends device meta info to the gateway and completes the charge
 * through two SDK callbacks. Init must run first: it reads the faceType setting into
 * FacePayGvar.FaceType, starts WxpayFaceService for the WeChat modes and sets FacePayGvar.IsInit,
 * which both payment entry points check. All state is static, so app ids, merchant ids, auth info
 * and the last FacePayParam are shared across calls and across both flows. The Alipay callbacks
 * return their outcome to the waiting caller through _isAlreadyCallBack and AliResult. WeChat auth
 * info is cached in FacePayGvar with its lifetime, so later payments can skip the rawdata and
 * authinfo round trips.
 */
namespace FaceRecognition
{
    using FaceRecognition.Logic;
    using FaceRecognition.Model;
    using EvmetorAlipay2Core;
    using EvmetorWxpayCore;
    using System;
    using System.Collections.Generic;
    using System.Diagnostics;
    using System.Threading;
    using System.Security.Principal;
    using System.Windows.Forms;
    using FaceRecognition.Common;

    /// <summary>
    /// Every member is static. Creating an instance repeats only the face-type reading from Init:
    /// it neither starts the WeChat service nor sets FacePayGvar.IsInit, so Init is still required
    /// before any payment call.
    /// </summary>
    public class FaceManagerEx2
    {
        /// <summary>
        /// Handshake flag between the Alipay callbacks and the polling loop in FacePayActionALI: 0
        /// means still waiting, 1 means failed with the reason in AliResult.msg, and 2 means
        /// charged with the number in AliResult.trade_no. It is reset to 0 before each meta-info
        /// request starts.
        /// </summary>
        private static int _isAlreadyCallBack = 0;
        /// <summary>
        /// One instance is created with the type and reused by every Alipay payment; the callbacks
        /// write msg and trade_no into it and the polling loop reads them once the flag changes.
        /// </summary>
        private static AliFacePayResult AliResult = new AliFacePayResult();
        //刷脸设备环境信息
        private static string _metaInfo = string.Empty;
        //微信APPId
        private static string _AppId { get; set; }
        //微信商户号
        private static string _mch_id { get; set; }
        //rawdata
        private static string _RawData { get; set; }
        //AuthInfo
        private static string _AuthInfo { get; set; }
        //FaceCode
        private static string _FaceCode { get; set; }
        //OpenId
        private static string _OpenId { get; set; }
        //微信支付订单号
        private static string _outTradeNo { get; set; }
        /// <summary>
        /// Holds the parameters of the latest call to either entry point. FaceInfoCallBack reads
        /// the order, store, operator and key fields from here, because the SDK hands that callback
        /// only a JSON string.
        /// </summary>
        private static FacePayParam _facePayParm = null; 

public FaceManagerEx2()
{
    Dictionary<string, List<string>> temp = null;
    List<string> keyList = new List<string>();
    List<string> initList = new List<string>();
    keyList.Add("faceType");
    // XmlFile.Read assigns temp through its out parameter; the lookup below uses the lowercase key
    // "facetype", and when that key is absent the current face type is left unchanged.
    XmlFile.Read(keyList, out temp);
    if (temp.TryGetValue("facetype", out initList))
    {
        try
        {
          // The last value listed for the key wins, and parsing ignores case, so "wxfacepay" maps
          // to WxFacePay. An unknown name or an empty list (index -1) throws and lands in the
          // catch, which sets NONE.
          FacePayGvar.FaceType = (FacePayType)Enum.Parse(typeof(FacePayType), initList[initList.Count - 1], true);
        }
        catch (Exception ex)
        {
          FacePayGvar.FaceType = FacePayType.NONE;
          LogWriter.WriteErrLog("加载XML文件异常", ex);
        }
    }
}

        /// <summary>
        /// 初始化
        /// </summary>
        public static void Init()
        {
            Dictionary<string, List<string>> temp = null;
            List<string> keyList = new List<string>();
            List<string> initList = new List<string>();
            keyList.Add("faceType");
            XmlFile.Read(keyList, out temp);
            // Same rule as the constructor: the last entry is parsed without regard to case, and
            // any failure leaves the face type as NONE.
            if (temp.TryGetValue("facetype", out initList))
            {
                try
                {
                    FacePayGvar.FaceType = (FacePayType)Enum.Parse(typeof(FacePayType), initList[initList.Count - 1], true);
                }
                catch (Exception ex)
                {
                    FacePayGvar.FaceType = FacePayType.NONE;
                    LogWriter.WriteErrLog("加载XML文件异常", ex);
                }
            }

            //开启微信服务
            if (FacePayGvar.FaceType == FacePayType.AliFacePayAndWxFacePay || FacePayGvar.FaceType == FacePayType.WxFacePay)
            {
                //判断是否已开启服务
                bool isRunning = false;
                try
                {
                    // Matches the exact process name without extension. Any failure while listing
                    // processes is swallowed and leaves isRunning false, so the service is then
                    // started.
                    Process[] processList = Process.GetProcesses();
                    if (processList != null)
                    {
                        foreach (Process process in processList)
                        {
                            if (process != null && process.ProcessName == "WxpayFaceService")
                            {
                                isRunning = true;
                                break;
                            }
                        }
                    }
                }
                catch { }

                //开启微信服务
                if (!isRunning)
                    StartService();
            }

            // Set even when the face type fell back to NONE or starting the service failed; it
            // records only that Init has run, and both payment methods refuse to run without it.
            FacePayGvar.IsInit = true;
        }

        /// <summary>
        /// 打开设置窗口(支付宝和微信)
        /// </summary>
        public static void OpenSetting()
        {
            // Without Init the settings dialog is silently skipped rather than reporting an error.
            if (!FacePayGvar.IsInit)
                return;
            FrmFaceSettingEx frmSetting = new FrmFaceSettingEx();
            // ShowDialog blocks the caller until the settings form is closed.
            frmSetting.ShowDialog();
        }

        /// <summary>
        /// 加载XML文件最新配置参数
        /// </summary>
        /// <returns></returns>
        public static Dictionary<string, List<string>> LoadSetting()
        {
            Dictionary<string, List<string>> temp = new Dictionary<string, List<string>>();
            List<string> keyList = new List<string>();
            List<string> initList = new List<string>();
            keyList.Add("faceType");
            // Returns the raw key-to-values map without parsing or storing the face type; the
            // dictionary created above is replaced by whatever XmlFile.Read assigns to the out
            // parameter.
            XmlFile.Read(keyList, out temp);
            return temp;
        }

        /// <summary>
        /// 微信二合一刷脸接口
        /// </summary>
        /// <param name="faceParam"></param>
        /// <returns></returns>
        public static FaceDataReturnWX FacePayActionWX(FacePayParam faceParam)
        {
            // Stored before the init check, so the shared field reflects this request even when
            // the method returns early.
            _facePayParm = faceParam;
            FaceDataReturnWX result = new FaceDataReturnWX();
            // Every failure below returns status false with a message; outTradeNo is set only on
            // this early exit and on success.
            if (!FacePayGvar.IsInit)
            {
                result.status = false;
                result.msg = "接口未初始化";
                result.outTradeNo = string.Empty;
                return result;
            }
            SDKCommonParam param = new SDKCommonParam();
            EvmetorWxpayMain wxMain = new EvmetorWxpayMain();
            WxReturnToProduct wxResultUp = new WxReturnToProduct();
            WxPayInfo wxPayInPut = new WxPayInfo();
            string Result = string.Empty;
            try
            {
                LogWriter.WriteLog("【#1 微信，初始化...】", false);
                // Step 1 asks WxpayFaceService to initialise; cmd, version and now make up the
                // common request envelope used by every service call in this class.
                param.cmd = "initWxpayface";
                param.version = "1";
                // now is the current time truncated to whole seconds by the format-and-parse round
                // trip, then converted by HttpClient.DateTimeToUNIX at HttpClient.UNIXPrecision.
                param.now = HttpClient.DateTimeToUNIX(DateTime.Parse(DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss")), HttpClient.UNIXPrecision);
                Result = string.Empty;
                FaceSDK.CallWxpayFaceService(HttpClient.SerializeObject(param), ref Result);
                var initref = HttpClient.DeserializeObject<InitRef>(Result);
                // An empty reply is reported as the service not running; a reply whose return_code
                // is not SUCCESS, compared without case, reports the service's own message.
                if (!string.IsNullOrWhiteSpace(Result))
                {
                    if (initref.return_code.ToUpper() != "SUCCESS")
                    {
                        LogWriter.WriteLog("初始化失败，" + initref.return_msg, false);
                        result.status = false;
                        result.msg = "初始化失败，" + initref.return_msg;
                        return result;
                    }
                }
                else
                {
                    LogWriter.WriteLog("初始化异常，请检查WxpayFaceService服务是否开启", false);
                    result.status = false;
                    result.msg = "初始化异常，请检查WxpayFaceService服务是否开启";
                    return result;
                }
            }
            catch (Exception ex)
            {
                LogWriter.WriteErrLog("初始化异常", ex);
                result.status = false;
                result.msg = "初始化异常，" + ex.Message;
                return result;
            }

            try
            {
                // Step 2 runs only while either cached id is missing; after one success AppId and
                // MchId stay in FacePayGvar and later payments go straight to the authinfo check.
                if (string.IsNullOrEmpty(FacePayGvar.AppId) || string.IsNullOrEmpty(FacePayGvar.MchId))
                {
                    LogWriter.WriteLog("【#2 微信，获取AppId...】", false);
                    wxPayInPut = new WxPayInfo();
                    // The reply to interface_type 91 is read for appid and mch_id below; only
                    // sub_mch_id comes from the caller.
                    wxPayInPut.interface_type = 91;
                    wxPayInPut.wxpay_serverip = "pay.gateway.example";
                    wxPayInPut.sub_mch_id = faceParam.sub_mch_id;
                    wxMain = new EvmetorWxpayMain();
                    wxResultUp = wxMain.Main(wxPayInPut);
                    if (wxResultUp.return_code.ToUpper() != "SUCCESS")
                    {
                        LogWriter.WriteLog("获取AppId失败, " + wxResultUp.return_msg, false);
                        result.status = false;
                        result.msg = "获取AppId失败，" + wxResultUp.return_msg;
                        return result;
                    }
                     // The ids go into both the static fields and the shared cache; step 5 reloads
                     // the static fields from the cache in any case.
                     _AppId = wxResultUp.appid;
                     _mch_id  = wxResultUp.mch_id;
                    FacePayGvar.AppId = wxResultUp.appid;
                    FacePayGvar.MchId = wxResultUp.mch_id;
                    LogWriter.WriteLog("【#2 微信AppId】\r\n" + FacePayGvar.AppId, false);
                    LogWriter.WriteLog("【#2 微信MchId】\r\n" + FacePayGvar.MchId, false);
                }
            }
            catch (Exception ex)
            {
                LogWriter.WriteErrLog("获取AppId异常", ex);
                result.status = false;
                result.msg = "获取AppId异常，" + ex.Message;
                return result;
            }

            bool useCachedAuthInfo = false;
            try
            {
                //缓存AuthInfo优化程序速度
                if (!string.IsNullOrEmpty(FacePayGvar.AuthInfo) || FacePayGvar.Expires_in > 0)
                {
                    // The stored authinfo is reused while more than 60 seconds of its lifetime
                    // remain. Example: Expires_in 3600 and LastTime 3500 s ago gives 3560 < 3600,
                    // so it is reused; at 3545 s, 3605 is not below 3600 and new authinfo is
                    // fetched.
                    TimeSpan tspan = DateTime.Now - FacePayGvar.LastTime;
                    if (tspan.TotalSeconds + 60 < FacePayGvar.Expires_in)
                        useCachedAuthInfo = true;
                }
            }
            catch (Exception ex)
            {
                // A failure in the check only logs; useCachedAuthInfo stays false and fresh
                // authinfo is fetched.
                LogWriter.WriteErrLog("微信优化速度异常，", ex);
            }

            if (!useCachedAuthInfo)
            {
                try
                {
                    LogWriter.WriteLog("【#3 微信，获取RawData...】", false);
                    param = new SDKCommonParam();
                    // Step 3 gets rawdata from the local service; step 4 sends it to the gateway
                    // to obtain authinfo.
                    param.cmd = "getWxpayfaceRawdata";
                    param.version = "1";
                    param.now = HttpClient.DateTimeToUNIX(DateTime.Parse(DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss")), HttpClient.UNIXPrecision);
                    Result = string.Empty;
                    FaceSDK.CallWxpayFaceService(HttpClient.SerializeObject(param), ref Result);
                    var rawdataresult = HttpClient.DeserializeObject<RawData>(Result);
                    if (rawdataresult.return_code.ToUpper() != "SUCCESS")
                    {
                        LogWriter.WriteLog("获取RawData失败," + rawdataresult.return_msg, false);
                        result.status = false;
                        result.msg = "获取RawData失败，" + rawdataresult.return_msg;
                        return result;
                    }
                    _RawData = rawdataresult.rawdata;
                    LogWriter.WriteLog("【#3 微信，RawData】：" + _RawData, false);
                }
                catch (Exception ex)
                {
                    LogWriter.WriteErrLog("获取RawData异常", ex);
                    result.status = false;
                    result.msg = "获取RawData异常，" + ex.Message;
                    return result;
                }

                try
                {
                    LogWriter.WriteLog("【#4 微信，获取authInfo...】", false);
                    // Step 4 reuses the WxPayInfo object (from step 2 when that step ran),
                    // switching interface_type to 92 and adding the store, device id and rawdata.
                    wxPayInPut.interface_type = 92;
                    wxPayInPut.wxpay_serverip = "pay.gateway.example";
                    wxPayInPut.sub_mch_id = faceParam.sub_mch_id; ;
                    wxPayInPut.store_id = faceParam.store_id;
                    wxPayInPut.store_name = faceParam.store_name;
                    wxPayInPut.device_id = "000000";
                    wxPayInPut.rawdata = _RawData;
                    wxMain = new EvmetorWxpayMain();
                    wxResultUp = wxMain.Main(wxPayInPut);
                    if (wxResultUp.return_code.ToUpper() != "SUCCESS")
                    {
                        LogWriter.WriteLog("获取authInfo失败," + wxResultUp.return_msg, false);
                        result.status = false;
                        result.msg = "获取authInfo失败," + wxResultUp.return_msg;
                        return result;
                    }
                    _AuthInfo = wxResultUp.authinfo;
                    LogWriter.WriteLog("【#4 微信，authInfo】：" + _AuthInfo, false);
                    // A failure while caching is only logged and the payment goes on; by then
                    // FacePayGvar.AuthInfo may already be replaced while Expires_in and LastTime
                    // keep their earlier values.
                    try
                    {
                        FacePayGvar.AuthInfo = wxResultUp.authinfo;
                        // Expires_in is compared with elapsed TotalSeconds in the cache check, so
                        // the gateway value is treated as seconds.
                        FacePayGvar.Expires_in = Convert.ToDouble(wxResultUp.expires_in);
                        FacePayGvar.LastTime = DateTime.Now;
                        LogWriter.WriteLog("【#4 微信，Expires_in】：" + wxResultUp.expires_in, false);
                        LogWriter.WriteLog("【#4 微信，LastTime】：" + FacePayGvar.LastTime.ToString(), false);
                    }
                    catch (Exception ex)
                    {
                        LogWriter.WriteErrLog("保存authinfo授权信息异常", ex);
                    }
                }
                catch (Exception ex)
                {
                    LogWriter.WriteErrLog("获取authInfo异常", ex);
                    result.status = false;
                    result.msg = "获取authInfo异常，" + ex.Message;
                    return result;
                }
            }

            try
            {
                LogWriter.WriteLog("【#5 微信，获取FaceCode...】", false);
                var param2 = new SDKComParmEX();
                // Step 5 makes the service capture the face and return face_code and openid;
                // param2 adds merchant, order and authinfo fields to the common envelope.
                param2.cmd = "getWxpayfaceCode";
                param2.version = "1";
                param2.now = HttpClient.DateTimeToUNIX(DateTime.Parse(DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss")), HttpClient.UNIXPrecision);
                // _AppId and _mch_id are refreshed from the cached FacePayGvar values here, so a
                // value stored by another payment flow is not used.
                _AppId = FacePayGvar.AppId;
                _mch_id = FacePayGvar.MchId;
                param2.appid = _AppId;
                param2.mch_id = _mch_id;
                param2.sub_mch_id = faceParam.sub_mch_id;
                param2.store_id = faceParam.store_id;
                // The order number is created here and kept in _outTradeNo, so the success result
                // returns the same number that was sent to the service.
                param2.out_trade_no = MakeOutTradeNo(faceParam);

                _outTradeNo = param2.out_trade_no;
                param2.total_fee = faceParam.total_fee;
                param2.face_authtype = "FACEPAY";
                // When the cached path was taken this is the value left in the static field by the
                // last authinfo fetch in this process.
                param2.authinfo = _AuthInfo;
                Result = string.Empty;
                FaceSDK.CallWxpayFaceService(HttpClient.SerializeObject(param2), ref Result);
               var facecoderesult = HttpClient.DeserializeObject<FaceCodeAndOpenID>(Result);
                if (facecoderesult.return_code.ToUpper() != "SUCCESS")
                {
                    LogWriter.WriteLog("获取FaceCode失败", false);
                    result.status = false;
                    result.msg = "获取FaceCode失败，" + facecoderesult.return_msg;
                    return result;
                }
                // Trim strips surrounding whitespace; a missing face_code or openid throws here
                // and is reported by the catch as a FaceCode error.
                _FaceCode = facecoderesult.face_code.Trim();
                _OpenId = facecoderesult.openid.Trim();
                LogWriter.WriteLog("【#5 微信，FaceCode】\r\n" + _FaceCode, false);
                LogWriter.WriteLog("【#5 微信，OpenId】\r\n" + _OpenId, false);
            }
            catch (Exception ex)
            {
                LogWriter.WriteErrLog("获取FaceCode异常", ex);
                result.status = false;
                result.msg = "获取FaceCode异常，" + ex.Message;
                return result;
            }
            //微信反扣
            UpdateResult(true,faceParam);
            // UpdateResult has just reported SUCCESS to the service; its own failures are
            // swallowed, so they never change the result built here.
            result.status = true;
            result.msg = "获取FaceCode成功！";
            result.outTradeNo = _outTradeNo;
            result.FaceCode = _FaceCode;
            result.OpenId = _OpenId;
            result.AppId = _AppId;
            result.Mch_id = _mch_id;
            return result;
        }

        /// <summary>
        /// 支付宝二合一刷脸接口
        /// </summary>
        /// <param name="faceParam"></param>
        /// <returns></returns>
        public static FaceDataReturnALI FacePayActionALI(FacePayParam faceParam)
        {
            // Must be set before the callbacks fire, since FaceInfoCallBack reads the amount,
            // store and key fields from this field rather than from faceParam.
            _facePayParm = faceParam;
            FaceDataReturnALI result = new FaceDataReturnALI();
            if (!FacePayGvar.IsInit)
            {
                result.status = false;
                result.msg = "接口未初始化";
                result.outTradeNo = string.Empty;
                return result;
            }
            try
            {
                int count = 0;
                //获取PID
                AlipayV2PayInfo payinfo = new AlipayV2PayInfo();
                AliinputParam param = new AliinputParam();//输入参数
                #region 第一步，获取PID
                // Step 1 runs only while either id is missing; afterwards FacePayGvar keeps
                // isv_pid as Parentid and mch_pid as Merchatid for later payments.
                if (string.IsNullOrEmpty(FacePayGvar.Parentid) || string.IsNullOrEmpty(FacePayGvar.Merchatid))
                {
                    try
                    {
                        LogWriter.WriteLog("【#1 支付宝，获取PID...】", false);
                        payinfo.interface_type = 91;
                        payinfo.app_id = faceParam.appId;
                        payinfo.server_ip = "pay.gateway.example";

                        EvmetorAlipay2Main ali2Main = new EvmetorAlipay2Main();
                        Ali2ReturnToProduct ali2ResultUp = ali2Main.Main(payinfo);
                        // Gateway success is the string code "10000"; sub_msg is appended after a
                        // comma only when it is present.
                        if (ali2ResultUp.code != "10000")
                        {
                            LogWriter.WriteLog("支付宝获取PID错误，" + ali2ResultUp.msg + (string.IsNullOrEmpty(ali2ResultUp.sub_msg) ? string.Empty : ("," + ali2ResultUp.sub_msg)), false);
                            result.status = false;
                            result.msg = "支付宝获取PID错误，" + ali2ResultUp.msg + (string.IsNullOrEmpty(ali2ResultUp.sub_msg) ? string.Empty : ("," + ali2ResultUp.sub_msg));
                            result.outTradeNo = string.Empty;
                            return result;
                        }
                        FacePayGvar.Parentid = ali2ResultUp.isv_pid;
                        FacePayGvar.Merchatid = ali2ResultUp.mch_pid;
                        LogWriter.WriteLog("【#1 支付宝，appId】\r\n" + faceParam.appId, false);
                        LogWriter.WriteLog("【#1 支付宝，Parentid】\r\n" + FacePayGvar.Parentid, false);
                        LogWriter.WriteLog("【#1 支付宝，Merchatid】\r\n" + FacePayGvar.Merchatid, false);
                    }
                    catch (Exception ex)
                    {
                        LogWriter.WriteLog("支付宝获取PID异常，" + ex.Message, false);
                        result.status = false;
                        result.msg = "支付宝获取PID异常，" + ex.Message;
                        result.outTradeNo = string.Empty;
                        return result;
                    }
                }
                #endregion

                #region 第二部，初始化 
                try
                {
                    LogWriter.WriteLog("【#2 支付宝，初始化...】", false);
                    param = new AliinputParam();
                    param.wifimac = "JALVINO_WifiMac";
                    param.deviceMac = "JALVINO_DeviceMac";
                    param.deviceNum = faceParam.evmetor_posid;//终端号
                    param.storeCode = faceParam.store_id;
                    param.merchantId = FacePayGvar.Merchatid;
                    param.partnerId = FacePayGvar.Parentid;
                    param.appId = faceParam.appId;
                    // Step 2 installs the SDK with device, store and merchant ids; its return
                    // value is not read, so only an exception fails this step.
                    AliFacePaySDKcs.zolozInstall2(HttpClient.SerializeObject(param));
                }
                catch (Exception ex)
                {
                    LogWriter.WriteLog("支付宝初始化异常，" + ex.Message, false);
                    result.status = false;
                    result.msg = "支付宝初始化异常，" + ex.Message;
                    result.outTradeNo = string.Empty;
                    return result;
                }
                #endregion

                #region 第三步，获取设备环境信息
                LogWriter.WriteLog("【#3 支付宝，获取设备环境信息...】", false);
                param = new AliinputParam();
                // Step 3 builds a fresh parameter set for the meta-info request. _AppId is
                // overwritten with the Alipay app id, which DeviceInfoCallback sends to the
                // gateway; the WeChat flow shares this field.
                param.wifimac = "Test_WifiMac";
                param.deviceMac = "Test_DeviceMac";
                param.deviceNum = faceParam.evmetor_posid;//终端号
                param.storeCode = faceParam.store_id;
                param.merchantId = FacePayGvar.Merchatid;
                param.partnerId = FacePayGvar.Parentid;
                param.appId = faceParam.appId;
                _AppId = faceParam.appId;
                AliFacePaySDKcs.ZolozInfoCallback = DeviceInfoCallback;
                // The reset must come before the request starts; resetting after BeginInvoke could
                // erase a result that a fast callback had already written.
                _isAlreadyCallBack = 0;
                Action act = () =>
                {
                    try
                    {
                        AliFacePaySDKcs.zolozGetMetaInfo2(HttpClient.SerializeObject(param), AliFacePaySDKcs.ZolozInfoCallback);
                    }
                    catch (Exception ex)
                    {
                        AliResult.msg = ex.Message;
                        AliResult.trade_no = string.Empty;
                        _isAlreadyCallBack = 1;
                    }
                };
                // BeginInvoke runs the meta-info request on a thread-pool thread, so this method
                // can poll the flag while the SDK works. The chain continues in DeviceInfoCallback
                // and then FaceInfoCallBack; a throw from the SDK call sets the flag to 1 like a
                // failed callback, as nothing reads it from the BeginInvoke result.
                act.BeginInvoke(null, null);
                // Checks the flag every 500 ms. The loop has no time limit, so the caller stays
                // blocked until the callback chain sets 1 or 2.
                while (true)
                {
                    if (_isAlreadyCallBack == 1)
                    {
                        LogWriter.WriteLog("【#6 支付宝，回调错误...】", false);
                        LogWriter.WriteLog("支付宝刷脸扣款回调错误，" + AliResult.msg, false);
                        result.status = false;
                        result.msg = "扣款回调错误，" + AliResult.msg;
                        result.outTradeNo = string.Empty;
                        break;
                    }
                    else if (_isAlreadyCallBack == 2)
                    {
                        LogWriter.WriteLog("【#6 支付宝，回调成功...】", false);
                        if (AliResult != null)
                        {
                            result.status = true;
                            result.msg = "人脸支付成功！";
                            // On success the Alipay trade_no becomes outTradeNo; this path does
                            // not create its own order number as the WeChat path does.
                            result.outTradeNo = AliResult.trade_no;
                            break;
                        }
                        else
                        {
                            LogWriter.WriteLog("支付宝刷脸回调结果为null", false);
                            result.status = false;
                            result.msg = "支付宝刷脸回调结果为null";
                            result.outTradeNo = string.Empty;
                            return result;
                        }
                    }
                    else
                    {
                        Thread.Sleep(500);
                        count++;
                    }
                }
                #endregion
            }
            catch (Exception ex)
            {
                LogWriter.WriteLog("支付宝刷脸接口异常，" + ex.Message, false);
                result.status = false;
                result.msg = "支付宝刷脸接口异常，" + ex.Message;
                result.outTradeNo = string.Empty;
                return result;
            }
            return result;
        }

        /// <summary>
        /// 判断消息字符串是否包含超时类错误
        /// </summary>
        /// <param name="msg"></param>
        /// <returns></returns>
        private static bool ContainsSpecMsg(string msg)
        {
            // Markers are checked as follows: "ResponseHeader" ignoring case, the two Chinese
            // phrases exactly. Example: "The operation has timed out" contains "time" and "out"
            // after lowercasing, so it returns true; so does any text holding both substrings
            // anywhere in it.
            if (string.IsNullOrEmpty(msg))
                return false;
            string ss = "ResponseHeader".ToLower();
            if (msg.ToLower().Contains(ss))
                return true;
            if (msg.Contains("基础连接已经关闭"))
                return true;
            if (msg.Contains("超时"))
                return true;
            if (msg.ToLower().Contains("time") && msg.ToLower().Contains("out"))
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// 生成微信支付订单号
        /// </summary>
        /// <param name="param"></param>
        /// <returns></returns>
        private static string MakeOutTradeNo(FacePayParam param)
        {
            // Builds softdog_id, store_id, flow_no and two random digits, cut to 32 characters.
            // Example: softdog_id "123456789", store "01", flow "20001" gives "12345678" + "01" +
            // "20001" + e.g. "47" = 17 characters. Next(9) yields 0 to 8 for each digit.
            Random ran = new Random();
            string softdog_id = param.softdog_id;
            // A null or blank softdog_id becomes eight zeros; shorter values are kept as they are
            // and are not padded.
            if (string.IsNullOrWhiteSpace(softdog_id))
                softdog_id = "00000000";
            if (softdog_id.Length > 8)
                softdog_id = softdog_id.Substring(0, 8);
            string flow_no = param.flow_no;
            string rannos = string.Empty;
            for (int i = 1; i <= 2; i++)
            {
                rannos += ran.Next(9);
            }
            string result = softdog_id + param.store_id + flow_no + rannos;
            // Truncation keeps the start, so with a long store_id or flow_no the random digits are
            // cut first, then the end of flow_no.
            if (result.Length <= 32)
                return result;
            else
                return result.Substring(0, 32);
        }

        /// <summary>
        /// 开启微信服务
        /// </summary>
        private static void StartService()
        {
            try
            {
                using (Process p = new Process())
                {
                    // A hidden cmd.exe is given a start command, so the service runs as its own
                    // process and is not waited on; the relative path resolves against the working
                    // directory that cmd inherits from this process.
                    p.StartInfo.FileName = "cmd.exe";
                    p.StartInfo.UseShellExecute = false;
                    p.StartInfo.RedirectStandardInput = true;
                    p.StartInfo.RedirectStandardOutput = true;
                    p.StartInfo.RedirectStandardError = true;
                    p.StartInfo.CreateNoWindow = true;
                    p.Start();
                    p.StandardInput.WriteLine(@"start WxpayFaceService\WxpayFaceService.exe /log");
                    // exit ends the shell; disposing p releases only the handle and leaves the
                    // started service running.
                    p.StandardInput.WriteLine("exit");
                }
            }
            catch (Exception ex)
            {
                LogWriter.WriteErrLog("微信人脸识别服务开启异常", ex);
            }
        }

        /// <summary>
        /// 微信反扣
        /// </summary>
        /// <param name="Status"></param>
        private static void UpdateResult(bool Status, FacePayParam faceParam)
        {
            try
            {
              // Reports the payment result to WxpayFaceService using _AppId, _mch_id and _AuthInfo
              // as left by FacePayActionWX, so it depends on that flow having filled them; the
              // reply is ignored and any exception is swallowed.
              var param3 = new UpdateResult();
                param3.cmd = "updateWxpayfacePayResult";
                param3.version = "1";
                param3.now = HttpClient.DateTimeToUNIX(DateTime.Parse(DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss")), HttpClient.UNIXPrecision);
                param3.appid =_AppId;
                param3.mch_id = _mch_id;
                param3.store_id = faceParam.store_id;
                param3.authinfo = _AuthInfo;
                param3.payresult = Status ? "SUCCESS" : "ERROR";
                string Result = string.Empty;
                FaceSDK.CallWxpayFaceService(HttpClient.SerializeObject(param3), ref Result);
            }
            catch
            {
            }
        }

        /// <summary>
        /// 关闭微信服务
        /// </summary>
        public static void KillServiceWx()
        {
            try
            {
                
                // Stops after killing the first process with that name; any error is logged
                // instead of thrown.
                Process[] processList = Process.GetProcesses();
                if (processList != null)
                {
                    foreach (Process process in processList)
                    {
                        if (process != null && process.ProcessName == "WxpayFaceService")
                        {
                            process.Kill();
                            break;
                        }
                    }
                }
            }
            catch (Exception ex)
                { LogWriter.WriteErrLog("微信人脸识别服务关闭异常", ex); }
            
        }

        /// <summary>
        /// 支付宝设别环境信息结果回调
        /// </summary>
        private static void DeviceInfoCallback(string info)
        {
            // Called by the SDK with the meta-info JSON. It trades metainfo at the gateway
            // (interface_type 92) for a zimId and starts verification, which answers through
            // FaceInfoCallBack; each failure sets the flag to 1 so the polling loop ends.
            try
            {
                LogWriter.WriteLog("【#4 支付宝，设备环境信息回调...】", false);
                LogWriter.WriteLog(info, false);
                MetaInfo metaInfo = HttpClient.DeserializeObject<MetaInfo>(info);
                AlipayV2PayInfo payinfo = new AlipayV2PayInfo();
                payinfo.interface_type = 92;
                payinfo.server_ip = "pay.gateway.example";
                payinfo.app_id = _AppId; ;
                payinfo.zimmetainfo = metaInfo.metainfo;

                EvmetorAlipay2Main ali2Main = new EvmetorAlipay2Main();
                Ali2ReturnToProduct ali2ResultUp = ali2Main.Main(payinfo);
                // Needs code "10000" and msg SUCCESS ignoring case; ali2ResultUp.result is parsed
                // for zimId and also passed whole to zolozVerify2.
                if (ali2ResultUp.code == "10000" && ali2ResultUp.msg.ToUpper() == "SUCCESS")
                {
                    AliFaceInfo data = HttpClient.DeserializeObject<AliFaceInfo>(ali2ResultUp.result);
                    AliFacePaySDKcs.ZolozCallback = FaceInfoCallBack;
                    AliFacePaySDKcs.zolozVerify2(data.zimId, ali2ResultUp.result, AliFacePaySDKcs.ZolozCallback);
                }
                else
                {
                    _isAlreadyCallBack = 1;
                    AliResult.msg = "获取zimId异常，" + ali2ResultUp.msg + (string.IsNullOrEmpty(ali2ResultUp.sub_msg) ? string.Empty : ("," + ali2ResultUp.sub_msg));
                    AliResult.trade_no = string.Empty;
                }
            }
            catch (Exception ex)
            {
                _isAlreadyCallBack = 1;
                AliResult.msg = ex.Message;
                AliResult.trade_no = string.Empty;
            }
        }

        /// <summary>
        /// 扣款回调
        /// </summary>
        /// <param name="info"></param>
        private static void FaceInfoCallBack(string info)
        {
            LogWriter.WriteLog("【#5 支付宝，扣款回调...】", false);
            LogWriter.WriteLog(info, false);
            //ftoken：请求微收银台最后一步付款认证的令牌。
            //result：支付宝返回的客户认证成功后的结果。
            AliFaceInfo data = HttpClient.DeserializeObject<AliFaceInfo>(info);
            // SDK verification success is code "1000", which differs from the gateway's "10000",
            // and requires a non-null ftoken; otherwise data.msg becomes the failure reason.
            if (data.code == "1000" && data.ftoken != null)
            {
                try
                {
                    Ali2ReturnToProduct ali2ResultUp = null;
                    AlipayV2PayInfo payinfo = new AlipayV2PayInfo();
                    // data.result holds nested JSON with alipayUid and ftoken; the ftoken is sent
                    // as the auth_code of the charge.
                    AliFacePayid faceResultPayid = HttpClient.DeserializeObject<AliFacePayid>(data.result);
                    // interface_type 6 is the charge request; scene first gets alipayUid and is
                    // then overwritten below with "security_code".
                    payinfo.interface_type = 6;
                    payinfo.scene = faceResultPayid.alipayUid;
                    payinfo.auth_code = faceResultPayid.ftoken;
                    payinfo.terminal_id = _facePayParm.evmetor_posid;
                    payinfo.store_id = _facePayParm.store_id;	
                    payinfo.scene = "security_code";//固定参数	
                    payinfo.sell_way = "A";
                    payinfo.softdog_id = "00000000";
                    payinfo.flow_no = _facePayParm.flow_no;
                    payinfo.branch_no = "000";
                    payinfo.app_name = "思迅自助收银系统";
                    payinfo.EnableQueryOrderBtn = 0;
                    payinfo.server_ip = "pay.gateway.example";	
                    payinfo.app_id = _facePayParm.appId;
                    payinfo.subject = "刷脸支付-" + _facePayParm.store_name;
                    payinfo.WindowMax = 0;
                    payinfo.total_amount = _facePayParm.total_fee;
                    payinfo.discountable_amount = _facePayParm.total_fee;
                    payinfo.undiscountable_amount = "0";
                    payinfo.trade_no = "";
                    // When is_isv_auth is 1 both key strings are sent empty; any other value sends
                    // the merchant's own private and public keys from the request.
                    payinfo.is_isv_auth = _facePayParm.is_isv_auth;	//0自有密钥，1授权
                    payinfo.privite_key_str = _facePayParm.is_isv_auth == 1 ? string.Empty : _facePayParm.privateKey;//自有密钥时传入私钥
                    payinfo.alipay_publick_key_str = _facePayParm.is_isv_auth == 1 ? string.Empty : _facePayParm.publicKey;//自有密钥时传入公钥
                    payinfo.lock_serial_no = "00000000";
                    payinfo.store_id = _facePayParm.store_id;
                    payinfo.branch_name = _facePayParm.store_name;
                    payinfo.evmetor_posid = _facePayParm.evmetor_posid;
                    payinfo.evmetor_oper_id = _facePayParm.evmetor_oper_id;
                    payinfo.evmetor_oper_name = _facePayParm.evmetor_oper_name;
                    payinfo.goods_detail = _facePayParm.goods_detail_ali;
                    EvmetorAlipay2Main ali2Main = new EvmetorAlipay2Main();
                    LogWriter.WriteLog("【#5.5 支付宝，扣款请求...】", false);
                    LogWriter.WriteLog("flow_no:" + payinfo.flow_no + ", total_amount:" + payinfo.total_amount + ", store_id:" + payinfo.store_id, false);
                    ali2ResultUp = ali2Main.Main(payinfo);
                    LogWriter.WriteLog("【#5.6 支付宝，扣款响应...】", false);
                    LogWriter.WriteLog(HttpClient.SerializeObject(ali2ResultUp), false);
                    // On success the gateway trade_no reaches the waiting loop through AliResult;
                    // on failure msg and sub_msg are joined as in the other gateway checks.
                    if (ali2ResultUp.code == "10000" && ali2ResultUp.msg.ToUpper() == "SUCCESS")
                    {
                        _isAlreadyCallBack = 2;
                        AliResult.trade_no = ali2ResultUp.trade_no;
                    }
                    else
                    {
                        _isAlreadyCallBack = 1;
                        AliResult.msg = ali2ResultUp.msg + (string.IsNullOrEmpty(ali2ResultUp.sub_msg) ? string.Empty : ("," + ali2ResultUp.sub_msg));
                        AliResult.trade_no = string.Empty;
                    }
                }
                catch (Exception ex)
                {
                    //回调出错
                    _isAlreadyCallBack = 1;
                    // Any exception while building or sending the charge also ends the wait with
                    // flag 1 and the exception message.
                    AliResult.msg = ex.Message;
                    AliResult.trade_no = string.Empty;
                }
            }
            else
            {
                //回调出错
                _isAlreadyCallBack = 1;
                AliResult.msg = data.msg;
                AliResult.trade_no = string.Empty;
            }
        }
    }
}
