/*
 * Scans the shop database for three kinds of bad records and, on request, repairs the ones the
 * user leaves ticked. A scan runs BaseDocCheckThread on a separate thread. That thread fills a
 * private DataTable and publishes it through _dgvMessageDT. btnRefresh_Click pumps UI messages
 * until the table appears or the thread ends, then binds the table to the grid. btnModify_Click
 * then runs on the UI thread and walks the ticked rows, dispatching on the projectType text the
 * scan wrote. Progress goes through ShowMessageProg, which is safe to call from either thread.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

using EVMETOR.eShop.UIControl;
using System.Data.SqlClient;
using System.Data;
using EVMETOR.Common;
using System.Threading;


namespace EVMETOR.eShop.Inspection
{
    public partial class BaseDocCheck : FrmBase
    {
        /// <summary>
        /// Handoff slot for a finished scan: null means no complete result yet. The scan thread
        /// writes it once at the very end, and btnRefresh_Click polls it. It is reset to null
        /// before each scan and after a repair.
        /// </summary>
        DataTable _dgvMessageDT = null;
        /// <summary>
        /// The running scan thread, kept so btnStop_Click can abort it.
        /// </summary>
        public Thread _threadCheck;

        /// <summary>
        /// Matches ShowMessageProg's signature so that method can re-post itself to the UI thread.
        /// </summary>
        private delegate void MyThreadMessageProg(string message, decimal value);

        /// <summary>
        /// 基础档案检查构造函数
        /// </summary>
        public BaseDocCheck()
        {
            InitializeComponent();
            // Runs after InitializeComponent, so the form title set by the designer is already
            // available.
            this.FrmFunName = this.Text;
        }


        /// <summary>
        /// 显示文字和进度条
        /// </summary>
        /// <param name="message"></param>
        /// <param name="value"></param>
        private void ShowMessageProg(string message, decimal value)
        {
            // On the scan thread this queues the same call onto the UI thread with BeginInvoke and
            // returns at once, so the scan never waits for painting.
            if (prbPrecent.InvokeRequired)
            {
                MyThreadMessageProg threadMsg = new MyThreadMessageProg(ShowMessageProg);
                this.BeginInvoke(threadMsg, new object[] { message, value });
            }
            else
            {
                // Rounds to a whole percent and caps it at 100; for example 33.3333 becomes 33,
                // and 100.4 becomes 100.
                int iValue = SIString.TryInt(Math.Round(value, 0));
                prbPrecent.Value = (iValue > 100 ? 100 : iValue);
                lblTips.Text = message;
                lblTips.Refresh();
            }
        }

        /// <summary>
        /// Joins column 1 and column 0 of each row as "name[no]", separated by commas, and skips
        /// rows whose column 0 is empty. Substring(1) drops the leading comma; rows ("01","North")
        /// and ("02","South") give "North[01],South[02]".
        /// </summary>
        public string GetBranchMess(DataTable dt)
        {
            string sBranchMess = "";
            if(dt != null)
            {
                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    if (SIString.TryStr(dt.Rows[i][0]) != "")
                    {
                        sBranchMess = sBranchMess + "," + SIString.TryStr(dt.Rows[i][1]).Trim() + "[" + SIString.TryStr(dt.Rows[i][0]).Trim() + "]";
                    }
                }                
            }            
            return sBranchMess.Substring(1);
        }

        /// <summary>
        /// 进行档案异常检查线程
        /// </summary>
        public void BaseDocCheckThread()
        {
            // Runs three checks in a fixed order and reports progress in bands: items 0–30, branch
            // prices 31–60, price-change sheets 61–90, then 100. On an exception a message box is
            // shown and _dgvMessageDT stays null, so the waiting loop ends when this thread
            // finishes.
            try
            {
                MyThreadMessageProg threadMsg = new MyThreadMessageProg(ShowMessageProg);
                // The column names match the grid columns' DataPropertyName so binding fills them.
                // isCheck holds the strings "1"/"0", which are the checkbox column's TrueValue and
                // FalseValue.
                DataTable dgvMessageDT = new DataTable();
                dgvMessageDT.Columns.Add("isCheck", Type.GetType("System.String"));
                dgvMessageDT.Columns.Add("projectName", Type.GetType("System.String"));
                dgvMessageDT.Columns.Add("projectType", Type.GetType("System.String"));
                dgvMessageDT.Columns.Add("Ideas", Type.GetType("System.String"));

                //进行异常检查
                threadMsg.Invoke("正在进行商品档案异常检查...", 0);
                // Any flagged item yields a single summary row that carries the count.
                DataTable itemErrorDT = CheckDal.getErrorData("item");
                if (itemErrorDT.Rows.Count > 0)
                {
                    int dataCount = CheckDal.GetSameItemNum();
                    DataRow dgvNewRow = dgvMessageDT.NewRow();
                    dgvNewRow["isCheck"] = "1";
                    dgvNewRow["projectName"] = "商品档案异常检查(货号或品名包含特殊字符如：!#$%^&*()+'),共有" + itemErrorDT.Rows.Count.ToString() + "条商品！";
                    dgvNewRow["projectType"] = "商品档案";
                    dgvNewRow["Ideas"] = "建议优化";
                    dgvMessageDT.Rows.Add(dgvNewRow);
                }
                threadMsg.Invoke("商品档案异常检查完成...", 30);
                threadMsg.Invoke("正在进行机构价格异常检查...", 31);
                
                // One summary row for all branches. btnModify_Click later cuts the branch list out
                // of this text at the "下：" marker, so that marker must stay.
                DataTable branchErrorDT = CheckDal.getErrorData("branchprice");
                if (branchErrorDT.Rows.Count > 0)
                {
                    DataRow dgvNewRow = dgvMessageDT.NewRow();
                    dgvNewRow["isCheck"] = "1";
                    dgvNewRow["projectName"] = "机构价格出现异常，数据不完善,共有" + branchErrorDT.Rows.Count.ToString() + "个机构，具体机构如下：" + GetBranchMess(branchErrorDT);
                    dgvNewRow["projectType"] = "机构价格";
                    dgvNewRow["Ideas"] = "建议优化";
                    dgvMessageDT.Rows.Add(dgvNewRow);
                }
                threadMsg.Invoke("机构价格异常检查完成...", 60);
                threadMsg.Invoke("正在进行到期调价单未生效检查...", 61);
                
                // One row per sheet, with the sheet number in brackets. The repair step finds it
                // in the text by searching for "PX".
                DataTable changeErrorDT = CheckDal.getErrorData("changeprice");
                if (changeErrorDT.Rows.Count > 0)
                {
                    for (int i = 0; i < changeErrorDT.Rows.Count; i++)
                    {
                        DataRow dgvNewRow = dgvMessageDT.NewRow();
                        dgvNewRow["isCheck"] = "1";
                        dgvNewRow["projectName"] = "到期调价单[" + changeErrorDT.Rows[i][0].ToString().Trim() + "]未生效！";
                        dgvNewRow["projectType"] = "调价单";
                        dgvNewRow["Ideas"] = "建议优化";
                        dgvMessageDT.Rows.Add(dgvNewRow);
                    }
                }
                threadMsg.Invoke("到期调价单未生效检查完成...", 90);
                threadMsg.Invoke("档案异常检查完成...", 100);
                // The scan found nothing, so this message replaces the completion text.
                if (dgvMessageDT.Rows.Count == 0)
                {
                    threadMsg.Invoke("扫描结束，未发现需要修复的项目!", 100);   
                }
                // Published only after every check has finished, so the polling loop never binds a
                // half-filled table.
                _dgvMessageDT = dgvMessageDT;
            }
            catch (Exception ex)
            {
                MessageBox.Show("档案异常检查扫描出现错误，错误原因：" + ex.Message);
                FileOper.WriteLog("档案异常检查扫描出现错误，错误原因：" + ex.Message);
            }
        }

        private void BaseDocCheck_Load(object sender, EventArgs e)
        {
            this.btnRefresh.Text = "扫描";
            this.btnRefresh.Visible = true;
            this.btnStop.Visible = false;
        }

        /// <summary>
        /// Runs on the UI thread, so each threadMsg.Invoke updates the screen directly. Each ticked
        /// row is repaired according to its projectType text, which must equal the text the scan
        /// wrote.
        /// </summary>
        private void btnModify_Click(object sender, EventArgs e)
        {
            try
            {
                // The IsWriteLog system value, "1" or not, switches the extra trace lines written
                // to the file log.
                bool isWrite = DBCommon.GetSystemValue("IsWriteLog", "0") == "1";
                MyThreadMessageProg threadMsg = new MyThreadMessageProg(ShowMessageProg);
                if (dgvMessage.DataSource != null)
                {
                    DataTable dgvMessageDT = (DataTable)dgvMessage.DataSource;
                    bool isModify = false;
                    if (dgvMessageDT.Rows.Count > 0)
                    {
                        LogDal.SaveLog("档案异常检查修复开始", LogType.LocalOper, "档案异常修复", "U", "", "eshop系统监控中心修复");
                        threadMsg.Invoke("正在进行档案异常检查修复...", 0);
                        DataRow[] drList = dgvMessageDT.Select(" isCheck='1' ");
                        decimal tempValue = 0;
                        // Splits 100% evenly across the ticked rows. With 3 ticked rows each step
                        // is 33.33, so the bands run 0→33.33→66.67→100. With none ticked the
                        // divisor becomes 1 to avoid dividing by zero.
                        decimal allValue = 100m / (drList.Length==0?1:drList.Length);
                        if (isWrite) FileOper.WriteLog("开始修复begin");
                        // Walks every row and skips the unticked ones, so tempValue only advances
                        // for ticked rows.
                        for (int i = 0; i < dgvMessageDT.Rows.Count; i++)
                        {
                            if (dgvMessageDT.Rows[i]["isCheck"].ToString() == "1")
                            {
                                tempValue = tempValue + allValue;                               
                                //剔除品名有特殊字符的商品
                                if (dgvMessageDT.Rows[i]["projectType"].ToString() == "商品档案")
                                {                    
                                    // An item-repair failure is logged and the loop goes on. The
                                    // branch-price block has no inner catch, so an error there
                                    // reaches the outer handler and the remaining rows are not
                                    // processed.
                                    try
                                    {
                                        if (isWrite) FileOper.WriteLog("商品档案异常修复开始");
                                        threadMsg.Invoke("开始进行商品档案异常修复...", tempValue - allValue);
                                        //修复
                                        int dataCount = CheckDal.ModifyErrorData("item");
                                        LogDal.SaveLog("商品档案异常(货号或品名包含特殊字符如：!#$%^&*()+')进行了修复，共修复" + dataCount.ToString() + "条数据 ", LogType.LocalOper, "档案异常修复", "U", "", "eshop系统监控中心修复");
                                        threadMsg.Invoke("商品档案异常修复完成...", tempValue);
                                        if (isWrite) FileOper.WriteLog("商品档案异常修复结束");
                                    }
                                    catch(Exception ex)
                                    {
                                        FileOper.WriteLog("商品档案异常修复异常，原因：" + ex.Message);
                                    }
                                }
                                //修复机构价格出现异常，数据不完善
                                if (dgvMessageDT.Rows[i]["projectType"].ToString() == "机构价格")
                                {
                                    threadMsg.Invoke("开始进行机构价格出现异常修复...", tempValue - allValue);
                                    int dataCount = CheckDal.ModifyErrorData("branchprice");
                                    string sBranchMess = dgvMessageDT.Rows[i]["projectName"].ToString();
                                    // Keeps the text after "下：" plus its 2 characters, which is
                                    // the branch list GetBranchMess built during the scan.
                                    sBranchMess = sBranchMess.Substring(sBranchMess.IndexOf("下：")+2);
                                    LogDal.SaveLog("机构:" + sBranchMess + " 的价格出现异常，数据不完善情况进行了修复，共修复" + dataCount.ToString() + "条数据 ", LogType.LocalOper, "档案异常修复", "U", "", "eshop系统监控中心修复");
                                    threadMsg.Invoke("机构价格出现异常修复完成...", tempValue);
                                }
                                if (dgvMessageDT.Rows[i]["projectType"].ToString() == "调价单")
                                {
                                    try
                                    {
                                        threadMsg.Invoke("开始进行到期调价单未生效修复...", tempValue - allValue);
                                        string sChangeBillNo = SIString.TryStr(dgvMessageDT.Rows[i]["projectName"]);
                                        // The sheet number is taken as 16 characters, so text of
                                        // 16 or fewer characters is only logged as invalid.
                                        if (sChangeBillNo.Trim() != "" && sChangeBillNo.Trim().Length > 16)
                                        {
                                            if (isWrite) FileOper.WriteLog("到期调价单未生效修复开始");
                                            // Takes 16 characters starting at "PX" inside the
                                            // bracketed text. ModifyErrorData receives it with
                                            // "changeprice" prepended and splits it off again.
                                            sChangeBillNo = sChangeBillNo.Substring(sChangeBillNo.IndexOf("PX"), 16);
                                            if (isWrite) FileOper.WriteLog("到期调价单未生效修复单号："+sChangeBillNo);
                                            //设置调价单为已生效
                                            CheckDal.ModifyErrorData("changeprice" + sChangeBillNo);
                                            LogDal.SaveLog("到期调价单未生效[" + sChangeBillNo + "]，进行了生效处理！", LogType.LocalOper, "档案异常修复", "U", "", "eshop系统监控中心修复");
                                            threadMsg.Invoke("到期调价单未生效的情况修复完成...", tempValue);
                                            if (isWrite) FileOper.WriteLog("到期调价单未生效修复结束");
                                        }
                                        else
                                        {
                                            if (isWrite) FileOper.WriteLog("到期调价单未生效修复单号无效:" + sChangeBillNo);
                                        }
                                    }
                                    catch (Exception ex)
                                    {
                                        FileOper.WriteLog("到期调价单未生效修复异常，原因：" + SIString.TryStr(dgvMessageDT.Rows[i]["projectName"]) + ex.Message);
                                    }
                                }
                                // Set for every ticked row processed, whether or not its repair
                                // step succeeded.
                                isModify = true;
                            }
                        }
                    }
                    // Records today's date as yyyy-MM-dd under basedoc_modify_time. Rebinding to
                    // Clone(), which copies the columns but no rows, empties the grid so the same
                    // rows cannot be repaired twice.
                    if (isModify)
                    {
                        DBCommon.SetSystemValue("basedoc_modify_time", DateTime.Now.ToString("yyyy-MM-dd"));
                        threadMsg.Invoke("档案异常检查修复完成...", 100);                  
                        dgvMessage.DataSource = dgvMessageDT.Clone();
                        this._dgvMessageDT = null;
                       LogDal.SaveLog("档案异常检查修复完成", LogType.LocalOper, "档案异常修复", "U", "", "eshop系统监控中心修复");

                        this.btnModify.Visible = false;
                        this.btnRefresh.Visible = true;
                        this.btnStop.Visible = true;
                        this.btnStop.Location = new Point(773, 52);
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("档案异常检查修复出现错误，错误原因：" + ex.Message);
                FileOper.WriteLog("档案异常检查修复出现错误，错误原因：" + ex.Message);
            }
        }

        private void btnRefresh_Click(object sender, EventArgs e)
        {
            this.btnStop.Visible = true;
            this.btnStop.Location = new Point(692, 52);

            //重新扫描
            _dgvMessageDT = null;
            // Clears the previous result first, so the loop below waits only for this scan's
            // table.
            _threadCheck = new Thread(new ThreadStart(BaseDocCheckThread));
            _threadCheck.Start();

            // Waits on the UI thread, pumping messages so progress paints and the stop button
            // responds, until the scan publishes its table or its thread ends.
            this.btnRefresh.Enabled = false;
            while (_dgvMessageDT == null && _threadCheck.IsAlive)
            {
                Application.DoEvents();
                Thread.Sleep(50);
            }
            this.btnRefresh.Enabled = true;

            if (_dgvMessageDT != null)
            {
                // The four designer columns are present, so their headers are set explicitly
                // before rebinding.
                if (dgvMessage.Columns.Count == 4)
                {
                    dgvMessage.Columns[0].HeaderText = "";
                    dgvMessage.Columns[1].HeaderText = "项目";
                    dgvMessage.Columns[2].HeaderText = "类别";
                    dgvMessage.Columns[3].HeaderText = "修复建议";
                }
                dgvMessage.DataSource = _dgvMessageDT;
                dgvMessage.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.AllCells;
                dgvMessage.ColumnHeadersDefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;

                // The repair button is offered only when the scan produced at least one row.
                if (_dgvMessageDT.Rows.Count > 0)
                {
                    this.btnModify.Visible = true;
                    this.btnRefresh.Visible = true;
                    this.btnStop.Visible = false;
                }
                else
                {
                    this.btnModify.Visible = false;
                    this.btnRefresh.Visible = true;
                    this.btnStop.Visible = false;
                }
            }
            // Runs whether or not a table arrived, for example after the scan failed or was
            // stopped.
            this.btnStop.Location = new Point(773, 52);
        }

        /// <summary>
        /// Aborts the scan thread. The waiting loop in btnRefresh_Click then ends because the
        /// thread is no longer alive and no table was published, so the grid keeps its earlier
        /// contents.
        /// </summary>
        private void btnStop_Click(object sender, EventArgs e)
        {
            _threadCheck.Abort();
            ShowMessageProg("扫描终止", 100);
        }
    }
}
