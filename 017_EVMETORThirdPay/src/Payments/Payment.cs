/*
 * Implements the payment interfaces that Main and the setup form choose by code: Payment0 uses no
 * card, Payment01 talks to a card service over TCP, and Payment02 drives a card reader through a
 * native DLL. Each Request clones the input, sets Response to 0, then calls Pay or Return
 * according to TransType. Those methods set Response to 1 only on success and otherwise leave a
 * MessageText. Any other TransType gets the clone back with Response 0 and no message. Connection
 * settings are read from the pos section of the local ini file.
 */
using System;
using AutoPosModel;
using System.Text;
using System.Windows.Forms;
using System.Runtime.InteropServices;
using System.Net.Sockets;
using System.Net;
using System.Data;

namespace EVMETOR.ThirdPay.Payments
{
    using EVMETOR.ThirdPay.Modle;
    using EVMETOR.ThirdPay.BLL;

    #region 不使用一卡通
    /// <summary>
    /// Reports success for every pay and return request without contacting any device or service.
    /// </summary>
    public class Payment0 : PaymentBase
    {
        public Payment0()
        {
            Code = "0";
            Name = "";
        }

        public override Param Request(Param input)
        {
            // Working on a clone leaves the caller's input unchanged. MemberwiseClone is a shallow
            // copy, which is enough because Param holds only strings, numbers, a DateTime and an
            // enum.
            Param output = input.Clone() as Param;
            output.Response = 0;
            if (input.TransType == Modle.TransType.Pay)//支付
            {
                Pay(output);
            }
            else if (input.TransType == Modle.TransType.Return)//退
            {
                Return(output);
            }
            return output;
        }

        /// <summary>
        /// 支付
        /// </summary>
        /// <returns></returns>
        void Pay(Param p)
        {
            p.Response = 1;
        }

        /// <summary>
        /// 退
        /// </summary>
        /// <returns></returns>
        void Return(Param p)
        {
            p.Response = 1;
        }
    }
    #endregion

    #region 育才一卡通扩展类库
    public class Payment01 : PaymentBase
    {
        public Payment01()
        {
            Code = "01";
            Name = "育才一卡通接口";
        }

        public override Param Request(Param input)
        {
            Param output = input.Clone() as Param;
            output.Response = 0;
            if (input.TransType == Modle.TransType.Pay)//支付
            {
                Pay(output);
            }
            else if (input.TransType == Modle.TransType.Return)//退
            {
                Return(output);
            }

            return output;
        }

        /// <summary>
        /// 支付
        /// </summary>
        /// <returns></returns>
        void Pay(Param p)
        {
            string ipaddress = IniFileHelper.GetLocalSysParam("pos", "pos_exp_ip", "", RetailGlobal.InitFile);
            // The port is read from pos_exp_comNo, the same key Payment02 uses for its serial port
            // name.
            string port = IniFileHelper.GetLocalSysParam("pos", "pos_exp_comNo", "", RetailGlobal.InitFile);

            if (string.IsNullOrEmpty(ipaddress))
            {
                p.MessageText = "扩展扣款接口的IP地址未设置！";
                return;
            }
            // Validation failures return before any network activity, with Response still 0 and
            // the message set.
            int tPort = 0;
            if (!int.TryParse(port, out tPort))
            {
                p.MessageText = "扩展扣款接口的端口格式设置不正确！";
                return;
            }

            DateTime dateDateTime = DateTime.Now;
            string strTempStr = dateDateTime.ToString("yyyyMMddhhmmss");

            // Builds the 20-character key index: "20001", then the 14-character timestamp, then
            // one digit. Next returns 1475 to 6740, and % 10 keeps only the last digit, which is 0
            // to 9.
            Random Random1 = new Random();
            int intRadNum = Random1.Next(1475, 6741) % 10;
            strTempStr = "20001" + strTempStr + intRadNum.ToString();

            //扣费请求客户端报文格式
            string esendStr = string.Empty;
            // The request is a fixed-width record of 92 characters, made of fields of
            // 4+8+2+14+20+10+14+16+1+1+2 characters in the order below.
            esendStr += "BJXF";//报文标识 4 非空
            esendStr += "00000001";//设备编号 8 非空
            esendStr += "01";//交易类型 2 非空
            esendStr += System.DateTime.Now.ToString("yyyyMMddhhmmss");//交易时间 14 非空
            // string.Format ignores a numeric format applied to a string argument, so this field
            // is exactly strTempStr, which is already 20 characters.
            esendStr += string.Format("{0:00000000000000000000}", strTempStr);//密钥索引 20 非空
            // The amount is sent in cents, zero-padded to 10 digits, e.g. 12.34 becomes 1234 and
            // then "0000001234".
            esendStr += string.Format("{0:0000000000}", p.Amount * 100);//交易金额 10 非空
            esendStr += System.DateTime.Now.ToString("yyyyMMddhhmmss");//过期时间 14 非空
            esendStr += "0000000000000000";//流水号 16 非空
            esendStr += "0";//交易方式 1 非空
            esendStr += "0";//是否需要取消 1 非空
            esendStr += "00";//保留位 2 非空

            TcpClient tc = new TcpClient();
            try
            {
                tc.Connect(IPAddress.Parse(ipaddress), tPort);
            }
            catch (Exception ex)
            {
                Logger.Error("第三方接口调用失败，网络连接异常", ex);

                p.MessageText = "交易失败，请检查扩展扣款接口设置中IP和端口是否设置正确！";
                return;
            }
            NetworkStream n = tc.GetStream();
            byte[] data = System.Text.Encoding.Default.GetBytes(esendStr);

            try
            {
                lock (n)
                {
                    n.Write(data, 0, data.Length);
                }

                // The reply buffer reuses the request's byte length because the reply is expected
                // to be a record of the same width.
                data = new byte[data.Length];

                lock (n)
                {
                    int total = 0, read;
                    // Read may return fewer bytes than requested, so this loops until the buffer
                    // is full or Read returns 0 when the peer closes the stream.
                    while (total < data.Length && (read = n.Read(data, total, data.Length - total)) > 0)//返回报文
                    {
                        total += read;
                    }
                }
                // The reply is accepted only if it decodes to the request's length and character
                // 89 is '1'. The card number is then the 16 characters starting at offset 72.
                string ejsonStr = System.Text.Encoding.Default.GetString(data);
                tc.Close();
                //返回客户端报文格式
                //ExpandMsgType;DevNo;CardNumber;TransType;ExpireTime;CardMoney;ErrorDes;MAC;Reserve00;
                if ((esendStr.Length == ejsonStr.Length) && ejsonStr[89] == '1')
                {
                    p.CardNo = ejsonStr.Substring(72, 16);
                    p.Response = 1;
                }
            }
            catch (Exception ex)
            {
                // Exceptions here are only logged, so the caller sees Response 0 with no
                // MessageText from this stage.
                Logger.Error("第三方接口调用失败，代码处理异常", ex);
            }
        }

        /// <summary>
        /// 退，本接口不支持此操作
        /// </summary>
        /// <returns></returns>
        void Return(Param p)
        {
            p.MessageText = "交易失败，当前接口不支持退款操作";
        }

    }
    #endregion

    #region 舒特一卡通扩展类库
    /// <summary>
    /// Reads and rewrites the balance stored on a card through three native functions. The card
    /// holds the balance itself, so a payment writes back the new balance rather than a deduction.
    /// </summary>
    public class Payment02 : PaymentBase
    {
        //Card
        [DllImport(strRWCardPath, EntryPoint = "_FNGETPARAMLIST", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi)]
        public static extern string _FNGETPARAMLIST();

        [DllImport(strRWCardPath, EntryPoint = "_FNREADIC", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi)]
        public static extern string _FNREADIC(StringBuilder aCom, StringBuilder aParamIndexState);

        [DllImport(strRWCardPath, EntryPoint = "_FNWRITEMAINFUND", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi)]
        public static extern bool _FNWRITEMAINFUND(StringBuilder aCom, StringBuilder aMainFund);

        const string strRWCardPath = @"\Lib\SuitYouCard.dll";

        public Payment02()
        {
            Code = "02";
            Name = "舒特一卡通接口";
        }

        public override Param Request(Param input)
        {
            Param output = input.Clone() as Param;
            output.Response = 0;
            if (input.TransType == Modle.TransType.Pay)//支付
            {
                Pay(output);
            }
            else if (input.TransType == Modle.TransType.Return)//退
            {
                Return(output);
            }

            return output;
        }

        /// <summary>
        /// 支付
        /// </summary>
        /// <returns></returns>
        void Pay(Param p)
        {
            string comNo = IniFileHelper.GetLocalSysParam("pos", "pos_exp_comNo", "", RetailGlobal.InitFile);
            int port = 0;
            // The setting must be either the exact literal "VID=0483|PID=5790" or a port such as
            // "COM3" or "3". port is parsed only for this check; the raw setting is what gets
            // passed to the DLL.
            if (comNo != "VID=0483|PID=5790" && !int.TryParse(comNo.Replace("COM", ""), out port))
            {
                p.MessageText = "扩展扣款接口的端口格式设置不正确！";
                return;
            }
            try
            {
                _FNGETPARAMLIST();

                // Asks the reader for the card number and the main fund, which come back in one
                // string separated by ';'.
                StringBuilder aCom = new StringBuilder(comNo), aParamIndex = new StringBuilder("cardNo;mainFund");

                string strInfo = _FNREADIC(aCom, aParamIndex);

                // RemoveEmptyEntries drops empty fields, so a reply like ";50" leaves a single
                // element and fails the length check below.
                string[] strInfos = strInfo.Split(new char[] { ';' }, StringSplitOptions.RemoveEmptyEntries);

                if (strInfos.Length < 2 || string.IsNullOrEmpty(strInfos[0]) || string.IsNullOrEmpty(strInfos[1]))
                {
                    p.MessageText = "交易失败，接口中读卡操作出现异常";
                    return;
                }
                p.CardNo = strInfos[0];

                decimal amount = 0;

                if (decimal.TryParse(strInfos[1], out amount))
                {
                    // For example, a balance of 50.00 and an amount of 12.50 writes "37.50" back
                    // to the card, and equal values write "0.00".
                    if (amount >= p.Amount)
                    {
                        StringBuilder newFund = new StringBuilder((amount - p.Amount).ToString());

                        bool bRet = _FNWRITEMAINFUND(aCom, newFund);
                        if (bRet)
                        {
                            p.Response = 1;
                        }
                        else
                        {
                            p.MessageText = "卡余额扣款失败！";
                        }
                    }
                    else
                    {
                        p.MessageText = string.Format("卡余额不足，当前余额：{0}", amount);
                    }
                }
                else
                {
                    p.MessageText = "卡余额读取失败！";
                }
            }
            catch (Exception ex)
            {
                // As in Payment01, exceptions from the native calls are only logged, and the
                // result keeps Response 0.
                Logger.Error("第三方接口调用失败，代码处理异常", ex);
            }
        }

        /// <summary>
        /// 退，本接口不支持此操作
        /// </summary>
        /// <returns></returns>
        void Return(Param p)
        {
            p.MessageText = "交易失败，当前接口不支持退款操作";
        }

    }
    #endregion

}
