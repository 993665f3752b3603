namespace PubConsole
{
    public partial class UCPromData
    {
        /// <summary>
        /// 明细控件的布局：顶部一行按钮（位置由 Init 按数据类型重排），下面是表格，底部是商品关联信息
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.rbExtItem = new Ax.UI.RadioButtonEx(this.components);
            this.rbOnlItem = new Ax.UI.RadioButtonEx(this.components);
            this.lbGivQty = new Ax.UI.LabelEx(this.components);
            this.txtGivQty = new Ax.UI.TextBoxEx(this.components);
            this.btnImport = new Ax.UI.ButtonEx(this.components);
            this.btnExport = new Ax.UI.ButtonEx(this.components);
            this.btnChoose = new Ax.UI.ButtonEx(this.components);
            this.btnAdd = new Ax.UI.ButtonEx(this.components);
            this.btnDel = new Ax.UI.ButtonEx(this.components);
            this.btnFormaula = new Ax.UI.ButtonEx(this.components);
            this.btnSet = new Ax.UI.ButtonEx(this.components);
            this.btnRela = new Ax.UI.ButtonEx(this.components);
            this.txtFind = new Ax.UI.TextBoxEx(this.components);
            this.pnlGvData = new Ax.UI.PanelFrameEx(this.components);
            this.dgvData = new pubDataGridViewExt.DataGridViewEx();
            this.ucItemRela = new PubConsole.UCItemRela();
            this.pnlGvData.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvData)).BeginInit();
            this.SuspendLayout();
            // 
            // rbExtItem
            // 
            this.rbExtItem.AutoSize = true;
            this.rbExtItem.Checked = true;
            this.rbExtItem.Location = new System.Drawing.Point(5, 6);
            this.rbExtItem.Name = "rbExtItem";
            this.rbExtItem.Size = new System.Drawing.Size(83, 16);
            this.rbExtItem.TabIndex = 0;
            this.rbExtItem.TabStop = true;
            this.rbExtItem.Text = "不参与商品";
            // 
            // rbOnlItem
            // 
            this.rbOnlItem.AutoSize = true;
            this.rbOnlItem.Location = new System.Drawing.Point(94, 6);
            this.rbOnlItem.Name = "rbOnlItem";
            this.rbOnlItem.Size = new System.Drawing.Size(95, 16);
            this.rbOnlItem.TabIndex = 1;
            this.rbOnlItem.Text = "仅此商品参与";
            // 
            // lbGivQty
            // 
            this.lbGivQty.AutoSize = true;
            this.lbGivQty.Location = new System.Drawing.Point(5, 8);
            this.lbGivQty.Name = "lbGivQty";
            this.lbGivQty.Size = new System.Drawing.Size(59, 12);
            this.lbGivQty.Text = "赠送数量:";
            // 
            // txtGivQty
            // 
            this.txtGivQty.Location = new System.Drawing.Point(66, 4);
            this.txtGivQty.Name = "txtGivQty";
            this.txtGivQty.Size = new System.Drawing.Size(60, 21);
            this.txtGivQty.TabIndex = 2;
            this.txtGivQty.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // buttons
            // 
            this.InitButton(this.btnImport, "btnImport", "导入", 285, 3, this.btnImport_Click);
            this.InitButton(this.btnExport, "btnExport", "导出", 351, 4, this.btnExport_Click);
            this.InitButton(this.btnChoose, "btnChoose", "选择", 417, 5, this.btnChoose_Click);
            this.InitButton(this.btnAdd, "btnAdd", "增加", 483, 6, this.btnAdd_Click);
            this.InitButton(this.btnDel, "btnDel", "删除", 548, 7, this.btnDel_Click);
            this.InitButton(this.btnFormaula, "btnFormaula", "公式", 613, 8, this.btnFormaula_Click);
            this.InitButton(this.btnSet, "btnSet", "设置", 678, 9, this.btnSet_Click);
            this.InitButton(this.btnRela, "btnRela", "关联", 743, 10, this.btnRela_Click);
            // 
            // txtFind
            // 
            this.txtFind.Location = new System.Drawing.Point(808, 4);
            this.txtFind.Name = "txtFind";
            this.txtFind.Size = new System.Drawing.Size(120, 21);
            this.txtFind.TabIndex = 11;
            this.txtFind.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtFind_KeyDown);
            // 
            // pnlGvData
            // 
            this.pnlGvData.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(165)))), ((int)(((byte)(172)))), ((int)(((byte)(181)))));
            this.pnlGvData.Controls.Add(this.dgvData);
            this.pnlGvData.Location = new System.Drawing.Point(3, 30);
            this.pnlGvData.Name = "pnlGvData";
            this.pnlGvData.Padding = new System.Windows.Forms.Padding(1);
            this.pnlGvData.ShowBorder = true;
            this.pnlGvData.Size = new System.Drawing.Size(700, 140);
            this.pnlGvData.TabIndex = 12;
            // 
            // dgvData
            // 
            this.dgvData.AllowUserToAddRows = false;
            this.dgvData.AllowUserToDeleteRows = false;
            this.dgvData.BackgroundColor = System.Drawing.Color.White;
            this.dgvData.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvData.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvData.Name = "dgvData";
            this.dgvData.RowHeadersWidth = 24;
            this.dgvData.RowTemplate.Height = 23;
            this.dgvData.TabIndex = 0;
            // 
            // ucItemRela
            // 
            this.ucItemRela.Location = new System.Drawing.Point(3, 172);
            this.ucItemRela.Name = "ucItemRela";
            this.ucItemRela.Size = new System.Drawing.Size(700, 90);
            this.ucItemRela.TabIndex = 13;
            this.ucItemRela.Visible = false;
            // 
            // UCPromData
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.rbExtItem);
            this.Controls.Add(this.rbOnlItem);
            this.Controls.Add(this.lbGivQty);
            this.Controls.Add(this.txtGivQty);
            this.Controls.Add(this.btnImport);
            this.Controls.Add(this.btnExport);
            this.Controls.Add(this.btnChoose);
            this.Controls.Add(this.btnAdd);
            this.Controls.Add(this.btnDel);
            this.Controls.Add(this.btnFormaula);
            this.Controls.Add(this.btnSet);
            this.Controls.Add(this.btnRela);
            this.Controls.Add(this.txtFind);
            this.Controls.Add(this.pnlGvData);
            this.Controls.Add(this.ucItemRela);
            this.Name = "UCPromData";
            this.Size = new System.Drawing.Size(706, 172);
            this.Load += new System.EventHandler(this.UCPromData_Load);
            this.SizeChanged += new System.EventHandler(this.UCPromData_SizeChanged);
            this.pnlGvData.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvData)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private void InitButton(Ax.UI.ButtonEx btn, string name, string text, int x, int tabIndex, System.EventHandler click)
        {
            btn.Location = new System.Drawing.Point(x, 2);
            btn.Name = name;
            btn.Size = new System.Drawing.Size(62, 25);
            btn.TabIndex = tabIndex;
            btn.Text = text;
            btn.UseVisualStyleBackColor = true;
            btn.Click += click;
        }
    }
}
