/*
 * Builds payment request models and identifiers. It generates merchant trade numbers, and it packs
 * payment fields into version-stamped encrypted request data; the V2 path instead produces an
 * RSA-encrypted part carrying k, v and r plus an AES-encrypted part keyed by k and v. It guesses
 * the mobile wallet from a scanned code's first digit and tells transport failures apart from
 * business messages by their text. It writes QR images to a folder beside the executing assembly
 * and patches today's history-order JSON file with returned trade numbers. SICommonFun adds
 * byte-length checks, date parsing and flat zip extraction. Every method is static, and files on
 * disk are the only shared state.
 */
using System;
using System.Collections.Generic;

using System.Text;
using System.IO;
using Newtonsoft.Json;


using ICSharpCode.SharpZipLib.Zip;
using GalriNex;
using ThoughtWorks.QRCode.Codec;
using Aop.Api.Util;
using AliV2CR;
using Jalvino.V2Https;

namespace ZalreNo
{
    public class ZalreNoUtil
    {
        //新的产生商店流水
        public static string MakeOutTradeNo(string zalreNoId)
        {
            // Keeps only the last 8 characters, so "1234567890" becomes "34567890". Shorter ids
            // pass through unpadded, so the total length varies.
            if (zalreNoId.Length > 8)
            {
                zalreNoId = zalreNoId.Substring(zalreNoId.Length - 8, 8);
            }

            // This is local time to the second. Two calls in the same second with the same id
            // differ only in the random suffix.
            string timeStamp = DateTime.Now.ToString("yyMMddHHmmss");
            string randomStr = string.Empty;
            Random random = new Random();
            for (int i = 1; i <= AliV2CR.GParam._randomNoLen; i++)
            {
                // Next(9) yields 0 to 8, so the digit 9 never appears. With a length of 4 the
                // suffix is four such digits, for example "0538".
                randomStr += random.Next(9);//大于等于0小于9
            }
            // The trimmed id, the 12-digit timestamp and the random digits are joined with no
            // separator, so splitting the result back depends on knowing the id length.
            return zalreNoId + timeStamp + randomStr;
        }

        public static ZalreNoInfo MakeModel(ZalreNoInfo payinfo)
        {
            // Works on a shallow copy, so the caller's payinfo keeps its plain fields and only the
            // copy is stripped below.
            ZalreNoInfo modelnew = payinfo.ShallowCopy();
            // One 2000-capacity buffer serves both the version call and the encryption call. Each
            // result is read with ToString before the buffer is reused.
            StringBuilder versb = new StringBuilder(2000);
            string _spay_sp = "[sp]";
            // Fields are joined with "[sp]" in a fixed order. Null texts become empty and null
            // amounts become "0", so positions stay stable. For example, id "A", no auth code,
            // out_trade_no "O1", no trade_no, amount "5" and no refund give
            // "A[sp][sp]O1[sp][sp]5[sp]0".
            string data = payinfo.evmetor_pay_id + _spay_sp + (payinfo.auth_code ?? "") + _spay_sp + (payinfo.out_trade_no ?? "") + _spay_sp + (payinfo.trade_no ?? "") + _spay_sp + (payinfo.total_amount ?? "0") + _spay_sp + (payinfo.refund_amount ?? "0");
            // A seventh field is appended only when IsTdRWKJ is exactly "1"; otherwise the payload
            // has six fields.
            if ("1" == payinfo.IsTdRWKJ)
            {
                data += _spay_sp + (payinfo.SwfitpassKey ?? "");
            }
            AliV2CR.RsaHelper.GetVer(versb, 2000);
            modelnew.version = versb.ToString();
            GLog.WLog("version:" + modelnew.version);
            AliV2CR.RsaHelper.GetEnc(data, versb, 2000);
            modelnew.request_data = versb.ToString();
            // Clears every plaintext payment field on the copy, so those values travel only inside
            // request_data. IsTdRWKJ and the other fields stay as copied.
            modelnew.evmetor_pay_id = null;
            modelnew.auth_code = null;
            modelnew.out_trade_no = null;
            modelnew.trade_no = null;
            modelnew.total_amount = null;
            modelnew.refund_amount = null;
            modelnew.SwfitpassKey = null;
            return modelnew;
        }

        /// <summary>
        /// 移动支付的支付方式,应该按订单类型来判断，但是条码支付类型不全，现按副码特征判断
        /// </summary>
        /// <param name="auth_code"></param>
        /// <returns></returns>
        public static string MobilePayWay(string auth_code)
        {
            if (string.IsNullOrEmpty(auth_code))//如果没有副码，则默认走微信
            {
                return EvmetorMobilePayWay.WX.ToString();
            }

            // Only the first character decides. "13…" maps to WX, "28…" to ALI and "62…" to
            // UNIONPAY; any other leading character falls back to WX.
            if (auth_code.StartsWith("1"))
            {
                return EvmetorMobilePayWay.WX.ToString();
            }
            else if (auth_code.StartsWith("2") || auth_code.StartsWith("3"))
            {
                return EvmetorMobilePayWay.ALI.ToString();
            }
            else if (auth_code.StartsWith("6"))
            {
                return EvmetorMobilePayWay.UNIONPAY.ToString();
            }
            else
            {
                return EvmetorMobilePayWay.WX.ToString();
            }
        }
        /// <summary>
        /// 检查消息字符串中是否包含特定字符串， 这些字符串表明是与中心的通讯失败而不是交易CLI层返回的消息
        /// </summary>
        /// <param name="msg"></param>
        /// <returns></returns>
        public static bool ContainsSpecMsg(string msg)
        {
            // Null or empty text is never treated as a communication failure.
            if (string.IsNullOrEmpty(msg))
            {
                return false;
            }
            // The header marker is matched case-insensitively against the lowered message.
            string headerAndTestStr = "ResponseHeader".ToLower();
            if (msg.ToLower().Contains(headerAndTestStr))
            {
                return true;
            }

            if (msg.Contains("基础连接已经关闭"))
            {
                return true;
            }

            if (msg.Contains("超时"))
            {
                return true;
            }

            // "time" and "out" must both appear, in any order and not necessarily adjacent, so
            // "The operation has timed out" matches.
            if (msg.ToLower().Contains("time") && msg.ToLower().Contains("out"))
            {
                return true;
            }
            return false;
        }

        public static string MakeOutTradeNo(ZalreNoInfo payinfo)
        {
            Random random = new Random();
            string softdogID = payinfo.softdog_id;//碰到有些软件狗ID为空的情况
            // Null, empty or whitespace-only ids become eight zeros, so the prefix still has eight
            // characters.
            if (string.IsNullOrEmpty(softdogID) || string.IsNullOrEmpty(softdogID.Trim()))
            {
                softdogID = "00000000";
            }
            // Unlike the other overload, this keeps the first 8 characters, so "ABCDEFGHIJ" gives
            // "ABCDEFGH".
            if (softdogID.Length > 8)
            {
                softdogID = softdogID.Substring(0, 8);
            }

            string flowNo = payinfo.flow_no;

            string randomStr = string.Empty;
            // Reads GParam.RandomNoLen, a different member from the _randomNoLen used by the
            // string overload. Each digit is again 0 to 8.
            for (int i = 1; i <= AliV2CR.GParam.RandomNoLen; i++)
            {
                randomStr += random.Next(9);//大于等于0小于9
            }
            // branch_no and flow_no are appended as given, and nulls add nothing, so the length is
            // not fixed. Softdog "ABCDEFGH", branch "01", flow "0005" and digits "372" give
            // "ABCDEFGH010005372".
            string totFlowNo = softdogID + payinfo.branch_no + flowNo + randomStr;
            GLog.WLog("totFlowNo:" + totFlowNo);

            return totFlowNo;
        }

        public static void GenQrCodeFromUrl(string qr_code, string theFileName, out string fileFullName)
        {
            // Stays empty when qr_code is null or empty, and in that case no image is written.
            fileFullName = "";
            string fileName = theFileName + ".jpg";
            AliV2CR.GLog.WLog("filename;" + fileName);
            // Images go to a ZalreNoQrCodeImg folder next to the executing assembly, not the
            // current working directory.
            string inipath = Path.GetDirectoryName(System.Reflection.Assembly.GetExecutingAssembly().ManifestModule.FullyQualifiedName);
            string ChangeSNFilePath = Path.Combine(inipath, "ZalreNoQrCodeImg");
            AliV2CR.GLog.WLog("filepath;" + ChangeSNFilePath);
            if (!string.IsNullOrEmpty(qr_code))
            {
                AliV2CR.GLog.WLog("qr_code 不为空;");
                QRCodeEncoder qrCodeEncoder = new QRCodeEncoder();
                qrCodeEncoder.QRCodeEncodeMode = QRCodeEncoder.ENCODE_MODE.BYTE;//使用字符编码
                qrCodeEncoder.QRCodeScale = 4;//像素大小
                // Fixed version 8 and scale 4 give the same symbol and image size regardless of
                // content length.
                qrCodeEncoder.QRCodeVersion = 8;//二维码大小范围1-40
                qrCodeEncoder.QRCodeErrorCorrect = QRCodeEncoder.ERROR_CORRECTION.M;//设置容错率
                var _qrCodeImage = qrCodeEncoder.Encode(qr_code);
                // Folder-creation errors are swallowed. If the folder is still missing, the
                // FileStream below throws instead.
                try
                {
                    if (!Directory.Exists(ChangeSNFilePath))
                    {
                        Directory.CreateDirectory(ChangeSNFilePath);
                    }
                }
                catch { }
                string fFullName = Path.Combine(ChangeSNFilePath, fileName);
                fileFullName = fFullName;
                GLog.WLog("fFullName;" + fFullName);
                var filestream = new FileStream(fFullName, FileMode.OpenOrCreate, FileAccess.Write);
                _qrCodeImage.Save(filestream, System.Drawing.Imaging.ImageFormat.Jpeg);
                filestream.Close();
                _qrCodeImage.Dispose();
            }
        }

        public static void WriteBackTradeNo(string out_trade_no, string trade_no, string pay_way)
        {
            // With no merchant number there is nothing to match, so no file is read.
            if (string.IsNullOrEmpty(out_trade_no))
            {
                return;
            }
            // All path, read, parse and write failures are logged and never rethrown, so callers
            // get no signal that the write-back failed.
            try
            {
                List<history_order> hos = new List<history_order>();
                string inipath = Path.GetDirectoryName(System.Reflection.Assembly.GetExecutingAssembly().ManifestModule.FullyQualifiedName);
                string histPath = Path.Combine(inipath, AliV2CR.GParam.HistoryOrderDirName);
                // Only today's file, named by prefix plus the local "yyyy-MM-dd" date and ".txt",
                // is searched. An order recorded on an earlier day is not updated.
                string fname = AliV2CR.GParam.HistoryOrderTxtPrefix + System.DateTime.Now.ToString("yyyy-MM-dd") + ".txt";
                string fullTxtPath = Path.Combine(histPath, fname);
                // A missing history file is not an error; the method simply returns.
                if (!File.Exists(fullTxtPath))
                {
                    return;
                }
                string hisContent = "";
                using (FileStream fileSteam = new FileStream(fullTxtPath, FileMode.Open, FileAccess.Read))
                {
                    using (StreamReader sw = new StreamReader(fileSteam))
                    {
                        hisContent = sw.ReadToEnd();
                    }
                }

                if (string.IsNullOrEmpty(hisContent) || string.IsNullOrEmpty(hisContent.Trim()))
                {
                    return;
                }

                try
                {
                    // The whole file must be one JSON array of history_order. Malformed content is
                    // caught by the inner handler and logged, and the file is left untouched.
                    hos = Newtonsoft.Json.JsonConvert.DeserializeObject<List<history_order>>(hisContent);
                    if (hos != null && hos.Count > 0)
                    {
                        bool fond = false;

                        // Scans from the end, so the most recent entry with that number is the
                        // only one updated; both sides are trimmed before comparing. An entry
                        // whose out_trade_no is null throws here, and the inner catch logs it.
                        for (int i = hos.Count - 1; i >= 0; i--)
                        {
                            if (hos[i].out_trade_no.Trim() == out_trade_no.Trim())
                            {
                                fond = true;
                                // An empty trade_no or pay_way leaves the stored value as it is,
                                // so a partial write-back never blanks a field.
                                if (!string.IsNullOrEmpty(trade_no))
                                {
                                    hos[i].trade_no = trade_no;
                                }
                                if (!string.IsNullOrEmpty(pay_way))
                                {
                                    hos[i].pay_way = pay_way;
                                }
                                break;
                            }
                        }

                        // The file is rewritten only when a matching entry was found.
                        if (fond)
                        {
                            string wrstr = "";
                            if (hos != null && hos.Count > 0)
                            {
                                wrstr = Newtonsoft.Json.JsonConvert.SerializeObject(hos);
                            }
                            // FileMode.Create truncates the file, and the full array is written
                            // back in place of the old content.
                            using (FileStream fileSteam = new FileStream(fullTxtPath, FileMode.Create, FileAccess.Write))
                            {
                                using (StreamWriter sw = new StreamWriter(fileSteam))
                                {
                                    sw.Write(wrstr);
                                }
                            }
                            GLog.WLog("WriteBackTradeNo 商户单号:" + out_trade_no + "回写交易单号：" + (trade_no ?? "") + " " + (pay_way ?? ""));
                        }
                    }
                }
                catch (Exception exDes)
                {
                    GLog.WLog("WriteBackTradeNo exDes:" + exDes.Message);
                }
            }
            catch (Exception exWb)
            {
                GLog.WLog("WriteBackTradeNo:" + exWb.Message);
            }
        }

        public static ZalreNoInfo V2MakeModel(ZalreNoInfo payinfo, f_req_rsp_model frrm)
        {
            JsonSerializerSettings jsonSet = new JsonSerializerSettings();
            // Ignore drops null and default-valued members, so unset k, v, r or random_str_b are
            // left out of the JSON rather than written as null.
            jsonSet.DefaultValueHandling = DefaultValueHandling.Ignore;

            ZalreNoInfo modelnew = payinfo.ShallowCopy();
            req_rsa_model rrm = new req_rsa_model();
            // k and v go into the RSA part and are also the two key arguments for the AES part.
            // The RSA part therefore has to be decrypted before the AES part can be read.
            rrm.k = frrm.k;
            rrm.v = frrm.v;
            rrm.r = frrm.r;
            string rsaString = Newtonsoft.Json.JsonConvert.SerializeObject(rrm, jsonSet);
            req_aes_model ram = new req_aes_model();
            ram.random_str_b = frrm.random_str_b;
            // The timestamp comes from MU.GUTCA8 applied to local now and is formatted without any
            // zone marker.
            ram.timestamp = MU.GUTCA8(DateTime.Now).ToString("yyyy-MM-dd HH:mm:ss");
            string aesString = Newtonsoft.Json.JsonConvert.SerializeObject(ram, jsonSet);

            // The index string is sent unencrypted beside the RSA data.
            modelnew.req_rsa_index = V2RsaHelper.GetRsaIndex();
            modelnew.req_rsa_data = V2RsaHelper.RSAEncrypt(rsaString);
            modelnew.req_aes_data = SPayApply_AES.Encrypt(aesString, rrm.k, rrm.v);

            return modelnew;
        }
    }

    public class SICommonFun
    {
        /// <summary>
        /// 判断字符串是否超出VARCHAR的长度
        /// </summary>
        /// <param name="charMess">字符串</param>
        /// <param name="charName">消息头名称</param>
        /// <returns></returns>
        public static bool IsOverChar(string charMess, string charName, int maxLength, ref string refMessage)
        {
            // Trim is called before the emptiness test, so a null charMess throws
            // NullReferenceException. Whitespace-only text counts as not over the limit and clears
            // refMessage.
            if (string.IsNullOrEmpty(charMess.Trim()))
            {
                refMessage = string.Empty;
                return false;
            }
            // Length is counted in Encoding.Default bytes. Under a double-byte code page, as the
            // message assumes, "ab中" counts 4 against maxLength.
            byte[] b = System.Text.Encoding.Default.GetBytes(charMess);
            int bLen = b.Length;
            if (bLen > maxLength)
            {
                refMessage = string.Format("{0}的最大字符数为{1}\r\n当前字符数为{2}(一个汉字充当两个字符)",
                    charName, maxLength, bLen);
                return true;
            }
            refMessage = string.Empty;
            return false;
        }

        /// <summary>
        /// Same byte check as the overload above; the message also names the row via rowIndex.
        /// </summary>
        public static bool IsOverChar(string charMess, string charName, int maxLength, ref string refMessage, int rowIndex)
        {
            if (string.IsNullOrEmpty(charMess.Trim()))
            {
                refMessage = string.Empty;
                return false;
            }
            byte[] b = System.Text.Encoding.Default.GetBytes(charMess);
            int bLen = b.Length;
            if (bLen > maxLength)
            {
                refMessage = string.Format("{0}的最大字符数为{1}\r\n当前第{2}行字符数为{3}(一个汉字充当两个字符)",
                    charName, maxLength, rowIndex, bLen);
                return true;
            }
            refMessage = string.Empty;
            return false;
        }

        public static bool IsDateTime(string timeValue)
        {
            try
            {
                // Parses with the current culture. A null string converts to DateTime.MinValue
                // without throwing, so null counts as a valid date.
                Convert.ToDateTime(timeValue);
                return true;
            }
            catch (Exception exdt)
            {
                return false;
            }
        }

        /// <summary>
        /// 解压缩
        /// </summary>
        /// <param name="FileToUpZip">需要解压的文件(全路径)</param>
        /// <param name="ZipedFolder">解压到的文件夹</param>
        public static void UnZip(string FileToUpZip, string ZipedFolder)
        {
            // A missing archive returns silently, before the target folder is created.
            if (!File.Exists(FileToUpZip))
            {
                return;
            }
            if (!Directory.Exists(ZipedFolder))
            {
                Directory.CreateDirectory(ZipedFolder);
            }
            ZipInputStream s = null;
            ZipEntry theEntry = null;
            string fileName;
            FileStream streamWriter = null;
            try
            {
                s = new ZipInputStream(File.OpenRead(FileToUpZip));
                while ((theEntry = s.GetNextEntry()) != null)
                {
                    // Errors in one entry are swallowed, so extraction continues with the next
                    // entry.
                    try
                    {
                        if (theEntry.Name != String.Empty)
                        {
                            if (theEntry.IsDirectory)
                            {
                                //不创建文件夹，文件都解压到目标文件夹
                                continue;
                            }
                            else if (theEntry.IsFile)
                            {
                                // Directory parts are dropped, so "a/x.txt" and "b/x.txt" both
                                // land on ZipedFolder\x.txt, and the later entry overwrites the
                                // earlier one.
                                int ixIdx = theEntry.Name.LastIndexOfAny(new char[] { '/', '\\' });
                                string resFileName = theEntry.Name;
                                if (ixIdx >= 0)
                                {
                                    resFileName = theEntry.Name.Substring(ixIdx + 1);
                                }
                                fileName = Path.Combine(ZipedFolder, resFileName);
                                // Skips any entry whose full resolved path falls outside the
                                // target folder.
                                if (!IsUnderFolder(fileName, ZipedFolder))
                                {
                                    continue;
                                }
                                if (File.Exists(fileName))
                                {
                                    // Resets attributes such as read-only, so File.Create can
                                    // overwrite an existing file.
                                    File.SetAttributes(fileName, FileAttributes.Normal);
                                }
                                streamWriter = File.Create(fileName);
                                int size = 2048;
                                byte[] data = new byte[2048];
                                while (true)
                                {
                                    // After GetNextEntry, reads return only the current entry's
                                    // bytes, ending with 0 at that entry's end.
                                    size = s.Read(data, 0, data.Length);
                                    if (size <= 0)
                                    {
                                        break;
                                    }
                                    streamWriter.Write(data, 0, size);
                                }
                                streamWriter.Close();
                                streamWriter = null;
                            }
                        }
                    }
                    catch (Exception exdetail)
                    {
                    }
                }
            }
            catch (Exception ex)
            {
                // Only the message is rethrown; the original exception type and stack are not
                // kept.
                throw new Exception(ex.Message);
            }
            finally
            {
                if (streamWriter != null)
                {
                    streamWriter.Close();
                    streamWriter = null;
                }
                if (theEntry != null)
                {
                    theEntry = null;
                }
                if (s != null)
                {
                    s.Close();
                    s = null;
                }
                GC.Collect();
                GC.Collect(1);
            }
        }

        private static bool IsUnderFolder(string path, string folder)
        {
            string baseFull = Path.GetFullPath(folder);
            // The trailing separator stops a sibling such as C:\out2 from matching the base
            // C:\out. The prefix comparison ignores case.
            if (!baseFull.EndsWith(Path.DirectorySeparatorChar.ToString()))
            {
                baseFull += Path.DirectorySeparatorChar;
            }
            return Path.GetFullPath(path).StartsWith(baseFull, StringComparison.OrdinalIgnoreCase);
        }

        public static string GetDecoderStr(int byteInt, string strChar)
        {
            //需要按照指定编码方式截取字符串，数据库中写入的数据可能是gb2312,utf-8编码后的数
            //据，编码会采用一个字节或两个字节编码，这种方式下，如果咔嚓的不是整数，比如上下区
            //分的是半个，下区只能从中文整个字符后开始截取
            string strResult = strChar;
            // Text within byteInt bytes is returned unchanged. Longer text is decoded from its
            // first byteInt bytes, so byteInt 3 turns "abcdef" into "abc".
            byte[] nameByte = System.Text.Encoding.Default.GetBytes(strChar);
            int byteLength = nameByte.Length;
            if (byteLength > byteInt)
            {
                strResult = System.Text.Encoding.Default.GetString(nameByte, 0, byteInt);
            }
            return strResult;
        }
    }
}
