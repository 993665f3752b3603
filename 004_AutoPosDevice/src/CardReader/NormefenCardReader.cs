/*
 * Card reader that runs a two-phase ASCII exchange over the serial port: it polls with a fixed
 * read command until a response frame carries a card number, then sends a payment frame with that
 * number, the amount and a checksum, and waits for the success code. Responses can arrive in
 * pieces, so each phase gathers chunks in a StringBuilder, restarts at any chunk containing '@',
 * and judges the frame only once its length matches the four digits after '@'. Each phase makes at
 * most five one-second attempts, and the port is closed when the method ends.
 */
using System;
using System.IO.Ports;
using System.Text;
using System.Threading;
using Common.Log;

namespace AutoPosDevice.CardReader
{
    public class NormefenCardReader : CardReaderBase
    {
        /// <summary>
        /// 读卡器名称
        /// </summary>
        public override string CardReaderName
        {
            get { return "中电艾迪读卡器"; }
        }

        /// <summary>
        /// 读卡器类型
        /// </summary>
        public override CardReaderType ReaderType
        {
            get { return CardReaderType.NormefenCardReader; }
        }

        /// <summary>
        /// Returns true only after the reader answers the payment frame with status 010100; errMsg
        /// is set on every path, including success.
        /// </summary>
        public override bool Write(int needPay, out string errMsg)
        {
            //读卡
            try
            {
                if (sPort == null)
                {
                    // base.Open logs and returns false instead of throwing, so a failed open shows
                    // up on the next lines as an exception, which the outer catch reports as
                    // 串口通信异常.
                    base.Open();
                }
                if (!sPort.IsOpen)
                {
                    sPort.Open();
                }
                string s1 = string.Empty;
                string cardNum = string.Empty;
                StringBuilder sb = new StringBuilder();
                // Counts attempts; the loop runs with values 1 to 5, so reading gives up after
                // about five seconds.
                int timesRead = 1;
                do
                {
                    //发送读卡指令
                    sPort.Write("@0008010000DE");
                    LogWriter.WriteLog(LogWriter.ComposCardReaderLog("第" + timesRead.ToString() + "次发送数据：@0008010000DE"));
                    timesRead++;
                    Thread.Sleep(1000);
                    // After a fixed one-second wait, takes whatever text has arrived and strips
                    // NUL characters from it.
                    s1 = sPort.ReadExisting().Replace("\0", string.Empty);
                    
                    if (!string.IsNullOrEmpty(s1))
                    {
                        LogWriter.WriteLog(LogWriter.ComposCardReaderLog("响应数据：" + s1));

                        //是否首次发送指令
                        bool isFirstTime = s1.Contains("@");

                        //首次响应必须清除上一次的响应报文
                        if (isFirstTime)
                        {
                            // A chunk with '@' starts a new frame, so text gathered from an
                            // earlier response is dropped and the frame is cut to begin at the
                            // '@'.
                            sb.Clear();
                        }

                        //截取响应数据开始位置
                        string packet = isFirstTime ? s1.Substring(s1.IndexOf('@')) : s1;
                        //添加
                        sb.Append(packet);

                        //计算当前响应报文长度
                        if (sb.Length > 4)
                        {
                            int tmpRes = 0;
                            // Characters 1-4 are the decimal length of the rest, so a whole frame
                            // is that number plus 5; in the read command "@0008010000DE" the eight
                            // characters after "@0008" match. Digits that do not parse leave
                            // tmpRes at 0.
                            int.TryParse(sb.ToString().Substring(1, 4), out tmpRes);//发送报文长度
                            // A frame longer than its declared length ends the attempt here; a
                            // shorter one waits for more chunks.
                            if (tmpRes + 5 == sb.Length)
                            {
                                // Characters 5-10 hold the status; 010000 means a card was read,
                                // and its number is characters 11-18.
                                if (sb.ToString().Substring(5, 6) == "010000")
                                {
                                    LogWriter.WriteLog(LogWriter.ComposCardReaderLog("卡号：" + sb.ToString().Substring(11, 8)));
                                    cardNum = sb.ToString().Substring(11, 8);
                                    break;
                                }
                                else
                                {
                                    // The last two status characters (9-10) select the error; 01
                                    // jumps to the loop test, and the next attempt resends the
                                    // read command while the next '@' chunk resets sb.
                                    string errNo = sb.ToString().Substring(9, 2);
                                    switch (errNo)
                                    {
                                        case "01":
                                            //@00150100RF010002D74C51FB
                                            continue;
                                        case "02":
                                            errMsg = "校验和错误";
                                            LogWriter.WriteLog(LogWriter.ComposCardReaderLog("校验和错误"));
                                            return false;
                                        case "03":
                                            errMsg = "余额不足";
                                            LogWriter.WriteLog(LogWriter.ComposCardReaderLog("余额不足"));
                                            return false;
                                        case "04":
                                            errMsg = "其他错误卡";
                                            LogWriter.WriteLog(LogWriter.ComposCardReaderLog("其他错误卡"));
                                            return false;
                                    }
                                    // Any other status code ends the read with the raw
                                    // six-character status in the message.
                                    errMsg = "读卡失败，" + sb.ToString().Substring(5, 6);
                                    LogWriter.WriteLog(LogWriter.ComposCardReaderLog("读卡失败，" + sb.ToString().Substring(5, 6)));
                                    return false;
                                }
                            }
                            else if (sb.Length > tmpRes + 5)
                            {
                                errMsg = "读卡失败，" + sb.ToString().Substring(5, 6);
                                LogWriter.WriteLog(LogWriter.ComposCardReaderLog("读卡失败，" + sb.ToString().Substring(5, 6)));
                                return false;
                            }

                        }
                    }
                }

                while (timesRead < 6);

                // Reached after five attempts without a card number, whether no reply came or the
                // frames stayed incomplete.
                if (string.IsNullOrEmpty(cardNum))
                {
                    LogWriter.WriteLog(LogWriter.ComposCardReaderLog("读卡异常或请求超时!"));
                    errMsg = "读卡异常或请求超时!";
                    return false;
                }

                // Payment frame: "@0034010100", the eight-character card number, the amount
                // zero-padded to 18 digits, then two hex checksum characters; 6 + 8 + 18 + 2 = 34,
                // the declared length after the five-character prefix.
                string sendMsg = string.Format("@0034010100{0}{1:D18}", cardNum, needPay);
                int sum = 0;
                // The checksum covers every character after "@0034", taken as Encoding.Default
                // bytes.
                byte[] bytes = Encoding.Default.GetBytes(sendMsg.Substring(5));
                foreach (var b in bytes)
                {
                    sum += b;
                }

                // The checksum is 0xFF minus the low byte of the sum, written as two uppercase hex
                // digits; a sum of 0x1234 keeps 0x34 and gives 0xCB, written "CB".
                sendMsg += string.Format("{0:X2}", 0xFF - (sum & 0xFF));
                s1 = String.Empty;
                cardNum = string.Empty;
                sb = new StringBuilder();
                timesRead = 1;
                do
                {
                    //发送扣款指令
                    if (sb.Length == 0)
                    {
                        // The payment frame is resent only while nothing has been gathered, so a
                        // partly received reply is not followed by another payment frame.
                        sPort.Write(sendMsg);
                        LogWriter.WriteLog(LogWriter.ComposCardReaderLog("第" + timesRead.ToString() + "次发送数据：" + sendMsg));
                    }
                    timesRead++;
                    Thread.Sleep(1000);
                    s1 = sPort.ReadExisting().Replace("\0", string.Empty);
                    if (!string.IsNullOrEmpty(s1))
                    {
                        LogWriter.WriteLog(LogWriter.ComposCardReaderLog("响应数据：" + s1));

                        //是否首次发送指令
                        bool isFirstTime = s1.Contains("@");

                        //首次响应必须清除上一次的响应报文
                        if (isFirstTime)
                        {
                            sb.Clear();
                        }

                        //截取响应数据开始位置
                        string packet = isFirstTime ? s1.Substring(s1.IndexOf('@')) : s1;
                        //添加
                        sb.Append(packet);

                        //计算当前响应报文长度
                        if (sb.Length > 4)
                        {
                            int tmpRes = 0;
                            int.TryParse(sb.ToString().Substring(1, 4), out tmpRes);//发送报文长度
                            if (tmpRes + 5 == sb.Length)
                            {
                                // 010100 is the payment success status; no other field of this
                                // frame is read.
                                if (sb.ToString().Substring(5, 6) == "010100")
                                {
                                    errMsg = "付款成功！";
                                    return true;
                                }
                                else
                                {
                                    string errNo = sb.ToString().Substring(9, 2);
                                    switch (errNo)
                                    {
                                        // Status 01 clears the gathered text, so the next attempt
                                        // resends the payment frame.
                                        case "01":
                                            //@00150100RF010002D74C51FB
                                            sb.Clear();
                                            continue;
                                        case "02":
                                            errMsg = "校验和错误";
                                            LogWriter.WriteLog(LogWriter.ComposCardReaderLog("校验和错误"));
                                            return false;
                                        case "03":
                                            errMsg = "余额不足";
                                            LogWriter.WriteLog(LogWriter.ComposCardReaderLog("余额不足"));
                                            return false;
                                        case "04":
                                            errMsg = "其他错误卡";
                                            LogWriter.WriteLog(LogWriter.ComposCardReaderLog("其他错误卡"));
                                            return false;
                                    }
                                    LogWriter.WriteLog(LogWriter.ComposCardReaderLog("付款失败，" + sb.ToString().Substring(5, 6)));
                                    errMsg = "付款失败，" + sb.ToString().Substring(5, 6);
                                    return false;
                                }
                            }
                            else if (sb.Length > tmpRes + 5)
                            {
                                LogWriter.WriteLog(LogWriter.ComposCardReaderLog("付款失败，" + sb.ToString().Substring(5, 6)));
                                errMsg = "付款失败，" + sb.ToString().Substring(5, 6);
                                return false;
                            }
                        }
                    }
                }
                while (timesRead < 6);

                // Reached when five attempts end without a complete payment reply.
                LogWriter.WriteLog(LogWriter.ComposCardReaderLog("扣款异常或请求超时!"));
                errMsg = "扣款异常或请求超时!";
                return false;
            }
            catch (Exception ex)
            {
                // Any exception in either phase, including write timeouts and the failed-open
                // case, is logged twice and returned as false with the exception message.
                LogWriter.WriteLog(LogWriter.ComposErrLog("执行[NormefenCardReader.ReadAfterWrite]时出错", ex));
                errMsg = "串口通信异常，" + ex.Message;
                LogWriter.WriteLog(LogWriter.ComposCardReaderLog("串口通信异常，" + ex.Message));
                return false;
            }
            finally
            {
                if (sPort != null)
                {
                    // base.Close disposes and nulls sPort after every call, so each payment opens
                    // the port afresh through base.Open.
                    base.Close();
                }
            }
        }

    }
}
