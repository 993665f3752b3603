namespace FaceRecognition
{
    partial class FrmMicroFaceV2
    {
        /// <summary>
        /// 必需的设计器变量
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源
        /// </summary>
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
            this.components = new System.ComponentModel.Container();
            this.plBottom = new System.Windows.Forms.Panel();
            this.lbl_Msg = new System.Windows.Forms.Label();
            this.btn_open = new System.Windows.Forms.Button();
            this.lbl_sign = new System.Windows.Forms.Label();
            this.btn_recog = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.pic_face = new System.Windows.Forms.PictureBox();
            this.panel1 = new System.Windows.Forms.Panel();
            this.Timer_Delay = new System.Windows.Forms.Timer(this.components);
            this.timer_InReg = new System.Windows.Forms.Timer(this.components);
            this.plBottom.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pic_face)).BeginInit();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // plBottom
            // 
            this.plBottom.BackColor = System.Drawing.Color.FromArgb(225, 243, 255);
            this.plBottom.Controls.Add(this.lbl_Msg);
            this.plBottom.Controls.Add(this.btn_open);
            this.plBottom.Controls.Add(this.lbl_sign);
            this.plBottom.Controls.Add(this.btn_recog);
            this.plBottom.Controls.Add(this.btnCancel);
            this.plBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.plBottom.Location = new System.Drawing.Point(3, 526);
            this.plBottom.Name = "plBottom";
            this.plBottom.Size = new System.Drawing.Size(861, 42);
            this.plBottom.TabIndex = 106;
            // 
            // lbl_Msg
            // 
            this.lbl_Msg.BackColor = System.Drawing.Color.Transparent;
            this.lbl_Msg.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbl_Msg.ForeColor = System.Drawing.Color.Red;
            this.lbl_Msg.Location = new System.Drawing.Point(109, 6);
            this.lbl_Msg.Name = "lbl_Msg";
            this.lbl_Msg.Size = new System.Drawing.Size(439, 30);
            this.lbl_Msg.TabIndex = 12;
            this.lbl_Msg.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lbl_Msg.Visible = false;
            // 
            // btn_open
            // 
            this.btn_open.BackColor = System.Drawing.Color.FromArgb(45, 159, 230);
            this.btn_open.Enabled = false;
            this.btn_open.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_open.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btn_open.Location = new System.Drawing.Point(554, 6);
            this.btn_open.Name = "btn_open";
            this.btn_open.Size = new System.Drawing.Size(112, 30);
            this.btn_open.TabIndex = 11;
            this.btn_open.Text = "开启摄像头(&O)";
            this.btn_open.UseVisualStyleBackColor = false;
            this.btn_open.Click += new System.EventHandler(this.btn_open_Click);
            // 
            // lbl_sign
            // 
            this.lbl_sign.BackColor = System.Drawing.Color.Green;
            this.lbl_sign.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbl_sign.Location = new System.Drawing.Point(6, 6);
            this.lbl_sign.Name = "lbl_sign";
            this.lbl_sign.Size = new System.Drawing.Size(57, 30);
            this.lbl_sign.TabIndex = 3;
            this.lbl_sign.Text = "注册模式";
            this.lbl_sign.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lbl_sign.Visible = false;
            // 
            // btn_recog
            // 
            this.btn_recog.BackColor = System.Drawing.Color.FromArgb(45, 159, 230);
            this.btn_recog.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_recog.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btn_recog.Location = new System.Drawing.Point(676, 6);
            this.btn_recog.Name = "btn_recog";
            this.btn_recog.Size = new System.Drawing.Size(95, 30);
            this.btn_recog.TabIndex = 9;
            this.btn_recog.Text = "人脸识别(&S)";
            this.btn_recog.UseVisualStyleBackColor = false;
            this.btn_recog.Click += new System.EventHandler(this.btn_recog_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.BackColor = System.Drawing.Color.DarkGray;
            this.btnCancel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnCancel.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnCancel.Location = new System.Drawing.Point(781, 6);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(68, 30);
            this.btnCancel.TabIndex = 7;
            this.btnCancel.Text = "关闭(&N)";
            this.btnCancel.UseVisualStyleBackColor = false;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // label1
            // 
            this.label1.BackColor = System.Drawing.Color.FromArgb(92, 192, 254);
            this.label1.Dock = System.Windows.Forms.DockStyle.Top;
            this.label1.Font = new System.Drawing.Font("微软雅黑", 14.25F);
            this.label1.Location = new System.Drawing.Point(3, 0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(861, 37);
            this.label1.TabIndex = 103;
            this.label1.Text = "人脸识别";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // pic_face
            // 
            this.pic_face.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pic_face.Image = global::FaceRecognition.Properties.Resources.evmetor_bkg;
            this.pic_face.Location = new System.Drawing.Point(0, 0);
            this.pic_face.Name = "pic_face";
            this.pic_face.Size = new System.Drawing.Size(861, 526);
            this.pic_face.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pic_face.TabIndex = 0;
            this.pic_face.TabStop = false;
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.FromArgb(225, 243, 255);
            this.panel1.Controls.Add(this.pic_face);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(3, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(861, 526);
            this.panel1.TabIndex = 104;
            // 
            // Timer_Delay
            // 
            this.Timer_Delay.Interval = 1000;
            this.Timer_Delay.Tick += new System.EventHandler(this.Timer_Delay_Tick);
            // 
            // timer_InReg
            // 
            this.timer_InReg.Interval = 1000;
            this.timer_InReg.Tick += new System.EventHandler(this.timer_InReg_Tick);
            // 
            // FrmMicroFaceV2
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(92, 192, 254);
            this.ClientSize = new System.Drawing.Size(867, 571);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.plBottom);
            this.ForeColor = System.Drawing.Color.White;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "FrmMicroFaceV2";
            this.Padding = new System.Windows.Forms.Padding(3, 0, 3, 3);
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "FrmMicroFace";
            this.Load += new System.EventHandler(this.FrmMicroFaceV2_Load);
            this.plBottom.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pic_face)).EndInit();
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.Panel plBottom;
        private System.Windows.Forms.PictureBox pic_face;
        private System.Windows.Forms.Button btn_recog;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label lbl_sign;
        private System.Windows.Forms.Button btn_open;
        private System.Windows.Forms.Timer Timer_Delay;
        private System.Windows.Forms.Timer timer_InReg;
        private System.Windows.Forms.Label lbl_Msg;
    }
}
