using AutoPosAPI.Model;
using Xunit;

namespace AutoPosPlugins.Tests
{
    public class ContractTests
    {
        /// <summary>
        /// Each pay settings class must report the PayCode constant the kiosk looks it up by. If
        /// one differs, the kiosk finds no settings for that payment.
        /// </summary>
        [Fact]
        public void PaySettings_AreFoundUnderTheCodesTheKioskAsksFor()
        {
            // The kiosk looks settings up by these names; each settings class files itself under its own code.
            Assert.Equal(PayCode.FENSANEX_CODE, new FENSANEXPayParam().PayCode);
            Assert.Equal(PayCode.SHPPAY, new SHPPayParam().PayCode);
            Assert.Equal(PayCode.UNIONPAY, new UnionPayParam().PayCode);
            Assert.Equal(PayCode.WXP_CODE, new WXPayParam().PayCode);
            Assert.Equal(PayCode.ZFB_CODE, new ZFBPayParam().PayCode);
            Assert.Equal(PayCode.DTP_CODE, new DTPPayParam().PayCode);
            // The S-prefixed classes file under the EVMETOR codes, not under WXP_CODE, ZFB_CODE or
            // UNIONPAY.
            Assert.Equal(PayCode.EVMETOR_WX, new SWXPayParam().PayCode);
            Assert.Equal(PayCode.EVMETOR_ALI, new SZFPayParam().PayCode);
            Assert.Equal(PayCode.EVMETOR_UNIONPAY, new SUPPayParam().PayCode);
        }
    }
}
