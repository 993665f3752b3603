using System.IO;
using System.Windows.Forms;
using GalriNex;
using Xunit;

namespace AliV2CR.Tests
{
    /// <summary>
    /// Tests in the "pay" collection share one PayCentreFixture and never run in parallel with one
    /// another.
    /// </summary>
    [Collection("pay")]
    public class FrmMainTests
    {
        [Fact]
        public void FrmMain_Opens_AndEscapeReturnsCancelled()
        {
            PayReturnToProduct rt = new PayReturnToProduct();
            ZalreNoInfo info = PayCentreFixture.Info(0, PayCentreFixture.NewFlow());
            using (FrmMain form = new FrmMain(info, rt))
            {
                File.Delete(GParam.ZalreNoLastQueryOrderIniFname);
                form.Show();
                Application.DoEvents();
                Assert.True(form.Visible);
                Assert.Contains("[程序：", form.Text);

                // Closing through EnvExit must leave tradeflag 0 and the Common operation type in
                // the return object.
                form.EnvExit();
                // DoEvents lets the close be processed before Visible is read.
                Application.DoEvents();
                Assert.False(form.Visible);
            }
            Assert.Equal(0, rt.tradeflag);
            Assert.Equal(PayClientOperType.Common, rt.PayClientOperType);
        }
    }
}
