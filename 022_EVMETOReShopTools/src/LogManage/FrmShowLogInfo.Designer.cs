namespace EVMETOR.eShop.Tools.LogManage
{
    partial class FrmShowLogInfo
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
            this.label1 = new System.Windows.Forms.Label();
            this.dtpStart = new System.Windows.Forms.DateTimePicker();
            this.label2 = new System.Windows.Forms.Label();
            this.dtpEnd = new System.Windows.Forms.DateTimePicker();
            this.label3 = new System.Windows.Forms.Label();
            this.cmbLogType = new System.Windows.Forms.ComboBox();
            this.label4 = new System.Windows.Forms.Label();
            this.txtOperType = new EVMETOR.eShop.UIControl.TextBoxEx(this.components);
            this.btnQuery = new EVMETOR.eShop.UIControl.ButtonEx(this.components);
            this.btnClose = new EVMETOR.eShop.UIControl.ButtonEx(this.components);
            this.dgvLog = new EVMETOR.eShop.UIControl.MyDataGrid();
            this.colDescription = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colOperType = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colOperDate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colOperName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.lbCount = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.dgvLog)).BeginInit();
            this.SuspendLayout();
            // 
            // 查询条件
            // 
            this.label1.Location = new System.Drawing.Point(12, 16);
            this.label1.Size = new System.Drawing.Size(60, 18);
            this.label1.Text = "开始日期：";
            this.dtpStart.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpStart.Location = new System.Drawing.Point(74, 12);
            this.dtpStart.Name = "dtpStart";
            this.dtpStart.Size = new System.Drawing.Size(110, 21);
            this.label2.Location = new System.Drawing.Point(192, 16);
            this.label2.Size = new System.Drawing.Size(60, 18);
            this.label2.Text = "结束日期：";
            this.dtpEnd.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpEnd.Location = new System.Drawing.Point(254, 12);
            this.dtpEnd.Name = "dtpEnd";
            this.dtpEnd.Size = new System.Drawing.Size(110, 21);
            this.label3.Location = new System.Drawing.Point(372, 16);
            this.label3.Size = new System.Drawing.Size(60, 18);
            this.label3.Text = "日志类型：";
            this.cmbLogType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbLogType.Location = new System.Drawing.Point(434, 12);
            this.cmbLogType.Name = "cmbLogType";
            this.cmbLogType.Size = new System.Drawing.Size(110, 20);
            this.label4.Location = new System.Drawing.Point(552, 16);
            this.label4.Size = new System.Drawing.Size(60, 18);
            this.label4.Text = "操作类别：";
            this.txtOperType.Location = new System.Drawing.Point(614, 12);
            this.txtOperType.Name = "txtOperType";
            this.txtOperType.Size = new System.Drawing.Size(110, 21);
            this.btnQuery.Location = new System.Drawing.Point(734, 10);
            this.btnQuery.Name = "btnQuery";
            this.btnQuery.Size = new System.Drawing.Size(70, 26);
            this.btnQuery.Text = "查询";
            this.btnQuery.UseVisualStyleBackColor = true;
            this.btnQuery.Click += new System.EventHandler(this.btnQuery_Click);
            // 
            // dgvLog
            // 
            this.dgvLog.AllowUserToAddRows = false;
            this.dgvLog.AllowUserToDeleteRows = false;
            this.dgvLog.AutoGenerateColumns = false;
            this.dgvLog.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colDescription, this.colOperType, this.colOperDate, this.colOperName});
            this.dgvLog.Location = new System.Drawing.Point(12, 44);
            this.dgvLog.Name = "dgvLog";
            this.dgvLog.ReadOnly = true;
            this.dgvLog.RowHeadersVisible = false;
            this.dgvLog.Size = new System.Drawing.Size(792, 380);
            this.colDescription.DataPropertyName = "description";
            this.colDescription.HeaderText = "日志内容";
            this.colDescription.Name = "description";
            this.colDescription.Width = 400;
            this.colOperType.DataPropertyName = "operTypeName";
            this.colOperType.HeaderText = "操作类别";
            this.colOperType.Name = "operTypeName";
            this.colOperType.Width = 130;
            this.colOperDate.DataPropertyName = "oper_date";
            this.colOperDate.DefaultCellStyle.Format = "yyyy-MM-dd HH:mm:ss";
            this.colOperDate.HeaderText = "操作时间";
            this.colOperDate.Name = "oper_date";
            this.colOperDate.Width = 140;
            this.colOperName.DataPropertyName = "oper_name";
            this.colOperName.HeaderText = "操作员";
            this.colOperName.Name = "oper_name";
            this.colOperName.Width = 100;
            // 
            // lbCount, btnClose
            // 
            this.lbCount.Location = new System.Drawing.Point(12, 436);
            this.lbCount.Name = "lbCount";
            this.lbCount.Size = new System.Drawing.Size(200, 18);
            this.btnClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnClose.Location = new System.Drawing.Point(734, 432);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(70, 26);
            this.btnClose.Text = "关闭";
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // FrmShowLogInfo
            // 
            this.CancelButton = this.btnClose;
            this.ClientSize = new System.Drawing.Size(816, 468);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.dtpStart);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.dtpEnd);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.cmbLogType);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.txtOperType);
            this.Controls.Add(this.btnQuery);
            this.Controls.Add(this.dgvLog);
            this.Controls.Add(this.lbCount);
            this.Controls.Add(this.btnClose);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmShowLogInfo";
            this.Text = "日志记录";
            ((System.ComponentModel.ISupportInitialize)(this.dgvLog)).EndInit();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.DateTimePicker dtpStart;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.DateTimePicker dtpEnd;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.ComboBox cmbLogType;
        private System.Windows.Forms.Label label4;
        private EVMETOR.eShop.UIControl.TextBoxEx txtOperType;
        private EVMETOR.eShop.UIControl.ButtonEx btnQuery;
        private EVMETOR.eShop.UIControl.ButtonEx btnClose;
        private EVMETOR.eShop.UIControl.MyDataGrid dgvLog;
        private System.Windows.Forms.DataGridViewTextBoxColumn colDescription;
        private System.Windows.Forms.DataGridViewTextBoxColumn colOperType;
        private System.Windows.Forms.DataGridViewTextBoxColumn colOperDate;
        private System.Windows.Forms.DataGridViewTextBoxColumn colOperName;
        private System.Windows.Forms.Label lbCount;
    }
}
