using System;
using System.Windows.Forms;
using EVMETOR.Common;
using EVMETOR.eShop.UIControl;

namespace EVMETOR.eShop.DataTools
{
    /// <summary>
    /// 历史数据清理: runs 024's CleanData.Clean for a cut-off date the user picks (by default today
    /// minus the SaveRecordDay setting, as the tools' automatic cleanup uses).
    /// </summary>
    public class FrmCleanData : EVMETOR.eShop.UIControl.FrmBase
    {
        public FrmCleanData()
        {
            InitializeComponent();

            this.FrmFunName = this.Text;
            // The time part is dropped so the cutoff is a whole day. SaveRecordDay counts back
            // from today, defaulting to 30.
            dtpEndDate.Value = DateTime.Now.AddDays(-SIString.TryInt(Gfunc.GetConfigValue("SaveRecordDay", "30"), 30)).Date;
        }

        /// <summary>
        /// 立即清理
        /// </summary>
        private void btnClean_Click(object sender, EventArgs e)
        {
            // Only the date is passed on. The prompt states that data of that day is cleared as
            // well.
            string operDate = dtpEndDate.Value.ToString("yyyy-MM-dd");
            if (MessageBox.Show("将清理" + operDate + "及以前的历史数据，清理后不可恢复，是否继续？", Datafunc.AppTitle, MessageBoxButtons.YesNo) == DialogResult.No)
            {
                return;
            }
            // The button and form closing are disabled so a run cannot be started twice or closed
            // halfway. The finally block restores them even if Clean throws.
            btnClean.Enabled = false;
            this.Cursor = Cursors.WaitCursor;
            SetCloseEnable(false);
            try
            {
                // Only a successful run is written to the operation log.
                if (new CleanData().Clean(operDate))
                {
                    MessageBox.Show("历史数据清理成功！", Datafunc.AppTitle);
                    LogDal.SaveLog("历史数据清理 截止日期：" + operDate, LogType.CommLog, "历史数据清理", "D", "", "");
                }
                else
                {
                    MessageBox.Show("历史数据清理失败，请查看日志！", Datafunc.AppTitle);
                }
            }
            finally
            {
                this.Cursor = Cursors.Default;
                btnClean.Enabled = true;
                SetCloseEnable(true);
            }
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
        private EVMETOR.eShop.UIControl.ButtonEx btnClean;
        private System.Windows.Forms.DateTimePicker dtpEndDate;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label1;

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.btnClean = new EVMETOR.eShop.UIControl.ButtonEx(this.components);
            this.dtpEndDate = new System.Windows.Forms.DateTimePicker();
            this.label3 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(15, 24);
            this.label3.Name = "label3";
            this.label3.Text = "截止日期：";
            // 
            // dtpEndDate
            // 
            this.dtpEndDate.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpEndDate.Location = new System.Drawing.Point(80, 20);
            this.dtpEndDate.Name = "dtpEndDate";
            this.dtpEndDate.Size = new System.Drawing.Size(150, 21);
            this.dtpEndDate.TabIndex = 1;
            // 
            // btnClean
            // 
            this.btnClean.Location = new System.Drawing.Point(250, 19);
            this.btnClean.Name = "btnClean";
            this.btnClean.Size = new System.Drawing.Size(75, 23);
            this.btnClean.TabIndex = 2;
            this.btnClean.Text = "立即清理";
            this.btnClean.Click += new System.EventHandler(this.btnClean_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.ForeColor = System.Drawing.Color.Blue;
            this.label1.Location = new System.Drawing.Point(15, 56);
            this.label1.Name = "label1";
            this.label1.Text = "提示：清理截止日期及以前的历史单据和导出文件，清理后不可恢复";
            // 
            // FrmCleanData
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(420, 85);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.btnClean);
            this.Controls.Add(this.dtpEndDate);
            this.Controls.Add(this.label3);
            this.Name = "FrmCleanData";
            this.Text = "历史数据清理";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
