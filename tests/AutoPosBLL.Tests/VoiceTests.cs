using System;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using System.Threading;
using AutoPosBLL;
using AutoPosModel;
using Xunit;

public class VoiceTests
{
    // The writers append "AutoPosController\Log\..." to BaseDirectory as it is (the test host gives it no trailing slash).
    static readonly string LogRoot = Path.Combine(AppDomain.CurrentDomain.BaseDirectory + "AutoPosController", "Log");

    /// <summary>
    /// Counts occurrences in today's log file of this kind. A missing or locked file counts as 0.
    /// </summary>
    static int Count(string kind, string text)
    {
        string file = Path.Combine(LogRoot, kind, kind + "_" + DateTime.Now.ToString("yyyyMMdd") + ".txt");
        try { return File.Exists(file) ? Regex.Matches(File.ReadAllText(file), Regex.Escape(text)).Count : 0; }
        catch (IOException) { return 0; }
    }

    static bool WaitFor(Func<bool> cond)
    {
        for (int i = 0; i < 400 && !cond(); i++) Thread.Sleep(50); // log lines are written by thread-pool tasks, late when a full test run loads the machine
        return cond();
    }

    [Fact]
    public void PromptsPlayThroughTheSoundAndSpeechStandIns()
    {
        string voiceDir = Path.Combine(Kiosk.Dir, "AutoPosController", "Voice");
        Directory.CreateDirectory(voiceDir);
        // A file for the Shop prompt is put in the Voice folder.
        File.WriteAllBytes(Path.Combine(voiceDir, "请扫描商品条码.mp3"), new byte[] { 0xFF, 0xFB });
        GlobalParam.CurrentSettings = new CurrentSettings() { VoiceSounder = true, ScanItemVider = false };
        // Counts are taken as baselines because the day's log file is shared across runs.
        int playErrors = Count("Err", "播放音频文件出错");
        Voice.PlaySound(VoiceType.Shop);
        Voice.PlaySound(VoiceType.TakeItem);
        Assert.True(WaitFor(() => Count("Info", "请把要删除的商品从秤上拿走.mp3") > 0));
        Assert.Equal(playErrors, Count("Err", "播放音频文件出错"));

        int speakErrors = Count("Err", "朗读文本异常#1");
        VoiceManager.PlaySounds("欢迎光临", 0, 0);
        VoiceManager.PlaySounds("欢迎光临", 0, 3);
        // Of the two calls only one logs a speech error, so the count must rise by exactly one.
        Assert.True(WaitFor(() => Count("Err", "朗读文本异常#1") == speakErrors + 1));
        // Gives a late second error time to appear before the count is checked again.
        Thread.Sleep(300);
        Assert.Equal(speakErrors + 1, Count("Err", "朗读文本异常#1"));
        // Reset so later tests do not play prompts.
        GlobalParam.CurrentSettings = new CurrentSettings();
    }
}
