namespace EVMETOR.eShop.Tools
{
    partial class FrmYCSet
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
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.dgvQtSet = new System.Windows.Forms.DataGridView();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.dgvHtSet = new System.Windows.Forms.DataGridView();
            this.tabPage3 = new System.Windows.Forms.TabPage();
            this.dgvGjSet = new System.Windows.Forms.DataGridView();
            this.btnCancel = new EVMETOR.eShop.UIControl.ButtonEx(this.components);
            this.btnSave = new EVMETOR.eShop.UIControl.ButtonEx(this.components);
            this.txtRemark = new EVMETOR.eShop.UIControl.TextBoxEx(this.components);
            this.tabControl1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvQtSet)).BeginInit();
            this.tabPage2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvHtSet)).BeginInit();
            this.tabPage3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvGjSet)).BeginInit();
            this.SuspendLayout();
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Controls.Add(this.tabPage2);
            this.tabControl1.Controls.Add(this.tabPage3);
            this.tabControl1.Location = new System.Drawing.Point(4, 31);
            this.tabControl1.Multiline = true;
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(709, 444);
            this.tabControl1.TabIndex = 8;
            this.tabControl1.SelectedIndexChanged += new System.EventHandler(this.tabControl1_SelectedIndexChanged);
            // 
            // tabPage1
            // 
            this.tabPage1.BackColor = System.Drawing.Color.FromArgb(240, 240, 240);
            this.tabPage1.Controls.Add(this.dgvQtSet);
            this.tabPage1.Location = new System.Drawing.Point(4, 22);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(701, 418);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "前台设置";
            // 
            // dgvQtSet
            // 
            this.dgvQtSet.AllowUserToAddRows = false;
            this.dgvQtSet.AllowUserToDeleteRows = false;
            this.dgvQtSet.AllowUserToResizeRows = false;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvQtSet.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvQtSet.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvQtSet.Location = new System.Drawing.Point(3, 6);
            this.dgvQtSet.MultiSelect = false;
            this.dgvQtSet.Name = "dgvQtSet";
            this.dgvQtSet.RowTemplate.Height = 23;
            this.dgvQtSet.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvQtSet.Size = new System.Drawing.Size(700, 416);
            this.dgvQtSet.TabIndex = 6;
            this.dgvQtSet.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvQtSet_CellClick);
            this.dgvQtSet.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvQtSet_CellEndEdit);
            this.dgvQtSet.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.dgvQtSet_DataError);
            // 
            // tabPage2
            // 
            this.tabPage2.BackColor = System.Drawing.Color.FromArgb(240, 240, 240);
            this.tabPage2.Controls.Add(this.dgvHtSet);
            this.tabPage2.Location = new System.Drawing.Point(4, 22);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage2.Size = new System.Drawing.Size(701, 418);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "后台设置";
            // 
            // dgvHtSet
            // 
            this.dgvHtSet.AllowUserToAddRows = false;
            this.dgvHtSet.AllowUserToDeleteRows = false;
            this.dgvHtSet.AllowUserToResizeRows = false;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvHtSet.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.dgvHtSet.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvHtSet.Location = new System.Drawing.Point(4, 7);
            this.dgvHtSet.MultiSelect = false;
            this.dgvHtSet.Name = "dgvHtSet";
            this.dgvHtSet.RowTemplate.Height = 23;
            this.dgvHtSet.Size = new System.Drawing.Size(700, 416);
            this.dgvHtSet.TabIndex = 7;
            this.dgvHtSet.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvHtSet_CellClick);
            // 
            // tabPage3
            // 
            this.tabPage3.BackColor = System.Drawing.Color.FromArgb(240, 240, 240);
            this.tabPage3.Controls.Add(this.dgvGjSet);
            this.tabPage3.Location = new System.Drawing.Point(4, 22);
            this.tabPage3.Name = "tabPage3";
            this.tabPage3.Size = new System.Drawing.Size(701, 418);
            this.tabPage3.TabIndex = 2;
            this.tabPage3.Text = "高级设置";
            // 
            // dgvGjSet
            // 
            this.dgvGjSet.AllowUserToAddRows = false;
            this.dgvGjSet.AllowUserToDeleteRows = false;
            this.dgvGjSet.AllowUserToResizeRows = false;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvGjSet.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.dgvGjSet.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvGjSet.Location = new System.Drawing.Point(4, 7);
            this.dgvGjSet.MultiSelect = false;
            this.dgvGjSet.Name = "dgvGjSet";
            this.dgvGjSet.RowTemplate.Height = 23;
            this.dgvGjSet.Size = new System.Drawing.Size(700, 416);
            this.dgvGjSet.TabIndex = 8;
            this.dgvGjSet.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvGjSet_CellClick);
            this.dgvGjSet.SelectionChanged += new System.EventHandler(this.dgvQtSet_SelectionChanged);
            // 
            // btnCancel
            // 
            this.btnCancel.BackColor = System.Drawing.Color.Transparent;
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.No;
            this.btnCancel.ForeColor = System.Drawing.Color.Transparent;
            this.btnCancel.Location = new System.Drawing.Point(374, 589);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(82, 27);
            this.btnCancel.TabIndex = 43;
            this.btnCancel.Text = "取消";
            this.btnCancel.UseVisualStyleBackColor = false;
            // 
            // btnSave
            // 
            this.btnSave.BackColor = System.Drawing.Color.Transparent;
            this.btnSave.ForeColor = System.Drawing.Color.Transparent;
            this.btnSave.Location = new System.Drawing.Point(242, 589);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(82, 27);
            this.btnSave.TabIndex = 42;
            this.btnSave.Text = "保存";
            this.btnSave.UseVisualStyleBackColor = false;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // txtRemark
            // 
            this.txtRemark.Location = new System.Drawing.Point(4, 480);
            this.txtRemark.Multiline = true;
            this.txtRemark.Name = "txtRemark";
            this.txtRemark.ReadOnly = true;
            this.txtRemark.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtRemark.Size = new System.Drawing.Size(708, 93);
            this.txtRemark.TabIndex = 44;
            // 
            // FrmYCSet
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(240, 240, 240);
            this.ClientSize = new System.Drawing.Size(717, 626);
            this.Controls.Add(this.txtRemark);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.tabControl1);
            this.KeyPreview = true;
            this.Name = "FrmYCSet";
            this.ShowIcon = false;
            this.Text = "隐藏功能设置";
            this.Activated += new System.EventHandler(this.FrmYCSet_Activated);
            this.Load += new System.EventHandler(this.FrmYCSet_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FrmYCSet_KeyDown);
            this.Controls.SetChildIndex(this.tabControl1, 0);
            this.Controls.SetChildIndex(this.btnSave, 0);
            this.Controls.SetChildIndex(this.btnCancel, 0);
            this.Controls.SetChildIndex(this.txtRemark, 0);
            this.tabControl1.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvQtSet)).EndInit();
            this.tabPage2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvHtSet)).EndInit();
            this.tabPage3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvGjSet)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.TabPage tabPage2;
        private System.Windows.Forms.TabPage tabPage3;
        private System.Windows.Forms.DataGridView dgvQtSet;
        private EVMETOR.eShop.UIControl.ButtonEx btnCancel;
        private EVMETOR.eShop.UIControl.ButtonEx btnSave;
        private System.Windows.Forms.DataGridView dgvHtSet;
        private System.Windows.Forms.DataGridView dgvGjSet;
        private EVMETOR.eShop.UIControl.TextBoxEx txtRemark;
    }
}
