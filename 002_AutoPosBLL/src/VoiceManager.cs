/*
 * Speaks text aloud with SAPI on a thread-pool thread, so the caller never waits for synthesis.
 */
using System;
using SpeechLib;
using Common.Log;
using System.Threading;

namespace AutoPosBLL
{
    /// <summary>
    /// 语音合成控制对象
    /// </summary>
    public static class VoiceManager
    {
        private static SpVoice voice;
        private static object voiceLock = new object();

        /// <summary>
        /// 语音播报
        /// </summary>
        /// <param name="soundsText"></param>
        /// <param name="speed"></param>
        /// <param name="type"></param>
        public static void PlaySounds(string soundsText, int speed, int type)
        {
            try
            {
                lock (voiceLock)
                {
                    // The lock guards only the queuing. The work item runs later, outside the
                    // lock, and each run builds a new SpVoice and stores it in the shared static
                    // field, replacing the previous reference.
                    ThreadPool.QueueUserWorkItem(new WaitCallback((obj) =>
                        {
                            try
                            {
                                voice = new SpVoice();
                                voice.Rate = speed;
                                // Picks the installed voice at position type. Any failure here or
                                // in Speak is logged as #1 and never reaches the caller.
                                voice.Voice = voice.GetVoices(string.Empty, string.Empty).Item(type);
                                voice.Speak(soundsText, SpeechVoiceSpeakFlags.SVSFlagsAsync);
                            }
                            catch (Exception ex)
                            {
                                LogWriter.WriteLog(LogWriter.ComposErrLog("朗读文本异常#1", ex));
                            }
                        }));
                }
            }
            catch (Exception ex)
            {
                LogWriter.WriteLog(LogWriter.ComposErrLog("朗读文本异常#2", ex));
            }

        }
    }
}
