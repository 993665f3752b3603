/*
 * Plays one of two prompt wav files, chosen by SoundType, from a FaceRecVoice folder beside the
 * application, and logs each attempt or error through LogWriter.
 */
using FaceRecognition.Model;
using System;
using System.Runtime.InteropServices;
using System.IO;
using System.Media;

namespace FaceRecognition.Common
{
    public class Voice
    {
        [DllImport("winmm.dll", EntryPoint = "mciSendString")]
        protected static extern uint mciSendString(string lpstrCommand, string lpstrReturnString, uint uReturnLength, uint hWndCallback);

        public static void PlaySound(SoundType soundType)
        {
            try
            {
                string soundUrl = string.Empty;
                // Any other SoundType value leaves soundUrl empty, so the existence check fails
                // and only the missing-file message is logged.
                switch (soundType)
                {
                    case SoundType.FaceRec:
                        soundUrl = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "FaceRecVoice", "请进行人脸识别.wav");
                        break;
                    case SoundType.PaySuccess:
                        soundUrl = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "FaceRecVoice", "支付成功,谢谢惠顾.wav");
                        break;
                }
                if (File.Exists(soundUrl))
                {
                    LogWriter.WriteLog("播放语音:" + soundUrl);
                    SoundPlayer soundPlayer = new SoundPlayer();
                    soundPlayer.SoundLocation = soundUrl;
                    soundPlayer.Stop();
                    // SoundPlayer.Play loads and plays the file on another thread, so this call
                    // returns before the prompt finishes.
                    soundPlayer.Play();
                }
                else
                {
                    LogWriter.WriteLog("文件[" + soundUrl + "]不存在");
                }
            }
            catch (Exception ex)
            {
                // Errors are logged and swallowed, so a sound failure never stops the caller.
                LogWriter.WriteErrLog("播放语音异常", ex);
            }
        }
    }
}
