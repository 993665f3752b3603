using System;
using System.Windows.Forms;

namespace EVMETOR.ThirdPay
{
    using EVMETOR.ThirdPay.Modle;

    /// <summary>
    /// The cashier's confirmation of a charge: shows the provider, flow number and amount; OK goes on, Cancel
    /// stops. param is the request itself.
    /// </summary>
    public class FrmPay : Form
    {
        public Param param;

        public FrmPay(string name, Param param)
        {
            this.param = param;
            Build(this, name + "支付", "请确认扣款", param);
        }

        /// <summary>
        /// Lays out a confirmation dialog (shared with FrmReturn).
        /// </summary>
        internal static void Build(Form form, string text, string prompt, Param p)
        {
            Label lblPrompt = new Label { AutoSize = true, Location = new System.Drawing.Point(12, 12), Text = prompt };
            Label lblFlowNo = new Label { AutoSize = true, Location = new System.Drawing.Point(12, 36), Name = "lblFlowNo", Text = "流水号：" + p.FlowNo };
            Label lblAmount = new Label { AutoSize = true, Location = new System.Drawing.Point(12, 60), Name = "lblAmount", Text = "金  额：" + p.Amount.ToString("0.00") };
            Button btnOK = new Button { Location = new System.Drawing.Point(96, 90), Name = "btnOK", Size = new System.Drawing.Size(75, 23), Text = "确定", DialogResult = DialogResult.OK };
            Button btnCancel = new Button { Location = new System.Drawing.Point(181, 90), Name = "btnCancel", Size = new System.Drawing.Size(75, 23), Text = "取消", DialogResult = DialogResult.Cancel };
            form.Controls.AddRange(new Control[] { lblPrompt, lblFlowNo, lblAmount, btnOK, btnCancel });
            form.AcceptButton = btnOK;
            form.CancelButton = btnCancel;
            form.ClientSize = new System.Drawing.Size(274, 125);
            form.FormBorderStyle = FormBorderStyle.FixedDialog;
            form.MaximizeBox = false;
            form.MinimizeBox = false;
            form.ShowIcon = false;
            form.StartPosition = FormStartPosition.CenterScreen;
            form.Text = text;
        }
    }
}
