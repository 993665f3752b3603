using System;
using System.Drawing;
using System.Windows.Forms;
using EVMETOR.Common;
using EVMETOR.eShop.Tools.Dal;
using EVMETOR.eShop.UIControl;

namespace EVMETOR.eShop.Tools
{
    /// <summary>
    /// 支付宝2.0配置向导 (own keys): the merchant's AppID, application private key and Alipay public key.
    /// </summary>
    public class FrmZfbConfigurationWizard : FrmBase
    {
        private readonly ZfbConfigDal _dal = new ZfbConfigDal();
        private readonly TextBox txtAppId = new TextBox();
        private readonly TextBox txtPrivateKey = new TextBox();
        private readonly TextBox txtPublicKey = new TextBox();
        private readonly ButtonEx btnSave = new ButtonEx();
        private readonly ButtonEx btnCancel = new ButtonEx();

        public FrmZfbConfigurationWizard()
        {
            Text = "支付宝2.0配置向导";
            FrmFunName = Text;
            ClientSize = new Size(520, 340);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = MinimizeBox = false;
            // Rows stack downward: 44 + 120 + 8 gives the 172 top, and 172 + 120 ends at 292, just
            // above the buttons at 302.
            AddRow("AppID：", txtAppId, 12, 21);
            AddRow("应用私钥：", txtPrivateKey, 44, 120);
            AddRow("支付宝公钥：", txtPublicKey, 172, 120);
            btnSave.Text = "保存";
            btnSave.SetBounds(320, 302, 90, 28);
            btnSave.Click += btnSave_Click;
            btnCancel.Text = "取消";
            btnCancel.SetBounds(418, 302, 90, 28);
            btnCancel.DialogResult = DialogResult.Cancel;
            Controls.Add(btnSave);
            Controls.Add(btnCancel);
            CancelButton = btnCancel;
            Load += (s, e) => LoadConfig();
        }

        private void AddRow(string caption, TextBox box, int top, int height)
        {
            Controls.Add(new Label { Text = caption, Location = new Point(12, top + 3), Size = new Size(84, 18) });
            // Any height above one line (21) gets a multi-line box with a vertical scroll bar, so
            // the two 120-high key boxes accept pasted multi-line keys while AppID stays on one
            // line.
            box.Multiline = height > 21;
            box.ScrollBars = box.Multiline ? ScrollBars.Vertical : ScrollBars.None;
            box.SetBounds(100, top, 408, height);
            Controls.Add(box);
        }

        private void LoadConfig()
        {
            try
            {
                txtAppId.Text = _dal.GetValue(ZfbConfigDal.AppId);
                // The keys are read from vch_file, where SaveFile puts them, not from
                // sys_var_value.
                txtPrivateKey.Text = _dal.GetFile(ZfbConfigDal.PrivateKeyId);
                txtPublicKey.Text = _dal.GetFile(ZfbConfigDal.PublicKeyId);
            }
            catch (Exception ex)
            {
                MessageBox.Show("读取支付宝配置出错：" + ex.Message, Gfunc.AppTitle);
            }
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            // All three values are required, because own-key mode needs the AppID and both keys
            // together.
            if (txtAppId.Text.Trim() == "" || txtPrivateKey.Text.Trim() == "" || txtPublicKey.Text.Trim() == "")
            {
                MessageBox.Show("请输入AppID、应用私钥和支付宝公钥！", Gfunc.AppTitle);
                return;
            }
            try
            {
                _dal.SaveValue(ZfbConfigDal.AppId, txtAppId.Text.Trim());
                // Trim drops leading and trailing blanks and line breaks from the pasted key, but
                // keeps the inner line breaks.
                _dal.SaveFile(ZfbConfigDal.PrivateKeyId, txtPrivateKey.Text.Trim());
                _dal.SaveFile(ZfbConfigDal.PublicKeyId, txtPublicKey.Text.Trim());
                // The switch is written last, so own-key mode is chosen only after all three
                // values are stored. A failure part way leaves the earlier writes in place and the
                // mode unchanged.
                _dal.SaveValue(ZfbConfigDal.AuthPayId, "0");
                LogDal.SaveLog("支付宝2.0配置(自有密钥)", LogType.RunLog, "支付宝配置", "U", "", "eShop系统监控中心");
                MessageBox.Show("保存成功！", Gfunc.AppTitle);
                DialogResult = DialogResult.OK;
            }
            catch (Exception ex)
            {
                MessageBox.Show("保存支付宝配置出错：" + ex.Message, Gfunc.AppTitle);
                FileOper.WriteLog("保存支付宝配置出错，错误原因：" + ex.Message);
            }
        }
    }
}
