namespace EVMETOR.eShop.Inspection
{
    partial class BaseDocCheck
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// 设计器支持所需的方法
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.lblTips = new System.Windows.Forms.Label();
            this.prbPrecent = new System.Windows.Forms.ProgressBar();
            this.dgvMessage = new System.Windows.Forms.DataGridView();
            this.isCheck = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.projectName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.projectType = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Ideas = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.btnRefresh = new EVMETOR.eShop.UIControl.ButtonEx(this.components);
            this.btnModify = new EVMETOR.eShop.UIControl.ButtonEx(this.components);
            this.btnStop = new EVMETOR.eShop.UIControl.ButtonEx(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvMessage)).BeginInit();
            this.SuspendLayout();
            // 
            // pictureBox1
            // 
            this.pictureBox1.BackgroundImage = global::EVMETOR.eShop.Inspection.Properties.Resources.search;
            this.pictureBox1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.pictureBox1.Location = new System.Drawing.Point(15, 41);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(47, 49);
            this.pictureBox1.TabIndex = 0;
            this.pictureBox1.TabStop = false;
            // 
            // lblTips
            // 
            this.lblTips.AutoSize = true;
            this.lblTips.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold);
            this.lblTips.ForeColor = System.Drawing.Color.CornflowerBlue;
            this.lblTips.Location = new System.Drawing.Point(68, 41);
            this.lblTips.Name = "lblTips";
            this.lblTips.Size = new System.Drawing.Size(180, 12);
            this.lblTips.TabIndex = 48;
            this.lblTips.Text = "                         ";
            // 
            // prbPrecent
            // 
            this.prbPrecent.Location = new System.Drawing.Point(68, 57);
            this.prbPrecent.Name = "prbPrecent";
            this.prbPrecent.Size = new System.Drawing.Size(445, 20);
            this.prbPrecent.TabIndex = 47;
            // 
            // dgvMessage
            // 
            this.dgvMessage.AllowUserToAddRows = false;
            this.dgvMessage.AllowUserToDeleteRows = false;
            this.dgvMessage.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvMessage.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.isCheck,
            this.projectName,
            this.projectType,
            this.Ideas});
            this.dgvMessage.Location = new System.Drawing.Point(12, 105);
            this.dgvMessage.Name = "dgvMessage";
            this.dgvMessage.RowTemplate.Height = 23;
            this.dgvMessage.Size = new System.Drawing.Size(750, 384);
            this.dgvMessage.TabIndex = 50;
            // 
            // isCheck
            // 
            this.isCheck.DataPropertyName = "isCheck";
            this.isCheck.FalseValue = "0";
            this.isCheck.HeaderText = "       ";
            this.isCheck.Name = "isCheck";
            this.isCheck.TrueValue = "1";
            // 
            // projectName
            // 
            this.projectName.DataPropertyName = "projectName";
            this.projectName.HeaderText = "项目";
            this.projectName.Name = "projectName";
            this.projectName.ReadOnly = true;
            this.projectName.Width = 345;
            // 
            // projectType
            // 
            this.projectType.DataPropertyName = "projectType";
            this.projectType.HeaderText = "类别";
            this.projectType.Name = "projectType";
            this.projectType.Width = 110;
            // 
            // Ideas
            // 
            this.Ideas.DataPropertyName = "Ideas";
            this.Ideas.HeaderText = "修复建议";
            this.Ideas.Name = "Ideas";
            this.Ideas.ReadOnly = true;
            this.Ideas.Width = 150;
            // 
            // btnRefresh
            // 
            this.btnRefresh.ForeColor = System.Drawing.Color.Transparent;
            this.btnRefresh.Location = new System.Drawing.Point(518, 56);
            this.btnRefresh.Name = "btnRefresh";
            this.btnRefresh.Size = new System.Drawing.Size(75, 23);
            this.btnRefresh.TabIndex = 52;
            this.btnRefresh.Text = "重新扫描";
            this.btnRefresh.UseVisualStyleBackColor = true;
            this.btnRefresh.Click += new System.EventHandler(this.btnRefresh_Click);
            // 
            // btnModify
            // 
            this.btnModify.ForeColor = System.Drawing.Color.Transparent;
            this.btnModify.Location = new System.Drawing.Point(599, 56);
            this.btnModify.Name = "btnModify";
            this.btnModify.Size = new System.Drawing.Size(75, 23);
            this.btnModify.TabIndex = 53;
            this.btnModify.Text = "立即修复";
            this.btnModify.UseVisualStyleBackColor = true;
            this.btnModify.Visible = false;
            this.btnModify.Click += new System.EventHandler(this.btnModify_Click);
            // 
            // btnStop
            // 
            this.btnStop.ForeColor = System.Drawing.Color.Transparent;
            this.btnStop.Location = new System.Drawing.Point(680, 56);
            this.btnStop.Name = "btnStop";
            this.btnStop.Size = new System.Drawing.Size(75, 23);
            this.btnStop.TabIndex = 54;
            this.btnStop.Text = "停止";
            this.btnStop.UseVisualStyleBackColor = true;
            this.btnStop.Visible = false;
            this.btnStop.Click += new System.EventHandler(this.btnStop_Click);
            // 
            // BaseDocCheck
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.ClientSize = new System.Drawing.Size(774, 501);
            this.Controls.Add(this.btnStop);
            this.Controls.Add(this.btnModify);
            this.Controls.Add(this.btnRefresh);
            this.Controls.Add(this.dgvMessage);
            this.Controls.Add(this.lblTips);
            this.Controls.Add(this.prbPrecent);
            this.Controls.Add(this.pictureBox1);
            this.Name = "BaseDocCheck";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "档案异常检查";
            this.Load += new System.EventHandler(this.BaseDocCheck_Load);
            this.Controls.SetChildIndex(this.pictureBox1, 0);
            this.Controls.SetChildIndex(this.prbPrecent, 0);
            this.Controls.SetChildIndex(this.lblTips, 0);
            this.Controls.SetChildIndex(this.dgvMessage, 0);
            this.Controls.SetChildIndex(this.btnRefresh, 0);
            this.Controls.SetChildIndex(this.btnModify, 0);
            this.Controls.SetChildIndex(this.btnStop, 0);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvMessage)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.PictureBox pictureBox1;
        public System.Windows.Forms.Label lblTips;
        private System.Windows.Forms.ProgressBar prbPrecent;
        private System.Windows.Forms.DataGridView dgvMessage;
        private EVMETOR.eShop.UIControl.ButtonEx btnRefresh;
        private EVMETOR.eShop.UIControl.ButtonEx btnModify;
        private EVMETOR.eShop.UIControl.ButtonEx btnStop;
        private System.Windows.Forms.DataGridViewCheckBoxColumn isCheck;
        private System.Windows.Forms.DataGridViewTextBoxColumn projectName;
        private System.Windows.Forms.DataGridViewTextBoxColumn projectType;
        private System.Windows.Forms.DataGridViewTextBoxColumn Ideas;
    }
}
