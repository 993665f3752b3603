using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using Ax.UI;

namespace PubConsole
{
    public partial class SpContext
    {
        /// <summary>礼券参数，礼券 Init 前为 null</summary>
        public PubConsole.Gift.GGiftParm SGiftParam { get; set; }

        /// <summary>电子发票参数，发票 Init 前为 null</summary>
        public PubConsole.Invoice.InvoiceParm SInvoiceParm { get; set; }
    }

    public partial class DBHelper
    {
        /// <summary>后台数据服务（Init 的 webApiUrl）</summary>
        public PubConsole.WebApi.WebApiHelper webApiHelper { get; set; } = new PubConsole.WebApi.WebApiHelper();
    }

    public static partial class GFunc
    {
        [DllImport("user32.dll", CharSet = CharSet.Auto)]
        public static extern IntPtr FindWindow(string lpClassName, string lpWindowName);

        [DllImport("user32.dll")]
        public static extern bool ShowWindow(IntPtr hWnd, int nCmdShow);

        [DllImport("user32.dll")]
        public static extern bool SetWindowPos(IntPtr hWnd, int hWndInsertAfter, int x, int y, int cx, int cy, int uFlags);
    }

    /// <summary>
    /// 报表查询窗口的参数（礼券/发票查询）
    /// </summary>
    public class RptQueryClass
    {
        /// <summary>权限串（3 位），第 1 位为查询权</summary>
        public string GrantString { get; set; } = string.Empty;
        /// <summary>窗口纵向位置</summary>
        public string yPos { get; set; } = string.Empty;
        /// <summary>报表中文名（窗口标题）</summary>
        public string RptChName { get; set; } = string.Empty;
    }

    /// <summary>
    /// 报表查询（门店、礼券、发票流水）
    /// </summary>
    public class RptQueryBll
    {
        private readonly DBHelper _helper;

        public RptQueryBll(DBHelper helper)
        {
            _helper = helper;
        }

        /// <summary>某经营类型的门店</summary>
        public DataTable GetBranchInfo(string tradeType)
        {
            // A null tradeType is sent as '', which matches only branches whose trade_type is ''.
            return _helper.GetData("select branch_no,branch_name from t_bd_branch_info where trade_type=@trade_type order by branch_no",
                new SqlParameter[] { new SqlParameter("@trade_type", tradeType ?? "") });
        }

        /// <summary>礼券明细：发放日期在区间内，可按券号/会员/状态过滤；grantBranch 为操作员授权门店（SQL in 列表，空表示不限）</summary>
        public DataTable GetGiftCertData(DateTime begin, DateTime end, string text, string status, string grantBranch)
        {
            // Both ends are whole days. An end of day N at 15:30 becomes "< day N+1 00:00", so all
            // of day N is included. An empty @text or @status turns that filter off. @like wraps
            // the text in %, so a % or _ typed by the user also acts as a wildcard.
            string sql = @"select a.giftcert_no,a.gift_type,b.gift_type_name,a.gift_money,a.status,a.begin_date,a.end_date,a.send_branch,
                                  a.card_id,a.oper_id,a.oper_date,a.flow_no,a.pay_oper,a.pay_date,a.pay_branch,a.memo
                           from t_pub_gift_certificate a left join t_pub_gift_type b on a.gift_type=b.gift_type_id
                           where a.oper_date>=@begin and a.oper_date<@end
                             and (@text='' or a.giftcert_no like @like or a.card_id like @like)
                             and (@status='' or a.status=@status)";
            // grantBranch is appended as raw SQL after "in", so it must already be a complete
            // parenthesised list.
            if (!string.IsNullOrEmpty(grantBranch))
                sql += " and a.send_branch in " + grantBranch;
            return _helper.GetData(sql + " order by a.giftcert_no", new SqlParameter[] {
                new SqlParameter("@begin", begin.Date), new SqlParameter("@end", end.Date.AddDays(1)),
                new SqlParameter("@text", text ?? ""), new SqlParameter("@like", "%" + (text ?? "") + "%"), new SqlParameter("@status", status ?? "") });
        }

        /// <summary>发票流水：开票日期在区间内，可按订单号过滤</summary>
        public DataTable GetInvoiceFlowData(DateTime begin, DateTime end, string text, string grantBranch)
        {
            string sql = @"select orderno,old_orderno,branch_no,clerk,kptype,order_total,qrcode_url,oper_date
                           from t_rm_invoice_flow
                           where oper_date>=@begin and oper_date<@end and (@text='' or old_orderno like @like or orderno like @like)";
            if (!string.IsNullOrEmpty(grantBranch))
                sql += " and branch_no in " + grantBranch;
            return _helper.GetData(sql + " order by oper_date", new SqlParameter[] {
                new SqlParameter("@begin", begin.Date), new SqlParameter("@end", end.Date.AddDays(1)),
                new SqlParameter("@text", text ?? ""), new SqlParameter("@like", "%" + (text ?? "") + "%") });
        }
    }

    /// <summary>
    /// 公共数据访问（表结构、系统参数）
    /// </summary>
    public class PubBll
    {
        private readonly DBHelper _helper;

        public PubBll(DBHelper helper)
        {
            _helper = helper;
        }

        public bool ExistsColumns(string tableName, string columnName)
        {
            return _helper.ColumnExists(tableName, columnName);
        }

        public DataTable GetSystemData(string sql)
        {
            return _helper.GetData(sql);
        }
    }

    /// <summary>
    /// 礼券和发票共用的数据库升级语句
    /// </summary>
    public static class PubInitSQL
    {
        /// <summary>
        /// 加入公共升级语句（每条单独执行）：券范围拆分函数 fn_sxstr_tab（逗号分隔串转成 rangeno 表，礼券过程用）
        /// </summary>
        public static void InitDBSql(List<string> list)
        {
            // Created only when the function is missing, so editing this body never changes a
            // database that already has it. Inside exec(...) every quote is doubled. Input 'A,
            // B,,C' gives the rows A, B and C. Segments that are empty or start with a comma are
            // skipped by the @pos > 1 test. NULL input gives an empty table.
            list.Add(@"if object_id('dbo.fn_sxstr_tab') is null
exec('create function dbo.fn_sxstr_tab(@str varchar(8000))
returns @tab table(rangeno varchar(100))
as
begin
    declare @pos int
    set @str = isnull(@str, '''')
    while len(@str) > 0
    begin
        set @pos = charindex('','', @str)
        if @pos = 0
        begin
            insert into @tab(rangeno) values(ltrim(rtrim(@str)))
            break
        end
        if @pos > 1
            insert into @tab(rangeno) values(ltrim(rtrim(left(@str, @pos - 1))))
        set @str = substring(@str, @pos + 1, 8000)
    end
    return
end')");
        }
    }

    /// <summary>
    /// 礼券 / 发票报表查询窗口
    /// </summary>
    public class FrmRpts : Form
    {
        private readonly RptQueryClass _query;
        private readonly InterfaceFlag _flag;
        private readonly DateTimePicker dtBegin = new DateTimePicker() { Format = DateTimePickerFormat.Short, Width = 110 };
        private readonly DateTimePicker dtEnd = new DateTimePicker() { Format = DateTimePickerFormat.Short, Width = 110 };
        private readonly TextBox txtText = new TextBox() { Width = 140 };
        private readonly ComboBox cmbStatus = new ComboBox() { DropDownStyle = ComboBoxStyle.DropDownList, Width = 80 };
        private readonly Button btnQuery = new Button() { Text = "查询", Width = 70 };
        internal readonly DataGridView grid = new DataGridView() { Dock = DockStyle.Fill, ReadOnly = true, AllowUserToAddRows = false };

        public FrmRpts(RptQueryClass query, InterfaceFlag flag)
        {
            _query = query;
            _flag = flag;
            Text = string.IsNullOrEmpty(query.RptChName) ? (flag == InterfaceFlag.Invoice ? "电子发票查询" : "礼券查询") : query.RptChName;
            Size = new Size(900, 560);
            StartPosition = FormStartPosition.CenterScreen;
            // First day of the current month: on day 17, 17 + (1 - 17) = day 1. dtEnd keeps its
            // default of today.
            dtBegin.Value = DateTime.Today.AddDays(1 - DateTime.Today.Day);
            // "" is the first item and turns the status filter off. The other codes are passed
            // through unchanged.
            cmbStatus.Items.AddRange(new object[] { "", "1", "2", "4" });
            cmbStatus.SelectedIndex = 0;
            // Hidden for invoices because GetInvoiceFlowData has no status filter.
            cmbStatus.Visible = flag != InterfaceFlag.Invoice;
            FlowLayoutPanel top = new FlowLayoutPanel() { Dock = DockStyle.Top, Height = 34 };
            top.Controls.AddRange(new Control[] { dtBegin, dtEnd, txtText, cmbStatus, btnQuery });
            Controls.Add(grid);
            Controls.Add(top);
            // An empty GrantString allows querying. The length check comes first so that [0] is
            // never read on an empty string.
            btnQuery.Enabled = query.GrantString.Length == 0 || query.GrantString[0] == '1';
            btnQuery.Click += (s, e) => QueryData();
            Load += (s, e) =>
            {
                // Reads the parameters of the matching module when the form loads. SInvoiceParm
                // and SGiftParam are null until their Init has run. Top is changed only for a
                // positive yPos; otherwise the form stays centred.
                int yPos = flag == InterfaceFlag.Invoice ? SpContext.GetMcContext().SInvoiceParm.yPos : SpContext.GetMcContext().SGiftParam.yPos;
                if (yPos > 0)
                    Top = yPos;
            };
        }

        /// <summary>按条件查询</summary>
        public void QueryData()
        {
            SpContext spCont = SpContext.GetMcContext();
            try
            {
                if (_flag == InterfaceFlag.Invoice)
                    grid.DataSource = new RptQueryBll(spCont.SInvoiceParm.dbHelper).GetInvoiceFlowData(dtBegin.Value, dtEnd.Value, txtText.Text.Trim(), spCont.SInvoiceParm.Oper_GrantBranch);
                else
                    grid.DataSource = new RptQueryBll(spCont.SGiftParam.dbHelper).GetGiftCertData(dtBegin.Value, dtEnd.Value, txtText.Text.Trim(), SISString.TryStr(cmbStatus.SelectedItem), spCont.SGiftParam.Oper_GrantBranch);
            }
            catch (Exception ex)
            {
                // On failure the grid keeps its previous contents.
                LogWriter.WriteErrLog(ex);
                MsgBox.Show(ex.Message);
            }
        }
    }
}
