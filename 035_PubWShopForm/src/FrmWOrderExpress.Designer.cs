namespace PubWShopForm
{
    partial class FrmWOrderExpress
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
            this.labOrder = new System.Windows.Forms.Label();
            this.labelTitle1 = new System.Windows.Forms.Label();
            this.panelExt3 = new System.Windows.Forms.Panel();
            this.labelEx2 = new System.Windows.Forms.Label();
            this.txtBoxExpressNo = new System.Windows.Forms.TextBox();
            this.slExpressNo = new System.Windows.Forms.Label();
            this.panelExt2 = new System.Windows.Forms.Panel();
            this.labelEx1 = new System.Windows.Forms.Label();
            this.slDeliver = new System.Windows.Forms.Label();
            this.cboBoxDeliveryType2 = new System.Windows.Forms.ComboBox();
            this.cboBoxDeliveryType1 = new System.Windows.Forms.ComboBox();
            this.panelExt1 = new System.Windows.Forms.Panel();
            this.radDeliveryType2 = new System.Windows.Forms.RadioButton();
            this.radDeliveryType1 = new System.Windows.Forms.RadioButton();
            this.slDeliveryType = new System.Windows.Forms.Label();
            this.btnCancel = new System.Windows.Forms.Button();
            this.btnOK = new System.Windows.Forms.Button();
            this.panel1.SuspendLayout();
            this.panelExt3.SuspendLayout();
            this.panelExt2.SuspendLayout();
            this.panelExt1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.White;
            this.panel1.Controls.Add(this.labOrder);
            this.panel1.Controls.Add(this.labelTitle1);
            this.panel1.Controls.Add(this.panelExt3);
            this.panel1.Controls.Add(this.panelExt2);
            this.panel1.Controls.Add(this.panelExt1);
            this.panel1.Controls.Add(this.btnCancel);
            this.panel1.Controls.Add(this.btnOK);
            this.panel1.Location = new System.Drawing.Point(8, 8);
            this.panel1.Margin = new System.Windows.Forms.Padding(0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(572, 266);
            this.panel1.TabIndex = 0;
            // 
            // labOrder
            // 
            this.labOrder.BackColor = System.Drawing.Color.Transparent;
            this.labOrder.Location = new System.Drawing.Point(32, 220);
            this.labOrder.Margin = new System.Windows.Forms.Padding(0);
            this.labOrder.Name = "labOrder";
            this.labOrder.Size = new System.Drawing.Size(328, 29);
            this.labOrder.TabIndex = 117;
            this.labOrder.Text = "订单信息：";
            // 
            // labelTitle1
            // 
            this.labelTitle1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(153)))), ((int)(((byte)(153)))), ((int)(((byte)(153)))));
            this.labelTitle1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.labelTitle1.Dock = System.Windows.Forms.DockStyle.Top;
            this.labelTitle1.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelTitle1.ForeColor = System.Drawing.Color.White;
            this.labelTitle1.Location = new System.Drawing.Point(0, 0);
            this.labelTitle1.Name = "labelTitle1";
            this.labelTitle1.Size = new System.Drawing.Size(572, 50);
            this.labelTitle1.TabIndex = 116;
            this.labelTitle1.Text = "订单快递信息";
            this.labelTitle1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // panelExt3
            // 
            this.panelExt3.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panelExt3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panelExt3.Controls.Add(this.labelEx2);
            this.panelExt3.Controls.Add(this.txtBoxExpressNo);
            this.panelExt3.Controls.Add(this.slExpressNo);
            this.panelExt3.Location = new System.Drawing.Point(30, 158);
            this.panelExt3.Name = "panelExt3";
            this.panelExt3.Size = new System.Drawing.Size(516, 44);
            this.panelExt3.TabIndex = 17;
            // 
            // labelEx2
            // 
            this.labelEx2.AutoSize = true;
            this.labelEx2.BackColor = System.Drawing.Color.Transparent;
            this.labelEx2.Location = new System.Drawing.Point(399, 15);
            this.labelEx2.Name = "labelEx2";
            this.labelEx2.Size = new System.Drawing.Size(29, 12);
            this.labelEx2.TabIndex = 5;
            this.labelEx2.Text = "(F5)";
            // 
            // txtBoxExpressNo
            // 
            this.txtBoxExpressNo.Font = new System.Drawing.Font("宋体", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtBoxExpressNo.Location = new System.Drawing.Point(155, 10);
            this.txtBoxExpressNo.MaxLength = 50;
            this.txtBoxExpressNo.Name = "txtBoxExpressNo";
            this.txtBoxExpressNo.Size = new System.Drawing.Size(237, 23);
            this.txtBoxExpressNo.TabIndex = 1;
            // 
            // slExpressNo
            // 
            this.slExpressNo.BackColor = System.Drawing.Color.Transparent;
            this.slExpressNo.Dock = System.Windows.Forms.DockStyle.Left;
            this.slExpressNo.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.slExpressNo.Location = new System.Drawing.Point(0, 0);
            this.slExpressNo.Margin = new System.Windows.Forms.Padding(0);
            this.slExpressNo.Name = "slExpressNo";
            this.slExpressNo.Size = new System.Drawing.Size(134, 42);
            this.slExpressNo.TabIndex = 3;
            this.slExpressNo.Text = "快递单号信息:";
            this.slExpressNo.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // panelExt2
            // 
            this.panelExt2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panelExt2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panelExt2.Controls.Add(this.labelEx1);
            this.panelExt2.Controls.Add(this.slDeliver);
            this.panelExt2.Controls.Add(this.cboBoxDeliveryType2);
            this.panelExt2.Controls.Add(this.cboBoxDeliveryType1);
            this.panelExt2.Location = new System.Drawing.Point(30, 108);
            this.panelExt2.Name = "panelExt2";
            this.panelExt2.Size = new System.Drawing.Size(516, 44);
            this.panelExt2.TabIndex = 17;
            // 
            // labelEx1
            // 
            this.labelEx1.AutoSize = true;
            this.labelEx1.BackColor = System.Drawing.Color.Transparent;
            this.labelEx1.Location = new System.Drawing.Point(399, 15);
            this.labelEx1.Name = "labelEx1";
            this.labelEx1.Size = new System.Drawing.Size(29, 12);
            this.labelEx1.TabIndex = 5;
            this.labelEx1.Text = "(F4)";
            // 
            // slDeliver
            // 
            this.slDeliver.BackColor = System.Drawing.Color.Transparent;
            this.slDeliver.Dock = System.Windows.Forms.DockStyle.Left;
            this.slDeliver.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.slDeliver.Location = new System.Drawing.Point(0, 0);
            this.slDeliver.Margin = new System.Windows.Forms.Padding(0);
            this.slDeliver.Name = "slDeliver";
            this.slDeliver.Size = new System.Drawing.Size(134, 42);
            this.slDeliver.TabIndex = 2;
            this.slDeliver.Text = "选择快递公司:";
            this.slDeliver.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cboBoxDeliveryType2
            // 
            this.cboBoxDeliveryType2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboBoxDeliveryType2.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cboBoxDeliveryType2.FormattingEnabled = true;
            this.cboBoxDeliveryType2.Location = new System.Drawing.Point(156, 9);
            this.cboBoxDeliveryType2.Name = "cboBoxDeliveryType2";
            this.cboBoxDeliveryType2.Size = new System.Drawing.Size(237, 24);
            this.cboBoxDeliveryType2.TabIndex = 4;
            this.cboBoxDeliveryType2.Visible = false;
            // 
            // cboBoxDeliveryType1
            // 
            this.cboBoxDeliveryType1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboBoxDeliveryType1.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cboBoxDeliveryType1.FormattingEnabled = true;
            this.cboBoxDeliveryType1.Location = new System.Drawing.Point(156, 9);
            this.cboBoxDeliveryType1.Name = "cboBoxDeliveryType1";
            this.cboBoxDeliveryType1.Size = new System.Drawing.Size(237, 24);
            this.cboBoxDeliveryType1.TabIndex = 3;
            // 
            // panelExt1
            // 
            this.panelExt1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panelExt1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panelExt1.Controls.Add(this.radDeliveryType2);
            this.panelExt1.Controls.Add(this.radDeliveryType1);
            this.panelExt1.Controls.Add(this.slDeliveryType);
            this.panelExt1.Location = new System.Drawing.Point(30, 58);
            this.panelExt1.Name = "panelExt1";
            this.panelExt1.Size = new System.Drawing.Size(516, 44);
            this.panelExt1.TabIndex = 17;
            // 
            // radDeliveryType2
            // 
            this.radDeliveryType2.AutoSize = true;
            this.radDeliveryType2.Location = new System.Drawing.Point(267, 13);
            this.radDeliveryType2.Name = "radDeliveryType2";
            this.radDeliveryType2.Size = new System.Drawing.Size(107, 16);
            this.radDeliveryType2.TabIndex = 2;
            this.radDeliveryType2.Text = "配送员配送(F3)";
            this.radDeliveryType2.UseVisualStyleBackColor = true;
            // 
            // radDeliveryType1
            // 
            this.radDeliveryType1.AutoSize = true;
            this.radDeliveryType1.Checked = true;
            this.radDeliveryType1.Location = new System.Drawing.Point(155, 13);
            this.radDeliveryType1.Name = "radDeliveryType1";
            this.radDeliveryType1.Size = new System.Drawing.Size(95, 16);
            this.radDeliveryType1.TabIndex = 2;
            this.radDeliveryType1.TabStop = true;
            this.radDeliveryType1.Text = "快递配送(F2)";
            this.radDeliveryType1.UseVisualStyleBackColor = true;
            // 
            // slDeliveryType
            // 
            this.slDeliveryType.BackColor = System.Drawing.Color.Transparent;
            this.slDeliveryType.Dock = System.Windows.Forms.DockStyle.Left;
            this.slDeliveryType.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.slDeliveryType.Location = new System.Drawing.Point(0, 0);
            this.slDeliveryType.Margin = new System.Windows.Forms.Padding(0);
            this.slDeliveryType.Name = "slDeliveryType";
            this.slDeliveryType.Size = new System.Drawing.Size(134, 42);
            this.slDeliveryType.TabIndex = 1;
            this.slDeliveryType.Text = "选择配送方式:";
            this.slDeliveryType.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(466, 212);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(81, 44);
            this.btnCancel.TabIndex = 16;
            this.btnCancel.Text = "退出(Esc)";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnOK
            // 
            this.btnOK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnOK.Location = new System.Drawing.Point(371, 212);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(81, 44);
            this.btnOK.TabIndex = 15;
            this.btnOK.Text = "确认(Enter)";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // FrmWOrderExpress
            // 
            this.ClientSize = new System.Drawing.Size(589, 302);
            this.Controls.Add(this.panel1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.KeyPreview = true;
            this.Name = "FrmWOrderExpress";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FrmWOrderExpress_FormClosing);
            this.Load += new System.EventHandler(this.FrmWOrderExpress_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FrmWOrderExpress_KeyDown);
            this.panel1.ResumeLayout(false);
            this.panelExt3.ResumeLayout(false);
            this.panelExt3.PerformLayout();
            this.panelExt2.ResumeLayout(false);
            this.panelExt2.PerformLayout();
            this.panelExt1.ResumeLayout(false);
            this.panelExt1.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.Panel panelExt1;
        private System.Windows.Forms.Label labelTitle1;
        private System.Windows.Forms.Panel panelExt3;
        private System.Windows.Forms.Panel panelExt2;
        private System.Windows.Forms.Label slDeliveryType;
        private System.Windows.Forms.RadioButton radDeliveryType2;
        private System.Windows.Forms.RadioButton radDeliveryType1;
        private System.Windows.Forms.Label slDeliver;
        private System.Windows.Forms.ComboBox cboBoxDeliveryType1;
        private System.Windows.Forms.ComboBox cboBoxDeliveryType2;
        private System.Windows.Forms.Label slExpressNo;
        private System.Windows.Forms.TextBox txtBoxExpressNo;
        private System.Windows.Forms.Label labelEx2;
        private System.Windows.Forms.Label labelEx1;
        private System.Windows.Forms.Label labOrder;
        private System.Windows.Forms.Button btnOK;
    }
}
