namespace GalriNex {
    partial class FrmMain {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmMain));
            this.pnlMain = new System.Windows.Forms.Panel();
            this.lblVer = new System.Windows.Forms.Label();
            this.lblMessage = new System.Windows.Forms.TextBox();
            this.tmrForeWindow = new System.Windows.Forms.Timer(this.components);
            this.picKB = new System.Windows.Forms.PictureBox();
            this.pbxCancel = new System.Windows.Forms.PictureBox();
            this.picTopLeft = new System.Windows.Forms.PictureBox();
            this.btnGoQueryOrder = new System.Windows.Forms.Button();
            this.pnlBarcode = new System.Windows.Forms.Panel();
            this.txtBarCode = new System.Windows.Forms.TextBox();
            this.picClose = new System.Windows.Forms.PictureBox();
            this.numKeyBoard1 = new NumKeyBoard();
            ((System.ComponentModel.ISupportInitialize)(this.picKB)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbxCancel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picTopLeft)).BeginInit();
            this.pnlBarcode.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picClose)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlMain
            // 
            this.pnlMain.BackColor = System.Drawing.Color.Transparent;
            this.pnlMain.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.pnlMain.Location = new System.Drawing.Point(12, 424);
            this.pnlMain.Name = "pnlMain";
            this.pnlMain.Size = new System.Drawing.Size(222, 73);
            this.pnlMain.TabIndex = 31;
            // 
            // lblVer
            // 
            this.lblVer.AutoSize = true;
            this.lblVer.Font = new System.Drawing.Font("宋体", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblVer.Location = new System.Drawing.Point(257, 447);
            this.lblVer.Name = "lblVer";
            this.lblVer.Size = new System.Drawing.Size(31, 15);
            this.lblVer.TabIndex = 40;
            this.lblVer.Text = "ver";
            this.lblVer.Visible = false;
            // 
            // lblMessage
            // 
            this.lblMessage.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(169)))), ((int)(((byte)(240)))));
            this.lblMessage.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.lblMessage.Font = new System.Drawing.Font("宋体", 12F);
            this.lblMessage.ForeColor = System.Drawing.Color.White;
            this.lblMessage.Location = new System.Drawing.Point(21, 109);
            this.lblMessage.Multiline = true;
            this.lblMessage.Name = "lblMessage";
            this.lblMessage.ReadOnly = true;
            this.lblMessage.Size = new System.Drawing.Size(360, 48);
            this.lblMessage.TabIndex = 22;
            this.lblMessage.Visible = false;
            // 
            // tmrForeWindow
            // 
            this.tmrForeWindow.Interval = 1000;
            this.tmrForeWindow.Tick += new System.EventHandler(this.tmrForeWindow_Tick);
            // 
            // picKB
            // 
            this.picKB.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(169)))), ((int)(((byte)(240)))));
            this.picKB.Image = global::GalriNex.Properties.Resources.键盘按钮2;
            this.picKB.Location = new System.Drawing.Point(280, 63);
            this.picKB.Name = "picKB";
            this.picKB.Size = new System.Drawing.Size(32, 32);
            this.picKB.TabIndex = 61;
            this.picKB.TabStop = false;
            this.picKB.Click += new System.EventHandler(this.picKB_Click);
            // 
            // pbxCancel
            // 
            this.pbxCancel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(169)))), ((int)(((byte)(240)))));
            this.pbxCancel.Image = ((System.Drawing.Image)(resources.GetObject("pbxCancel.Image")));
            this.pbxCancel.Location = new System.Drawing.Point(312, 242);
            this.pbxCancel.Name = "pbxCancel";
            this.pbxCancel.Size = new System.Drawing.Size(68, 72);
            this.pbxCancel.TabIndex = 23;
            this.pbxCancel.TabStop = false;
            this.pbxCancel.Click += new System.EventHandler(this.pbxCancel_Click);
            // 
            // picTopLeft
            // 
            this.picTopLeft.BackColor = System.Drawing.Color.Transparent;
            this.picTopLeft.Image = ((System.Drawing.Image)(resources.GetObject("picTopLeft.Image")));
            this.picTopLeft.Location = new System.Drawing.Point(5, 14);
            this.picTopLeft.Margin = new System.Windows.Forms.Padding(0);
            this.picTopLeft.Name = "picTopLeft";
            this.picTopLeft.Size = new System.Drawing.Size(195, 33);
            this.picTopLeft.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.picTopLeft.TabIndex = 38;
            this.picTopLeft.TabStop = false;
            this.picTopLeft.Tag = "8";
            // 
            // btnGoQueryOrder
            // 
            this.btnGoQueryOrder.BackColor = System.Drawing.Color.Transparent;
            this.btnGoQueryOrder.BackgroundImage = global::GalriNex.Properties.Resources.核销;
            this.btnGoQueryOrder.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btnGoQueryOrder.FlatAppearance.BorderSize = 0;
            this.btnGoQueryOrder.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnGoQueryOrder.Font = new System.Drawing.Font("宋体", 13F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnGoQueryOrder.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.btnGoQueryOrder.Location = new System.Drawing.Point(319, 58);
            this.btnGoQueryOrder.Name = "btnGoQueryOrder";
            this.btnGoQueryOrder.Size = new System.Drawing.Size(80, 40);
            this.btnGoQueryOrder.TabIndex = 60;
            this.btnGoQueryOrder.UseVisualStyleBackColor = false;
            this.btnGoQueryOrder.Click += new System.EventHandler(this.btnGoQueryOrder_Click);
            // 
            // pnlBarcode
            // 
            this.pnlBarcode.BackgroundImage = global::GalriNex.Properties.Resources.付款码;
            this.pnlBarcode.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.pnlBarcode.Controls.Add(this.txtBarCode);
            this.pnlBarcode.Location = new System.Drawing.Point(6, 59);
            this.pnlBarcode.Name = "pnlBarcode";
            this.pnlBarcode.Size = new System.Drawing.Size(268, 40);
            this.pnlBarcode.TabIndex = 25;
            // 
            // txtBarCode
            // 
            this.txtBarCode.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtBarCode.Font = new System.Drawing.Font("宋体", 16F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtBarCode.Location = new System.Drawing.Point(68, 8);
            this.txtBarCode.Name = "txtBarCode";
            this.txtBarCode.Size = new System.Drawing.Size(197, 25);
            this.txtBarCode.TabIndex = 19;
            // 
            // picClose
            // 
            this.picClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.picClose.BackColor = System.Drawing.Color.Transparent;
            this.picClose.Image = global::GalriNex.Properties.Resources.关闭;
            this.picClose.Location = new System.Drawing.Point(370, 9);
            this.picClose.Margin = new System.Windows.Forms.Padding(0);
            this.picClose.Name = "picClose";
            this.picClose.Size = new System.Drawing.Size(24, 24);
            this.picClose.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.picClose.TabIndex = 57;
            this.picClose.TabStop = false;
            this.picClose.Tag = "8";
            this.picClose.Click += new System.EventHandler(this.picClose_Click);
            // 
            // numKeyBoard1
            // 
            this.numKeyBoard1.BackColor = System.Drawing.Color.Transparent;
            this.numKeyBoard1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.numKeyBoard1.Location = new System.Drawing.Point(18, 171);
            this.numKeyBoard1.Name = "numKeyBoard1";
            this.numKeyBoard1.Size = new System.Drawing.Size(370, 218);
            this.numKeyBoard1.TabIndex = 26;
            // 
            // FrmMain
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(169)))), ((int)(((byte)(240)))));
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.ClientSize = new System.Drawing.Size(403, 401);
            this.Controls.Add(this.pbxCancel);
            this.Controls.Add(this.picKB);
            this.Controls.Add(this.numKeyBoard1);
            this.Controls.Add(this.pnlMain);
            this.Controls.Add(this.lblMessage);
            this.Controls.Add(this.lblVer);
            this.Controls.Add(this.picTopLeft);
            this.Controls.Add(this.btnGoQueryOrder);
            this.Controls.Add(this.pnlBarcode);
            this.Controls.Add(this.picClose);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.KeyPreview = true;
            this.Name = "FrmMain";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "JALVINOPay主界面";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FrmMain_FormClosing);
            this.Load += new System.EventHandler(this.FrmMain_Load);
            this.Shown += new System.EventHandler(this.FrmMain_Shown);
            this.Paint += new System.Windows.Forms.PaintEventHandler(this.FrmMain_Paint);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FrmMain_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.picKB)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbxCancel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picTopLeft)).EndInit();
            this.pnlBarcode.ResumeLayout(false);
            this.pnlBarcode.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picClose)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.Panel pnlMain;
        private System.Windows.Forms.PictureBox pbxCancel;
        private System.Windows.Forms.PictureBox picTopLeft;
        private System.Windows.Forms.TextBox lblMessage;
        private System.Windows.Forms.Panel pnlBarcode;
        private System.Windows.Forms.TextBox txtBarCode;
        private System.Windows.Forms.PictureBox picClose;
        private System.Windows.Forms.Label lblVer;
        private System.Windows.Forms.Button btnGoQueryOrder;
        private NumKeyBoard numKeyBoard1;
        private System.Windows.Forms.Timer tmrForeWindow;
        private System.Windows.Forms.PictureBox picKB;
    }
}
