namespace EVMETOR.eShop.Analyzer
{
    partial class FrmRegisterIIS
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
            this.lbMessage = new System.Windows.Forms.Label();
            this.txtResult = new System.Windows.Forms.TextBox();
            this.btnRegister = new EVMETOR.eShop.UIControl.ButtonEx(this.components);
            this.btnClose = new EVMETOR.eShop.UIControl.ButtonEx(this.components);
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(12, 12);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(420, 36);
            this.label1.Text = "先安装.NET后安装IIS时，需向IIS注册ASP.NET，站点才能正常运行。";
            // 
            // lbMessage
            // 
            this.lbMessage.Location = new System.Drawing.Point(12, 52);
            this.lbMessage.Name = "lbMessage";
            this.lbMessage.Size = new System.Drawing.Size(420, 18);
            // 
            // txtResult
            // 
            this.txtResult.Location = new System.Drawing.Point(12, 74);
            this.txtResult.Multiline = true;
            this.txtResult.Name = "txtResult";
            this.txtResult.ReadOnly = true;
            this.txtResult.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtResult.Size = new System.Drawing.Size(420, 100);
            // 
            // btnRegister
            // 
            this.btnRegister.Location = new System.Drawing.Point(226, 184);
            this.btnRegister.Name = "btnRegister";
            this.btnRegister.Size = new System.Drawing.Size(100, 30);
            this.btnRegister.Text = "注册IIS";
            this.btnRegister.UseVisualStyleBackColor = true;
            this.btnRegister.Click += new System.EventHandler(this.btnRegister_Click);
            // 
            // btnClose
            // 
            this.btnClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnClose.Location = new System.Drawing.Point(332, 184);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(100, 30);
            this.btnClose.Text = "关闭";
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // FrmRegisterIIS
            // 
            this.CancelButton = this.btnClose;
            this.ClientSize = new System.Drawing.Size(444, 226);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.lbMessage);
            this.Controls.Add(this.txtResult);
            this.Controls.Add(this.btnRegister);
            this.Controls.Add(this.btnClose);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmRegisterIIS";
            this.Text = "注册IIS";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label lbMessage;
        private System.Windows.Forms.TextBox txtResult;
        private EVMETOR.eShop.UIControl.ButtonEx btnRegister;
        private EVMETOR.eShop.UIControl.ButtonEx btnClose;
    }
}
