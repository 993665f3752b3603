/*
 * Prepares downstream data packages for one selected branch or for every branch. The work runs on
 * a background thread so the form stays responsive. Clicking the button checks the
 * `InstallLocation` setting, makes sure the `webservice\zip` folder exists, and starts
 * `DoBranchDownDataZipInfo`. That method runs the chosen branches once, then repeatedly retries
 * the branches that `_bll.DictErr` reports as failed. While the thread runs, the button, the close
 * action and the form's `CancelButton` are disabled. They are restored in the thread's `finally`
 * block. Progress text and percentage reach the UI through `ShowMessageProg`.
 */
using EVMETOR.Common;
using EVMETOR.Common.ComFun;
using EVMETOR.eShop.UIControl;
using System;
using System.Data;
using System.Drawing;
using System.IO;
using System.Threading;
using System.Windows.Forms;

namespace EVMETOR.eShop.DataTools
{
    public class FrmAutoDoBranchDownData : FrmBase
    {
        /// <summary>
        /// Holds the form's original `CancelButton`, saved in the constructor, so it can be put
        /// back after the worker clears it.
        /// </summary>
        IButtonControl _baseCancelButton;
        AutoDoBranchDownDataBll _bll = new AutoDoBranchDownDataBll();
        public FrmAutoDoBranchDownData()
        {
            InitializeComponent();
            FrmFunName = this.Text;
            lbMessage.Text = "";

            InitInfo();
            _baseCancelButton = base.CancelButton;
        }

        #region 初始化数据

        private void InitInfo()
        {
            DataTable dt = _bll.GetAllBranchInfo("");
            DataRow dr = dt.NewRow();
            // The "all branches" entry carries an empty `branch_no`, the same empty filter used to
            // load the full list here, so choosing it processes every branch.
            dr["branch_name"] = "所有门店";
            dr["branch_no"] = "";
            dt.Rows.InsertAt(dr, 0);

            cbBranch.DataSource = dt;
            cbBranch.DisplayMember = "branch_name";
            cbBranch.ValueMember = "branch_no";
        }
        #endregion

        private void btnDoBDownData_Click(object sender, EventArgs e)
        {
            string InstallLocation = Gfunc.GetConfigValue("InstallLocation", "");
            // Without an install path nothing is started; the problem is only written to the log,
            // with no message to the user.
            if (string.IsNullOrEmpty(InstallLocation))
            {
                LogDal.SaveLog($"手动预处理前台全部数据异常: 安装路径配置信息缺失", LogType.Equipment, "手动预处理前台全部数据", "A");
                return;
            }
            //压缩包存放路径
            string zipPath = Path.Combine(InstallLocation, "webservice\\zip");
            if (!Directory.Exists(zipPath))
            {
                Directory.CreateDirectory(zipPath);
            }

            btnDoBDownData.Enabled = false;

            // The worker thread reads and sets controls, e.g. cbBranch.SelectedValue
            // and btnDoBDownData.Enabled, through Invoke on the UI thread.
            Thread th = new Thread(DoBranchDownDataZipInfo);
            th.Start();

            SetCloseEnable(false);
            // Clearing `CancelButton` stops Esc from closing the form while the worker thread is
            // running.
            base.CancelButton = null;
        }
        /// <summary>
        /// 全量下传压缩包
        /// </summary>
        public void DoBranchDownDataZipInfo()
        {
            try
            {
                // `SelectedValue` is read through `Invoke` because this method runs on the worker
                // thread.
                string selBranchNo = (string)Invoke(new Func<string>(() => cbBranch.SelectedValue.ToString()));
                DoSingleBranchDownDataZipInfo(selBranchNo);
                DoErrBranchDownDataZipInfo();
            }
            catch (Exception ex)
            {
                MessageBox.Show("手动预处理前台全部数据错误！", Datafunc.AppTitle);
                FileOper.WriteLog("手动预处理前台全部数据错误，错误原因：" + ex.Message);
                FileOper.WriteLog($"手动预处理前台全部数据错误【\r{ex.Message}\r\n{ex.StackTrace}\r】");
            }
            finally
            {
                // Runs whether or not an exception occurred, so the button, the close action and
                // Esc are always restored on the UI thread.
                Invoke(new Action(() =>
                {
                    btnDoBDownData.Enabled = true;
                    SetCloseEnable(true);
                    base.CancelButton = _baseCancelButton;
                }));
            }
        }
        /// <summary>
        /// 处理上次压缩失败的门店
        /// </summary>
        private void DoErrBranchDownDataZipInfo()
        {
            // Calls itself after each round, so retries continue only while `ErrBranchCount` stays
            // above zero; that depends on how `_bll` updates `DictErr`.
            if (_bll.DictErr.ErrBranchCount > 0)
            {
                int min = 5;
                MyThreadMessageProg msgPrg = new MyThreadMessageProg(ShowMessageProg);
                string errBranchs = string.Join(",", _bll.DictErr.ErrBranchs.ToArray());
                msgPrg($"以下机构预处理错误，等待【{min}】分钟后重新处理【{errBranchs}】", 100);
                _bll.DictErr.Sleep(min);
                int errCount;
                foreach (string errBranchNo in _bll.DictErr.ErrBranchs)
                {
                    errCount = _bll.DictErr.DictError[errBranchNo];
                    // Turns the stored count into an attempt number: a count of 3 logs attempt 1,
                    // and a count of 2 logs attempt 2.
                    FileOper.WriteLog($"第【{-1 * (errCount - 3) + 1}】次预处理【{errBranchNo}】前台数据");
                    DoSingleBranchDownDataZipInfo(errBranchNo);
                }
                //如果有压缩出错的，继续压缩，直接最大压缩次数为止
                DoErrBranchDownDataZipInfo();
            }
        }
        /// <summary>
        /// 处理单个或全部门店
        /// </summary>
        /// <param name="selBranchNo"></param>
        private void DoSingleBranchDownDataZipInfo(string selBranchNo)
        {
            DataTable allBranch = _bll.GetAllBranchInfo(selBranchNo);
            if (allBranch.Rows.Count > 0)
            {
                MyThreadMessageProg msgPrg = new MyThreadMessageProg(ShowMessageProg);
                int index = 1;
                // Each branch adds an equal share of the bar; with 3 branches it shows 33.33,
                // 66.67 and then 100. A single branch shows 50 before the final 100.
                decimal avgPercent = 100m / allBranch.Rows.Count;
                long maxMillisecond;
                string branch_no;
                foreach (DataRow dr in allBranch.Rows)
                {
                    msgPrg($"正在处理【{dr["branch_name"].ToString().Trim()}】...", allBranch.Rows.Count == 1 ? 50 : (avgPercent * index));
                    maxMillisecond = 0;
                    branch_no = dr["branch_no"].ToString().Trim();
                    FileOper.WriteLog($"开始处理【{branch_no}】");
                    _bll.DoBranchDownDataZip(branch_no, maxMillisecond);
                    FileOper.WriteLog($"处理【{branch_no}】完成");
                    index++;
                }
                msgPrg("处理完成", 100);
                // `cbBranch.Text` is read through `Invoke` because this code runs on the worker
                // thread.
                LogDal.SaveLog("手动预处理前台全部数据 处理门店：" + (string)Invoke(new Func<string>(() => cbBranch.Text)), LogType.Equipment, "手动预处理前台全部数据", "A");
            }
        }
        private delegate void MyThreadMessageProg(string message, decimal value);
        private void ShowMessageProg(string message, decimal value)
        {
            // Called from the worker thread, it reposts itself with `BeginInvoke`, which does not
            // wait for the UI update.
            if (prbPrecent.InvokeRequired)
            {
                MyThreadMessageProg sd = new MyThreadMessageProg(ShowMessageProg);
                BeginInvoke(sd, new object[] { message, value });
            }
            else
            {
                // The value is rounded to a whole number and capped at 100, because
                // `ProgressBar.Value` rejects values above its maximum.
                int percent = SIString.TryInt(Math.Round(value,0));
                prbPrecent.Value = (percent > 100 ? 100 : percent);
                lbMessage.Text = message;
                lbMessage.Refresh();
            }
        } 

        #region 窗体设计器生成的代码

        private System.ComponentModel.IContainer components = null;
        private Label lbMessage;
        private ProgressBar prbPrecent;
        private Label label1;
        private ComboBox cbBranch;
        private ButtonEx btnDoBDownData;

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
            this.lbMessage = new Label();
            this.prbPrecent = new ProgressBar();
            this.label1 = new Label();
            this.cbBranch = new ComboBox();
            this.btnDoBDownData = new ButtonEx(this.components);
            this.SuspendLayout();
            // 
            // lbMessage
            // 
            this.lbMessage.AutoSize = true;
            this.lbMessage.ForeColor = Color.Blue;
            this.lbMessage.Location = new Point(12, 74);
            this.lbMessage.Name = "lbMessage";
            this.lbMessage.Size = new Size(53, 12);
            this.lbMessage.TabIndex = 1;
            this.lbMessage.Text = "提示信息";
            // 
            // prbPrecent
            // 
            this.prbPrecent.Location = new Point(14, 89);
            this.prbPrecent.Name = "prbPrecent";
            this.prbPrecent.Size = new Size(395, 17);
            this.prbPrecent.TabIndex = 2;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new Point(12, 40);
            this.label1.Name = "label1";
            this.label1.Size = new Size(77, 12);
            this.label1.TabIndex = 3;
            this.label1.Text = "预处理门店：";
            // 
            // cbBranch
            // 
            this.cbBranch.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cbBranch.FormattingEnabled = true;
            this.cbBranch.Location = new Point(81, 37);
            this.cbBranch.Name = "cbBranch";
            this.cbBranch.Size = new Size(247, 20);
            this.cbBranch.TabIndex = 4;
            // 
            // btnDoBDownData
            // 
            this.btnDoBDownData.ForeColor = Color.Transparent;
            this.btnDoBDownData.Location = new Point(334, 35);
            this.btnDoBDownData.Name = "btnDoBDownData";
            this.btnDoBDownData.Size = new Size(75, 23);
            this.btnDoBDownData.TabIndex = 7;
            this.btnDoBDownData.Text = "开始处理";
            this.btnDoBDownData.UseVisualStyleBackColor = true;
            this.btnDoBDownData.Click += new EventHandler(this.btnDoBDownData_Click);
            // 
            // FrmAutoDoBranchDownData
            // 
            this.AutoScaleDimensions = new SizeF(6F, 12F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.FromArgb(240, 240, 240);
            this.ClientSize = new Size(421, 123);
            this.Controls.Add(this.btnDoBDownData);
            this.Controls.Add(this.cbBranch);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.prbPrecent);
            this.Controls.Add(this.lbMessage);
            this.Name = "FrmAutoDoBranchDownData";
            this.ShowIcon = false;
            this.Text = "预处理前台全部数据";
            this.Controls.SetChildIndex(this.lbMessage, 0);
            this.Controls.SetChildIndex(this.prbPrecent, 0);
            this.Controls.SetChildIndex(this.label1, 0);
            this.Controls.SetChildIndex(this.cbBranch, 0);
            this.Controls.SetChildIndex(this.btnDoBDownData, 0);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
