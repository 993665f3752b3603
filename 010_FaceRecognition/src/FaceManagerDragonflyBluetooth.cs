/*
 * Drives a face-payment device through AbcpInvoke and reports every outcome through an
 * Action<bool, string> callback, where true means success and the string is either a payload or an
 * error message. Initialize must succeed first. It stores the app id that every later AbcpInvoke
 * call uses, and on success it pops all device pages. The other methods each build a BaseRequest
 * naming a device page and an operation, serialize it to JSON, and send it to the
 * "BPaaSTemplatePosV1" service. They log progress and judge the final result by checking code 1000
 * before parsing nested JSON. OrderSubmission and SaveConfigToBossHelper make direct HTTP calls
 * instead, and any exception is logged and turned into a false callback.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using Aop.Api;
using Aop.Api.Domain;
using Aop.Api.Request;
using Aop.Api.Response;
using Aop.Api.Util;
using FaceRecognition.Common;
using FaceRecognition.Model;
using Newtonsoft.Json;
using System.IO;

namespace FaceRecognition
{
    /// <summary>
    /// Line item with a name, integer price, decimal count, barcode and unit; the shown methods
    /// never build or read it.
    /// </summary>
    public class ReceiptSku
    {
        public string name { get; set; }
        public int price { get; set; }
        public decimal count { get; set; }
        public string barcode { get; set; }
        public string unit { get; set; }
    }

    /// <summary>
    /// Payment outcome shown on the device; ShowPayResult serializes it whole into the
    /// payStatusParams string of its request.
    /// </summary>
    public class PayResultRequestParam
    {
        public int payStatus { get; set; }
        public string subCode { get; set; }
        public string subMsg { get; set; }
        public string tradeNo { get; set; }
        /// <summary>
        /// Defaults to "outer_pay" unless the caller overrides it.
        /// </summary>
        public string dynamicIdType { get; set; } = "outer_pay";
    }

    /// <summary>
    /// Serialized whole as the params string of the "sku" page request in
    /// ShowItemInfoListAndMemberInfo.
    /// </summary>
    public class ShowItemInfoListAndMemberInfoRequestParam
    {
        public List<good> goods { get; set; }
        public trade trade { get; set; }
        public Member member { get; set; }
    }

    /// <summary>
    /// Order totals for the goods display, carried as strings rather than numbers.
    /// </summary>
    public class trade
    {
        public string totalAmount { get; set; }
        public string actualAmount { get; set; }
        public string totalDiscount { get; set; }
    }

    /// <summary>
    /// Single shared gateway to the device; credentials and the initialized flag are static, so
    /// every caller sees the same state.
    /// </summary>
    public class FaceManagerDragonflyBluetooth
    {
        /// <summary>
        /// Filled lazily by GetInstance.
        /// </summary>
        private static FaceManagerDragonflyBluetooth _dragonflyBluetooth;

        /// <summary>
        /// Gateway endpoint used only by OrderSubmission when it builds its DefaultAopClient.
        /// </summary>
        public const string _alipayReceiptURL = "https://openapi.alipay.com/gateway.do";

        public const string _signType = "RSA2";
        /// <summary>
        /// Application private key that OrderSubmission passes to DefaultAopClient for RSA2
        /// signing.
        /// </summary>
        public const string _appPrivateKey = "YOUR_APP_PRIVATE_KEY";

        /// <summary>
        /// Private so that instances come only from GetInstance.
        /// </summary>
        private FaceManagerDragonflyBluetooth() { }

        //获取实例方法
        public static FaceManagerDragonflyBluetooth GetInstance()
        {
            // Lazy creation with no locking; the first call creates the instance and later calls
            // return the same object.
            if (_dragonflyBluetooth == null)
            {
                _dragonflyBluetooth = new FaceManagerDragonflyBluetooth();
            }
            return _dragonflyBluetooth;
        }

        #region 私有
        /// <summary>
        /// Overwritten by Initialize and passed as the first argument of every AbcpInvoke call, so
        /// calls made before initialization use this initial value.
        /// </summary>
        private static string _appId = "YOUR_ALIPAY_APP_ID";//支付宝appid

        private static string _scretKey = "YOUR_API_KEY";//apikey

        private static string _version = "1.0.0.0";//版本号
        /// <summary>
        /// Set only in Initialize's result callback when AbcpInit returns code 1000; later
        /// Initialize calls then skip the SDK entirely.
        /// </summary>
        private static bool _isInitialized = false;
        #endregion

        #region 对外API

        /// <summary>
        /// 初始化信息
        /// </summary>
        /// <param name="dragonflyInitialRequestParam"></param> 
        public void Initialize(DragonflyInitialRequestParam dragonflyInitialRequestParam, Action<bool, string> callback)
        {
            try
            {
                LogWriter.WriteLog($@"Initialize request param:appid->{dragonflyInitialRequestParam.appid},version->{dragonflyInitialRequestParam.version}");

                // Once initialized, a repeat call reports success at once and ignores the new
                // appid, key and version in the argument.
                if (_isInitialized)
                {
                    callback(true, string.Empty);
                    return;
                }
                // These fields are assigned before AbcpInit reports its result, so a failed init
                // still leaves the new values in place for later calls.
                _appId = dragonflyInitialRequestParam.appid;
                _scretKey = dragonflyInitialRequestParam.appScretKey;
                _version = dragonflyInitialRequestParam.version;
                // The secret key travels inside this JSON object with device 0, not as a separate
                // AbcpInit argument.
                var currentDevice = new
                {
                    apikey = _scretKey,
                    device = 0
                };

                var param = JsonConvert.SerializeObject(currentDevice);
                // Two callbacks are passed: the first only logs progress and the second carries
                // the final code that decides success.
                AbcpInvoke.AbcpInit(_appId, _version, param,
                (code, subCode, subMsg, result) =>
                {
                    LogWriter.WriteLog($@"AbcpInit_process:[code]->{code},[subCode]->{subCode},[subMsg]->{subMsg},[result]->{result}");
                },
                (code, subCode, subMsg, result) =>
                {
                    LogWriter.WriteLog($@"AbcpInit_result:[code]->{code},[subCode]->{subCode},[subMsg]->{subMsg},[result]->{result}");
                    // On success every device page is popped with a no-op callback, so stale
                    // screens are cleared and a failure of that pop is not reported.
                    if (code == 1000)
                    {
                        _isInitialized = true;
                        //初始化的时候，清除一次设备界面
                        DisposeDragonflyDeviceUI((isSuccess, message) => { }, "all");
                    }
                    // The callback always runs once the final result arrives; the message is empty
                    // on success and subMsg otherwise.
                    callback(code == 1000, code == 1000 ? string.Empty : subMsg);
                });
            }
            catch (Exception ex)
            {
                // An exception, including one thrown when the argument is null, is reported as
                // false with its message and never rethrown.
                string result = $@"Initialize发生了异常:{ex.Message}";
                LogWriter.WriteLog(result);
                callback(false, result);
            }
        }


        /// <summary>
        /// 展示商品与会员信息
        /// </summary>
        public void ShowItemInfoListAndMemberInfo(ShowItemInfoListAndMemberInfoRequestParam param, Action<bool, string> callback)
        {
            try
            {
                LogWriter.WriteLog($@"ShowItemInfoListAndMemberInfo request param:{JsonConvert.SerializeObject(param)}");

                // The params field holds the request object as a JSON string nested inside the
                // outer JSON, so the payload is serialized twice.
                var request = new BaseRequest()
                {
                    page = "sku",
                    operateType = "show",
                    @params = JsonConvert.SerializeObject(param)
                };
                var requestJson = JsonConvert.SerializeObject(request);

                // Success is judged only by the SDK code; the result body is logged but not
                // parsed.
                AbcpInvoke.AbcpStartService(_appId, "BPaaSTemplatePosV1", requestJson,
                (code, subCode, subMsg, result) =>
                {
                    LogWriter.WriteLog($@"ShowItemInfoListAndMemberInfo_process:[code]->{code},[subCode]->{subCode},[subMsg]->{subMsg},[result]->{result}");
                },
                (code, subCode, subMsg, result) =>
                {
                    LogWriter.WriteLog($@"ShowItemInfoListAndMemberInfo_process:[code]->{code},[subCode]->{subCode},[subMsg]->{subMsg},[result]->{result}");
                    // The message is empty on success and subMsg on failure.
                    callback(code == 1000, code == 1000 ? string.Empty : subMsg);
                });
            }
            catch (Exception ex)
            {
                string result = $@"ShowItemInfoListAndMemberInfo发生了异常:{ex.Message}";
                LogWriter.WriteLog(result);
                callback(false, result);
            }
        }

        /// <summary>
        /// 刷脸付款 amount 如果传，就是扫码添加产品完成后  ，不传amount就是最前面正常刷脸前调用
        /// </summary>
        public void FaceIdentityPay(Action<bool, string> callback, string amount, bool isUpdate = false)
        {
            try
            {
                LogWriter.WriteLog($@"FaceIdentityPay request param:amount ->{amount}");
                var param = new FaceIdentityRequestDto();
                // DateTime.MinValue marks that no result callback has arrived yet for this call.
                var faceIdentityCacheCallbackDateTime = DateTime.MinValue;
                // When amount is given, it is sent with enableScan set to false. With no amount,
                // the DTO keeps its default values and that is what gets serialized.
                if (!string.IsNullOrEmpty(amount))
                {
                    param.amount = amount;
                    param.enableScan = false;
                }

                // isUpdate picks the "update" operation on the faceVerify page instead of
                // "verify".
                var request = new BaseRequest()
                {
                    page = "faceVerify",
                    operateType = isUpdate ? "update" : "verify",
                    @params = JsonConvert.SerializeObject(param)
                };
                var requestJson = JsonConvert.SerializeObject(request);

                AbcpInvoke.AbcpStartService(_appId, "BPaaSTemplatePosV1", requestJson,
                (code, subCode, subMsg, result) =>
                {
                    LogWriter.WriteLog($@"FaceIdentity_process:[code]->{code},[subCode]->{subCode},[subMsg]->{subMsg},[result]->{result}");
                },
                (code, subCode, subMsg, result) =>
                {
                    //解决Callback方法执行两次的问题
                    if (faceIdentityCacheCallbackDateTime == DateTime.MinValue)
                    {
                        // This timestamp belongs to this FaceIdentityPay call only. Its first
                        // result callback only records its time and then carries on. A repeat
                        // callback of this call that arrives within 1500 ms is dropped.
                        faceIdentityCacheCallbackDateTime = DateTime.Now;
                    }
                    else
                    {
                        // The stored time is reset on every repeat, so a burst keeps being
                        // dropped. For example, callbacks at 0 ms, 800 ms and 2000 ms give spans
                        // of 800 and 1200, so only the first one gets through.
                        var span = DateTime.Now - faceIdentityCacheCallbackDateTime;
                        faceIdentityCacheCallbackDateTime = DateTime.Now;
                        if (span.TotalMilliseconds < 1500)
                        {
                            return;
                        }
                    }

                    // For an update the result body is not parsed: success depends only on code
                    // 1000. Because the flag is cleared, any later callback from this same call
                    // takes the full verify path below.
                    if (isUpdate)
                    {
                        //只执行一次，执行完成后还原
                        isUpdate = false;
                        callback(code == 1000, code == 1000 ? string.Empty : subMsg);
                        return;
                    }
                    LogWriter.WriteLog($@"FaceIdentity_result:[code]->{code},[subCode]->{subCode},[subMsg]->{subMsg},[result]->{result}");
                    if (code != 1000)
                    {
                        callback(false, subMsg);
                        return;
                    }
                    // The checks run in layers: SDK code 1000, then response.success, then the
                    // code "1000" inside extInfo. Each failure reports the message from its own
                    // layer.
                    var response = JsonConvert.DeserializeObject<FaceIdentityResponseDto>(result);
                    if (!response.success)
                    {
                        callback(false, response.subMessage);
                        return;
                    }
                    // extInfo is turned back into a JSON string and parsed again as the extInfo
                    // type; this same string is what a successful call returns.
                    var jsonContent = response.result.extInfo.ToString();
                    var responseResult = JsonConvert.DeserializeObject<extInfo>(jsonContent);
                    if (responseResult.code != "1000")
                    {
                        callback(false, responseResult.subMessage);
                        return;
                    }
                    // A result counts as usable if either alipayUid or barCode is set; it fails
                    // only when both are null or empty.
                    if (string.IsNullOrEmpty(responseResult.alipayUid) &&
                        string.IsNullOrEmpty(responseResult.barCode))
                    {
                        callback(false, "uid和barcode都没有正确返回！");
                        return;
                    }

                    // On success the caller receives the raw extInfo JSON and must parse uid or
                    // barcode itself.
                    callback(true, jsonContent);
                });
            }
            catch (Exception ex)
            {
                string result = $@"FaceIdentityPay发生了异常:{ex.Message}";
                LogWriter.WriteLog(result);
                callback(false, result);
            }
        }

        /// <summary>
        /// 显示支付结果
        /// </summary>
        public void ShowPayResult(Action<bool, string> callback, PayResultRequestParam payResultRequestParam, Action<bool, string> callbackProcess = null)
        {
            try
            {
                LogWriter.WriteLog($@"ShowPayResult request param:{JsonConvert.SerializeObject(payResultRequestParam)},{callbackProcess == null}", true);

                // The presence of callbackProcess chooses the scenario: "AlipayFace" when one is
                // given, an empty string when it is not.
                var scenario = callbackProcess == null ? "" : "AlipayFace";
                LogWriter.WriteLog(scenario, true);
                // payStatusParams is itself a JSON string, so the payment fields are nested three
                // serializations deep in requestJson.
                var param = new { scenario = scenario, payStatusParams = JsonConvert.SerializeObject(payResultRequestParam) };

                var request = new BaseRequest()
                {
                    page = "payResult",
                    operateType = "show",
                    @params = JsonConvert.SerializeObject(param)
                };
                var requestJson = JsonConvert.SerializeObject(request);

                LogWriter.WriteLog("ShowPayResult request json:" + requestJson, true);

                AbcpInvoke.AbcpStartService(_appId, "BPaaSTemplatePosV1", requestJson,
                (code, subCode, subMsg, result) =>
                {
                    LogWriter.WriteLog($@"ShowPayResult_process:[code]->{code},[subCode]->{subCode},[subMsg]->{subMsg},[result]->{result}");
                    // Each progress event is forwarded to callbackProcess as true with its raw
                    // result; when it is null, progress is only logged.
                    callbackProcess?.Invoke(true, result);
                },
                (code, subCode, subMsg, result) =>
                {
                    LogWriter.WriteLog($@"ShowPayResult_result:[code]->{code},[subCode]->{subCode},[subMsg]->{subMsg},[result]->{result}");

                    if (code != 1000)
                    {
                        callback(false, subMsg);
                        return;
                    }
                    // After the SDK code check, the response subCode must equal "SUCCESS" exactly,
                    // and then result.code must be 1000 for the callback to report true.
                    var response = JsonConvert.DeserializeObject<BaseResponse<PayResult>>(result);
                    if (response.subCode != "SUCCESS")
                    {
                        callback(false, response.subMessage);
                        return;
                    }
                    // A null result in a successful response would throw here; the catch block
                    // does not cover this, because the lambda runs later.
                    callback(response.result.code == 1000, response.result.code == 1000 ? string.Empty : response.result.subMessage);
                });
            }
            catch (Exception ex)
            {
                string result = $@"ShowPayResult发生了异常:{ex.Message}";
                LogWriter.WriteLog(result);
                callback(false, result);
            }
        }

        /// <summary>
        /// 订单上报
        /// </summary>
        public void OrderSubmission(Action<bool, string> callback, BizContent bizContent)
        {
            try
            {
                LogWriter.WriteLog($@"OrderSubmission request param:{JsonConvert.SerializeObject(bizContent)}");
                // The three certificate files are looked up by file name in the application base
                // directory.
                var currentPath = AppDomain.CurrentDomain.BaseDirectory;
                CertParams certParams = new CertParams();
                certParams.AlipayPublicCertPath = Path.Combine(currentPath, @"alipayCertPublicKey_RSA2.crt");//支付宝公钥证书
                certParams.AppCertPath = Path.Combine(currentPath, @"appCertPublicKey_YOUR_ALIPAY_APP_ID.crt");//应用公钥证书
                certParams.RootCertPath = Path.Combine(currentPath, @"alipayRootCert.crt");//支付宝根证书

                // The client uses JSON format, version "1.0", RSA2 signing and UTF-8, with
                // certificate mode set through certParams.
                DefaultAopClient client = new DefaultAopClient(_alipayReceiptURL, _appId, _appPrivateKey, "json", "1.0", _signType, "utf-8", false, certParams);

                AlipayCommerceIotReceiptSendRequest request = new AlipayCommerceIotReceiptSendRequest();
                request.BizContent = JsonConvert.SerializeObject(bizContent);
                // This call is synchronous, unlike the device calls; the callback fires before
                // OrderSubmission returns.
                AlipayCommerceIotReceiptSendResponse response = client.CertificateExecute(request);
                // IsError decides the outcome; on failure the caller receives SubMsg, and the
                // whole response is logged either way.
                if (!response.IsError)
                {
                    LogWriter.WriteLog($@"订单上报成功:{JsonConvert.SerializeObject(response)}");
                    callback(true, string.Empty);
                }
                else
                {
                    LogWriter.WriteLog($@"订单上报失败:{JsonConvert.SerializeObject(response)}");
                    callback(false, response.SubMsg);
                }
            }
            catch (Exception ex)
            {
                string result = $@"OrderSubmission发生了异常:{ex.Message}";
                LogWriter.WriteLog(result);
                callback(false, result);
            }
        }

        /// <summary>
        /// 会员信息到场有礼
        /// </summary>
        public void FaceIdentityMemberInfo(Action<bool, string> callback, FaceIdentityMemberInfoRequestParam param)
        {
            try
            {
                LogWriter.WriteLog($@"FaceIdentityMemberInfo param:{JsonConvert.SerializeObject(param)}");

                var request = new BaseRequest()
                {
                    page = "opencard",
                    operateType = "show",
                    @params = JsonConvert.SerializeObject(param)
                };
                var requestJson = JsonConvert.SerializeObject(request);

                AbcpInvoke.AbcpStartService(_appId, "BPaaSTemplatePosV1", requestJson,
                (code, subCode, subMsg, result) =>
                {
                    LogWriter.WriteLog($@"FaceIdentityMemberInfo_process:[code]->{code},[subCode]->{subCode},[subMsg]->{subMsg},[result]->{result}");
                },
                (code, subCode, subMsg, result) =>
                {
                    LogWriter.WriteLog($@"FaceIdentityMemberInfo_result:[code]->{code},[subCode]->{subCode},[subMsg]->{subMsg},[result]->{result}");
                    if (code != 1000)
                    {
                        callback(false, subMsg);
                        return;
                    }
                    var response = JsonConvert.DeserializeObject<BaseResponse<FaceIdentityMemberResult>>(result);
                    // An empty subCode is accepted; any other value that is not "OK_SUCCESS" fails
                    // with subMessage.
                    if (!string.IsNullOrEmpty(response.subCode) && response.subCode != "OK_SUCCESS")
                    {
                        callback(false, response.subMessage);
                        return;
                    }
                    // A missing extInfo is reported as its own failure rather than letting the
                    // parse below throw.
                    var jsonContent = response.result.extInfo?.ToString();
                    if (string.IsNullOrEmpty(jsonContent))
                    {
                        callback(false, $@"extInfo返回null");
                        return;
                    }
                    var resultRes = JsonConvert.DeserializeObject<MemberExtInfo>(jsonContent);
                    // The inner code may come back as "10000", which is rewritten to "1000" so
                    // that both values count as success.
                    if (resultRes.code == "10000")
                    {
                        resultRes.code = "1000";
                    }
                    if (resultRes.code != "1000")
                    {
                        callback(false, resultRes.subMessage);
                        return;
                    }
                    if (string.IsNullOrEmpty(resultRes.alipayUid))
                    {
                        callback(false, $@"alipayUid返回null");
                        return;
                    }
                    // By this point the code is "1000" and alipayUid is set, so this always
                    // reports true with the uid.
                    callback(resultRes.code == "1000", resultRes.code == "1000" ? resultRes.alipayUid : resultRes.subMessage);
                });
            }
            catch (Exception ex)
            {
                string result = $@"FaceIdentityMemberInfo发生了异常:{ex.Message}";
                LogWriter.WriteLog(result);
                callback(false, result);
            }
        }

        /// <summary>
        /// 打开业务页面后，可以调用toast显示默认文案toast显示：“请看设备屏幕”toast展示默认自动消失，时长2秒
        /// </summary>
        public void ShowToast(Action<bool, string> callback, string message)
        {
            try
            {
                LogWriter.WriteLog($@"ShowToast request param:{message}");
                // The toast text is shown for a fixed 2000 ms; callers cannot change the duration.
                var param = new { text = message, duration = 2000 };

                var request = new BaseRequest()
                {
                    page = "toast",
                    operateType = "show",
                    @params = JsonConvert.SerializeObject(param)
                };
                var requestJson = JsonConvert.SerializeObject(request);

                AbcpInvoke.AbcpStartService(_appId, "BPaaSTemplatePosV1", requestJson,
                (code, subCode, subMsg, result) =>
                {
                    LogWriter.WriteLog($@"Close_process:[code]->{code},[subCode]->{subCode},[subMsg]->{subMsg},[result]->{result}");
                },
                (code, subCode, subMsg, result) =>
                {
                    LogWriter.WriteLog($@"Close_process:[code]->{code},[subCode]->{subCode},[subMsg]->{subMsg},[result]->{result}");
                    callback(code == 1000, code == 1000 ? string.Empty : subMsg);
                });
            }
            catch (Exception ex)
            {
                string result = $@"ShowToast发生了异常:{ex.Message}";
                LogWriter.WriteLog(result);
                callback(false, result);
            }
        }

        /// <summary>
        /// 关闭设备界面
        /// </summary>
        public void DisposeDragonflyDeviceUI(Action<bool, string> callback, string page = "all")
        {
            try
            {
                LogWriter.WriteLog($@"DisposeDragonflyDeviceUI request param:{page}");

                // A "pop" request carries no params, and the page name selects which screen
                // closes; the default "all" closes every page.
                var request = new BaseRequest()
                {
                    page = page,
                    operateType = "pop",
                };
                var requestJson = JsonConvert.SerializeObject(request);

                AbcpInvoke.AbcpStartService(_appId, "BPaaSTemplatePosV1", requestJson,
                (code, subCode, subMsg, result) =>
                {
                    LogWriter.WriteLog($@"Close_process:[code]->{code},[subCode]->{subCode},[subMsg]->{subMsg},[result]->{result}");
                },
                (code, subCode, subMsg, result) =>
                {
                    LogWriter.WriteLog($@"Close_process:[code]->{code},[subCode]->{subCode},[subMsg]->{subMsg},[result]->{result}");
                    callback(code == 1000, code == 1000 ? string.Empty : subMsg);
                });
            }
            catch (Exception ex)
            {
                string result = $@"DisposeDragonflyDeviceUI发生了异常:{ex.Message}";
                LogWriter.WriteLog(result);
                callback(false, result);
            }
        }
        #endregion

        #region 其他方法
        /// <summary>
        /// 根据设备编号获取设备信息
        /// </summary>
        public void GetDeviceMetaInfo(DragonflyGetDeviceMetaInfoRequestParam dragonflyGetDeviceMetaInfoRequestParam, Action<bool, string> callback)
        {
            try
            {
                LogWriter.WriteLog($@"GetDeviceMetaInfo request param:{JsonConvert.SerializeObject(dragonflyGetDeviceMetaInfoRequestParam)}");
                // merchantId fills both machineName and shopOutShopId.
                var metaInfoParam = new
                {
                    machineName = dragonflyGetDeviceMetaInfoRequestParam.merchantId,
                    sn = dragonflyGetDeviceMetaInfoRequestParam.deviceSn,
                    alipayCashierAppId = dragonflyGetDeviceMetaInfoRequestParam.appid,
                    shopOutShopId = dragonflyGetDeviceMetaInfoRequestParam.merchantId
                };
                var metaInfoParamJson = JsonConvert.SerializeObject(metaInfoParam);

                AbcpInvoke.AbcpGetMetaInfo(_appId, metaInfoParamJson,
                (code, subCode, subMsg, result) =>
                {
                    LogWriter.WriteLog($@"ShowFaceIdentityPayResult_process:[code]->{code},[subCode]->{subCode},[subMsg]->{subMsg},[result]->{result}");
                },
                (code, subCode, subMsg, result) =>
                {
                    // Success here is code 0, not 1000. The 1000 check applies one level down, to
                    // the parsed AbcpGetMetaInfoResponse.
                    if (code != 0)
                    {
                        callback(false, subMsg);
                        return;
                    }
                    var abcpResponse = JsonConvert.DeserializeObject<AbcpGetMetaInfoResponse>(result);
                    if (abcpResponse.code != 1000)
                    {
                        callback(false, "获取设备信息失败！");
                        return;
                    }
                    // metainfo is a JSON string parsed a second time; only its bizTid is returned
                    // to the caller.
                    var veriryMetainfoRes = JsonConvert.DeserializeObject<Metainfo>(abcpResponse.metainfo);
                    callback(true, veriryMetainfoRes.bizTid);
                });
            }
            catch (Exception ex)
            {
                string result = $@"GetDeviceMetaInfo发生了异常:{ex.Message}";
                LogWriter.WriteLog(result);
                callback(false, result);
            }
        }

        public void SaveConfigToBossHelper(string bossHelperMerchantId, string appid, Action<bool, string> callback)
        {
            try
            {
                LogWriter.WriteLog($@"SaveConfigToBossHelper request param:{bossHelperMerchantId},{appid}");

                var url = $@"http://backoffice.example/api/services/app/OfflineDataService/BindShopInfo_ZfbAppid";
                var p = new { AppId = appid, ShopId = bossHelperMerchantId };
                // This is a blocking HTTP post of the app id and shop id in JSON, passing 30000
                // and 60000 as its last two arguments.
                var content = HttpClient.SendData(Model.ModelType.NONE, url, JsonConvert.SerializeObject(p), null, true, 30000, 60000);
                var response = JsonConvert.DeserializeObject<Response>(content);
                LogWriter.WriteLog($@"SaveConfigToBossHelper result:{JsonConvert.SerializeObject(response)}");
                // Both the success flag and the expected text in the message are required; if
                // either is missing, the server message is returned as the error.
                if (response.success && response.message.Contains("成功"))
                {
                    callback(true, "保存成功");
                }
                else
                {
                    callback(false, response.message);
                }
            }
            catch (Exception ex)
            {
                LogWriter.WriteLog($@"SaveConfigToBossHelper 异常:{ex.Message}");
                callback(false, $@"SaveConfigToBossHelper异常:{ex.Message}");
            }
        }
        /// <summary>
        /// Encodes the string with the system default encoding and then reads those bytes back as
        /// UTF-8. Where the default encoding is UTF-8, the text comes back unchanged.
        /// </summary>
        private string GetUtf8string(string oriString)
        {
            byte[] bytes = System.Text.Encoding.Default.GetBytes(oriString);
            return System.Text.Encoding.UTF8.GetString(bytes);
        }
        #endregion
    }
}
