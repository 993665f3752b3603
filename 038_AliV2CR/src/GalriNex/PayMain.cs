/*
 * Exposes a COM-visible payment entry point that checks a ZalreNoInfo request, loads settings from
 * files beside the assembly into the static GParam, and routes on interface_type to a request
 * handler or to the FrmMain dialog. Most handlers follow the same path: build a model with
 * ZalreNoUtil.MakeModel, serialize it to JSON, send it with MU.HttpReq to a URL made from
 * server_ip and GParam._zalreNoPort, deserialize a ZalreNoRetInfo, and copy fields into the single
 * PayReturnToProduct that Main creates. Main must run first because it fills the GParam timeouts
 * and file names that the handlers read.
 */
using AliV2CR;
using Newtonsoft.Json;
using EvmetorWxpayWCF;
using ZalreNo;
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Security.Cryptography;
using System.Text;
using System.Windows.Forms;
using System.Xml;

namespace GalriNex
{
    /// <summary>
    /// With ClassInterfaceType.None no class interface is generated, so COM clients reach this
    /// object only through IPayMain. ComSourceInterfaces also names IPayMain as the event source
    /// interface.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None), Guid("C80BAA7C-0597-4723-8658-0B9A55EDA674"), ComSourceInterfaces(typeof(IPayMain))]
    public class PayMain : IPayMain
    {
        /// <summary>
        /// Creates the one rt object that every branch fills and returns. Routing is by
        /// interface_type: 8 and 14 leave early, 2, 3, 5, 6, 9, 10, 11, 12 and 13 go to their
        /// handlers, and any other value, 0 and 1 included, opens the FrmMain dialog. An exception
        /// thrown anywhere below, the dialog included, is caught and its message is put in rt.msg.
        /// </summary>
        public PayReturnToProduct Main(ZalreNoInfo payinfo)
        {
            PayReturnToProduct rt = new PayReturnToProduct();
            try
            {
                // GLog._isWeb is static, and Main only ever sets it to true. Once a web call has
                // run in this process, the flag stays set for later calls that pass is_web 0.
                if (payinfo.is_web == 1)
                {
                    GLog._isWeb = true;
                }

                GLog.WLog("--------------------------------");
                // This is a process-wide setting, so it also applies to HTTP connections opened by
                // other code in the same process.
                ServicePointManager.DefaultConnectionLimit = 2000;

                GLog.WLog("ValidParam before");
                // When validation fails, rt.msg holds the reason for web callers, while desktop
                // callers have already seen a MessageBox. The early return skips the rt.msg
                // logging at the end of Main.
                bool isParamOk = ValidParam(payinfo, rt);
                if (!isParamOk)
                {
                    return rt;
                }
                GLog.WLog("ValidParam end");

                // The directory of this assembly is the base for every file read below: the
                // .config file, ZalreNoReqIp.txt, and both ini files.
                string strAppPath = Path.GetDirectoryName(Assembly.GetExecutingAssembly().ManifestModule.FullyQualifiedName);
                GLog.MyDocLog("apppath:" + strAppPath);

                GLog.WLog("apppath:" + strAppPath);
                // The default is true. Only an explicit usesystemdefault="false" on
                // configuration/system.net/defaultProxy/proxy turns it off; the attribute is
                // trimmed and lower-cased before the comparison.
                GParam.proxy_usesystemdefault = true;
                string confiFullName = Path.Combine(strAppPath, "ZalreNoCR.exe.config");
                // The config file is loaded as plain XML rather than through the configuration of
                // the hosting process. A missing file or node leaves the default as it is.
                if (File.Exists(confiFullName))
                {
                    try
                    {
                        XmlDocument xmlconfig = new XmlDocument();
                        xmlconfig.Load(confiFullName);
                        XmlNode productionIsAgentIIs_Vod = xmlconfig.SelectSingleNode(@"configuration/system.net/defaultProxy/proxy");
                        if (productionIsAgentIIs_Vod != null && productionIsAgentIIs_Vod.Attributes["usesystemdefault"] != null)
                        {
                            if (productionIsAgentIIs_Vod.Attributes["usesystemdefault"].Value.Trim().ToLower() == "false")
                            {
                                GParam.proxy_usesystemdefault = false;
                                GLog.WLog("proxy_usesystemdefault false");
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        GLog.WLog("读取exReadOrgCfg出错：" + ex);
                    }
                }

                //取商户名称
                if (payinfo.interface_type == 8)
                {
                    return GetMchName(payinfo, rt);
                }

                // The dev-config call also returns here, so the ZalreNoReqIp.txt override and the
                // loopback check further down never apply to it, and it uses server_ip exactly as
                // passed.
                if (payinfo.interface_type == 14) //添加微信开发信息
                {
                    return WxAddDevConfig(payinfo, rt);
                }

                // The version is written into payinfo before any handler calls
                // ZalreNoUtil.MakeModel, so it travels with every request built from payinfo.
                payinfo.payc_ver = GetAppVer();

                if (string.IsNullOrEmpty(payinfo.branch_no))
                {
                    payinfo.branch_no = "99";
                }
                if (string.IsNullOrEmpty(payinfo.softdog_id))
                {
                    payinfo.softdog_id = "00000000";
                }
                // Only lengths of 3 or more are copied; 0, 1 or 2 leave GParam.RandomNoLen at the
                // value it already has.
                if (payinfo.RandomNoLen > 2)
                {
                    GParam.RandomNoLen = payinfo.RandomNoLen;
                }

                // This only logs a server_ip that differs from the default host literal; the value
                // itself is not changed here.
                if (payinfo.server_ip.Trim().ToLower() != "payapi.example")
                {
                    GLog.WLog("传入的server_ip:" + payinfo.server_ip);
                }
                string zalreNoReqIpTxt = "ZalreNoReqIp.txt";
                string reqip_txt = Path.Combine(strAppPath, zalreNoReqIpTxt);
                // When ZalreNoReqIp.txt exists, its trimmed content replaces server_ip for every
                // handler below, whatever the caller passed.
                if (File.Exists(reqip_txt))
                {
                    GLog.WLog("存在文件:" + zalreNoReqIpTxt);
                    string reqip = File.ReadAllText(reqip_txt).Trim();
                    payinfo.server_ip = reqip;
                    GLog.WLog(" server_ip被改为:" + reqip);
                }
                // This check runs after the file override, so the loopback address is rejected
                // here whether it came from the caller or from ZalreNoReqIp.txt. The request fails
                // with tradeflag 0 and code "0".
                if (!string.IsNullOrEmpty(payinfo.server_ip))
                {
                    if (payinfo.server_ip == "127.0.0.1")
                    {
                        GLog.WLog(" 非法IP：" + payinfo.server_ip);
                        rt.msg = "非法IP";
                        rt.tradeflag = 0;
                        rt.code = "0";
                        return rt;
                    }
                }

                // 参数总览 collects only the non-empty fields, each one with a leading space, for one
                // log line. For example, out_trade_no "A1" with flow_no "F9" gives "
                // out_trade_no:A1 flow_no:F9". For goods_detail only the item count is logged.
                string 参数总览 = "";
                if (!string.IsNullOrEmpty(payinfo.out_trade_no))
                {
                    参数总览 += " out_trade_no:" + payinfo.out_trade_no;
                }
                if (!string.IsNullOrEmpty(payinfo.refund_amount))
                {
                    参数总览 += " refund_amount:" + payinfo.refund_amount;
                }
                if (!string.IsNullOrEmpty(payinfo.softdog_id))
                {
                    参数总览 += " softdog_id:" + payinfo.softdog_id;
                }
                if (!string.IsNullOrEmpty(payinfo.branch_no))
                {
                    参数总览 += " branch_no:" + payinfo.branch_no;
                }
                if (!string.IsNullOrEmpty(payinfo.evmetor_posid))
                {
                    参数总览 += " evmetor_posid:" + payinfo.evmetor_posid;
                }
                if (!string.IsNullOrEmpty(payinfo.evmetor_oper_id))
                {
                    参数总览 += " evmetor_oper_id:" + payinfo.evmetor_oper_id;
                }
                if (!string.IsNullOrEmpty(payinfo.flow_no))
                {
                    参数总览 += " flow_no:" + payinfo.flow_no;
                }
                if (!string.IsNullOrEmpty(payinfo.lock_serial_no))
                {
                    参数总览 += " lock_serial_no:" + payinfo.lock_serial_no;
                }
                if (payinfo.goods_detail != null)
                {
                    参数总览 += " goods_detail count:" + payinfo.goods_detail.Count.ToString();
                }

                GLog.WLog("传入的:" + 参数总览);
                // A bool's ToString gives "True" or "False", and that string is what GParam
                // stores.
                GParam.EnableQueryOrderBtn = payinfo.EnableQueryOrderBtn.ToString();

                GParam.CfgIniFullName = Path.Combine(strAppPath, GParam.CfgIniName);
                // evmetor_pay_channel is read from the ini file that Precreate writes after a
                // successful response, so a channel learned on one call sets the timeouts for the
                // next call.
                string strpay_way = SIIniFile.GetLocalSysParam(GParam.IniSectionName, "evmetor_pay_channel", "", GParam.CfgIniFullName);
                GParam.evmetor_pay_channel = strpay_way;
                // With a channel of "IPS" both values become 63; any other non-empty channel gives
                // 30. An empty channel leaves whatever GParam already held.
                if (!string.IsNullOrEmpty(strpay_way))
                {
                    if (strpay_way != "IPS")
                    {
                        GParam.CancelButtonEnableTrigger = 30;
                        GParam.httpTimeOut = 30;
                    }
                    else
                    {
                        if (strpay_way == "IPS")
                        {
                            GParam.CancelButtonEnableTrigger = 63;
                            GParam.httpTimeOut = 63;
                        }
                    }
                }

                GParam.ZalreNoOtherIniFname = Path.Combine(strAppPath, GParam.ZalreNoOtherIni);
                // When the second ini file is missing, one placeholder "ot" entry is written so
                // that the file exists before it is read.
                if (!File.Exists(GParam.ZalreNoOtherIniFname))
                {
                    SIIniFile.SetLocalSysParam("ot", "ot", "ot", GParam.ZalreNoOtherIniFname);
                }

                // A non-empty EnableCancelBtnTimeOut overrides the channel-based value. 30 is
                // passed as the second argument of SIString.TryInt.
                string stroth = SIIniFile.GetLocalSysParam(GParam.IniSectionName, "EnableCancelBtnTimeOut", "", GParam.ZalreNoOtherIniFname);
                if (!string.IsNullOrEmpty(stroth))
                {
                    GParam.CancelButtonEnableTrigger = SIString.TryInt(stroth, 30);
                }
                // The lower bound is 10. For example, a configured "5" becomes 10, and httpTimeOut
                // then becomes 9.
                if (GParam.CancelButtonEnableTrigger < 10)
                {
                    GParam.CancelButtonEnableTrigger = 10;
                }

                // The HTTP timeout is always one less than the cancel-button trigger. For example,
                // IPS with no override gives 63 and 62, a non-IPS channel gives 30 and 29.
                // BarcodePay and WxGzhPay pass this value to MU.HttpReq, while the other handlers
                // pass 30.
                GParam.httpTimeOut = GParam.CancelButtonEnableTrigger - 1;

                if (payinfo.interface_type == 2)
                {
                    return Precreate(payinfo, rt);
                }
                else if (payinfo.interface_type == 3)
                {
                    return OrderQuery(payinfo, rt);
                }
                else if (payinfo.interface_type == 6)
                {
                    return BarcodePay(payinfo, rt);
                }
                else if (payinfo.interface_type == 5)
                {
                    return OrderCancel(payinfo, rt);
                }
                else if (payinfo.interface_type == 9)
                {
                    return OrderClose(payinfo, rt);
                }
                else if (payinfo.interface_type == 10)
                {
                    return QrOrder(payinfo, rt);
                }
                else if (payinfo.interface_type == 11)
                {
                    return RefundNoUI(payinfo, rt);
                }
                else if (payinfo.interface_type == 12)
                {
                    return WxGzhPay(payinfo, rt);
                }
                else if (payinfo.interface_type == 13)
                {
                    return RefundQuery(payinfo, rt);//退款查询
                }

                // This branch is reached for any interface_type not handled above. The modal
                // dialog receives the same payinfo and rt, so rt is returned only after the dialog
                // has closed.
                Application.EnableVisualStyles();

                FrmMain frmMain = new FrmMain(payinfo, rt);
                frmMain.ShowDialog();
            }
            catch (Exception ex)
            {
                GLog.WLog("main ex:" + ex.Message);
                rt.msg = ex.Message;
            }
            // Any message left in rt.msg by a handler, the dialog or the catch block above is
            // logged once before rt is returned.
            if (!string.IsNullOrEmpty(rt.msg))
            {
                GLog.WLog("RT.msg:" + rt.msg);
            }
            return rt;
        }

        /// <summary>
        /// Stops at the first failed check and returns false. For web callers the reason goes into
        /// rt.msg; otherwise it is shown in a MessageBox, and some branches do both. The order
        /// matters: evmetor_pay_id is checked for every type, type 8 stops after it, type 14 has
        /// its own rule set, and all other types go through the full list of required fields.
        /// </summary>
        private bool ValidParam(ZalreNoInfo payinfo, PayReturnToProduct rt)
        {
            bool isWeb = false;
            if (payinfo.is_web == 1)
            {
                isWeb = true;
            }

            if (payinfo == null)
            {
                if (isWeb)
                {
                    rt.msg = "主参数不能为null";
                }
                else
                {
                    MessageBox.Show("主参数不能为null");
                }

                return false;
            }

            //参数检查
            if ("1" == payinfo.IsTdRWKJ)
            {
                if (string.IsNullOrEmpty(payinfo.SwfitpassMchNo))
                {
                    if (isWeb)
                    {
                        rt.msg = "SwfitpassMchNo不能为空！";
                    }
                    else
                    {
                        MessageBox.Show("SwfitpassMchNo不能为空！");
                    }
                    return false;
                }
                if (string.IsNullOrEmpty(payinfo.SwfitpassKey))
                {
                    if (isWeb)
                    {
                        rt.msg = "SwfitpassKey不能为空！";
                    }
                    else
                    {
                        MessageBox.Show("SwfitpassKey不能为空！");
                    }
                    return false;
                }
            }

            //收款金额处理
            if (!string.IsNullOrEmpty(payinfo.total_amount_enc))
            {
                try
                {
                    payinfo.total_amount = DllChecker.RSADecrypt(payinfo.total_amount_enc);
                    GLog.WLog("金额_enc处理");
                }
                catch (Exception)
                {
                    rt.msg = "金额_enc处理错误！";
                    if (!isWeb)
                    {
                        MessageBox.Show(rt.msg);
                    }
                    
                    return false;
                }
            }

            if (string.IsNullOrEmpty(payinfo.evmetor_pay_id))
            {
                if (isWeb)
                {
                    rt.msg = "evmetor_pay_id不能为空！";
                }
                else
                {
                    MessageBox.Show("evmetor_pay_id不能为空！");
                }
                return false;
            }
            // For the merchant-name lookup nothing beyond evmetor_pay_id is required.
            if (payinfo.interface_type == 8)
            {
                return true;
            }

            //2020-11-30 add 多mchid，开发配置接口
            if (payinfo.interface_type == 14)
            {
                if (!string.IsNullOrEmpty(payinfo.path) && !string.IsNullOrEmpty(payinfo.appid))
                {
                    rt.msg = "path和appid不能同时请求！";
                    if (!isWeb)
                    {
                        MessageBox.Show(rt.msg);
                    }
                    return false;
                }
                if (string.IsNullOrEmpty(payinfo.path) && string.IsNullOrEmpty(payinfo.appid) && string.IsNullOrEmpty(payinfo.subscribeAppid))
                {
                    rt.msg = "path,appid,subscribeAppid不能同时为空！";
                    if (!isWeb)
                    {
                        MessageBox.Show(rt.msg);
                    }
                    return false;
                }
                return true;
            }

            if (string.IsNullOrEmpty(payinfo.server_ip))
            {
                if (isWeb)
                {
                    rt.msg = "server_ip不能为空";
                }
                else
                {
                    MessageBox.Show("server_ip不能为空");
                }
                return false;
            }

            if (string.IsNullOrEmpty(payinfo.app_name))
            {
                if (isWeb)
                {
                    rt.msg = "app_name 产品简称不能为空";
                }
                else
                {
                    MessageBox.Show("app_name 产品简称不能为空");
                }
                return false;
            }


            if (string.IsNullOrEmpty(payinfo.softdog_id))
            {
                if (isWeb)
                {
                    rt.msg = "softdog_id 锁号不能为空，取不到请传8个0。‘00000000’";
                }
                else
                {
                    MessageBox.Show("softdog_id 锁号不能为空，取不到请传8个0。‘00000000’");
                }
                return false;
            }

            if (string.IsNullOrEmpty(payinfo.flow_no))
            {
                if (isWeb)
                {
                    rt.msg = "flow_no 流水号不能为空";
                }
                else
                {
                    MessageBox.Show("flow_no 流水号不能为空");
                }
                return false;
            }

            if (string.IsNullOrEmpty(payinfo.branch_no))
            {
                if (isWeb)
                {
                    rt.msg = "branch_no 门店号(机构号)不能为空";
                }
                else
                {
                    MessageBox.Show("branch_no 门店号(机构号)不能为空");
                }
                return false;
            }


            // The check is <= 0, so negative amounts are rejected as well as zero. For example,
            // "0.00" and "-1" fail and "0.01" passes. How an unparseable string is treated depends
            // on the value SIString.TryDec returns for it.
            if (payinfo.interface_type == 0
                || payinfo.interface_type == 1
                || payinfo.interface_type == 11
                || payinfo.interface_type == 2
                || payinfo.interface_type == 3
            )
            {
                if (SIString.TryDec(payinfo.total_amount) <= 0)
                {
                    if (isWeb)
                    {
                        rt.msg = "total_amount不能为0";
                    }
                    else
                    {
                        MessageBox.Show("total_amount不能为0");
                    }
                    return false;
                }
            }



            // These types work on an earlier trade, so they also need that trade's time and
            // pay_way.
            if (payinfo.interface_type == 1 || payinfo.interface_type == 11 || payinfo.interface_type == 3)
            {
                if (string.IsNullOrEmpty(payinfo.OrgTradeTime) || string.IsNullOrEmpty(payinfo.pay_way))
                {
                    if (isWeb)
                    {
                        rt.msg = "OrgTradeTime,pay_way不能为空";
                    }
                    else
                    {
                        MessageBox.Show("OrgTradeTime,pay_way不能为空！");
                    }
                    return false;
                }
            }

            if (string.IsNullOrEmpty(payinfo.order_title))
            {
                if (isWeb)
                {
                    rt.msg = "订单标题不能为空，以'条码支付-'开头";
                }
                else
                {
                    MessageBox.Show("  订单标题不能为空，以'条码支付-'开头");
                }
                return false;
            }
            if (string.IsNullOrEmpty(payinfo.branch_name))
            {
                if (isWeb)
                {
                    rt.msg = "门店名称branch_name不能为空！";
                }
                else
                {
                    MessageBox.Show("  门店名称branch_name不能为空！");
                }
                return false;
            }
            if (string.IsNullOrEmpty(payinfo.evmetor_posid))
            {
                if (isWeb)
                {
                    rt.msg = "evmetor_posid不能为空！";
                }
                else
                {
                    MessageBox.Show("  evmetor_posid不能为空！");
                }
                return false;
            }
            if (string.IsNullOrEmpty(payinfo.evmetor_oper_id))
            {
                if (isWeb)
                {
                    rt.msg = "操作员ID,evmetor_oper_id不能为空！";
                }
                else
                {
                    MessageBox.Show("  操作员ID,evmetor_oper_id不能为空！");
                }
                return false;
            }
            if (string.IsNullOrEmpty(payinfo.evmetor_oper_name))
            {
                if (isWeb)
                {
                    rt.msg = "操作员姓名，evmetor_oper_name不能为空！";
                }
                else
                {
                    MessageBox.Show("  操作员姓名，evmetor_oper_name不能为空！");
                }

                return false;
            }


            // Upper-casing first makes the comparison case-insensitive, so "wx" and "Ali" are
            // accepted. Any other value, such as "UNION", is rejected.
            if (payinfo.interface_type == 2
                || payinfo.interface_type == 3)
            {
                if (string.IsNullOrEmpty(payinfo.pay_way))
                {
                    if (isWeb)
                    {
                        rt.msg = "pay_way不能为空！";
                    }
                    else
                    {
                        MessageBox.Show("  pay_way不能为空！");
                    }
                    return false;
                }
                else
                {
                    if (payinfo.pay_way.ToUpper() != EvmetorMobilePayWay.ALI.ToString()
                        && payinfo.pay_way.ToUpper() != EvmetorMobilePayWay.WX.ToString())
                    {
                        if (isWeb)
                        {
                            rt.msg = "pay_way值必须为WX或ALI！";
                        }
                        else
                        {
                            MessageBox.Show("  pay_way值必须为WX或ALI！");
                        }
                        return false;
                    }
                }
            }

            // A query needs at least one identifier; either out_trade_no or trade_no is enough.
            if (payinfo.interface_type == 3)
            {
                if (string.IsNullOrEmpty(payinfo.out_trade_no) && string.IsNullOrEmpty(payinfo.trade_no))
                {
                    if (isWeb)
                    {
                        rt.msg = "out_trade_no和trade_no不能同时为空！";
                    }
                    else
                    {
                        MessageBox.Show("out_trade_no和trade_no不能同时为空！");
                    }
                    return false;
                }
            }

            if (payinfo.interface_type == 6)
            {
                if (string.IsNullOrEmpty(payinfo.auth_code))
                {
                    if (isWeb)
                    {
                        rt.msg = "auth_code不能为空！";
                    }
                    else
                    {
                        MessageBox.Show("  auth_code不能为空！");
                    }
                    return false;
                }
            }


            // Cancel and close act on the merchant order number alone, so out_trade_no is required
            // for them.
            if (payinfo.interface_type == 5
                || payinfo.interface_type == 9
            )
            {
                if (string.IsNullOrEmpty(payinfo.out_trade_no))
                {
                    if (isWeb)
                    {
                        rt.msg = "out_trade_no不能为空！";
                    }
                    else
                    {
                        MessageBox.Show("out_trade_no不能为空！");
                    }
                    return false;
                }
            }
            return true;
        }

        public static string GetAppVer()
        {
            string result = "1.0.0.0";
            try
            {
                object[] customAttributes = Assembly.GetExecutingAssembly().GetCustomAttributes(typeof(AssemblyFileVersionAttribute), false);
                if (customAttributes.Length > 0)
                {
                    result = ((AssemblyFileVersionAttribute)customAttributes[0]).Version;
                }
            }
            catch
            {
            }
            return result;
        }

        /// <summary>
        /// Returns 0 when payinfo is null and 1 after adding an item. The list is created on first
        /// use, so repeated calls keep adding to the same list. Each string argument is trimmed, so
        /// none of them may be null.
        /// </summary>
        public int AddGoodsDetail(ZalreNoInfo payinfo, string goods_id, string goods_name, string quantity, string price)
        {
            if (payinfo == null)
            {
                return 0;
            }
            if (payinfo.goods_detail == null)
            {
                payinfo.goods_detail = new List<goods_detail>();
            }
            payinfo.goods_detail.Add(new goods_detail
            {
                goods_id = goods_id.Trim(),
                goods_name = goods_name.Trim(),
                quantity = quantity.Trim(),
                price = price.Trim()
            });
            return 1;
        }

        /// <summary>
        /// 5.1.4 获取商户信息
        /// </summary>
        /// <param name="payinfo"></param>
        /// <param name="rt">状态0请求错误，2正常返回，没有商户名称。1，请求正常，有商户名称</param>
        public PayReturnToProduct GetMchName(ZalreNoInfo payinfo, PayReturnToProduct rt)
        {
            try
            {
                JsonSerializerSettings settings = new JsonSerializerSettings();
                // DefaultValueHandling.Ignore leaves null and default-valued properties out of the
                // JSON, so for example an empty lock_serial_no is not sent.
                settings.DefaultValueHandling = DefaultValueHandling.Ignore;

                string request_time = MU.GUTCA8(DateTime.Now).ToString("yyyy-MM-dd HH:mm:ss");
                //加密的
                MchInfoInV2 mchInfoInVoAes = new MchInfoInV2();
                MchInfoIn mchInfoIn = new MchInfoIn();
                mchInfoIn.evmetor_pay_id = payinfo.evmetor_pay_id;
                mchInfoIn.request_time = request_time;
                mchInfoIn.app_name = payinfo.app_name;
                mchInfoIn.softdog_id = payinfo.softdog_id;
                mchInfoIn.lock_serial_no = payinfo.lock_serial_no;

                string mchInfoInJson = JsonConvert.SerializeObject(mchInfoIn, settings);
                // Only the encrypted JSON is sent; it travels as the aes_data field of
                // MchInfoInV2.
                string aesData = Jalvino.V2Https.GetMchName_AES.Encrypt(mchInfoInJson);
                mchInfoInVoAes.aes_data = aesData;


                GLog.WLog("GetMchName");
                string strReqInVo = JsonConvert.SerializeObject(mchInfoInVoAes, settings);
                string strTempUrl = "http://mchinfo.example:18110/api/mchinfov2";
                string strCrossDomain1 = MU.HttpReq(strTempUrl, strReqInVo, 10);
                GLog.WLog("GetMchName结束：" + strCrossDomain1);

                MchInfoOut mchInfoOut = JsonConvert.DeserializeObject<MchInfoOut>(strCrossDomain1);
                // A null or unparsable-to-null response and a response without a merchant name
                // both give tradeflag 2. The channel is copied only together with a name.
                if (mchInfoOut != null && !string.IsNullOrEmpty(mchInfoOut.merchant_name))
                {
                    rt.merchant_name = mchInfoOut.merchant_name;
                    rt.evmetor_pay_channel = mchInfoOut.evmetor_pay_channel;
                    rt.tradeflag = 1;
                }
                else
                {
                    rt.tradeflag = 2;
                }

            }
            catch (Exception ex)
            {
                GLog.WLog("GetMchName结束：" + ex.Message);
                rt.tradeflag = 0;
            }
            return rt;
        }

        /// <summary>
        /// 动态二维码支付
        /// </summary>
        /// <param name="payinfo"></param>
        /// <param name="rt"></param>
        /// <returns></returns>
        public PayReturnToProduct Precreate(ZalreNoInfo payinfo, PayReturnToProduct rt)
        {
            // The order number is always regenerated here; unlike BarcodePay, QrOrder and
            // WxGzhPay, cust_out_trade_no is not checked.
            try
            {
                payinfo.out_trade_no = ZalreNoUtil.MakeOutTradeNo(payinfo);

                rt.out_trade_no = payinfo.out_trade_no;


                ZalreNoInfo retin = ZalreNoUtil.MakeModel(payinfo);
                GLog.WLog("创建二维码开始");
                string strZalreNoInfo = JsonConvert.SerializeObject(retin);
                string temp_ipport = payinfo.server_ip;
                string url = "http://" + temp_ipport + ":" + GParam._zalreNoPort + @"/zalreno/tradeprecreate";

                string msg_in = strZalreNoInfo;
                string strCrossDomain1 = MU.HttpReq(url, msg_in, 30);
                GLog.WLog("创建二维码结束：" + strCrossDomain1);

                ZalreNoRetInfo rtinfo = null;
                try
                {
                    rtinfo = JsonConvert.DeserializeObject<ZalreNoRetInfo>(strCrossDomain1);
                    if (rtinfo != null)
                    {
                        // The channel is stored in GParam and in the ini file as soon as it is
                        // present, even when code is not SUCCESS. A failed write is only logged,
                        // so the precreate result still comes back.
                        if (!string.IsNullOrEmpty(rtinfo.evmetor_pay_channel) && !string.IsNullOrEmpty(rtinfo.evmetor_pay_channel.Trim()))
                        {
                            try
                            {
                                GParam.evmetor_pay_channel = rtinfo.evmetor_pay_channel;
                                SIIniFile.SetLocalSysParam(GParam.IniSectionName, "evmetor_pay_channel"
                                                            , rtinfo.evmetor_pay_channel.Trim(), GParam.CfgIniFullName);
                            }
                            catch (Exception ex)
                            {
                                GLog.WLog("exWritePayWay:" + ex.Message);
                            }
                        }
                        // A response without code makes ToUpper throw. The inner catch then sets
                        // tradeflag 0.
                        if (rtinfo.code.ToUpper() == ZalreNoReturnCode.SUCCESS.ToString())
                        {
                            rt.out_trade_no = payinfo.out_trade_no;
                            rt.qr_code = rtinfo.qr_code;

                            string qrcode_img_name = "";
                            // The QR code image is produced from the returned qr_code and named
                            // after out_trade_no; its path is returned in qr_code_img_full_name.
                            // WriteLastOrderTxt runs only on success, and it runs after tradeflag
                            // is set.
                            ZalreNoUtil.GenQrCodeFromUrl(rtinfo.qr_code, payinfo.out_trade_no, out qrcode_img_name);
                            rt.qr_code_img_full_name = qrcode_img_name;
                            rt.tradeflag = 1;
                            FrmWaitEvmetor.WriteLastOrderTxt(payinfo);
                        }

                    }
                }
                catch (Exception ex)
                {
                    GLog.WLog("Precreate转换结果时出错:" + ex.Message);
                    rt.tradeflag = 0;
                }
            }
            catch (Exception ex)
            {
                GLog.WLog("创建二维码时出错：" + ex.Message);
                rt.tradeflag = 0;
            }
            return rt;
        }

        /// <summary>
        /// rt.code and rt.msg always mirror the server response. tradeflag becomes 1 only when code
        /// is SUCCESS and trade_status, trimmed and upper-cased, equals TRADE_SUCCESS. Other
        /// statuses still set rt.trade_status but leave tradeflag as it was.
        /// </summary>
        public PayReturnToProduct OrderQuery(ZalreNoInfo payinfo, PayReturnToProduct rt)
        {
            try
            {
                bool isWeb = false;
                if (payinfo.is_web == 1)
                {
                    isWeb = true;
                }

                ZalreNoInfo retin = ZalreNoUtil.MakeModel(payinfo);
                GLog.WLog("查询开始");
                string strZalreNoInfo = JsonConvert.SerializeObject(retin);
                string temp_ipport = payinfo.server_ip;
                string url = "http://" + temp_ipport + ":" + GParam._zalreNoPort + @"/zalreno/tradequery";
                string msg_in = strZalreNoInfo;
                string strCrossDomain1 = MU.HttpReq(url, msg_in, 30);
                GLog.WLog("查询结束：" + strCrossDomain1);


                ZalreNoRetInfo rtinfo = null;
                try
                {
                    rtinfo = JsonConvert.DeserializeObject<ZalreNoRetInfo>(strCrossDomain1);
                    if (rtinfo != null)
                    {
                        rt.code = rtinfo.code;
                        rt.msg = rtinfo.msg;
                    }
                    if (rtinfo != null && rtinfo.code.ToUpper() == ZalreNoReturnCode.SUCCESS.ToString()
                        && !string.IsNullOrEmpty(rtinfo.trade_status) && !string.IsNullOrEmpty(rtinfo.trade_status.Trim())
                        )
                    {
                        // The normalized status is what callers see. For example, " trade_success
                        // " comes back as "TRADE_SUCCESS".
                        string strTradeStatus = rtinfo.trade_status.Trim().ToUpper();
                        rt.trade_status = strTradeStatus;
                        // Each returned field replaces the rt value only when it is non-empty, so
                        // values the caller put in rt stay when the server leaves them out.
                        if (strTradeStatus == ZalreNoTradeStatus.TRADE_SUCCESS.ToString())
                        {
                            if (!string.IsNullOrEmpty(rtinfo.trade_no))
                            {
                                rt.trade_no = rtinfo.trade_no;
                            }
                            if (!string.IsNullOrEmpty(rtinfo.out_trade_no))
                            {
                                rt.out_trade_no = rtinfo.out_trade_no;
                            }
                            if (!string.IsNullOrEmpty(rtinfo.total_amount))
                            {
                                rt.total_amount = SIString.TryDec(rtinfo.total_amount);
                            }
                            if(!string.IsNullOrEmpty(rtinfo.pay_way))//移动支付类型
                            {
                                rt.mobile_pay_way = rtinfo.pay_way;
                            }
                            if (!string.IsNullOrEmpty(rtinfo.third_trade_no))
                            {
                                rt.third_trade_no = rtinfo.third_trade_no;
                            }
                            if (!string.IsNullOrEmpty(rtinfo.attach))
                            {
                                rt.attach = rtinfo.attach;
                            }
                            if (!string.IsNullOrEmpty(rtinfo.trade_time))
                            {
                                rt.OrgTradeTime = rtinfo.trade_time;
                            }
                            // Writing back the trade number is skipped for web callers, in the
                            // same way that QrOrder skips its file outputs for them.
                            if (!isWeb)
                            {
                                ZalreNoUtil.WriteBackTradeNo(rtinfo.out_trade_no, rtinfo.trade_no, rtinfo.pay_way);
                            }

                            rt.tradeflag = 1;
                        }
                    }
                }
                catch (Exception ex)
                {
                    GLog.WLog("OrderQuery转换结果时出错:" + ex.Message);
                    rt.tradeflag = 0;
                }
            }
            catch (Exception ex)
            {
                GLog.WLog("OrderQuery时出错：" + ex.Message);
                rt.tradeflag = 0;
            }

            return rt;
        }

        /// <summary>
        /// Reports its outcome through rt.code and rt.msg and never sets tradeflag. Failures set
        /// code to FAIL and put the exception text in msg. The timeout comes from
        /// GParam.httpTimeOut, which Main sets before dispatch.
        /// </summary>
        public PayReturnToProduct BarcodePay(ZalreNoInfo payinfo, PayReturnToProduct rt)
        {
            try
            {
                //忽略支付传入out_trade_no不处理标志
                if ("1" != payinfo.cust_out_trade_no)
                {
                    payinfo.out_trade_no = ZalreNoUtil.MakeOutTradeNo(payinfo);
                }


                ZalreNoInfo retin = ZalreNoUtil.MakeModel(payinfo);

                rt.out_trade_no = payinfo.out_trade_no;
                // This first guess of the pay way comes from auth_code. Once a response has been
                // parsed, it is replaced by the server's pay_way.
                rt.mobile_pay_way = ZalreNoUtil.MobilePayWay(payinfo.auth_code);
                GLog.WLog("创建条码支付开始");
                string strZalreNoInfo = JsonConvert.SerializeObject(retin);
                string formatIpport = payinfo.server_ip;


                string url = "http://" + formatIpport + ":" + GParam._zalreNoPort + @"/zalreno/tradepay";
                string msg_in = strZalreNoInfo;
                string strCrossDomain1 = MU.HttpReq(url, msg_in, GParam.httpTimeOut);
                GLog.WLog("创建条码支付结束：" + strCrossDomain1);

                ZalreNoRetInfo rtinfo = null;
                try
                {
                    rtinfo = JsonConvert.DeserializeObject<ZalreNoRetInfo>(strCrossDomain1);
                    if (rtinfo != null)
                    {
                        rt.code = rtinfo.code;
                        rt.msg = rtinfo.msg;
                        rt.mobile_pay_way = rtinfo.pay_way;
                        rt.out_trade_no = payinfo.out_trade_no;
                        // When the server leaves out the amount or the trade time, the requested
                        // amount or the current MU.GUTCA8 time in "yyyy-MM-dd HH:mm:ss" format is
                        // used instead, so both fields are always filled.
                        if (!string.IsNullOrEmpty(rtinfo.total_amount))
                        {
                            rt.total_amount = SIString.TryDec(rtinfo.total_amount);
                        }
                        else
                        {
                            rt.total_amount = SIString.TryDec(payinfo.total_amount);
                        }
                        if (!string.IsNullOrEmpty(rtinfo.trade_time))
                        {
                            rt.OrgTradeTime = rtinfo.trade_time;
                        }
                        else
                        {
                            rt.OrgTradeTime = MU.GUTCA8(DateTime.Now).ToString("yyyy-MM-dd HH:mm:ss");
                        }

                        if (!string.IsNullOrEmpty(rtinfo.trade_no))
                        {
                            rt.trade_no = rtinfo.trade_no;
                        }
                    }
                }
                catch (Exception ex)
                {
                    GLog.WLog("转换结果时出错:" + ex.Message);
                    rt.code = ZalreNoReturnCode.FAIL.ToString();
                    rt.msg = ex.Message;
                }
            }
            catch (Exception ex)
            {
                GLog.WLog("创建条码支付时出错：" + ex.Message);
                rt.code = ZalreNoReturnCode.FAIL.ToString();
                rt.msg = ex.Message;
            }

            return rt;
        }

        /// <summary>
        /// tradeflag becomes 1 only on a SUCCESS code, while code and msg are copied from any
        /// parsed response. Transport and parse errors give tradeflag 0 and only log the message.
        /// </summary>
        public PayReturnToProduct OrderCancel(ZalreNoInfo payinfo, PayReturnToProduct rt)
        {
            try
            {
                ZalreNoInfo retin = ZalreNoUtil.MakeModel(payinfo);

                GLog.WLog("撤销订单 s");
                string strZalreNoInfo = JsonConvert.SerializeObject(retin);
                string formatIpPort = payinfo.server_ip;

                string url = "http://" + formatIpPort + ":" + GParam._zalreNoPort + @"/zalreno/tradecancel";
                string msg_in = strZalreNoInfo;
                string strCrossDomain1 = MU.HttpReq(url, msg_in, 30);
                GLog.WLog("撤销订单 e：" + strCrossDomain1);


                ZalreNoRetInfo rtinfo = null;
                try
                {
                    rtinfo = JsonConvert.DeserializeObject<ZalreNoRetInfo>(strCrossDomain1);
                    if (rtinfo != null)
                    {
                        rt.code = rtinfo.code;
                        rt.msg = rtinfo.msg;
                    }
                    if (rtinfo != null && rtinfo.code.ToUpper() == ZalreNoReturnCode.SUCCESS.ToString())
                    {
                        rt.tradeflag = 1;
                    }
                }
                catch (Exception ex)
                {
                    GLog.WLog("OrderCancel转换结果时出错:" + ex.Message);
                    rt.tradeflag = 0;
                }
            }
            catch (Exception ex)
            {
                GLog.WLog("OrderCancel时出错：" + ex.Message);
                rt.tradeflag = 0;
            }

            return rt;
        }

        /// <summary>
        /// Follows the same pattern as OrderCancel but uses the tradeclose path. tradeflag 1 means
        /// code SUCCESS, and 0 means an exception.
        /// </summary>
        public PayReturnToProduct OrderClose(ZalreNoInfo payinfo, PayReturnToProduct rt)
        {
            try
            {
                ZalreNoInfo retin = ZalreNoUtil.MakeModel(payinfo);


                GLog.WLog("关闭订单 s");
                string strZalreNoInfo = JsonConvert.SerializeObject(retin);
                string formatIpPort = payinfo.server_ip;

                string url = "http://" + formatIpPort + ":" + GParam._zalreNoPort + @"/zalreno/tradeclose";
                string msg_in = strZalreNoInfo;
                string strCrossDomain1 = MU.HttpReq(url, msg_in, 30);
                GLog.WLog("关闭订单 e：" + strCrossDomain1);

                ZalreNoRetInfo rtinfo = null;
                try
                {
                    rtinfo = JsonConvert.DeserializeObject<ZalreNoRetInfo>(strCrossDomain1);
                    if (rtinfo != null)
                    {
                        rt.code = rtinfo.code;
                        rt.msg = rtinfo.msg;
                    }
                    if (rtinfo != null && rtinfo.code.ToUpper() == ZalreNoReturnCode.SUCCESS.ToString())
                    {
                        rt.tradeflag = 1;
                    }
                }
                catch (Exception ex)
                {
                    GLog.WLog("关闭订单 转换结果时出错:" + ex.Message);
                    rt.tradeflag = 0;
                }
            }
            catch (Exception ex)
            {
                GLog.WLog("关闭订单 时出错：" + ex.Message);
                rt.tradeflag = 0;
            }

            return rt;
        }

        /// <summary>
        /// Unlike Precreate, this handler honours cust_out_trade_no. On an exception the message
        /// also goes into rt.msg, so web callers see why the request failed.
        /// </summary>
        public PayReturnToProduct QrOrder(ZalreNoInfo payinfo, PayReturnToProduct rt)
        {
            try
            {
                bool isWeb = false;
                if (payinfo.is_web == 1)
                {
                    isWeb = true;
                }
                //忽略支付传入out_trade_no不处理标志
                if ("1" != payinfo.cust_out_trade_no)
                {
                    payinfo.out_trade_no = ZalreNoUtil.MakeOutTradeNo(payinfo);
                }
                GLog.WLog("商户单号:" + payinfo.out_trade_no);

                ZalreNoInfo retin = ZalreNoUtil.MakeModel(payinfo);

                GLog.WLog("多合一二维码 s");
                string strZalreNoInfo = JsonConvert.SerializeObject(retin);
                string formatIpPort = payinfo.server_ip;


                string url = "http://" + formatIpPort + ":" + GParam._zalreNoPort + @"/zalreno/tradeqr";


                string msg_in = strZalreNoInfo;
                string strCrossDomain1 = MU.HttpReq(url, msg_in, 30);
                GLog.WLog("多合一二维码 e：" + strCrossDomain1);
                ZalreNoRetInfo rtinfo = null;
                try
                {
                    rtinfo = JsonConvert.DeserializeObject<ZalreNoRetInfo>(strCrossDomain1);
                    if (rtinfo != null)
                    {
                        rt.code = rtinfo.code;
                        rt.msg = rtinfo.msg;
                    }
                    if (rtinfo != null && rtinfo.code.ToUpper() == ZalreNoReturnCode.SUCCESS.ToString())
                    {
                        rt.out_trade_no = payinfo.out_trade_no;
                        rt.qr_code = rtinfo.qr_code;

                        // Web callers get only the qr_code text. The image file and the last-order
                        // text are produced only for desktop callers, and tradeflag is 1 in both
                        // cases.
                        if (!isWeb)
                        {
                            string qrcode_img_name = "";
                            ZalreNoUtil.GenQrCodeFromUrl(rtinfo.qr_code, payinfo.out_trade_no, out qrcode_img_name);
                            rt.qr_code_img_full_name = qrcode_img_name;
                            FrmWaitEvmetor.WriteLastOrderTxt(payinfo);
                        }
                        rt.tradeflag = 1;
                    }
                }
                catch (Exception ex)
                {
                    rt.msg = "多合一二维码 转换结果时出错:" + ex.Message;
                    GLog.WLog("多合一二维码 转换结果时出错:" + ex.Message);
                    rt.tradeflag = 0;
                }
            }
            catch (Exception ex)
            {
                rt.msg = "多合一二维码 时出错：" + ex.Message;
                GLog.WLog("多合一二维码 时出错：" + ex.Message);
                rt.tradeflag = 0;
            }

            return rt;
        }

        /// <summary>
        /// A refund gets a new out_request_no, not a new out_trade_no, so out_trade_no still names
        /// the original trade. When cust_out_trade_no is "1", the caller's out_request_no is kept.
        /// </summary>
        public PayReturnToProduct RefundNoUI(ZalreNoInfo payinfo, PayReturnToProduct rt)
        {
            try
            {
                bool isWeb = false;
                if (payinfo.is_web == 1)
                {
                    isWeb = true;
                }
                //忽略支付传入out_trade_no不处理标志
                if ("1" != payinfo.cust_out_trade_no)
                {
                    payinfo.out_request_no = ZalreNoUtil.MakeOutTradeNo(payinfo);
                }


                ZalreNoInfo retin = ZalreNoUtil.MakeModel(payinfo);

                rt.out_request_no = payinfo.out_request_no;


                GLog.WLog("退款 s");
                string strZalreNoInfo = JsonConvert.SerializeObject(retin);
                string formatIpPort = payinfo.server_ip;


                string url = "http://" + formatIpPort + ":" + GParam._zalreNoPort + @"/zalreno/traderefund";
                string msg_in = strZalreNoInfo;
                string strCrossDomain1 = MU.HttpReq(url, msg_in, 30);
                GLog.WLog("退款 e：" + strCrossDomain1);


                ZalreNoRetInfo rtinfo = null;
                try
                {
                    rtinfo = JsonConvert.DeserializeObject<ZalreNoRetInfo>(strCrossDomain1);
                    if (rtinfo != null)
                    {
                        rt.code = rtinfo.code;
                        rt.msg = rtinfo.msg;
                        // A non-empty out_request_no from the server replaces the locally
                        // generated one, even when code is not SUCCESS.
                        if (!string.IsNullOrEmpty(rtinfo.out_request_no))
                        {
                            rt.out_request_no = rtinfo.out_request_no;
                        }

                    }
                    if (rtinfo != null && rtinfo.code.ToUpper() == ZalreNoReturnCode.SUCCESS.ToString())
                    {
                        // On success out_trade_no comes from the response, or else from the
                        // request, so it is always set.
                        if (!string.IsNullOrEmpty(rtinfo.out_trade_no))
                        {
                            rt.out_trade_no = rtinfo.out_trade_no;
                        }
                        else
                        {
                            rt.out_trade_no = payinfo.out_trade_no;
                        }
                        if (!string.IsNullOrEmpty(rtinfo.trade_no))
                        {
                            rt.trade_no = rtinfo.trade_no;
                        }

                        rt.tradeflag = 1;
                    }
                }
                catch (Exception ex)
                {
                    rt.msg = "退款 转换结果时出错:" + ex.Message;
                    GLog.WLog(rt.msg);
                    rt.tradeflag = 0;
                }
            }
            catch (Exception ex)
            {
                rt.msg = "退款 时出错：" + ex.Message;
                GLog.WLog(rt.msg);
                rt.tradeflag = 0;
            }

            return rt;
        }

        //微信公众号
        public PayReturnToProduct WxGzhPay(ZalreNoInfo payinfo, PayReturnToProduct rt)
        {
            try
            {
                //忽略支付传入out_trade_no不处理标志
                if ("1" != payinfo.cust_out_trade_no)
                {
                    payinfo.out_trade_no = ZalreNoUtil.MakeOutTradeNo(payinfo);
                }

                ZalreNoInfo retin = ZalreNoUtil.MakeModel(payinfo);
                rt.out_trade_no = payinfo.out_trade_no;
                JsonSerializerSettings settings = new JsonSerializerSettings();
                settings.DefaultValueHandling = DefaultValueHandling.Ignore;
                GLog.WLog("创建微信公众号支付开始");
                string strZalreNoInfo = JsonConvert.SerializeObject(retin, settings);
                string temp_ipport = payinfo.server_ip;
                string url = "http://" + temp_ipport + ":" + GParam._zalreNoPort + @"/zalreno/TradeWxGzh";
                string msg_in = strZalreNoInfo;
                string strCrossDomain1 = MU.HttpReq(url, msg_in, GParam.httpTimeOut);
                GLog.WLog("创建微信公众号支付结束：" + strCrossDomain1);

                ZalreNoRetInfo rtinfo = null;
                try
                {
                    rtinfo = JsonConvert.DeserializeObject<ZalreNoRetInfo>(strCrossDomain1);
                    if (rtinfo != null)
                    {
                        rt.code = rtinfo.code;
                        rt.msg = rtinfo.msg;
                        rt.mobile_pay_way = rtinfo.pay_way;
                        rt.out_trade_no = payinfo.out_trade_no;
                        if (!string.IsNullOrEmpty(rtinfo.total_amount))
                        {
                            rt.total_amount = SIString.TryDec(rtinfo.total_amount);
                        }
                        else
                        {
                            rt.total_amount = SIString.TryDec(payinfo.total_amount);
                        }
                        if (!string.IsNullOrEmpty(rtinfo.trade_time))
                        {
                            rt.OrgTradeTime = rtinfo.trade_time;
                        }
                        else
                        {
                            rt.OrgTradeTime = MU.GUTCA8(DateTime.Now).ToString("yyyy-MM-dd HH:mm:ss");
                        }
                        // trade_no and wft_pay_info are copied without an emptiness check, so a
                        // response that lacks them sets null in rt.
                        rt.trade_no = rtinfo.trade_no;
                        rt.wft_pay_info = rtinfo.wft_pay_info;
                    }
                }
                catch (Exception ex)
                {
                    GLog.WLog("转换结果时出错:" + ex.Message);
                    rt.code = ZalreNoReturnCode.FAIL.ToString();
                    rt.msg = ex.Message;
                }
            }
            catch (Exception ex)
            {
                GLog.WLog("创建微信公众号支付时出错：" + ex.Message);
                rt.code = ZalreNoReturnCode.FAIL.ToString();
                rt.msg = ex.Message;
            }

            return rt;
        }

        /// <summary>
        /// Requires only code SUCCESS; refund_status is copied as returned and not checked, so
        /// tradeflag 1 means the query worked, whatever the refund state.
        /// </summary>
        public PayReturnToProduct RefundQuery(ZalreNoInfo payinfo, PayReturnToProduct rt)
        {
            try
            {
                bool isWeb = false;
                if (payinfo.is_web == 1)
                {
                    isWeb = true;
                }
                ZalreNoInfo retin = ZalreNoUtil.MakeModel(payinfo);

                GLog.WLog("退款查询 s");
                string strZalreNoInfo = JsonConvert.SerializeObject(retin);
                string formatIpPort = payinfo.server_ip;


                string url = "http://" + formatIpPort + ":" + GParam._zalreNoPort + @"/zalreno/traderefundQuery";
                string msg_in = strZalreNoInfo;
                string strCrossDomain1 = MU.HttpReq(url, msg_in, 30);
                GLog.WLog("退款查询 e：" + strCrossDomain1);


                ZalreNoRetInfo rtinfo = null;
                try
                {
                    rtinfo = JsonConvert.DeserializeObject<ZalreNoRetInfo>(strCrossDomain1);
                    if (rtinfo != null)
                    {
                        rt.code = rtinfo.code;
                        rt.msg = rtinfo.msg;
                    }
                    if (rtinfo != null && rtinfo.code.ToUpper() == ZalreNoReturnCode.SUCCESS.ToString())
                    {
                        if (!string.IsNullOrEmpty(rtinfo.out_trade_no))
                        {
                            rt.out_trade_no = rtinfo.out_trade_no;
                        }
                        else
                        {
                            rt.out_trade_no = payinfo.out_trade_no;
                        }
                        if (!string.IsNullOrEmpty(rtinfo.trade_no))
                        {
                            rt.trade_no = rtinfo.trade_no;
                        }

                        rt.refund_status = rtinfo.refund_status;

                        rt.tradeflag = 1;
                    }
                }
                catch (Exception ex)
                {
                    rt.msg = "退款 转换结果时出错:" + ex.Message;
                    GLog.WLog(rt.msg);
                    rt.tradeflag = 0;
                }
            }
            catch (Exception ex)
            {
                rt.msg = "退款 时出错：" + ex.Message;
                GLog.WLog(rt.msg);
                rt.tradeflag = 0;
            }

            return rt;
        }

        //2020-11-30 add 多mchid，开发配置接口
        public PayReturnToProduct WxAddDevConfig(ZalreNoInfo payinfo, PayReturnToProduct rt)
        {
            try
            {
                bool isWeb = false;
                if (payinfo.is_web == 1)
                {
                    isWeb = true;
                }

                DateTime dtnow = MU.GUTCA8(DateTime.Now);
                string timessd = dtnow.ToString("yyyy-MM-dd HH:mm:ss");
                // The signed input is the current MU.GUTCA8 time, then GParam._spay_sp, then
                // evmetor_pay_id.
                string datain = timessd + GParam._spay_sp + payinfo.evmetor_pay_id;
                StringBuilder sb = new StringBuilder(2000);
                // The same builder is passed to both RsaHelper calls, and 2000 is passed as the
                // size each time. version is read from it before GetEnc runs, and request_data is
                // read after.
                RsaHelper.GetVer(sb, 2000);
                payinfo.version = sb.ToString();
                RsaHelper.GetEnc(datain, sb, 2000);
                payinfo.request_data = sb.ToString();

                GLog.WLog("WxAddDevConfig s");
                string PayInfoJson = JsonConvert.SerializeObject(payinfo);
                string formatIpPort = payinfo.server_ip;


                string url = "http://" + formatIpPort + ":" + GParam._zalreNoPort + @"/zalreno/WxAddDevConfig";
                string msg_in = PayInfoJson;
                string strCrossDomain1 = MU.HttpReq(url, msg_in, 30);
                GLog.WLog("WxAddDevConfig e：" + strCrossDomain1);


                ZalreNoRetInfo rtinfo = null;
                try
                {
                    rtinfo = JsonConvert.DeserializeObject<ZalreNoRetInfo>(strCrossDomain1);
                    if (rtinfo != null)
                    {
                        rt.code = rtinfo.code;
                        rt.msg = rtinfo.msg;

                    }
                }
                catch (Exception ex)
                {
                    rt.msg = "WxAddDevConfig 转换结果时出错:" + ex.Message;
                    GLog.WLog(rt.msg);
                    rt.tradeflag = 0;
                }
            }
            catch (Exception ex)
            {
                rt.msg = "WxAddDevConfig 时出错：" + ex.Message;
                GLog.WLog(rt.msg);
                rt.tradeflag = 0;
            }

            return rt;
        }

        /// <summary>
        /// Returns the MD5 of the file as upper-case hex without dashes, so 16 hash bytes become 32
        /// characters. Any failure, such as a missing file, gives an empty string. FileShare.Read
        /// lets other readers open the file while it is being hashed, and the finally block closes
        /// the stream on every path.
        /// </summary>
        private static string GetMd5Hash(string pathName)
        {
            string strResult = "";
            string strHashData = "";

            byte[] arrbytHashValue;
            FileStream oFileStream = null;
            MD5CryptoServiceProvider oMD5Hasher = new MD5CryptoServiceProvider();
            try
            {
                oFileStream = new FileStream(pathName, FileMode.Open, FileAccess.Read, FileShare.Read);
                arrbytHashValue = oMD5Hasher.ComputeHash(oFileStream); //计算指定Stream 对象的哈希值
                strHashData = BitConverter.ToString(arrbytHashValue);
                strHashData = strHashData.Replace("-", "");
                strResult = strHashData;
            }
            catch (Exception)
            {
            }
            finally
            {
                if (oFileStream != null)
                {
                    oFileStream.Close();
                }
            }
            return strResult;
        }

        /// <summary>
        /// COM clients can create this class only through a public parameterless constructor; the
        /// object keeps no state of its own, since all shared state is in GParam and GLog.
        /// </summary>
        public PayMain()
        {
        }
    }
}
