using System.ComponentModel;

namespace EVMETOR.ThirdPay {
    partial class FrmSetup {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private IContainer components = null;
        
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ComboBox cbxPayment;
        private System.Windows.Forms.Panel plSetup;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        
        /// <summary>
        /// 不要通过代码编辑器来修改此方法的内容。
        /// </summary>
        private void InitializeComponent() {
            this.label1 = new System.Windows.Forms.Label();
            this.cbxPayment = new System.Windows.Forms.ComboBox();
            this.plSetup = new System.Windows.Forms.Panel();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point,
                                                       ((byte)(134)));
            this.label1.Location = new System.Drawing.Point(12, 18);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(65, 12);
            this.label1.TabIndex = 0;
            this.label1.Text = "接口列表：";
            // 
            // cbxPayment
            // 
            this.cbxPayment.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxPayment.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point,
                                                           ((byte)(134)));
            this.cbxPayment.FormattingEnabled = true;
            this.cbxPayment.ItemHeight = 12;
            this.cbxPayment.Location = new System.Drawing.Point(83, 15);
            this.cbxPayment.Name = "cbxPayment";
            this.cbxPayment.Size = new System.Drawing.Size(173, 20);
            this.cbxPayment.TabIndex = 1;
            this.cbxPayment.SelectedIndexChanged +=
                new System.EventHandler(this.cbxPayment_SelectedIndexChanged);
            // 
            // plSetup
            // 
            this.plSetup.Location = new System.Drawing.Point(9, 41);
            this.plSetup.Name = "plSetup";
            this.plSetup.Size = new System.Drawing.Size(250, 100);
            this.plSetup.TabIndex = 2;
            // 
            // FrmSetup   
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(274, 153);
            this.Controls.Add(this.plSetup);
            this.Controls.Add(this.cbxPayment);
            this.Controls.Add(this.label1);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmSetup";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "第三方支付接口设置";
            this.Load += new System.EventHandler(this.FrmSetup_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
