/*
 * Plays one of a set of recorded MP3 prompts for checkout events through the Windows MCI string
 * interface. PlaySound checks the matching switch in GlobalParam.CurrentSettings, maps the
 * VoiceType to a file under the application base directory, and plays it under one shared MCI
 * alias. Because the alias is shared, each new prompt closes and replaces any prompt still
 * playing. A missing file or a thrown exception is logged, not rethrown.
 */
using System;
using System.Runtime.InteropServices;
using AutoPosModel;
using System.IO;
using Common.Log;

namespace AutoPosBLL
{
    /// <summary>
    /// 语音
    /// </summary>
    public class Voice
    {
        /// <summary>文本发送命令windows发送函数
        /// </summary>
        [DllImport("winmm.dll", EntryPoint = "mciSendString")]
        protected static extern uint mciSendString(
                                string lpstrCommand,
                                string lpstrReturnString,
                                uint uReturnLength,
                                uint hWndCallback);
        

        /// <summary>
        /// 播放声音文件
        /// </summary>
        public static void PlaySound(VoiceType Voicetype)
        {
            // The scan beep has its own setting, so it can be silenced while spoken prompts stay
            // on. Every other type is governed by VoiceSounder, and a false value returns before
            // any path is built.
            if (Voicetype == VoiceType.ScanItemVider)
            {
                if (GlobalParam.CurrentSettings.ScanItemVider == false)
                {
                    return;
                }
            }
            else
            {
                if (GlobalParam.CurrentSettings.VoiceSounder == false)
                {
                    return;
                }
            }
           
            //1)获取声音文件ID
            string VoiceFileHeader = @"AutoPosController\Voice";
            // Stays empty if the switch meets a value with no case, such as an integer cast to
            // VoiceType; File.Exists then returns false and the miss is logged as a missing file.
            string playPath = string.Empty;
            switch (Voicetype)
            { 
                //商品
                case VoiceType.Shop:
                    // Each path is BaseDirectory, then AutoPosController\Voice, then the file
                    // name, so the MP3s must sit in that subfolder beside the executable whatever
                    // the current working directory is.
                    playPath = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, VoiceFileHeader, "请扫描商品条码.mp3");
                    break;

                //商品自助
                case VoiceType.ShopSELF:
                    playPath =  Path.Combine(AppDomain.CurrentDomain.BaseDirectory, VoiceFileHeader, "请输入商品条码.mp3");
                    break;
                //会员号
                case VoiceType.VIP:
                    playPath =  Path.Combine(AppDomain.CurrentDomain.BaseDirectory, VoiceFileHeader, "请刷会员卡.mp3");
                    break;
                //会员号自助

                case VoiceType.VIPSELF:
                    playPath =  Path.Combine(AppDomain.CurrentDomain.BaseDirectory, VoiceFileHeader, "请输入会员卡.mp3");
                    break;
                //付款
                case VoiceType.Finlish:
                    playPath =  Path.Combine(AppDomain.CurrentDomain.BaseDirectory, VoiceFileHeader, "请选择付款方式.mp3");
                    break;

                case VoiceType.SAV:
                    playPath =  Path.Combine(AppDomain.CurrentDomain.BaseDirectory, VoiceFileHeader, "请输入卡号.mp3");
                    break;
                //手机付款
                case VoiceType.SPAYPA:
                    playPath =  Path.Combine(AppDomain.CurrentDomain.BaseDirectory, VoiceFileHeader, "请出示手机付款码.mp3");
                    break;
                case VoiceType.SPAYPC:
                    playPath =  Path.Combine(AppDomain.CurrentDomain.BaseDirectory, VoiceFileHeader, "请扫描屏幕二维码.mp3");
                    break;
               

                //付款失败
                case VoiceType.PayFail:
                    playPath =  Path.Combine(AppDomain.CurrentDomain.BaseDirectory, VoiceFileHeader, "支付失败,请重试或联系管理员.mp3");
                    break;
               
                //付款成功
                case VoiceType.PaySuss:
                    playPath =  Path.Combine(AppDomain.CurrentDomain.BaseDirectory, VoiceFileHeader, "支付成功,谢谢惠顾.mp3");
                    break;
                //重量超出
                case VoiceType.WeightOver:
                    playPath =  Path.Combine(AppDomain.CurrentDomain.BaseDirectory, VoiceFileHeader, "请把未扫描的商品从秤上拿走.mp3");
                    break;


                //重量不足
                case VoiceType.WeightPoor:
                    playPath =  Path.Combine(AppDomain.CurrentDomain.BaseDirectory, VoiceFileHeader, "请先把已经扫描的商品放到秤上.mp3");
                    break;

                //称操作失败
                case VoiceType.BalanceErr:
                    playPath =  Path.Combine(AppDomain.CurrentDomain.BaseDirectory, VoiceFileHeader, "读取重量失败.mp3");
                    break;
                //重量不稳定
                case VoiceType.Unstabitily:
                    playPath =  Path.Combine(AppDomain.CurrentDomain.BaseDirectory, VoiceFileHeader, "重量未稳定.mp3");
                    break;

                //没找到商品
                case VoiceType.FindItemFail:
                    playPath =  Path.Combine(AppDomain.CurrentDomain.BaseDirectory, VoiceFileHeader, "未找到商品信息.mp3");
                    break;

                case VoiceType.TakeItem:
                    playPath =  Path.Combine(AppDomain.CurrentDomain.BaseDirectory, VoiceFileHeader, "请把要删除的商品从秤上拿走.mp3");
                    break;

                case VoiceType.BigDeviation:
                    playPath =  Path.Combine(AppDomain.CurrentDomain.BaseDirectory, VoiceFileHeader, "秤的重量值偏差过大,请联系管理员.mp3");
                    break;

                case VoiceType.MakeZeroFail:
                    playPath =  Path.Combine(AppDomain.CurrentDomain.BaseDirectory, VoiceFileHeader, "对秤进行清灵失败,请联系管理员.mp3");
                    break;

                // This file can only be reached when the ScanItemVider setting passed the check at
                // the top.
                case VoiceType.ScanItemVider:
                    playPath =  Path.Combine(AppDomain.CurrentDomain.BaseDirectory, VoiceFileHeader, "滴.mp3");
                    break;
                case VoiceType.FinlishVertical:
                    playPath = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, VoiceFileHeader, "请出示支付宝微信付款码、或手动选择其他付款方式.mp3");
                    break;
            }
            if (File.Exists(playPath))
            {
                try
                {
                    // Closing the alias first releases any clip opened by an earlier call, so the
                    // open below can reuse the same alias name; MCI rejects an open whose alias is
                    // still in use.
                    mciSendString("close evmetor_auto_pos", null, 0, 0);
                    // The path is wrapped in double quotes so that spaces or punctuation in it
                    // stay a single argument of the MCI command.
                    mciSendString("open \"" + playPath + "\" alias evmetor_auto_pos", null, 0, 0);
                    // Without a wait flag, play returns at once and the sound keeps going in the
                    // background, so the next PlaySound call cuts it off through the close above.
                    mciSendString("play evmetor_auto_pos ", null, 0, 0);
                }
                catch (Exception ex)
                {
                    // Only exceptions raised by the calls, such as winmm.dll failing to load,
                    // reach this log; MCI errors come back as return values, which these calls
                    // discard.
                    LogWriter.WriteLog(LogWriter.ComposErrLog("播放音频文件出错[" + (playPath ?? "") + "]", ex));
                }
            }
            else
            {
                LogWriter.WriteLog(LogWriter.ComposInfoLog("音频文件不存在[" + (playPath ?? "") + "]"));
            }
        }

    }
}
