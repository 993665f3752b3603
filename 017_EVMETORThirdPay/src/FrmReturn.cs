using System;
using System.Windows.Forms;

namespace EVMETOR.ThirdPay
{
    using EVMETOR.ThirdPay.Modle;

    /// <summary>
    /// The cashier's confirmation of a refund, laid out as FrmPay: OK goes on, Cancel stops. param is the
    /// request itself.
    /// </summary>
    public class FrmReturn : Form
    {
        public Param param;

        public FrmReturn(string name, Param param)
        {
            this.param = param;
            FrmPay.Build(this, name + "退款", "请确认退款", param);
        }
    }
}
