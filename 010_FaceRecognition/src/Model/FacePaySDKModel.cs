using System;
using System.Runtime.InteropServices;


namespace FaceRecognition.Model
{
    /// <summary>
    /// 刷脸支付结果模型
    /// </summary>
    public class AliFacePayResult
    {
        public string code { get; set; }

        public string msg { get; set; }

        public string trade_no { get; set; }

        public string out_trade_no { get; set; }

        public string ftoken { get; set; }

        public string uid { get; set; }

    }

    /// <summary>
    /// 刷脸静默支付响应实体
    /// </summary>
    public class AliFaceLiveResult
    {
        public string uid { get; set; }
    }

    /// <summary>
    /// 刷脸 静默 模型
    /// </summary>
    public class ZFBFaceInfo
    {
        public string ftoken { get; set; }

        public string uid { get; set; }
    }

    /// <summary>
    /// 阿里刷脸SDK 支持类
    /// </summary>
    public class AliFacePaySDKcs
    {
        /// <summary>
        /// Callbacks handed to native code must stay referenced while the native side may still
        /// call them, or the garbage collector can free the delegate; the static fields keep them
        /// referenced.
        /// </summary>
        public delegate void CallbackDelegate(string info);

        public static CallbackDelegate ZolozInfoCallback;

        public static CallbackDelegate ZolozCallback;

        /// <summary>
        /// All four entry points live in one native library, which must be found at run time or the
        /// first call throws DllNotFoundException.
        /// </summary>
        [DllImport("stp_shared.dll", EntryPoint = "zolozInstall2")]
        public static extern void zolozInstall2(String info);

        /// <summary>
        /// The result arrives through the callback, not a return value, so callers must wait for
        /// it.
        /// </summary>
        [DllImport("stp_shared.dll", EntryPoint = "zolozGetMetaInfo2")]
        public static extern void zolozGetMetaInfo2(String info, CallbackDelegate ZolozInfoCallback);

        /// <summary>
        /// zimId comes from the metadata step, so this call can only follow zolozGetMetaInfo2.
        /// </summary>
        [DllImport("stp_shared.dll", EntryPoint = "zolozVerify2")]
        public static extern void zolozVerify2(String zimId, String info, CallbackDelegate ZolozCallback);

        [DllImport("stp_shared.dll", EntryPoint = "zolozUninstall2")]
        public static extern void zolozUninstall2();

      
    }

    /// <summary>
    /// 支付宝传给C++刷脸参数processZolozDoRead 参数
    /// </summary>
    public class AliPayFaceParam
    {
        public string isv_pid { get; set; }
        public string mch_pid { get; set; }

    }

    /// <summary>
    /// 输入参数结构
    /// </summary>
    public class AliinputParam
    {
        /// <summary>
        /// wif地址 必填
        /// </summary>
        public string wifimac { get; set; }

        /// <summary>
        /// 设备Mac 地址 必填
        /// </summary>
        public string deviceMac { get; set; }

        /// <summary>
        /// 设备编号 必填
        /// </summary>
        public string deviceNum { get; set; } 
        
        /// <summary>
        /// 门店编号 必填
        /// </summary>
        public string storeCode { get; set; }

        /// <summary>
        /// 子商户号 必填 人脸识别服务商的商户号
        /// </summary>
        public string merchantId { get; set; }

        /// <summary>
        /// 服务商PID id 必填 人脸识别服务商的PID
        /// </summary>
        public string partnerId { get; set; }

        /// <summary>
        /// 应用ID 必填 人脸识别服务商的应用id
        /// </summary>
        public string appId { get; set; }

    }


    /// <summary>
    /// 采集支付宝人人脸信息返回实体
    /// </summary>
    public class MetaInfo
    {
        /// <summary>
        /// 采集交易结果 描述
        /// </summary>
        public string code { get; set; }


        /// <summary>
        /// Collected metadata string that is passed on to the provider.
        /// </summary>
        public string metainfo { get; set; }

    }

    /// <summary>
    /// 采集支付宝人人脸信息返回实体
    /// </summary>
    public class AliFaceInfo
    {
        /// <summary>
        /// 采集交易结果 描述
        /// </summary>
        public string code { get; set; }

        /// <summary>
        /// 刷脸 人脸 主键
        /// </summary>
        public string ftoken { get; set; }

        /// <summary>
        /// 提示消息
        /// </summary>
        public string msg { get; set; }

        /// <summary>
        /// 采集交易支付宝生成的标识
        /// </summary>
        public string zimId { get; set; }

        /// <summary>
        /// 采集交易结果
        /// </summary>
        public string result { get; set; }

    }


    /// <summary>
    /// 刷脸用户标识
    /// </summary>
    public class AliFacePayid
    {
        /// <summary>
        /// 刷脸 人脸 主键
        /// </summary>
        public string ftoken { get; set; }

        /// <summary>
        /// 支付宝 userid
        /// </summary>
        public string alipayUid { get; set; }
    }

    /// <summary>
    /// 返回被会员管理调用的
    /// </summary>
    public class FaceDataReturn
    {
        /// <summary>
        /// 返回结果
        /// </summary>
        public bool status { get; set; }

        /// <summary>
        /// 提示消息
        /// </summary>
        public string msg { get; set; }

        /// <summary>
        /// 返回单号
        /// </summary>
        public string outTradeNo { get; set; }


        /// <summary>
        /// Filled from either provider, so only the fields of the provider named in FaceDeviceType
        /// are meaningful.
        /// </summary>
        public string Uid { get; set; }

        public string FaceCode { get; set; }

        public string appId { get; set; }

        public string mch_id { get; set; }

        public FacePayType FaceDeviceType { get; set; }

        /// <summary>
        /// 微信 openid
        /// </summary>
        public string OpenID { get; set; }

        public string SubOpenId{ get; set; }


        public  string ftoken { get; set; }
    }

    /// <summary>
    /// 返回被会员管理调用的
    /// </summary>
    public class FaceDataReturnALI
    {
        /// <summary>
        /// 返回结果
        /// </summary>
        public bool status { get; set; }

        /// <summary>
        /// 提示消息
        /// </summary>
        public string msg { get; set; }

        /// <summary>
        /// 返回单号
        /// </summary>
        public string outTradeNo { get; set; }

        /// <summary>
        /// Raw result text, kept so the caller can parse it itself.
        /// </summary>
        public string info { get; set; }
    }

    /// <summary>
    /// 返回被会员管理调用的
    /// </summary>
    public class FaceDataReturnWX
    {
        /// <summary>
        /// 返回结果
        /// </summary>
        public bool status { get; set; }

        /// <summary>
        /// 提示消息
        /// </summary>
        public string msg { get; set; }

        /// <summary>
        /// 返回单号
        /// </summary>
        public string outTradeNo { get; set; }

        /// <summary>
        /// 微信返回的face_code
        /// </summary>
        public string FaceCode { get; set; }

        /// <summary>
        /// 微信 openid
        /// </summary>
        public string OpenId { get; set; }

        /// <summary>
        /// 微信appId
        /// </summary>
        public string AppId { get; set; }

        /// <summary>
        /// 微信 商户号
        /// </summary>
        public string Mch_id { get; set; }

        /// <summary>
        /// 因为刷脸的订单号是返回的 外层的单号
        /// 这里需要这个单号
        /// 因为后面isv_auth_init需要用保存订单的时候用到
        /// </summary>
        public string OutTradeNo { get; set; }
    }

    /// <summary>
    /// 刷脸的 配置参数
    /// </summary>
    public class FacePayGvar
    {

        /// <summary>
        /// 刷脸机型
        /// </summary>
        private static FacePayType _faceType = FacePayType.NONE;

        /// <summary>
        /// 刷脸机型
        /// </summary>
        public static FacePayType FaceType
        {
            // Static and unlocked: one device type for the whole process, changed only by whoever
            // sets it.
            get { return FacePayGvar._faceType; }
            set { FacePayGvar._faceType = value; }
        }

        /// <summary>
        /// 刷脸机型 是否初始化
        /// </summary>
        private static bool _isInit = false;

        /// <summary>
        /// 刷脸机型 是否初始化
        /// </summary>
        public static bool IsInit
        {
            // False until setup succeeds; code reading it must reset it when the device or its
            // parameters change.
            get { return FacePayGvar._isInit; }
            set { FacePayGvar._isInit = value; }
        }


        /// <summary>
        /// 刷脸日志是否写入
        /// </summary>
        private static bool _writelog=true;

        /// <summary>
        /// On by default, so logging happens unless it is turned off.
        /// </summary>
        public static bool Writelog
        {
            get { return FacePayGvar._writelog; }
            set { FacePayGvar._writelog = value; }
        }


        /// <summary>
        /// 商户号
        /// </summary>
        private static string _parentid = string.Empty;

        /// <summary>
        /// 商户号
        /// </summary>
        public static string Parentid
        {
            get { return FacePayGvar._parentid; }
            set { FacePayGvar._parentid = value; }
        }

        /// <summary>
        /// 分店号
        /// </summary>
        private static string _merchatid = string.Empty;

        /// <summary>
        /// 分店号
        /// </summary>
        public static string Merchatid
        {
            get { return FacePayGvar._merchatid; }
            set { FacePayGvar._merchatid = value; }
        }

        /// <summary>
        /// 小程序的APPID
        /// </summary>
        private static string _appId = string.Empty;

        /// <summary>
        /// 小程序的APPID
        /// </summary>
        public static string AppId
        {
            get { return FacePayGvar._appId; }
            set { FacePayGvar._appId = value; }
        }

        /// <summary>
        /// 机构的商户号
        /// </summary>
        private static string _mchId = string.Empty;

        /// <summary>
        /// 机构的商户号
        /// </summary>
        public static string MchId
        {
            get { return FacePayGvar._mchId; }
            set { FacePayGvar._mchId = value; }
        }
    
        /// <summary>
        /// 初始化返回的 用来限时认证需要的参数
        /// </summary>
        private static double _expires_in = 0;

        /// <summary>
        /// 初始化返回的 用来限时认证需要的参数
        /// </summary>
        public static double Expires_in
        {
            // Stored as a plain number with no unit in the type; it only has meaning together with
            // the time it was received.
            get { return FacePayGvar._expires_in; }
            set { FacePayGvar._expires_in = value; }
        }

        /// <summary>
        /// 初始化返回的 用来限时认证需要的参数
        /// </summary>
        private static string _authInfo = string.Empty;

        /// <summary>
        /// 初始化返回的 用来限时认证需要的参数
        /// </summary>
        public static string AuthInfo
        {
            get { return FacePayGvar._authInfo; }
            set { FacePayGvar._authInfo = value; }
        }

        /// <summary>
        /// 刷脸识别和支付的时间 ，不能超过45秒
        /// </summary>
        private static DateTime _lastTime = DateTime.Now;

        /// <summary>
        /// 刷脸识别和支付的时间 ，不能超过45秒
        /// </summary>
        public static DateTime LastTime
        {
            // Starts at the time the class is first used, not at the time of a scan, so the
            // 45-second check should first set it at the start of a scan.
            get { return FacePayGvar._lastTime; }
            set { FacePayGvar._lastTime = value; }
        }
    }

    /// <summary>
    /// 刷脸的入参
    /// </summary>
    public class SDKCommonParam
    {
        public string cmd { get; set; }

        public string version { get; set; }

        /// <summary>
        /// Time stamp as a 64-bit integer; its unit is set by the receiving side.
        /// </summary>
        public Int64 now { get; set; }
    }

    /// <summary>
    /// 刷脸的入参
    /// </summary>
    public class SDKComParmEX
    {
        public string cmd { get; set; }

        public string version { get; set; }

        public Int64 now { get; set; }

        public string appid { get; set; }

        public string mch_id { get; set; }

        public string sub_mch_id { get; set; }

        public string store_id { get; set; }

        /// <summary>
        /// 微信后台规定 用户付款码条码规则：18位纯数字，以10、11、12、13、14、15开头
        /// </summary>
        public string out_trade_no { get; set; }

        /// <summary>
        /// 支付金额
        /// </summary>
        public string total_fee { get; set; }

        /// <summary>
        /// 使用WX/ZFB
        /// </summary>
        public string face_authtype { get; set; }

        /// <summary>
        /// 针对WX字段
        /// </summary>
        public string authinfo { get; set; }

        /// <summary>
        /// 针对ZFB字段 CGV8K1c6X0AFC5wBVQDQuN73BN7t0aM1
        /// </summary>
        public string screen_index { get; set; }


    }

    //cmd  face_code  openid  sub_openid  return_code      return_msg

    /// <summary>
    /// 刷脸返回的 
    /// </summary>
    public class FaceCodeAndOpenID
    {
        /// <summary>
        /// 刷脸成功后返回的凭证
        /// </summary>
        public string face_code { get; set; }

        /// <summary>
        /// 授权和凭证有限期，建议在5分钟内完成刷脸及支付行为
        /// </summary>
        public string openid { get; set; }

        /// <summary>
        /// 仅当返回值face_authtype = WX且刷脸授权号为公众号ID+机构号授权时返回 
        /// </summary>
        public string sub_openid { get; set; }

        /// <summary>
        /// 成功后返回
        /// </summary>
        public string return_code { get; set; }

        /// <summary>
        /// 成功后返回
        /// </summary>
        public string return_msg { get; set; }

        /// <summary>
        /// 用户昵称
        /// </summary>
        public string nickname { get; set; }

        /// <summary>
        /// 刷脸时获取到的 用户授权码token 用于 撤销授用的
        /// </summary>
        public string token { get; set; }

        /// <summary>
        /// return_code		返回字符串
        /// 返回码有：FAIL、SUCCESS、USERPAYING（用户要先支付）
        /// return_msg		返回字符串
        /// 当return_code为FAIL和USERPAYING时返回信息为错误原因 。
        /// </summary>
        public string unionid_code { get; set; }

        /// <summary>
        /// 当return_code为FAIL和USERPAYING时返回信息为错误原因 
        /// </summary>
        public string unionid_msg { get; set; }
    }

    /// <summary>
    /// 刷脸支付结果
    /// </summary>
    public class UpdateResult
    {
        public string cmd { get; set; }

        public string version { get; set; }

        public Int64 now { get; set; }

        /// <summary>
        /// 机构入驻时申请的appid
        /// </summary>
        public string appid { get; set; }

        /// <summary>
        /// 微信支付商户号
        /// </summary>
        public string mch_id { get; set; }

        /// <summary>
        /// 门店号 pos设备的唯一标识
        /// </summary>
        public string store_id { get; set; }

        public string authinfo { get; set; }

        /// <summary>
        /// Payment result passed as text; its allowed values are set by the receiving side.
        /// </summary>
        public string payresult { get; set; }

    }


    /// <summary>
    /// 刷脸结束
    /// </summary>
    public class StopWxpayface 
    {
        /// <summary>
        /// 请求命令
        /// </summary>
        public string cmd { get; set; }

        /// <summary>
        /// 请求版本号
        /// </summary>
        public string version { get; set; }

        /// <summary>
        /// 请求时间
        /// </summary>
        public Int64 now { get; set; }

        /// <summary>
        /// 机构公众号
        /// </summary>
        public string appid { get; set; }

        /// <summary>
        /// 机构服务商号
        /// </summary>
        public string mch_id { get; set; }

        /// <summary>
        /// 刷脸授权号
        /// </summary>
        public string authinfo { get; set; }
    }


    /// <summary>
    /// 刷脸的 前置处理
    /// </summary>
    public class InitRef 
    {

        /// <summary>
        /// 执行代码
        /// </summary>
        public string return_code { get; set; }

        /// <summary>
        /// 失败时 返回的报错信息
        /// </summary>
        public string return_msg { get; set; }

    }

    /// <summary>
    /// 刷脸整理码
    /// </summary>
    public class RawData 
    {
        /// <summary>
        /// 需要进行zbar解码的打码内容, 调用方获取数据格式类似 https://payapp.weixin.qq.com/face/?rawdata=f0ec419b-933b-4679-bedd-03ed849b9b7f&st=o&f=json
        /// </summary>
        public string rawdata { get; set; }

        /// <summary>
        /// SUCCESS/FAIL
        /// </summary>
        public string return_code { get; set; }

        /// <summary>
        /// 返回信息，如非空，为错误原因
        /// </summary>
        public string return_msg { get; set; }
    
    }


    /// <summary>
    /// 调用获取用户人脸信息上传接口的请求
    /// </summary>
    public class UploadTradeInfoWX
    {
        /// <summary>
        /// 对应商家后台商户号（微信平台分配的子商户号），为出于安全考虑，子商户号及其对应的退款接口API密钥均由微信侧生成，并提供给商户。
        /// </summary>
        public string  sub_mch_id  { get; set; }  

        /// <summary>
        /// 商户系统内部订单号，要求32个字符内，只能是数字、大小写字母_-|*@ ，且在同一个商户号下唯一，重构微信支付涉及到updatepaystat 支付状态流水表必要修改了参数
        /// </summary>
        public string  out_trade_no  { get; set; }  
    }

    /// <summary>
    /// 刷脸上传参数实体
    /// </summary>
    public class UploadTradeModel
    {
        /// <summary>
        /// cmd命令
        /// </summary>
        public string cmd { get; set; }

        /// <summary>
        /// 接口版本
        /// </summary>
        public string version { get; set; }

        /// <summary>
        /// 调用时间戳
        /// </summary>
        public Int64 now { get; set; }

        /// <summary>
        /// 微信支付商户号，线下扫码初始化 生物支付系统后返回，不同线上
        /// </summary>
        public string mch_id { get; set; }
        /// <summary>
        /// 机构公众号，线下扫码初始化 生物支付系统后返回
        /// </summary>
        public string sub_mch_id { get; set; }

        /// <summary>
        /// 商户系统内部订单号，要求32个字符内，只能是数字、大小写字母_-|*@ ，且在同一个商户号下唯一
        /// </summary>
        public string out_trade_no  { get; set; }
    }

    /// <summary>
    /// 获取微信生物支付用户信息
    /// </summary>
    public class GetWxpayfaceUserInfoModel
    {
        public string cmd { get; set; }                      

        /// <summary>
        /// 非空，机构入驻时申请的appid
        /// </summary>
        public string appid { get; set; }                     

        /// <summary>
        /// 非空，微信支付商户号 
        /// </summary>
        public string mch_id { get; set; }                   
        /// <summary>
        /// Sub appid, used alongside mch_id and sub_mch_id.
        /// </summary>
        public string sub_appid { get; set; }

        /// <summary>
        /// 非空，微信支付子商户号 
        /// </summary>
        public string sub_mch_id { get; set; }

        /// <summary>
        /// 非空，@@门店号，每台扫码设备要有唯一的门店号用于区分对应商户里的门店门店号，注：对应商户后台管理里的门店ID
        /// </summary>
        public string store_id { get; set; }               
        
      
        /// <summary>
        ///  非空，WX
        /// </summary>
        public string  face_authtype { get; set; }           

        /// <summary>
        ///  非空，刷脸授权码
        /// </summary>
        public string  authinfo { get; set; }               

        /// <summary>
        ///  非空，详细见接口文档
        /// </summary>
        public string ask_unionid { get; set; }

        /// <summary>
        ///  非空，  screen_index	固定值:	CGV8K1c6X0AFC5wBVQDQuN73BN7t0aM1	注：详细见接口文档
        /// </summary>
        public string screen_index { get; set; }

    }

    /// <summary>
    /// 获取微信生物支付用户信息
    /// </summary>
    public class GetWxpayfaceUserInfoReturn
    {
        /// <summary>
        /// 	SUCCESS/FAIL
        ///	SUCCESS表示商户接收通知成功并校验成功
        ///	FAIL表示商户接收通知失败或商户校验签名失败
        ///	详细结果见addUserByFacecode_Result返回实体
        ///	注：该字段不会仅表示addUserByFacecode接口通信成功与否，重点关注返回码。非空
        /// </summary>
        public string return_code { get; set; }                   
        
        /// <summary>
        /// 	当return_code为FAIL时返回信息为错误原因 ，例如签名失败
        ///	相关错误需自行解决
        /// </summary>
        public string return_msg { get; set; }                   
                  

        /// <summary>
        ///  微信用户openid
        /// </summary>
        public string openid { get; set; }                       

        /// <summary>
        /// 仅机构入驻时申请的appid为私有渠道id（即私有渠道是指：公司/企业拥有的公众号）才需要返回
        /// </summary>
        public string sub_openid { get; set; }                   

      
        /// <summary>
        /// 仅当传参ask_unionid=0微信用户昵称
        /// </summary>
        public string nickname { get; set; }                     

        /// <summary>
        /// 方便扫码设备有“用户授权码cancel_authtoken撤销授权协议”功能，微信返回,注：卡会员交易时记录。                         
        /// </summary>
        public string token { get; set; }                        
        /// <summary>
        /// Status and message of the unionid request, separate from return_code and return_msg.
        /// </summary>
        public string unionid_code { get; set; }
        public string unionid_msg { get; set; }
    }

    /// <summary>
    /// sdk方法返回类
    /// </summary>
    public class SDKResponse
    {
        /// <summary>
        /// 成功/失败
        /// </summary>
        public bool Status{get;set;}

        /// <summary>
        /// Message that goes with Status; usually read when Status is false.
        /// </summary>
        public string Msg { get; set; }


    }

    /// <summary>
    /// Shared shape for either provider: openid carries the WeChat openid or the Alipay uid.
    /// </summary>
    public class GetWxpayfaceUserInfo : SDKResponse
    {
        /// <summary>
        /// wechat openid or alipay uid
        /// </summary>
        public string openid { get; set;}

        /// <summary>
        /// 子openid
        /// </summary>
        public string sub_openid { get; set; }

        /// <summary>
        /// 昵称
        /// </summary>
        public string nickname { get; set; }

        /// <summary>
        /// 刷脸授权号
        /// </summary>
        public string token { get; set; }

        /// <summary>
        /// UNIONID
        /// </summary>
        public string unionid_code { get; set; }

        /// <summary>
        /// Message that goes with unionid_code.
        /// </summary>
        public string unionid_msg { get; set; }
    }

}
