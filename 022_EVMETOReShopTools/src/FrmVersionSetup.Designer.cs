namespace EVMETOR.eShop.Tools
{
    partial class FrmVersionSetup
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
            this.lbVersion = new System.Windows.Forms.Label();
            this.cmbVersion = new System.Windows.Forms.ComboBox();
            this.lbServer = new System.Windows.Forms.Label();
            this.txtServer = new EVMETOR.eShop.UIControl.TextBoxEx(this.components);
            this.lbPort = new System.Windows.Forms.Label();
            this.txtPort = new EVMETOR.eShop.UIControl.TextBoxEx(this.components);
            this.lbDbName = new System.Windows.Forms.Label();
            this.txtDbName = new EVMETOR.eShop.UIControl.TextBoxEx(this.components);
            this.lbUser = new System.Windows.Forms.Label();
            this.txtUser = new EVMETOR.eShop.UIControl.TextBoxEx(this.components);
            this.lbPass = new System.Windows.Forms.Label();
            this.txtPass = new EVMETOR.eShop.UIControl.TextBoxEx(this.components);
            this.btnOK = new EVMETOR.eShop.UIControl.ButtonEx(this.components);
            this.btnCancel = new EVMETOR.eShop.UIControl.ButtonEx(this.components);
            this.SuspendLayout();
            // 
            // cmbVersion
            // 
            this.lbVersion.Location = new System.Drawing.Point(20, 23);
            this.lbVersion.Size = new System.Drawing.Size(100, 18);
            this.lbVersion.Text = "系统版本：";
            this.cmbVersion.Location = new System.Drawing.Point(124, 20);
            this.cmbVersion.Name = "cmbVersion";
            this.cmbVersion.Size = new System.Drawing.Size(200, 21);
            this.cmbVersion.TabIndex = 0;
            // 
            // txtServer
            // 
            this.lbServer.Location = new System.Drawing.Point(20, 55);
            this.lbServer.Size = new System.Drawing.Size(100, 18);
            this.lbServer.Text = "数据库服务器：";
            this.txtServer.Location = new System.Drawing.Point(124, 52);
            this.txtServer.Name = "txtServer";
            this.txtServer.Size = new System.Drawing.Size(200, 21);
            this.txtServer.TabIndex = 1;
            // 
            // txtPort
            // 
            this.lbPort.Location = new System.Drawing.Point(20, 87);
            this.lbPort.Size = new System.Drawing.Size(100, 18);
            this.lbPort.Text = "端口：";
            this.txtPort.Location = new System.Drawing.Point(124, 84);
            this.txtPort.Name = "txtPort";
            this.txtPort.Size = new System.Drawing.Size(200, 21);
            this.txtPort.TabIndex = 2;
            // 
            // txtDbName
            // 
            this.lbDbName.Location = new System.Drawing.Point(20, 119);
            this.lbDbName.Size = new System.Drawing.Size(100, 18);
            this.lbDbName.Text = "数据库名称：";
            this.txtDbName.Location = new System.Drawing.Point(124, 116);
            this.txtDbName.Name = "txtDbName";
            this.txtDbName.Size = new System.Drawing.Size(200, 21);
            this.txtDbName.TabIndex = 3;
            // 
            // txtUser
            // 
            this.lbUser.Location = new System.Drawing.Point(20, 151);
            this.lbUser.Size = new System.Drawing.Size(100, 18);
            this.lbUser.Text = "用户名：";
            this.txtUser.Location = new System.Drawing.Point(124, 148);
            this.txtUser.Name = "txtUser";
            this.txtUser.Size = new System.Drawing.Size(200, 21);
            this.txtUser.TabIndex = 4;
            // 
            // txtPass
            // 
            this.lbPass.Location = new System.Drawing.Point(20, 183);
            this.lbPass.Size = new System.Drawing.Size(100, 18);
            this.lbPass.Text = "密码：";
            this.txtPass.Location = new System.Drawing.Point(124, 180);
            this.txtPass.Name = "txtPass";
            this.txtPass.Size = new System.Drawing.Size(200, 21);
            this.txtPass.TabIndex = 5;
            this.cmbVersion.Items.AddRange(new object[] { "eShop4", "eShop5", "eBeauty5", "eShopFS", "eShopFS5", "EYBaby6", "ESXN6", "eWeight5" });
            this.txtPass.PasswordChar = '*';
            // 
            // btnOK
            // 
            this.btnOK.Location = new System.Drawing.Point(124, 220);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(90, 28);
            this.btnOK.TabIndex = 6;
            this.btnOK.Text = "保存";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(234, 220);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(90, 28);
            this.btnCancel.TabIndex = 7;
            this.btnCancel.Text = "取消";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // FrmVersionSetup
            // 
            this.AcceptButton = this.btnOK;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(350, 264);
            this.Controls.Add(this.lbVersion);
            this.Controls.Add(this.cmbVersion);
            this.Controls.Add(this.lbServer);
            this.Controls.Add(this.txtServer);
            this.Controls.Add(this.lbPort);
            this.Controls.Add(this.txtPort);
            this.Controls.Add(this.lbDbName);
            this.Controls.Add(this.txtDbName);
            this.Controls.Add(this.lbUser);
            this.Controls.Add(this.txtUser);
            this.Controls.Add(this.lbPass);
            this.Controls.Add(this.txtPass);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.btnCancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmVersionSetup";
            this.Text = "数据库设置";
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Label lbVersion;
        private System.Windows.Forms.ComboBox cmbVersion;
        private System.Windows.Forms.Label lbServer;
        private EVMETOR.eShop.UIControl.TextBoxEx txtServer;
        private System.Windows.Forms.Label lbPort;
        private EVMETOR.eShop.UIControl.TextBoxEx txtPort;
        private System.Windows.Forms.Label lbDbName;
        private EVMETOR.eShop.UIControl.TextBoxEx txtDbName;
        private System.Windows.Forms.Label lbUser;
        private EVMETOR.eShop.UIControl.TextBoxEx txtUser;
        private System.Windows.Forms.Label lbPass;
        private EVMETOR.eShop.UIControl.TextBoxEx txtPass;
        private EVMETOR.eShop.UIControl.ButtonEx btnOK;
        private EVMETOR.eShop.UIControl.ButtonEx btnCancel;
    }
}
