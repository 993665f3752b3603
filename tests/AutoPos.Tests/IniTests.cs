using System;
using System.IO;
using AutoPosModel;
using Xunit;

public class IniTests
{
    [Fact]
    public void LocalSysParamIsWrittenAndReadBack()
    {
        // A unique temp file per run; before anything is written, the default comes back.
        string ini = Path.Combine(Path.GetTempPath(), "autopos_" + Guid.NewGuid().ToString("N") + ".ini");
        Assert.Equal("def", IniFileHelper.GetLocalSysParam("pos", "posid", "def", ini));
        IniFileHelper.SetLocalSysParam("pos", "posid", "0001", ini);
        IniFileHelper.SetLocalSysParam("shop", "branch", "01", ini);
        // Overwriting posid in [pos] must leave [shop] intact, and posid under [shop] stays unset.
        IniFileHelper.SetLocalSysParam("pos", "posid", "0002", ini);
        Assert.Equal("0002", IniFileHelper.GetLocalSysParam("pos", "posid", "def", ini));
        Assert.Equal("01", IniFileHelper.GetLocalSysParam("shop", "branch", "def", ini));
        Assert.Equal("def", IniFileHelper.GetLocalSysParam("shop", "posid", "def", ini));
        File.Delete(ini);
    }
}
