using System;
using System.Drawing;
using System.Windows.Forms;
using EVMETOR.Common;
using EVMETOR.eShop.Tools.Dal;
using EVMETOR.eShop.UIControl;

namespace EVMETOR.eShop.Tools
{
    /// <summary>
    /// 支付宝授权支付配置向导: the merchant authorises the service provider's app; only the merchant's
    /// app_auth_token is kept here.
    /// </summary>
    public class FrmZfbAuthorizaConfigurationWizard : FrmBase
    {
        private readonly ZfbConfigDal _dal = new ZfbConfigDal();
        private readonly TextBox txtAuthToken = new TextBox();
        private readonly ButtonEx btnSave = new ButtonEx();
        private readonly ButtonEx btnCancel = new ButtonEx();

        public FrmZfbAuthorizaConfigurationWizard()
        {
            Text = "支付宝授权支付配置向导";
            FrmFunName = Text;
            ClientSize = new Size(520, 96);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = MinimizeBox = false;
            Controls.Add(new Label { Text = "授权令牌：", Location = new Point(12, 15), Size = new Size(84, 18) });
            txtAuthToken.SetBounds(100, 12, 408, 21);
            Controls.Add(txtAuthToken);
            btnSave.Text = "保存";
            btnSave.SetBounds(320, 56, 90, 28);
            btnSave.Click += btnSave_Click;
            btnCancel.Text = "取消";
            btnCancel.SetBounds(418, 56, 90, 28);
            // Cancel closes the form through its DialogResult and needs no handler.
            btnCancel.DialogResult = DialogResult.Cancel;
            Controls.Add(btnSave);
            Controls.Add(btnCancel);
            CancelButton = btnCancel;
            // The database is read when the form is shown, not when it is constructed.
            Load += (s, e) => LoadConfig();
        }

        private void LoadConfig()
        {
            try
            {
                txtAuthToken.Text = _dal.GetValue(ZfbConfigDal.AppAuthTokenId);
            }
            catch (Exception ex)
            {
                // If the read fails, the box stays empty and the form stays open.
                MessageBox.Show("读取支付宝配置出错：" + ex.Message, Gfunc.AppTitle);
            }
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            if (txtAuthToken.Text.Trim() == "")
            {
                MessageBox.Show("请输入授权令牌！", Gfunc.AppTitle);
                return;
            }
            try
            {
                // The token is written before the mode switch. If this throws, alipay_auth_pay
                // keeps its previous value.
                _dal.SaveValue(ZfbConfigDal.AppAuthTokenId, txtAuthToken.Text.Trim());
                // The own-key AppID and keys stay stored, and only the mode changes to 授权支付.
                _dal.SaveValue(ZfbConfigDal.AuthPayId, "1");
                LogDal.SaveLog("支付宝2.0配置(授权支付)", LogType.RunLog, "支付宝配置", "U", "", "eShop系统监控中心");
                MessageBox.Show("保存成功！", Gfunc.AppTitle);
                // Setting DialogResult closes the modal form. On an error it stays open so the
                // user can try again.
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
