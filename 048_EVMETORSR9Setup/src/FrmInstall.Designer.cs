namespace EVMETOR.SR9.Setup
{
    partial class FrmInstall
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.panel1 = new System.Windows.Forms.Panel();
            this.btnFinish = new System.Windows.Forms.Button();
            this.txtInfo = new System.Windows.Forms.TextBox();
            this.lblInfo = new System.Windows.Forms.Label();
            this.progressBar1 = new System.Windows.Forms.ProgressBar();
            this.bgwInstall = new System.ComponentModel.BackgroundWorker();
            this.bgwRollback = new System.ComponentModel.BackgroundWorker();
            ((System.ComponentModel.ISupportInitialize)(this.picCloser)).BeginInit();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.panel1.Controls.Add(this.btnFinish);
            this.panel1.Controls.Add(this.txtInfo);
            this.panel1.Controls.Add(this.lblInfo);
            this.panel1.Controls.Add(this.progressBar1);
            this.panel1.Location = new System.Drawing.Point(0, 115);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(744, 350);
            this.panel1.TabIndex = 1;
            // 
            // btnFinish
            // 
            this.btnFinish.BackColor = System.Drawing.Color.White;
            this.btnFinish.Enabled = false;
            this.btnFinish.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnFinish.Font = new System.Drawing.Font("微软雅黑", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnFinish.ForeColor = System.Drawing.Color.DeepSkyBlue;
            this.btnFinish.Location = new System.Drawing.Point(577, 288);
            this.btnFinish.Name = "btnFinish";
            this.btnFinish.Size = new System.Drawing.Size(143, 38);
            this.btnFinish.TabIndex = 8;
            this.btnFinish.Text = "安装完成";
            this.btnFinish.UseVisualStyleBackColor = false;
            this.btnFinish.Click += new System.EventHandler(this.btnFinish_Click);
            // 
            // txtInfo
            // 
            this.txtInfo.BackColor = System.Drawing.Color.DarkGray;
            this.txtInfo.ForeColor = System.Drawing.Color.White;
            this.txtInfo.Location = new System.Drawing.Point(21, 9);
            this.txtInfo.Multiline = true;
            this.txtInfo.Name = "txtInfo";
            this.txtInfo.ReadOnly = true;
            this.txtInfo.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtInfo.Size = new System.Drawing.Size(700, 253);
            this.txtInfo.TabIndex = 9;
            this.txtInfo.Text = "\r\n";
            // 
            // lblInfo
            // 
            this.lblInfo.AutoSize = true;
            this.lblInfo.BackColor = System.Drawing.Color.Transparent;
            this.lblInfo.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblInfo.ForeColor = System.Drawing.Color.Black;
            this.lblInfo.Location = new System.Drawing.Point(20, 286);
            this.lblInfo.Name = "lblInfo";
            this.lblInfo.Size = new System.Drawing.Size(119, 12);
            this.lblInfo.TabIndex = 1;
            this.lblInfo.Text = "正在加载相关文件...";
            this.lblInfo.Visible = false;
            // 
            // progressBar1
            // 
            this.progressBar1.Location = new System.Drawing.Point(21, 269);
            this.progressBar1.Name = "progressBar1";
            this.progressBar1.Size = new System.Drawing.Size(700, 12);
            this.progressBar1.TabIndex = 0;
            // 
            // bgwInstall
            // 
            this.bgwInstall.WorkerReportsProgress = true;
            this.bgwInstall.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bgwInstall_DoWork);
            this.bgwInstall.ProgressChanged += new System.ComponentModel.ProgressChangedEventHandler(this.bgwInstall_ProgressChanged);
            this.bgwInstall.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.bgwInstall_RunWorkerCompleted);
            // 
            // bgwRollback
            // 
            this.bgwRollback.WorkerReportsProgress = true;
            this.bgwRollback.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bgwRollback_DoWork);
            this.bgwRollback.ProgressChanged += new System.ComponentModel.ProgressChangedEventHandler(this.bgwRollback_ProgressChanged);
            this.bgwRollback.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.bgwRollback_RunWorkerCompleted);
            // 
            // FrmInstall
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.ClientSize = new System.Drawing.Size(744, 461);
            this.Controls.Add(this.panel1);
            this.Name = "FrmInstall";
            this.Load += new System.EventHandler(this.FrmInstall_Load);
            this.Controls.SetChildIndex(this.panel1, 0);
            ((System.ComponentModel.ISupportInitialize)(this.picCloser)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label lblInfo;
        private System.Windows.Forms.ProgressBar progressBar1;
        private System.Windows.Forms.Button btnFinish;
        private System.ComponentModel.BackgroundWorker bgwInstall;
        private System.ComponentModel.BackgroundWorker bgwRollback;
        private System.Windows.Forms.TextBox txtInfo;
    }
}
