namespace EVMETOR.eShop.Analyzer
{
    partial class FrmLockManageFix
    {
        #region Windows Form Designer generated code

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.TabPage tabPage2;
        private UIControl.ButtonEx btnStartFix;
        private System.Windows.Forms.ProgressBar prbPercent;
        private System.Windows.Forms.Label lbMessage;
        private System.Windows.Forms.Label label1;
        private UIControl.ButtonEx btnGetDogInfo;
        private System.Windows.Forms.Label label8;
        private UIControl.TextBoxEx txtZCYHS;
        private System.Windows.Forms.Label label7;
        private UIControl.TextBoxEx txtZCRQ;
        private System.Windows.Forms.Label label6;
        private UIControl.TextBoxEx txtGMRQ;
        private System.Windows.Forms.Label label5;
        private UIControl.TextBoxEx txtQYXX;
        private System.Windows.Forms.Label label4;
        private UIControl.TextBoxEx txtDLSMC;
        private System.Windows.Forms.Label label3;
        private UIControl.TextBoxEx txtSQYHMC;
        private System.Windows.Forms.Label label2;
        private UIControl.TextBoxEx txtJMGH;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label10;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.label8 = new System.Windows.Forms.Label();
            this.txtZCYHS = new UIControl.TextBoxEx(this.components);
            this.label7 = new System.Windows.Forms.Label();
            this.txtZCRQ = new UIControl.TextBoxEx(this.components);
            this.label6 = new System.Windows.Forms.Label();
            this.txtGMRQ = new UIControl.TextBoxEx(this.components);
            this.label5 = new System.Windows.Forms.Label();
            this.txtQYXX = new UIControl.TextBoxEx(this.components);
            this.label4 = new System.Windows.Forms.Label();
            this.txtDLSMC = new UIControl.TextBoxEx(this.components);
            this.label3 = new System.Windows.Forms.Label();
            this.txtSQYHMC = new UIControl.TextBoxEx(this.components);
            this.label2 = new System.Windows.Forms.Label();
            this.txtJMGH = new UIControl.TextBoxEx(this.components);
            this.btnGetDogInfo = new UIControl.ButtonEx(this.components);
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.label10 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.prbPercent = new System.Windows.Forms.ProgressBar();
            this.lbMessage = new System.Windows.Forms.Label();
            this.btnStartFix = new UIControl.ButtonEx(this.components);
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
            this.tabControl1.Location = new System.Drawing.Point(7, 31);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(466, 305);
            this.tabControl1.TabIndex = 8;
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.label8);
            this.tabPage1.Controls.Add(this.txtZCYHS);
            this.tabPage1.Controls.Add(this.label7);
            this.tabPage1.Controls.Add(this.txtZCRQ);
            this.tabPage1.Controls.Add(this.label6);
            this.tabPage1.Controls.Add(this.txtGMRQ);
            this.tabPage1.Controls.Add(this.label5);
            this.tabPage1.Controls.Add(this.txtQYXX);
            this.tabPage1.Controls.Add(this.label4);
            this.tabPage1.Controls.Add(this.txtDLSMC);
            this.tabPage1.Controls.Add(this.label3);
            this.tabPage1.Controls.Add(this.txtSQYHMC);
            this.tabPage1.Controls.Add(this.label2);
            this.tabPage1.Controls.Add(this.txtJMGH);
            this.tabPage1.Controls.Add(this.btnGetDogInfo);
            this.tabPage1.Location = new System.Drawing.Point(4, 22);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(458, 279);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "加密锁管理";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(31, 238);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(71, 12);
            this.label8.TabIndex = 15;
            this.label8.Text = "注册用户数:";
            // 
            // txtZCYHS
            // 
            this.txtZCYHS.Location = new System.Drawing.Point(104, 235);
            this.txtZCYHS.Name = "txtZCYHS";
            this.txtZCYHS.ReadOnly = true;
            this.txtZCYHS.Size = new System.Drawing.Size(336, 21);
            this.txtZCYHS.TabIndex = 14;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(43, 208);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(59, 12);
            this.label7.TabIndex = 13;
            this.label7.Text = "注册日期:";
            // 
            // txtZCRQ
            // 
            this.txtZCRQ.Location = new System.Drawing.Point(104, 205);
            this.txtZCRQ.Name = "txtZCRQ";
            this.txtZCRQ.ReadOnly = true;
            this.txtZCRQ.Size = new System.Drawing.Size(336, 21);
            this.txtZCRQ.TabIndex = 12;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(43, 178);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(59, 12);
            this.label6.TabIndex = 11;
            this.label6.Text = "购买日期:";
            // 
            // txtGMRQ
            // 
            this.txtGMRQ.Location = new System.Drawing.Point(104, 175);
            this.txtGMRQ.Name = "txtGMRQ";
            this.txtGMRQ.ReadOnly = true;
            this.txtGMRQ.Size = new System.Drawing.Size(336, 21);
            this.txtGMRQ.TabIndex = 10;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(43, 148);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(59, 12);
            this.label5.TabIndex = 9;
            this.label5.Text = "区域信息:";
            // 
            // txtQYXX
            // 
            this.txtQYXX.Location = new System.Drawing.Point(104, 145);
            this.txtQYXX.Name = "txtQYXX";
            this.txtQYXX.ReadOnly = true;
            this.txtQYXX.Size = new System.Drawing.Size(336, 21);
            this.txtQYXX.TabIndex = 8;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(31, 118);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(71, 12);
            this.label4.TabIndex = 7;
            this.label4.Text = "代理商名称:";
            // 
            // txtDLSMC
            // 
            this.txtDLSMC.Location = new System.Drawing.Point(104, 115);
            this.txtDLSMC.Name = "txtDLSMC";
            this.txtDLSMC.ReadOnly = true;
            this.txtDLSMC.Size = new System.Drawing.Size(336, 21);
            this.txtDLSMC.TabIndex = 6;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(19, 88);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(83, 12);
            this.label3.TabIndex = 5;
            this.label3.Text = "授权用户名称:";
            // 
            // txtSQYHMC
            // 
            this.txtSQYHMC.Location = new System.Drawing.Point(104, 85);
            this.txtSQYHMC.Name = "txtSQYHMC";
            this.txtSQYHMC.ReadOnly = true;
            this.txtSQYHMC.Size = new System.Drawing.Size(336, 21);
            this.txtSQYHMC.TabIndex = 4;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(43, 58);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(59, 12);
            this.label2.TabIndex = 3;
            this.label2.Text = "加密狗号:";
            // 
            // txtJMGH
            // 
            this.txtJMGH.Location = new System.Drawing.Point(104, 55);
            this.txtJMGH.Name = "txtJMGH";
            this.txtJMGH.ReadOnly = true;
            this.txtJMGH.Size = new System.Drawing.Size(336, 21);
            this.txtJMGH.TabIndex = 2;
            // 
            // btnGetDogInfo
            // 
            this.btnGetDogInfo.ForeColor = System.Drawing.Color.Transparent;
            this.btnGetDogInfo.Location = new System.Drawing.Point(341, 17);
            this.btnGetDogInfo.Name = "btnGetDogInfo";
            this.btnGetDogInfo.Size = new System.Drawing.Size(99, 23);
            this.btnGetDogInfo.TabIndex = 1;
            this.btnGetDogInfo.Text = "获取加密狗信息";
            this.btnGetDogInfo.UseVisualStyleBackColor = true;
            this.btnGetDogInfo.Click += new System.EventHandler(this.btnGetDogInfo_Click);
            // 
            // tabPage2
            // 
            this.tabPage2.Controls.Add(this.label10);
            this.tabPage2.Controls.Add(this.label9);
            this.tabPage2.Controls.Add(this.label1);
            this.tabPage2.Controls.Add(this.prbPercent);
            this.tabPage2.Controls.Add(this.lbMessage);
            this.tabPage2.Controls.Add(this.btnStartFix);
            this.tabPage2.Location = new System.Drawing.Point(4, 22);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage2.Size = new System.Drawing.Size(458, 279);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "安装(修复)加密锁";
            this.tabPage2.UseVisualStyleBackColor = true;
            // 
            // label10
            // 
            this.label10.ForeColor = System.Drawing.Color.Blue;
            this.label10.Location = new System.Drawing.Point(9, 158);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(439, 15);
            this.label10.TabIndex = 12;
            this.label10.Text = "提示：1、修复前将临时关闭服务器SQL Server上的SQL Server Agent服务";
            // 
            // label9
            // 
            this.label9.ForeColor = System.Drawing.Color.Blue;
            this.label9.Location = new System.Drawing.Point(44, 216);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(404, 25);
            this.label9.TabIndex = 11;
            this.label9.Text = "3、建议修复前先将整个eShop系统安装目录加入至杀毒软件白名单，然后关    闭对应杀毒软件再修复";
            // 
            // label1
            // 
            this.label1.ForeColor = System.Drawing.Color.Blue;
            this.label1.Location = new System.Drawing.Point(44, 182);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(404, 25);
            this.label1.TabIndex = 10;
            this.label1.Text = "2、加密锁修复过程将临时暂停数据库应用，届时系统相应操作将暂时无法     正常运行，请慎重操作";
            // 
            // prbPercent
            // 
            this.prbPercent.Location = new System.Drawing.Point(11, 97);
            this.prbPercent.Name = "prbPercent";
            this.prbPercent.Size = new System.Drawing.Size(437, 17);
            this.prbPercent.TabIndex = 4;
            // 
            // lbMessage
            // 
            this.lbMessage.AutoSize = true;
            this.lbMessage.ForeColor = System.Drawing.Color.Blue;
            this.lbMessage.Location = new System.Drawing.Point(8, 82);
            this.lbMessage.Name = "lbMessage";
            this.lbMessage.Size = new System.Drawing.Size(53, 12);
            this.lbMessage.TabIndex = 3;
            this.lbMessage.Text = "提示信息";
            // 
            // btnStartFix
            // 
            this.btnStartFix.ForeColor = System.Drawing.Color.Transparent;
            this.btnStartFix.Location = new System.Drawing.Point(375, 68);
            this.btnStartFix.Name = "btnStartFix";
            this.btnStartFix.Size = new System.Drawing.Size(75, 23);
            this.btnStartFix.TabIndex = 0;
            this.btnStartFix.Text = "立即修复";
            this.btnStartFix.UseVisualStyleBackColor = true;
            this.btnStartFix.Click += new System.EventHandler(this.btnStartFix_Click);
            // 
            // FrmLockManageFix
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.ClientSize = new System.Drawing.Size(481, 347);
            this.Controls.Add(this.tabControl1);
            this.Name = "FrmLockManageFix";
            this.Text = "加密锁管理与修复";
            this.Controls.SetChildIndex(this.tabControl1, 0);
            this.tabControl1.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.tabPage1.PerformLayout();
            this.tabPage2.ResumeLayout(false);
            this.tabPage2.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
