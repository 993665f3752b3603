using System;
using System.IO;
using System.Threading;
using Common.Log;
using Xunit;

public class LogTests
{
    // the writers append "AutoPosController\Log\..." to BaseDirectory as it is (the test host gives it no trailing slash)
    static readonly string Root = AppDomain.CurrentDomain.BaseDirectory + "AutoPosController";
    static readonly string LogRoot = Path.Combine(Root, "Log");

    static bool WaitFor(Func<bool> cond)
    {
        // Up to 100 × 50 ms = 5 s.
        for (int i = 0; i < 100; i++)
        {
            // An IOException while the writer still holds the file counts as "not yet" and is
            // retried.
            try { if (cond()) return true; } catch (IOException) { }
            Thread.Sleep(50);
        }
        return false;
    }

    [Fact]
    public void EachLogKindIsWrittenToItsFolder()
    {
        string day = DateTime.Now.ToString("yyyyMMdd");
        // Files may appear only after WriteLog returns, so each check goes through WaitFor.
        LogWriter.WriteLog(LogWriter.ComposErrLog("err-entry"));
        LogWriter.WriteLog(LogWriter.ComposInfoLog("info-entry"));
        LogWriter.WriteLog(LogWriter.ComposPayLog("pay-entry", new InvalidOperationException("boom")));
        LogWriter.WriteLog(LogWriter.ComposAutoPosLog("autopos-entry"));
        LogWriter.WriteLog(LogWriter.ComposUnionPayLog("union-entry"));
        LogWriter.WriteLog(LogWriter.ComposCardReaderLog("card-entry"));
        LogWriter.WriteLog(LogWriter.ComposDTPInfoLog("dtp-entry"));

        // Pay entries are matched by the exception text, and DTP logs sit beside Log under Root,
        // not inside it.
        string[][] expected =
        {
            new[] { Path.Combine(LogRoot, "Err", "Err_" + day + ".txt"), "err-entry" },
            new[] { Path.Combine(LogRoot, "Info", "Info_" + day + ".txt"), "info-entry" },
            new[] { Path.Combine(LogRoot, "Pay", "Pay_" + day + ".txt"), "boom" },
            new[] { Path.Combine(LogRoot, "AutoPos", "log_" + day + ".txt"), "autopos-entry" },
            new[] { Path.Combine(LogRoot, "UnionPayLog", "log_" + day + ".txt"), "union-entry" },
            new[] { Path.Combine(LogRoot, "CardReaderLog", "log_" + day + ".txt"), "card-entry" },
            new[] { Path.Combine(Root, "DtPayLog", "DTP_" + day + ".txt"), "dtp-entry" },
        };
        foreach (var e in expected)
        {
            Assert.True(WaitFor(() => File.Exists(e[0]) && File.ReadAllText(e[0]).Contains(e[1])), e[0]);
        }
    }

    [Fact]
    public void BuildersRefuseEmptyEntries()
    {
        // a null message gives no path, so WriteLog drops it; Err entries keep the time even without text
        Assert.Null(LogWriter.ComposInfoLog(null).LogFilePath);
        // A whitespace-only message also gives no entry.
        Assert.Null(LogWriter.ComposPfLog("  ", DateTime.Now, DateTime.Now).Message);
        Assert.Contains("发生时间", LogWriter.ComposErrLog(null).Message);
    }

    [Fact]
    public void CleanHistoryLogRemovesFilesOlderThan180Days()
    {
        // the cleaner starts at BaseDirectory + "\\AutoPosController\\Log\\"
        string dir = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "AutoPosController", "Log", "Info");
        Directory.CreateDirectory(dir);
        // 200 days old must go and 100 days must stay; the "Notes_" file stays despite its 400-day
        // date, so only Info-named files are aged.
        string old = Path.Combine(dir, "Info_" + DateTime.Now.AddDays(-200).ToString("yyyyMMdd") + ".txt");
        string recent = Path.Combine(dir, "Info_" + DateTime.Now.AddDays(-100).ToString("yyyyMMdd") + ".txt");
        string other = Path.Combine(dir, "Notes_" + DateTime.Now.AddDays(-400).ToString("yyyyMMdd") + ".txt");
        foreach (var f in new[] { old, recent, other }) File.WriteAllText(f, "x");

        LogWriter.CleanHistoryLog();

        Assert.True(WaitFor(() => !File.Exists(old)));
        Assert.True(File.Exists(recent));
        Assert.True(File.Exists(other));
    }
}
