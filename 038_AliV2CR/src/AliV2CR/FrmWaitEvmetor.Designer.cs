namespace AliV2CR
{
    partial class FrmWaitEvmetor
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmWaitEvmetor));
            this.lblLoading = new System.Windows.Forms.Label();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.bwTrans = new System.ComponentModel.BackgroundWorker();
            this.bwQuery = new System.ComponentModel.BackgroundWorker();
            this.lblMsg = new System.Windows.Forms.Label();
            this.bwRefund = new System.ComponentModel.BackgroundWorker();
            this.bwPrecreate = new System.ComponentModel.BackgroundWorker();
            this.lblTick = new System.Windows.Forms.Label();
            this.pnlMain = new System.Windows.Forms.Panel();
            this.bwAgainQuery = new System.ComponentModel.BackgroundWorker();
            this.bwRefundQuery = new System.ComponentModel.BackgroundWorker();
            this.picTopLeft = new System.Windows.Forms.PictureBox();
            this.btnExit = new System.Windows.Forms.Button();
            this.btnOK = new System.Windows.Forms.Button();
            this.pnlMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picTopLeft)).BeginInit();
            this.SuspendLayout();
            // 
            // lblLoading
            // 
            this.lblLoading.AutoSize = true;
            this.lblLoading.BackColor = System.Drawing.Color.Transparent;
            this.lblLoading.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblLoading.ForeColor = System.Drawing.Color.White;
            this.lblLoading.Location = new System.Drawing.Point(22, 73);
            this.lblLoading.Name = "lblLoading";
            this.lblLoading.Size = new System.Drawing.Size(128, 16);
            this.lblLoading.TabIndex = 1;
            this.lblLoading.Text = "正在创建交易...";
            // 
            // timer1
            // 
            this.timer1.Interval = 1000;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // bwTrans
            // 
            this.bwTrans.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bwTrans_DoWork);
            this.bwTrans.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.bwTrans_RunWorkerCompleted);
            // 
            // bwQuery
            // 
            this.bwQuery.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bwQuery_DoWork);
            this.bwQuery.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.bwQuery_RunWorkerCompleted);
            // 
            // lblMsg
            // 
            this.lblMsg.AutoSize = true;
            this.lblMsg.BackColor = System.Drawing.Color.Transparent;
            this.lblMsg.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblMsg.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.lblMsg.Location = new System.Drawing.Point(16, 124);
            this.lblMsg.Name = "lblMsg";
            this.lblMsg.Size = new System.Drawing.Size(344, 32);
            this.lblMsg.TabIndex = 6;
            this.lblMsg.Text = "交易正在进行中，请耐心等待！\r\n（顾客在手机上完成付款后，本窗口自动关闭）";
            this.lblMsg.Visible = false;
            // 
            // bwRefund
            // 
            this.bwRefund.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bwRefund_DoWork);
            this.bwRefund.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.bwRefund_RunWorkerCompleted);
            // 
            // bwPrecreate
            // 
            this.bwPrecreate.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bwPrecreate_DoWork);
            this.bwPrecreate.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.bwPrecreate_RunWorkerCompleted);
            // 
            // lblTick
            // 
            this.lblTick.AutoSize = true;
            this.lblTick.BackColor = System.Drawing.Color.Transparent;
            this.lblTick.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblTick.ForeColor = System.Drawing.Color.White;
            this.lblTick.Location = new System.Drawing.Point(240, 73);
            this.lblTick.Name = "lblTick";
            this.lblTick.Size = new System.Drawing.Size(32, 16);
            this.lblTick.TabIndex = 7;
            this.lblTick.Text = "...";
            // 
            // pnlMain
            // 
            this.pnlMain.BackColor = System.Drawing.Color.Transparent;
            this.pnlMain.Controls.Add(this.btnExit);
            this.pnlMain.Controls.Add(this.btnOK);
            this.pnlMain.Controls.Add(this.lblLoading);
            this.pnlMain.Controls.Add(this.lblMsg);
            this.pnlMain.Controls.Add(this.lblTick);
            this.pnlMain.Location = new System.Drawing.Point(117, 105);
            this.pnlMain.Name = "pnlMain";
            this.pnlMain.Size = new System.Drawing.Size(455, 388);
            this.pnlMain.TabIndex = 9;
            // 
            // bwAgainQuery
            // 
            this.bwAgainQuery.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bwAgainQuery_DoWork);
            this.bwAgainQuery.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.bwAgainQuery_RunWorkerCompleted);
            // 
            // bwRefundQuery
            // 
            this.bwRefundQuery.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bwRefundQuery_DoWork);
            this.bwRefundQuery.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.bwRefundQuery_RunWorkerCompleted);
            // 
            // picTopLeft
            // 
            this.picTopLeft.BackColor = System.Drawing.Color.Transparent;
            this.picTopLeft.Image = ((System.Drawing.Image)(resources.GetObject("picTopLeft.Image")));
            this.picTopLeft.Location = new System.Drawing.Point(32, 25);
            this.picTopLeft.Margin = new System.Windows.Forms.Padding(0);
            this.picTopLeft.Name = "picTopLeft";
            this.picTopLeft.Size = new System.Drawing.Size(201, 39);
            this.picTopLeft.TabIndex = 39;
            this.picTopLeft.TabStop = false;
            this.picTopLeft.Tag = "8";
            // 
            // btnExit
            // 
            this.btnExit.BackColor = System.Drawing.Color.Transparent;
            this.btnExit.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnExit.BackgroundImage")));
            this.btnExit.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btnExit.Enabled = false;
            this.btnExit.FlatAppearance.BorderSize = 0;
            this.btnExit.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnExit.ForeColor = System.Drawing.Color.White;
            this.btnExit.Location = new System.Drawing.Point(285, 304);
            this.btnExit.Name = "btnExit";
            this.btnExit.Size = new System.Drawing.Size(110, 47);
            this.btnExit.TabIndex = 0;
            this.btnExit.UseVisualStyleBackColor = false;
            this.btnExit.Click += new System.EventHandler(this.btnExit_Click);
            // 
            // btnOK
            // 
            this.btnOK.BackColor = System.Drawing.Color.Transparent;
            this.btnOK.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnOK.BackgroundImage")));
            this.btnOK.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btnOK.FlatAppearance.BorderSize = 0;
            this.btnOK.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnOK.ForeColor = System.Drawing.Color.White;
            this.btnOK.Location = new System.Drawing.Point(172, 304);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(110, 47);
            this.btnOK.TabIndex = 8;
            this.btnOK.UseVisualStyleBackColor = false;
            this.btnOK.Visible = false;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // FrmWaitEvmetor
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(0, 169, 240);
            this.ClientSize = new System.Drawing.Size(710, 582);
            this.Controls.Add(this.picTopLeft);
            this.Controls.Add(this.pnlMain);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmWaitEvmetor";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "JALVINOPay等待界面";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FrmWaitWx_FormClosing);
            this.Load += new System.EventHandler(this.FrmInitData_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FrmWait_KeyDown);
            this.pnlMain.ResumeLayout(false);
            this.pnlMain.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picTopLeft)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
