using System;
using System.Data;
using System.Windows.Forms;
using EVMETOR.Common;
using EVMETOR.eShop.Tools.Dal;
using EVMETOR.eShop.UIControl;

namespace EVMETOR.eShop.Tools.LogManage
{
    /// <summary>
    /// 日志记录: the operation log (t_tool_operator_log) of a type over a span of days.
    /// </summary>
    public partial class FrmShowLogInfo : FrmBase
    {
        ShowLogInfoBll bll = new ShowLogInfoBll();

        public FrmShowLogInfo()
        {
            InitializeComponent();
            FrmFunName = this.Text;
            // The types LogDal.SaveLog writes (logtype holds the LogType name); "All" is no stored type.
            foreach (string name in Enum.GetNames(typeof(LogType)))
            {
                if (name != LogType.All.ToString()) cmbLogType.Items.Add(name);
            }
            // The log opens on RunLog over the last seven days, today included.
            cmbLogType.SelectedItem = LogType.RunLog.ToString();
            dtpStart.Value = DateTime.Today.AddDays(-7);
            dtpEnd.Value = DateTime.Today;
        }

        private void btnQuery_Click(object sender, EventArgs e)
        {
            // Only the dates are compared, and the same day on both sides is allowed.
            if (dtpStart.Value.Date > dtpEnd.Value.Date)
            {
                MessageBox.Show("开始日期不能大于结束日期！", Gfunc.AppTitle);
                return;
            }
            try
            {
                // Dates go out as yyyy-MM-dd text, which drops the pickers' time of day. A blank
                // operation type is passed on as an empty string.
                DataTable dt = bll.GetLogInfo(dtpStart.Value.ToString("yyyy-MM-dd"), dtpEnd.Value.ToString("yyyy-MM-dd"),
                    SIString.TryStr(cmbLogType.SelectedItem), txtOperType.Text.Trim());
                dgvLog.DataSource = dt;
                lbCount.Text = "共" + dt.Rows.Count + "条";
            }
            catch (Exception ex)
            {
                MessageBox.Show("查询日志出现异常：" + ex.Message, Gfunc.AppTitle);
                FileOper.WriteLog("查询日志出现异常，错误原因：" + ex.Message);
            }
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
