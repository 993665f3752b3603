/*
 * Keeps process-wide client settings as static members. These include the names of the input,
 * result, config and last-order INI files, the update-package and updater names, server ports, UI
 * switches and the current payment's QR and status values. Many switches are strings holding "0"
 * or "1" rather than bools. Each fixed file name that has a FullName or Fname counterpart pairs
 * with a property that stays null until something assigns it. The zip and updater full paths are
 * computed once, when the type initializes, from Application.StartupPath.
 */
using System;
using System.Text;
using System.Windows.Forms;
using System.IO;

namespace AliV2CR
{
    public class GParam
    {
        #region 组装

        public static string InputIniName = "ZalreNoCRInput.ini";
        public static string InputIniFullName { get; set; }
        public static string ResultIniName = "ZalreNoCRResult.ini";
        public static string ResultIniFullName { get; set; }
        public static string IniSectionName = "ZalreNo";
        public static string ZalreNoLastQueryOrderIni = "ZalreNoLastQueryOrder.ini";
        public static string ZalreNoLastQueryOrderIniFname { get; set; }

        /// <summary>
        /// Backing field for RandomNoLen; both are public, so a write through either is seen
        /// through the other.
        /// </summary>
        public static int _randomNoLen = 3;
        public static int RandomNoLen
        {
            get { return GParam._randomNoLen; }
            set { GParam._randomNoLen = value; }
        }
        public static int httpTimeOut = 28;

        #endregion

        public static int interface_type { get; set; }

        /// <summary>
        /// These per-payment values are static, so the process holds one copy and each new payment
        /// overwrites the previous QR data and status.
        /// </summary>
        public static string qrcode_image_url { get; set; }
        public static string qr_code { get; set; }

        /// <summary>
        /// 交易结果内部名称
        /// </summary>
        public static string trade_status { get; set; }
        public static string cancel_err_msg { get; set; }

        /// <summary>
        /// Defaults to "1" and is read and written through gen_qrcode_img.
        /// </summary>
        static string _gen_qrcode_img = "1";
        public static string gen_qrcode_img { get { return _gen_qrcode_img; } set { _gen_qrcode_img = value; } }


        public static string InputTXTName = "AliV2Input.txt";
        public static string InputTXTFullName { get; set; }
        public static string InputTXTcontent { get; set; }

        /// <summary>
        /// 通讯端口
        /// </summary>
        public static string serverPort = "18111";

        
        public static string _payWayName = "示例Pay";

        /// <summary>
        /// 是否弹出询问是否要关闭主窗口
        /// </summary>
        public static string _MainEscCfm = "0";

        /// <summary>
        /// 组装 xml 内容,后续回传数据也是用这个名
        /// </summary>
        public static string InputXmlName = "AliV2Input.xml";
        public static string InputXmlFullName { get; set; }

        public static string argsStr { get; set; }

        public static PayClientOperType _curPayCliOperType = PayClientOperType.Common;

        public static string CfgIniName = "ZalreNoCfg.ini";
        public static string CfgIniFullName { get; set; }
        public static string EnableQueryOrderBtn = "0";//是否开启查单按钮 1：开启 0：不开启
        public static string WindowMax = "0";//是否最大化
        public static string _zalreNoMainUrl = "";
        public static string _zalreNoPort = "18111";
        public static int CancelButtonEnableTrigger = 30;//查单后多久(秒)可单击‘无法撤销此订单’按钮
        public static string _client_app_code = "ZalreNoCR";
        public static string _clientZipName = "ZalreNoCR.zip";
        /// <summary>
        /// Static field initializers run in textual order, so _clientZipName must stay above this
        /// line. If it moved below, it would still be null here, Path.Combine would throw, and the
        /// whole GParam type initializer would fail.
        /// </summary>
        public static string _clientZipFullName = Path.Combine(Application.StartupPath, _clientZipName);
        public static string _updaterExeName = "ZalreNoCRUpdater.exe";
        /// <summary>
        /// The same ordering rule applies: _updaterExeName has to be declared before this line.
        /// </summary>
        public static string _updaterExeFullName = Path.Combine(Application.StartupPath, _updaterExeName);
        public static string _updaterProcessName = "ZalreNoCRUpdater";
        public static string _updaterZipName = "ZalreNoCRupdater.zip";
        /// <summary>
        /// This also depends on declaration order, with _updaterZipName needed above it.
        /// </summary>
        public static string _updaterZipFullName = Path.Combine(Application.StartupPath, _updaterZipName);
        public static string _updater_app_code = "zalrenoCR_updater";
        public static string ver_api_url = "http://update.example:18110/Version/GetVer";

        /// <summary>
        /// 业务数据编码userinfo 是否采用urlencoding 现已弃用
        /// <para>param=XXXX&userinfo=AAAA  此时 介绍AAAA就是  HttpUtility.UrlEncode("BBBB", System.Text.Encoding.Default);</para>
        /// <para>其中BBBB为参数原文</para>
        /// </summary>
        public static string goods_detail_encoding = "UTF-8";

        /// <summary>
        /// 是否是订单查询逻辑
        /// </summary>
        public static bool isLastOrderQuery = false;
        public static bool proxy_usesystemdefault = true;//支付宝代理是否使用系统的默认代理,如果为false，则用服务器端配置)
        /// <summary>
        /// 业务数据分隔符
        /// </summary>
        #region 上海富友增加,本来是想用 $,但是生成的报文中不能带有或转换成特殊字符
        public static string _spay_sp = "[sp]";
        #endregion

        /// <summary>
        /// 交易方式
        /// </summary>
        public static string evmetor_pay_channel = "";

        #region 组装
        public static string fuiou_out_trade_no_prefix = "1137";
        #endregion

        //历史订单增加写入文件
        public static string HistoryOrderDirName = "ZalreNoHistoryOrder";
        public static string HistoryOrderTxtPrefix = "ZalreNoHistoryOrder_";

        #region 变更微信引用DLL获取QrCode
        public static string ZalreNoOtherIni = "ZalreNoOther.ini";
        public static string ZalreNoOtherIniFname { get; set; }
        #endregion
    }
}
