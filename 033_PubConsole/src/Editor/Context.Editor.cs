using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace PubConsole
{
    public partial class SpContext
    {
        /// <summary>表格中回车移到下一单元格（系统参数 ProcessEnterKey）</summary>
        public static bool EnterToNextCell = true;
    }

    /// <summary>
    /// 促销方案编辑用到的参数（由打开方案编辑的宿主程序设置）
    /// </summary>
    public partial class GParm
    {
        /// <summary>总部数据库（方案上传下载时连接）</summary>
        public DBHelper hqDbHelper { get; set; }
        /// <summary>操作员授权分店（SQL in 列表），空表示不限</summary>
        public string Oper_GrantBranch { get; set; } = string.Empty;
        /// <summary>价格权限，每位 1 表示有权：0 进价/成本价 1 售价 2 批发价 3 会员价 4 配送价</summary>
        public string PriceRight { get; set; } = string.Empty;
        /// <summary>
        /// These are .NET format strings; "N2" shows two decimals with group separators.
        /// </summary>
        public string AmountFormat { get; set; } = "N2";
        public string NumberFormat { get; set; } = "N2";
        public string PriceFormat { get; set; } = "N2";
        public string RateFormat { get; set; } = "N2";
        public string DateFormat { get; set; } = "yyyy-MM-dd";
        public string DateTimeFormat { get; set; } = "yyyy-MM-dd HH:mm:ss";
        /// <summary>商品状态过滤条件（拼在商品查询后）</summary>
        public string ItemStatusSQL { get; set; } = string.Empty;
        /// <summary>联营扣率列名（t_bd_item_info 上的 sup_ly_rate 或 sup_rate），空表示没有</summary>
        public string DecRateColName { get; set; } = string.Empty;
        /// <summary>启用促销联营扣率</summary>
        public string DecRateFlag { get; set; } = "0";
        /// <summary>"0" 时不显示"不累计"选项</summary>
        public string AccFlag { get; set; } = "0";
        /// <summary>启用礼券</summary>
        public string giftFlag { get; set; } = "0";
        /// <summary>启用储值</summary>
        public string SaveFlag { get; set; } = "0";
        /// <summary>满额促销不允许货品汇总</summary>
        public string NotUseFQ { get; set; } = "0";
        /// <summary>启用会员新客促销</summary>
        public string VipNewFlag { get; set; } = "0";
        /// <summary>"1" 表示由网络接口调用（不装键盘钩子）</summary>
        public string IsNetCall { get; set; } = "0";
        /// <summary>推送 AI 促销</summary>
        public bool IsSupportAI { get; set; }
        /// <summary>调价显示组合商品</summary>
        public bool AdjustPriceShow { get; set; }
    }

    public partial class ListParams
    {
        /// <summary>一个查询条件</summary>
        public class ListParm
        {
            public string Name { get; set; }
            public object Value { get; set; }
        }

        /// <summary>条件列表（按加入顺序）</summary>
        public List<ListParm> ListParms
        {
            // Each call builds new ListParm copies, so changing the returned list or its items
            // does not touch _items.
            get { return _items.ConvertAll(i => new ListParm() { Name = i.Name, Value = i.Value }); }
        }
    }

    public static partial class MsgBox
    {
        public static DialogResult ShowYesNo(string text)
        {
            return MessageBox.Show(text, "提示", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
        }

        public static DialogResult Show(string text, MessageBoxButtons buttons, MessageBoxIcon icon)
        {
            return MessageBox.Show(text, "提示", buttons, icon);
        }
    }

    public partial class GCommonBll
    {
        private GCommonDal Dal
        {
            // A new GCommonDal is built on every access, so no state is kept between calls.
            get { return new GCommonDal(_dbHelper); }
        }

        public DateTime GetServerTime()
        {
            return Dal.GetServerTime();
        }

        public string GetBranchName(string branchNo)
        {
            return Dal.GetBranchName(branchNo);
        }

        /// <summary>区域下的分店</summary>
        public DataTable GetBranchList(string branchClsNo)
        {
            return Dal.GetBranchList(branchClsNo);
        }

        public string GetLocalTimeStamp(string tableName)
        {
            return Dal.GetLocalTimeStamp(tableName);
        }

        /// <summary>会员等级（含 无/所有会员/非会员）</summary>
        public DataTable GetPromVipType2(ListParams listParms)
        {
            return Dal.GetVipType(listParms);
        }

        /// <summary>
        /// 促销适用分店；operGrantBranch 非空时只留授权分店、"ALL" 行和分店群组行
        /// </summary>
        public DataTable GetPromBranchList(ListParams listParms, string operGrantBranch)
        {
            DataTable dt = Dal.GetPromBranchList(listParms);
            // A null table is returned as is. An empty operGrantBranch returns every row
            // unfiltered.
            if (dt == null || string.IsNullOrEmpty(operGrantBranch))
                return dt;
            // The loop runs backwards because RemoveAt shifts the rows after the removed index.
            for (int i = dt.Rows.Count - 1; i >= 0; i--)
            {
                string branchNo = SISString.TryStr(dt.Rows[i]["branch_no"]).Trim();
                // cls_flag is optional; without the column no row counts as a group.
                bool isGroup = dt.Columns.Contains("cls_flag") && SISString.TryStr(dt.Rows[i]["cls_flag"]) == "1";
                // operGrantBranch is a quoted list such as "'001','002'". Searching for the quoted
                // number stops '01' from matching inside '001'.
                if (branchNo != "ALL" && !isGroup && operGrantBranch.IndexOf("'" + branchNo + "'") < 0)
                    dt.Rows.RemoveAt(i);
            }
            // This clears row states, so the table handed back has no pending changes.
            dt.AcceptChanges();
            return dt;
        }
    }
}
