using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Threading;
using EVMETOR.Common.DB;
using ICSharpCode.SharpZipLib.Zip;

namespace EVMETOR.Common.ComFun
{
    /// <summary>
    /// 预处理失败的门店: branch number -> attempts left (3 after the first failure).
    /// </summary>
    public class DictErr
    {
        public const int MaxRetry = 3;

        public Dictionary<string, int> DictError { get; } = new Dictionary<string, int>();

        public int ErrBranchCount
        {
            get { lock (DictError) { return DictError.Count; } }
        }

        /// <summary>
        /// A copy of the failed branch numbers, so callers may retry them while this changes.
        /// </summary>
        public List<string> ErrBranchs
        {
            get { lock (DictError) { return DictError.Keys.ToList(); } }
        }

        /// <summary>
        /// 记录失败: a new branch gets MaxRetry attempts; a retried one loses one and is given up
        /// at 0.
        /// </summary>
        public void AddError(string branchNo)
        {
            lock (DictError)
            {
                int left;
                if (!DictError.TryGetValue(branchNo, out left))
                {
                    DictError[branchNo] = MaxRetry;
                }
                else if (left <= 1)
                {
                    DictError.Remove(branchNo);
                    FileOper.WriteLog($"预处理【{branchNo}】前台数据已失败{MaxRetry + 1}次，不再重试");
                }
                else
                {
                    DictError[branchNo] = left - 1;
                }
            }
        }

        public void RemoveError(string branchNo)
        {
            lock (DictError) { DictError.Remove(branchNo); }
        }

        /// <summary>
        /// 等待若干分钟
        /// </summary>
        public void Sleep(int minutes)
        {
            Thread.Sleep(TimeSpan.FromMinutes(minutes));
        }
    }

    /// <summary>
    /// 门店前台数据预处理: builds each branch's POS SQLite database (item.db) through
    /// AutoDoBranchDownDataDal and packs it as {branch}_item.zip under InstallLocation\webservice\zip,
    /// where the POS API hands it out.
    /// </summary>
    public class AutoDoBranchDownDataBll
    {
        private readonly AutoDoBranchDownDataDal _dal = new AutoDoBranchDownDataDal();

        public DictErr DictErr { get; } = new DictErr();

        public DataTable GetAllBranchInfo(string branch_no = "")
        {
            return _dal.GetAllBranchInfo(branch_no);
        }

        /// <summary>
        /// 压缩包存放路径
        /// </summary>
        public string GetZipPath()
        {
            return Path.Combine(Gfunc.GetConfigValue("InstallLocation", ""), "webservice", "zip");
        }

        /// <summary>
        /// 全部门店预处理 (the monitor service's nightly job); failed branches are retried every
        /// 5 minutes until they pass or run out of attempts.
        /// </summary>
        public void DoAllBranchDownData()
        {
            if (string.IsNullOrEmpty(Gfunc.GetConfigValue("InstallLocation", "")))
            {
                LogDal.SaveLog("自动预处理前台全部数据异常: 安装路径配置信息缺失", LogType.Equipment, "自动预处理前台全部数据", "U");
                return;
            }
            foreach (DataRow dr in GetAllBranchInfo("").Rows)
            {
                DoBranchDownDataZip(dr["branch_no"].ToString().Trim(), 0);
            }
            while (DictErr.ErrBranchCount > 0)
            {
                DictErr.Sleep(5);
                foreach (string branchNo in DictErr.ErrBranchs)
                {
                    DoBranchDownDataZip(branchNo, 0);
                }
            }
            LogDal.SaveLog("自动预处理前台全部数据完成", LogType.Equipment, "自动预处理前台全部数据", "U");
        }

        /// <summary>
        /// 单个门店预处理; a failure is logged and recorded in DictErr, not thrown.
        /// </summary>
        /// <param name="branch_no">门店编号</param>
        /// <param name="maxMillisecond">time budget in ms (0: none); a slower build is logged</param>
        public bool DoBranchDownDataZip(string branch_no, long maxMillisecond)
        {
            WatchHelper watch = new WatchHelper();
            watch.Start();
            string zipPath = GetZipPath();
            string dbFile = Path.Combine(zipPath, branch_no + "_item.db");
            string zipFile = Path.Combine(zipPath, branch_no + "_item.zip");
            try
            {
                Directory.CreateDirectory(zipPath);
                if (File.Exists(dbFile)) File.Delete(dbFile);
                SqlLiteHelper sqlite = new SqlLiteHelper(_dal.GetSQLiteConnect(dbFile));
                try
                {
                    BuildBranchDb(sqlite, branch_no);
                }
                finally
                {
                    sqlite.CloseLite();
                }
                string tmp = zipFile + ".tmp";
                using (ZipOutputStream zs = new ZipOutputStream(File.Create(tmp)))
                {
                    zs.PutNextEntry(new ZipEntry("item.db") { DateTime = DateTime.Now });
                    using (FileStream fs = File.OpenRead(dbFile))
                    {
                        fs.CopyTo(zs);
                    }
                    zs.CloseEntry();
                }
                if (File.Exists(zipFile)) File.Delete(zipFile);
                File.Move(tmp, zipFile);
                File.Delete(dbFile);
                DictErr.RemoveError(branch_no);
                watch.Stop();
                if (maxMillisecond > 0 && watch.ElapsedMilliseconds > maxMillisecond)
                {
                    FileOper.WriteLog($"预处理【{branch_no}】用时{watch.ElapsedMilliseconds}毫秒，超过{maxMillisecond}毫秒");
                }
                return true;
            }
            catch (Exception ex)
            {
                DictErr.AddError(branch_no);
                FileOper.WriteLog($"预处理【{branch_no}】前台数据错误：{ex.Message}");
                return false;
            }
        }

        /// <summary>
        /// 建立门店前台数据库: every table the POS reads, the branch's data, and a breakpoint per
        /// POS so the terminals continue from the data log from here on.
        /// </summary>
        public void BuildBranchDb(SqlLiteHelper sqlite, string branch_no)
        {
            _dal.CreateSqlForDataLog(sqlite);
            _dal.CreateSqlForBreakpoint(sqlite);
            _dal.Create_t_sys_pos_status(sqlite);
            _dal.Down_t_sys_pos_status(sqlite, branch_no);
            _dal.Create_t_sys_operator(sqlite);
            _dal.Create_t_rm_saleman(sqlite);
            _dal.Create_t_sys_oper_data_grant(sqlite);
            _dal.Down_t_sys_operator(sqlite, branch_no);
            _dal.Down_t_rm_saleman(sqlite, branch_no);
            _dal.Down_t_sys_oper_data_grant(sqlite, branch_no);
            _dal.Create_t_sys_system(sqlite);
            _dal.Create_t_sys_branch_option(sqlite);
            _dal.Down_t_sys_system(sqlite, branch_no);
            _dal.Down_t_sys_branch_option(sqlite, branch_no);
            _dal.Create_t_bd_branch_info(sqlite);
            _dal.Down_t_bd_branch_info(sqlite, branch_no);
            _dal.Create_t_bd_item_cls(sqlite);
            _dal.Create_t_bd_item_brand(sqlite);
            _dal.Down_t_bd_item_cls(sqlite, branch_no);
            _dal.Down_t_bd_item_brand(sqlite, branch_no);
            _dal.Create_t_bd_item_info(sqlite);
            _dal.Create_t_bd_item_update_flow(sqlite);
            _dal.Down_t_bd_item_update_flow(sqlite, branch_no);
            _dal.Down_t_bd_item_info(sqlite, branch_no);
            _dal.Create_t_pc_branch_price(sqlite);
            _dal.Down_t_pc_branch_price(sqlite, branch_no);
            _dal.Create_t_bd_item_barcode(sqlite);
            _dal.Down_t_bd_item_barcode(sqlite);
            _dal.Create_t_bd_item_combsplit(sqlite);
            _dal.Down_t_bd_item_combsplit(sqlite);
            _dal.Create_t_rm_plan_rule(sqlite);
            _dal.Create_t_rm_plan_master(sqlite);
            _dal.Create_t_rm_plan_detail(sqlite);
            _dal.Down_t_rm_plan_master(sqlite, branch_no);
            _dal.Down_t_rm_plan_detail(sqlite, branch_no);
            _dal.Down_t_rm_plan_rule(sqlite);
            _dal.Create_t_bd_payment_info(sqlite);
            _dal.Down_t_bd_payment_info(sqlite);
            _dal.Create_t_bd_base_code(sqlite);
            _dal.Down_t_bd_base_code(sqlite);
            _dal.Create_t_rm_vip_type(sqlite);
            _dal.Down_t_rm_vip_type(sqlite);
            _dal.Create_t_rm_vip_discount(sqlite);
            _dal.Down_t_rm_vip_discount(sqlite);
            _dal.Create_t_rm_vip_info(sqlite);
            _dal.Down_t_rm_vip_info(sqlite, branch_no);
            _dal.Create_t_sys_plukey_item(sqlite);
            _dal.Create_t_rm_balance(sqlite);
            _dal.Create_t_rm_function(sqlite);
            _dal.Create_t_sys_error_info(sqlite);
            _dal.Create_t_sys_mailmsg_info(sqlite);
            _dal.Create_t_sys_plukey(sqlite);
            _dal.Create_t_sys_pos_display(sqlite);
            _dal.Create_t_sys_pos_printer(sqlite);

            string[] flowTables = { "t_sys_operator", "t_bd_item_cls", "t_bd_item_brand", "t_bd_item_info", "t_pc_branch_price",
                                    "t_bd_item_barcode", "t_bd_item_combsplit", "t_rm_plan_master", "t_bd_payment_info",
                                    "t_bd_base_code", "t_rm_vip_type", "t_rm_vip_info" };
            List<SqlLiteTranParam> points = new List<SqlLiteTranParam>();
            string lastModify = _dal.GetLastModifyTime(branch_no);
            foreach (DataRow pos in _dal.GetPosStatusInfo(branch_no).Rows)
            {
                string posId = pos["pos_id"].ToString().Trim();
                foreach (string table in flowTables)
                {
                    long maxFlowId = _dal.GetMaxFlowID(table, 0);
                    points.Add(new SqlLiteTranParam { sql = _dal.GetPointSql(branch_no, posId, table, maxFlowId, lastModify) });
                }
            }
            if (points.Count > 0)
            {
                sqlite.ExecuteSqlTran(points);
            }
        }
    }
}
