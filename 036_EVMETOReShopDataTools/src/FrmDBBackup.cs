using System;
using System.Data.SqlClient;
using System.Windows.Forms;
using EVMETOR.Common;
using EVMETOR.eShop.UIControl;

namespace EVMETOR.eShop.DataTools
{
    /// <summary>
    /// 数据库备份: BACKUP DATABASE of the configured database (eShopConfig.ini DbName) to a file the
    /// user picks; the file is a path on the database server, as the restore's source file is.
    /// </summary>
    public class FrmDBBackup : EVMETOR.eShop.UIControl.FrmBase
    {
        /// <summary>
        /// 连接数据库名称
        /// </summary>
        public string _sysDBName = "";

        public FrmDBBackup()
        {
            InitializeComponent();

            this.FrmFunName = this.Text;
            // An empty DbName stops the backup with a message rather than running it.
            _sysDBName = Gfunc.GetConfigValue("DbName", "");
            txtDBName.Text = _sysDBName;
        }

        /// <summary>
        /// 选择备份文件
        /// </summary>
        private void btnFileBrowse_Click(object sender, EventArgs e)
        {
            SaveFileDialog sfd = new SaveFileDialog();
            sfd.Filter = "数据库备份文件(*.bak)|*.bak";
            // The default name is the database name plus a yyyyMMddHHmmss stamp. The dialog
            // browses this machine, but the database server writes the file, so the path must be
            // valid on the server.
            sfd.FileName = _sysDBName + "_" + DateTime.Now.ToString("yyyyMMddHHmmss") + ".bak";
            if (DialogResult.OK == sfd.ShowDialog())
            {
                txtBackupFilePath.Text = sfd.FileName;
            }
        }

        /// <summary>
        /// 立即备份
        /// </summary>
        private void btnBackup_Click(object sender, EventArgs e)
        {
            string backupFile = txtBackupFilePath.Text.Trim();
            // The database name is checked before the path, so a missing configuration is reported
            // first.
            if (string.IsNullOrEmpty(_sysDBName))
            {
                MessageBox.Show("未配置数据库名称！", Datafunc.AppTitle);
                return;
            }
            if (string.IsNullOrEmpty(backupFile))
            {
                MessageBox.Show("请选择备份文件路径！", Datafunc.AppTitle);
                btnFileBrowse.Focus();
                return;
            }
            // Closing is blocked and the button locked while the backup runs. The finally block
            // restores both and the caption even after an error.
            btnBackup.Enabled = false;
            btnBackup.Text = "正在备份...";
            this.Cursor = Cursors.WaitCursor;
            SetCloseEnable(false);
            try
            {
                BackupDataBase(_sysDBName, backupFile);
                MessageBox.Show("备份数据库成功！", Datafunc.AppTitle);
                LogDal.SaveLog("备份数据库 数据库名称：" + _sysDBName + " 备份文件：" + backupFile, LogType.CommLog, "备份数据库", "A", "", "");
            }
            catch (Exception ex)
            {
                MessageBox.Show("备份数据库错误", Datafunc.AppTitle);
                FileOper.WriteLog("备份数据库错误，错误原因：" + ex.Message);
            }
            finally
            {
                this.Cursor = Cursors.Default;
                btnBackup.Enabled = true;
                btnBackup.Text = "立即备份";
                SetCloseEnable(true);
            }
        }

        /// <summary>
        /// 备份数据库 (a full backup that overwrites the file)
        /// </summary>
        public void BackupDataBase(string dbName, string backupFile)
        {
            // The name and path are bound as parameters instead of spliced into the text. WITH
            // INIT overwrites any backup sets already in the file.
            DBCommon.db.ExecuteSql("backup database @dbName to disk = @file with init",
                new SqlParameter("@dbName", dbName),
                new SqlParameter("@file", backupFile));
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private System.ComponentModel.IContainer components;
        private EVMETOR.eShop.UIControl.ButtonEx btnBackup;
        private System.Windows.Forms.TextBox txtDBName;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Button btnFileBrowse;
        private System.Windows.Forms.TextBox txtBackupFilePath;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label1;

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.btnBackup = new EVMETOR.eShop.UIControl.ButtonEx(this.components);
            this.txtDBName = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.btnFileBrowse = new System.Windows.Forms.Button();
            this.txtBackupFilePath = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(15, 21);
            this.label4.Name = "label4";
            this.label4.Text = "数据库：";
            // 
            // txtDBName
            // 
            this.txtDBName.Location = new System.Drawing.Point(80, 18);
            this.txtDBName.Name = "txtDBName";
            this.txtDBName.ReadOnly = true;
            this.txtDBName.Size = new System.Drawing.Size(369, 21);
            this.txtDBName.TabIndex = 1;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(15, 48);
            this.label3.Name = "label3";
            this.label3.Text = "备份文件：";
            // 
            // txtBackupFilePath
            // 
            this.txtBackupFilePath.Location = new System.Drawing.Point(80, 45);
            this.txtBackupFilePath.Name = "txtBackupFilePath";
            this.txtBackupFilePath.Size = new System.Drawing.Size(329, 21);
            this.txtBackupFilePath.TabIndex = 2;
            // 
            // btnFileBrowse
            // 
            this.btnFileBrowse.Location = new System.Drawing.Point(409, 43);
            this.btnFileBrowse.Name = "btnFileBrowse";
            this.btnFileBrowse.Size = new System.Drawing.Size(40, 23);
            this.btnFileBrowse.TabIndex = 3;
            this.btnFileBrowse.Text = "浏览";
            this.btnFileBrowse.Click += new System.EventHandler(this.btnFileBrowse_Click);
            // 
            // btnBackup
            // 
            this.btnBackup.Location = new System.Drawing.Point(483, 45);
            this.btnBackup.Name = "btnBackup";
            this.btnBackup.Size = new System.Drawing.Size(75, 23);
            this.btnBackup.TabIndex = 4;
            this.btnBackup.Text = "立即备份";
            this.btnBackup.Click += new System.EventHandler(this.btnBackup_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.ForeColor = System.Drawing.Color.Blue;
            this.label1.Location = new System.Drawing.Point(27, 80);
            this.label1.Name = "label1";
            this.label1.Text = "提示：备份文件为对应数据库服务器上的文件，同名文件将被覆盖";
            // 
            // FrmDBBackup
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(575, 110);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.btnBackup);
            this.Controls.Add(this.btnFileBrowse);
            this.Controls.Add(this.txtBackupFilePath);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.txtDBName);
            this.Controls.Add(this.label4);
            this.Name = "FrmDBBackup";
            this.Text = "数据库备份";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
