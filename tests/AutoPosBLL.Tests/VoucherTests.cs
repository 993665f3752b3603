using System;
using AutoPosBLL;
using Newtonsoft.Json;
using Xunit;

public class VoucherTests
{
    // SHPCheckOlineGift asks the voucher service (its host is fixed in the code) and reads the answer as DVResult;
    // the refund answer is read as SHPRetResult.
    [Fact]
    public void VoucherServiceAnswersAreRead()
    {
        var dv = JsonConvert.DeserializeObject<SHPPayInfoBll.DVResult>(
            "{\"fullmoney\":100.004,\"discountmoney\":20,\"starttime\":\"2024-01-01T00:00:00\",\"endtime\":\"2024-12-31T16:00:00\","
            + "\"voucherid\":\"V01\",\"vouchername\":\"满100减20\",\"itemtypes\":\"01,02\",\"itemsingletypes\":\"\",\"Id\":42}");
        Assert.Equal(100.004m, dv.fullmoney);
        Assert.Equal(20m, dv.discountmoney);
        Assert.Equal(new DateTime(2024, 12, 31, 16, 0, 0), dv.endtime);
        Assert.Equal("01,02", dv.itemtypes);
        Assert.Equal(42L, dv.Id);

        var ret = JsonConvert.DeserializeObject<SHPPayInfoBll.SHPRetResult>("{\"return_code\":\"FAIL\",\"return_msg\":\"券已使用\"}");
        Assert.Equal("券已使用", ret.return_msg);
    }
}
