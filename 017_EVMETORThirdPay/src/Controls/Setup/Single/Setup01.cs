using System;
using System.Windows.Forms;
using AutoPosModel;
using EVMETOR.ThirdPay.BLL;

namespace EVMETOR.ThirdPay.Controls.Setup.Single
{
    /// <summary>
    /// Settings panel for code "01": the card server's IP address and port, read by Payment01.
    /// </summary>
    public class Setup01 : SetupBase
    {
        private Label label1;
        private Label label2;
        private TextBox txtIp;
        private TextBox txtPort;
        private Button btnSave;

        public Setup01()
        {
            this.label1 = new Label();
            this.label2 = new Label();
            this.txtIp = new TextBox();
            this.txtPort = new TextBox();
            this.btnSave = new Button();
            this.SuspendLayout();
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(3, 9);
            this.label1.Name = "label1";
            this.label1.Text = "  IP地址：";
            this.txtIp.Location = new System.Drawing.Point(74, 6);
            this.txtIp.Name = "txtIp";
            this.txtIp.Size = new System.Drawing.Size(173, 21);
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(3, 36);
            this.label2.Name = "label2";
            this.label2.Text = "    端口：";
            this.txtPort.Location = new System.Drawing.Point(74, 33);
            this.txtPort.Name = "txtPort";
            this.txtPort.Size = new System.Drawing.Size(173, 21);
            this.btnSave.Location = new System.Drawing.Point(172, 59);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(75, 23);
            this.btnSave.Text = "保存";
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new EventHandler(this.btnSave_Click);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.txtPort);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.txtIp);
            this.Controls.Add(this.label1);
            this.Name = "Setup01";
            this.Size = new System.Drawing.Size(250, 98);
            this.Load += new EventHandler(this.Setup01_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        /// <summary>
        /// 窗口加载
        /// </summary>
        private void Setup01_Load(object sender, EventArgs e)
        {
            // As in Setup02: the stored address belongs to "01" only when "01" was the last one saved.
            if (IniFileHelper.GetLocalSysParam("pos", "pos_exp_no", "0", RetailGlobal.InitFile) == "01")
            {
                txtIp.Text = IniFileHelper.GetLocalSysParam("pos", "pos_exp_ip", "", RetailGlobal.InitFile);
                txtPort.Text = IniFileHelper.GetLocalSysParam("pos", "pos_exp_comNo", "", RetailGlobal.InitFile);
            }
        }

        /// <summary>
        /// 保存
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            IniFileHelper.SetLocalSysParam("pos", "pos_exp_no", "01", RetailGlobal.InitFile);
            IniFileHelper.SetLocalSysParam("pos", "pos_exp_ip", txtIp.Text.Trim(), RetailGlobal.InitFile);
            // Payment01 reads its port from pos_exp_comNo.
            IniFileHelper.SetLocalSysParam("pos", "pos_exp_comNo", txtPort.Text.Trim(), RetailGlobal.InitFile);

            Close();
        }
    }
}
