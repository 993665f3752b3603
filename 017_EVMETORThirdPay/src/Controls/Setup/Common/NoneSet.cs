using System;
using System.Windows.Forms;
using AutoPosModel;
using EVMETOR.ThirdPay.BLL;

namespace EVMETOR.ThirdPay.Controls.Setup.Common
{
    /// <summary>
    /// Settings panel for code "0" (no card provider): nothing to set, saving only stores the choice.
    /// </summary>
    public class NoneSet : SetupBase
    {
        private Label label1;
        private Button btnSave;

        public NoneSet()
        {
            this.label1 = new Label();
            this.btnSave = new Button();
            this.SuspendLayout();
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(3, 26);
            this.label1.Name = "label1";
            this.label1.Text = "不使用一卡通接口";
            this.btnSave.Location = new System.Drawing.Point(172, 59);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(75, 23);
            this.btnSave.Text = "保存";
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new EventHandler(this.btnSave_Click);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.label1);
            this.Name = "NoneSet";
            this.Size = new System.Drawing.Size(250, 98);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        /// <summary>
        /// 保存
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            IniFileHelper.SetLocalSysParam("pos", "pos_exp_no", "0", RetailGlobal.InitFile);

            Close();
        }
    }
}
