namespace EVMETOR.eShop.Analyzer
{
    partial class FrmCertManageFix
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.btnStop = new EVMETOR.eShop.UIControl.ButtonEx(this.components);
            this.btnStart = new EVMETOR.eShop.UIControl.ButtonEx(this.components);
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.prbPercent = new System.Windows.Forms.ProgressBar();
            this.lbMessage = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.btnFix = new EVMETOR.eShop.UIControl.ButtonEx(this.components);
            this.tabControl1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.tabPage2.SuspendLayout();
            this.SuspendLayout();
            // 
            // tabControl1
            // 
            this.tabControl1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Controls.Add(this.tabPage2);
            this.tabControl1.Location = new System.Drawing.Point(6, 31);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(438, 174);
            this.tabControl1.TabIndex = 8;
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.btnStop);
            this.tabPage1.Controls.Add(this.btnStart);
            this.tabPage1.Location = new System.Drawing.Point(4, 22);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(430, 148);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "服务管理";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // btnStop
            // 
            this.btnStop.ForeColor = System.Drawing.Color.Transparent;
            this.btnStop.Location = new System.Drawing.Point(252, 50);
            this.btnStop.Name = "btnStop";
            this.btnStop.Size = new System.Drawing.Size(125, 48);
            this.btnStop.TabIndex = 1;
            this.btnStop.Text = "停止服务";
            this.btnStop.UseVisualStyleBackColor = true;
            this.btnStop.Click += new System.EventHandler(this.btnStop_Click);
            // 
            // btnStart
            // 
            this.btnStart.ForeColor = System.Drawing.Color.Transparent;
            this.btnStart.Location = new System.Drawing.Point(53, 50);
            this.btnStart.Name = "btnStart";
            this.btnStart.Size = new System.Drawing.Size(125, 48);
            this.btnStart.TabIndex = 0;
            this.btnStart.Text = "启动服务";
            this.btnStart.UseVisualStyleBackColor = true;
            this.btnStart.Click += new System.EventHandler(this.btnStart_Click);
            // 
            // tabPage2
            // 
            this.tabPage2.Controls.Add(this.prbPercent);
            this.tabPage2.Controls.Add(this.lbMessage);
            this.tabPage2.Controls.Add(this.label9);
            this.tabPage2.Controls.Add(this.btnFix);
            this.tabPage2.Location = new System.Drawing.Point(4, 22);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage2.Size = new System.Drawing.Size(430, 148);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "服务修复";
            this.tabPage2.UseVisualStyleBackColor = true;
            // 
            // prbPercent
            // 
            this.prbPercent.Location = new System.Drawing.Point(17, 31);
            this.prbPercent.Name = "prbPercent";
            this.prbPercent.Size = new System.Drawing.Size(400, 17);
            this.prbPercent.TabIndex = 14;
            // 
            // lbMessage
            // 
            this.lbMessage.AutoSize = true;
            this.lbMessage.ForeColor = System.Drawing.Color.Blue;
            this.lbMessage.Location = new System.Drawing.Point(14, 16);
            this.lbMessage.Name = "lbMessage";
            this.lbMessage.Size = new System.Drawing.Size(53, 12);
            this.lbMessage.TabIndex = 13;
            this.lbMessage.Text = "提示信息";
            // 
            // label9
            // 
            this.label9.ForeColor = System.Drawing.Color.Blue;
            this.label9.Location = new System.Drawing.Point(12, 110);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(412, 25);
            this.label9.TabIndex = 12;
            this.label9.Text = "提示：建议修复前先将整个系统安装目录加入至杀毒软件白名单，然后关闭        对应杀毒软件再修复";
            // 
            // btnFix
            // 
            this.btnFix.ForeColor = System.Drawing.Color.Transparent;
            this.btnFix.Location = new System.Drawing.Point(115, 76);
            this.btnFix.Name = "btnFix";
            this.btnFix.Size = new System.Drawing.Size(197, 23);
            this.btnFix.TabIndex = 1;
            this.btnFix.Text = "立即修复";
            this.btnFix.UseVisualStyleBackColor = true;
            this.btnFix.Click += new System.EventHandler(this.btnFix_Click);
            // 
            // FrmCertManageFix
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.ClientSize = new System.Drawing.Size(450, 211);
            this.Controls.Add(this.tabControl1);
            this.Name = "FrmCertManageFix";
            this.Text = "许可证服务管理与修复";
            this.Controls.SetChildIndex(this.tabControl1, 0);
            this.tabControl1.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.tabPage2.ResumeLayout(false);
            this.tabPage2.PerformLayout();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.TabPage tabPage2;
        private EVMETOR.eShop.UIControl.ButtonEx btnStop;
        private EVMETOR.eShop.UIControl.ButtonEx btnStart;
        private EVMETOR.eShop.UIControl.ButtonEx btnFix;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.ProgressBar prbPercent;
        private System.Windows.Forms.Label lbMessage;
    }
}
