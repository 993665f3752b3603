/*
 * Moves promotion plans (the t_pub_plan_* tables) between a store database and a head-office
 * database, and converts older special-price and price-change sheets into the same plan format.
 * SpCont.SParam holds two helpers: dbHelper for the local database and hqDbHelper, which PromTrans
 * and PromUpload rebuild from the supplied connection values before each run. The sync methods
 * select plans whose binary time_stamp is newer than a stored sync point, queue delete-then-insert
 * statements per plan, run them in one transaction on the target, and then store the newest
 * time_stamp for the next run. The conversion methods fill entity lists and pass them to
 * SaveConvertProm, which turns them into batched parameterised inserts through GetInsertSql and
 * GetInsertParamete. The remaining methods are lookups, approval, stop and delete actions used by
 * the plan screens.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Data;
using System.Data.SqlClient;
using PubConsole;

namespace PubConsole
{
    /// <summary>
    /// Plan data access built on BaseSheetDal: it overrides the list, detail, insert, approve, stop
    /// and delete hooks for plan sheets and adds sync and conversion routines. Most methods query
    /// through SpCont.SParam.dbHelper; some use _helper instead, which is the helper the
    /// constructor obtains from GPubClass for the given InterfaceFlag.
    /// </summary>
    public class PromSheetMasterDal : BaseSheetDal
    {
        /// <summary>
        /// Fills the inherited context objects every method below relies on: SpCont from the shared
        /// context, _helper chosen by iFlag for that context, and _comdal wrapping _helper for the
        /// common insert and timestamp helpers.
        /// </summary>
        public PromSheetMasterDal(InterfaceFlag iFlag)
        {
            SpCont = SpContext.GetMcContext();
            _helper = GPubClass.GetHelper(SpCont, iFlag);
            _comdal = new GCommonDal(_helper);
        }

        /// <summary>
        /// 新方案同步
        /// </summary>
        /// <param name="param"></param>
        /// <param name="branch_no"></param>
        public void PromTrans(PubConsole.PromTransClass param,string branch_no)
        {
            //上传总部
            if (param.DUFlag.ToUpper() == "U")
            {
                // An upload request (DUFlag U, in any case) goes to PromUpload and returns at
                // once; any other flag runs the download below, which copies changed head-office
                // plans for this store into the local database.
                PromUpload(param, branch_no);
                return;
            }
            // Set as soon as any head-office master row is read; only then is the stored sync
            // point moved forward, so a run that finds no master rows keeps the old value.
            bool existsSheet = false;
            // This local GCommonDal wraps the local dbHelper and shadows the field of the same
            // name; it builds the insert text and parameters from head-office rows and stores the
            // sync point in the local database.
            GCommonDal _comdal = new GCommonDal(SpCont.SParam.dbHelper);
            // Stays null until the local transaction begins, so the catch block only rolls back
            // when statements were actually being applied.
            System.Data.SqlClient.SqlTransaction tran = null;
            try
            {
                // The head-office connection is rebuilt on every call from the caller's server,
                // database and login values, replacing whatever hqDbHelper the shared context held
                // before.
                SpCont.SParam.hqDbHelper = new DBHelper();
                SpCont.SParam.hqDbHelper.ConnectString = SpCont.SParam.hqDbHelper.GetConnectString(param.ServerName, "", param.Database, param.LogId, param.LogPass, PubConsole.GFunc.AppId);
                SpCont.SParam.hqDbHelper.SetSqlConn();

                GCommonBll comBll = new GCommonBll(SpCont.SParam.dbHelper);
                string sql2 = @"if not exists (select * from syscolumns where id = object_id ('t_pub_plan_sendext') and name = 'start_day' )
	                                    alter table t_pub_plan_sendext add start_day int null DEFAULT 0;";
                // Adds start_day to head-office t_pub_plan_sendext when the column is absent,
                // because the sendext query in the loop selects start_day and would fail on an
                // older schema.
                SpCont.SParam.hqDbHelper.ExecuteSql(sql2);
                // Last downloaded time_stamp, kept locally under the key t_pub_plan_master; it is
                // empty on the first run, in which case every approved or stopped plan is a
                // candidate.
                string lastTimestamp = SISString.Str2Str(SISString.TryStr(comBll.GetLocalTimeStamp("t_pub_plan_master")));
                string plan_no = "";
                //情况1 促销方案有变更 -门店审核通过或者取消审核通过的促销方案
                string sql = "select plan_no from t_pub_plan_master where (approve_flag ='1' or approve_flag='2') ";
                // The stored value is the 0x hex literal built in the loop below, so it is placed
                // in the text as a binary constant and compared directly with the binary
                // time_stamp column.
                if (lastTimestamp.Length > 0)
                {
                    sql = sql + " and time_stamp > " + lastTimestamp;
                }
                //只下载该门店的促销方案 进入条件：适用门店中有该门店
                sql += " and exists(select 1 from t_pub_plan_branch b where t_pub_plan_master.plan_no = b.plan_no and left(b.branch_no," + branch_no.Length.ToString() + ") = @branch_no) ";
                //只下载该门店的促销方案 进入条件：促销方案单号中的门店号不是本门店
                sql = sql + " and substring(plan_no,3," + branch_no.Length.ToString() + ") <> @branch_no";
                // Ascending order matters: the loop keeps overwriting timestamp with each master
                // it reads, so after the loop it holds the highest time_stamp downloaded in this
                // run.
                sql += " order by time_stamp asc";
                // The branch test compares the first branch_no.Length characters of each plan
                // branch, so with branch_no 01 a plan assigned to branch 0101 is also taken; the
                // plan_no test leaves out plans numbered PS01..., which this store created and
                // sends through PromUpload.
                DataTable dtPlanNo = SpCont.SParam.hqDbHelper.GetData(sql, new SqlParameter[] { new SqlParameter("@branch_no", branch_no) });
                // No changed plans means nothing to apply, and the sync point stays where it was.
                if (dtPlanNo == null || dtPlanNo.Rows.Count == 0)
                {
                    return;
                }
                DataTable dtMaster = null;
                DataTable dtDetail = null;
                DataTable dtDetail_b = null;
                DataTable dtBranch = null;
                DataTable dtFlow = null;
                DataTable dtSendExt = null;
                // Statements for all plans are collected first and executed together afterwards,
                // so a failure while reading head office leaves the local tables untouched.
                List<SqlServerParam> sqlParamList = new List<SqlServerParam>();
                // time_stamp is left out of the master insert so the local row gets its own value;
                // the head-office value is used only as the sync point.
                List<string> excludeFieldList = new List<string>();
                excludeFieldList.Add("time_stamp");
                string timestamp = "";
                foreach (DataRow rw in dtPlanNo.Rows)
                {
                    //促销单号
                    plan_no = SISString.Str2Str(SISString.TryStr(rw["plan_no"]));
                    LogWriter.WriteLog("下传促销单:" + plan_no, false);
                    // Blank plan numbers are skipped and do not affect existsSheet or the sync
                    // point.
                    if (plan_no.Length > 0)
                    {
                        sql = "select 1 from t_pub_plan_master where plan_no='" + plan_no + "'";
                        // Existence is checked in the local database; it decides between a
                        // flag-only update and a full replace of the plan.
                        bool existsPlan = SISString.TryInt(SpCont.SParam.dbHelper.GetSingle(sql)) == 1;
                        // Same column list as the upload query except other5, which is always
                        // written as '0' on the local copy.
                        sql = @"select plan_no,plan_name,plan_memo,begin_date,end_date,week,vip_type,oper_date,oper_man,
                                confirm_date,confirm_man,stop_date,stop_man,approve_flag,rule_no,range_flag,oper_branch,
                                multiple_flag,amt,ex_amt,is_time,time_begin,time_end,card_limit,cross_flag,sale_price,ex_amt1,
                                notacc_flag,gift_type,sect_dis,over_nodis,et_give_qty,orgi_cond,orgi_compute,pub_flag,other1,other2,
                                other3,other4,'0' as other5,time_stamp,vipnew_flag,vipnew_inqty";
                        // The optional columns are probed through _helper; when one is absent an
                        // empty string is selected under the same name, so every master row has
                        // mutex_plan and no_paywaylist for the insert builder.
                        if (_helper.ColumnExists("t_pub_plan_master", "mutex_plan"))
                        {
                            sql += " ,mutex_plan as mutex_plan";
                        }
                        else
                        {
                            sql += " ,'' as mutex_plan";
                        }
                        if (_helper.ColumnExists("t_pub_plan_master", "no_paywaylist"))
                        {
                            sql += " ,no_paywaylist as no_paywaylist";
                        }
                        else
                        {
                            sql += " ,'' as no_paywaylist";
                        }
                        sql = sql + " from t_pub_plan_master where plan_no='" + plan_no + "'";
                        // The master is read from head office; if it returns no rows (the plan
                        // vanished after the first query) the plan is skipped entirely.
                        dtMaster = SpCont.SParam.hqDbHelper.GetData(sql);
                        if (dtMaster != null && dtMaster.Rows.Count != 0)
                        {

                            byte[] buffer = null;
                            // A binary time_stamp normally arrives as byte[]; any other value is
                            // taken as Base64 text of the same bytes.
                            if (dtMaster.Rows[0]["time_stamp"] is byte[])
                            {
                                buffer = (byte[])dtMaster.Rows[0]["time_stamp"];
                            }
                            else
                            {
                                buffer = Convert.FromBase64String(dtMaster.Rows[0]["time_stamp"].ToString());
                            }
                            // Builds a T-SQL binary literal for the next run, e.g. bytes 00 00 00
                            // 00 00 01 2A 3F become 0x0000000000012A3F; the hyphens that
                            // BitConverter puts between bytes are removed.
                            timestamp = "0x" + System.BitConverter.ToString(buffer).Replace("-", string.Empty);
                            existsSheet = true;
                            if (existsPlan)
                            {
                                // A plan stopped at head office (flag 2) that already exists
                                // locally only gets its flag changed; continue skips the deletes
                                // and the re-insert of its detail tables, so local detail rows
                                // stay as they were.
                                if (SISString.Str2Str(SISString.TryStr(dtMaster.Rows[0]["approve_flag"])) == "2")
                                {
                                    //update
                                    SqlServerParam sqlPara = new SqlServerParam();
                                    sqlPara.CommandText = " update t_pub_plan_master set approve_flag ='2' where plan_no ='" + plan_no + "'";
                                    sqlPara.SqlParam = null;
                                    sqlParamList.Add(sqlPara);
                                    continue;
                                }
                                else
                                {
                                    //门店存在促销方案
                                    SqlServerParam sqlParam1 = new SqlServerParam();
                                    // Any other existing plan is replaced: all six plan tables are
                                    // cleared for this plan_no here, and the inserts queued after
                                    // them recreate it, all in the same transaction.
                                    sqlParam1.CommandText = " delete t_pub_plan_master  where plan_no ='" + plan_no + "'";
                                    sqlParam1.SqlParam = null;
                                    sqlParamList.Add(sqlParam1);

                                    SqlServerParam sqlParam2 = new SqlServerParam();
                                    sqlParam2.CommandText = " delete t_pub_plan_flow  where plan_no ='" + plan_no + "'";
                                    sqlParam2.SqlParam = null;
                                    sqlParamList.Add(sqlParam2);

                                    SqlServerParam sqlParam3 = new SqlServerParam();
                                    sqlParam3.CommandText = " delete t_pub_plan_branch  where plan_no ='" + plan_no + "'";
                                    sqlParam3.SqlParam = null;
                                    sqlParamList.Add(sqlParam3);

                                    SqlServerParam sqlParam4 = new SqlServerParam();
                                    sqlParam4.CommandText = "  delete t_pub_plan_detail  where plan_no ='" + plan_no + "'";
                                    sqlParam4.SqlParam = null;
                                    sqlParamList.Add(sqlParam4);

                                    SqlServerParam sqlParam5 = new SqlServerParam();
                                    sqlParam5.CommandText = "  delete t_pub_plan_detail_b  where plan_no ='" + plan_no + "'";
                                    sqlParam5.SqlParam = null;
                                    sqlParamList.Add(sqlParam5);

                                    SqlServerParam sqlParam6 = new SqlServerParam();
                                    sqlParam6.CommandText = " delete t_pub_plan_sendext  where plan_no ='" + plan_no + "'";
                                    sqlParam6.SqlParam = null;
                                    sqlParamList.Add(sqlParam6);
                                }
                            }
                            //构造插入新的促销方案


                            foreach (DataRow rw1 in dtMaster.Rows)
                            {
                                // Reached by new plans and by replaced ones. Each column of the
                                // head-office row becomes a parameter of the insert, with
                                // time_stamp dropped through excludeFieldList.
                                SqlServerParam sqlPara = new SqlServerParam();
                                sqlPara.CommandText = _comdal.GetInsrtSql(rw1, "t_pub_plan_master", excludeFieldList);
                                sqlPara.SqlParam = _comdal.GetParameterSql(rw1, excludeFieldList);
                                sqlParamList.Add(sqlPara);
                            }
                            // Child tables are copied whole with no excluded columns; an empty or
                            // null result just adds no statements for that table.
                            sql = @"select plan_no, row_id, rule_para, rule_val from t_pub_plan_detail where plan_no='" + plan_no + "'";
                            dtDetail = SpCont.SParam.hqDbHelper.GetData(sql);
                            if (dtDetail != null && dtDetail.Rows.Count > 0)
                            {
                                foreach (DataRow rw1 in dtDetail.Rows)
                                {
                                    SqlServerParam sqlPara = new SqlServerParam();
                                    sqlPara.CommandText = _comdal.GetInsrtSql(rw1, "t_pub_plan_detail", null);
                                    sqlPara.SqlParam = _comdal.GetParameterSql(rw1, null);
                                    sqlParamList.Add(sqlPara);
                                }
                            }
                            sql = @"select plan_no, row_id, range_flag, item_no, value, extvalue, limit_qty, group_id,begin_time, end_time, num1, num2, num3, other1, other2, other3 from t_pub_plan_detail_b where plan_no='" + plan_no + "'";
                            dtDetail_b = SpCont.SParam.hqDbHelper.GetData(sql);
                            if (dtDetail_b != null && dtDetail_b.Rows.Count > 0)
                            {
                                foreach (DataRow rw1 in dtDetail_b.Rows)
                                {
                                    SqlServerParam sqlPara = new SqlServerParam();
                                    sqlPara.CommandText = _comdal.GetInsrtSql(rw1, "t_pub_plan_detail_b", null);
                                    sqlPara.SqlParam = _comdal.GetParameterSql(rw1, null);
                                    sqlParamList.Add(sqlPara);
                                }
                            }
                            // start_day is the column ensured at the top of the method.
                            sql = @"select plan_no,row_id,item_flag,item_no,qty,amt,valid_day_mode,valid_day,valid_begin_date,valid_end_date,start_day from t_pub_plan_sendext where plan_no='" + plan_no + "'";
                            dtSendExt = SpCont.SParam.hqDbHelper.GetData(sql);
                            if (dtSendExt != null && dtSendExt.Rows.Count > 0)
                            {
                                foreach (DataRow rw1 in dtSendExt.Rows)
                                {
                                    SqlServerParam sqlPara = new SqlServerParam();
                                    sqlPara.CommandText = _comdal.GetInsrtSql(rw1, "t_pub_plan_sendext", null);
                                    sqlPara.SqlParam = _comdal.GetParameterSql(rw1, null);
                                    sqlParamList.Add(sqlPara);
                                }
                            }
                            // Plan branch rows are copied as they are, including branches other
                            // than this store, so the local plan keeps its full branch list.
                            sql = @"select plan_no, branch_no from t_pub_plan_branch where plan_no='" + plan_no + "'";
                            dtBranch = SpCont.SParam.hqDbHelper.GetData(sql);
                            if (dtBranch != null && dtBranch.Rows.Count > 0)
                            {
                                foreach (DataRow rw1 in dtBranch.Rows)
                                {
                                    SqlServerParam sqlPara = new SqlServerParam();
                                    sqlPara.CommandText = _comdal.GetInsrtSql(rw1, "t_pub_plan_branch", null);
                                    sqlPara.SqlParam = _comdal.GetParameterSql(rw1, null);
                                    sqlParamList.Add(sqlPara);
                                }
                            }


                            sql = @"select plan_no , plan_name, plan_desc ,rule_no ,vip_type ,begin_date ,end_date ,week,
                                    begin_time,end_time,group_no,item_clsno,item_brandno ,item_no,branch_no,
                                    amt,ex_amt,rate ,sale_price,price ,limit,limit_vip ,ex_amt1 ,gift_type from t_pub_plan_flow where plan_no='" + plan_no + "'";
                            dtFlow = SpCont.SParam.hqDbHelper.GetData(sql);
                            if (dtFlow != null && dtFlow.Rows.Count > 0)
                            {
                                foreach (DataRow rw1 in dtFlow.Rows)
                                {
                                    SqlServerParam sqlPara = new SqlServerParam();
                                    sqlPara.CommandText = _comdal.GetInsrtSql(rw1, "t_pub_plan_flow", null);
                                    sqlPara.SqlParam = _comdal.GetParameterSql(rw1, null);
                                    sqlParamList.Add(sqlPara);
                                }
                            }
                        }
                    }
                }
                // One local transaction for the whole batch; every statement is executed with that
                // transaction, so all plans in the run commit or roll back together.
                if (sqlParamList.Count > 0)
                {
                    tran = SpCont.SParam.dbHelper.BeginSQLTrans();
                    foreach (SqlServerParam param1 in sqlParamList)
                    {
                        object result = null;
                        SpCont.SParam.dbHelper.ExecuteSql(param1, tran, ref result);
                    }
                    tran.Commit();
                }
                //更新timeStamp
                if (existsSheet)
                {
                    // Written only after the commit, so a failed batch is retried from the old
                    // sync point on the next run.
                    _comdal.UpdateLocalTimeStamp("t_pub_plan_master", timestamp);
                }
            }
            catch (Exception e)
            {
                // Rollback only when the transaction was begun; failures before that point
                // (connection, schema or read errors) have nothing local to undo.
                if (tran != null)
                {
                    tran.Rollback();
                }
                LogWriter.WriteErrLog(e);
                // The error is logged and rethrown, so the caller sees the failure as well.
                throw e;
            }
        }

        /// <summary>
        /// Mirror of the download in the other direction: plans this store created are read from
        /// the local database and written to head office in one head-office transaction, with their
        /// own sync point key t_pub_plan_master_u.
        /// </summary>
        public void PromUpload(PubConsole.PromTransClass param, string branch_no)
        {

            System.Data.SqlClient.SqlTransaction tran = null;
            try
            {
                // This GCommonDal wraps the local dbHelper; it builds inserts from local rows and
                // keeps the upload sync point in the local database.
                GCommonDal _comdal = new GCommonDal(SpCont.SParam.dbHelper);
                bool existsSheet = false;
                string zb_branch = SpCont.SParam.zbBranchNo.ToUpper();
                // The head-office connection is rebuilt from the caller's values, as in PromTrans.
                SpCont.SParam.hqDbHelper = new DBHelper();
                SpCont.SParam.hqDbHelper.ConnectString = SpCont.SParam.hqDbHelper.GetConnectString(param.ServerName, "", param.Database, param.LogId, param.LogPass, PubConsole.GFunc.AppId);
                SpCont.SParam.hqDbHelper.SetSqlConn();
                string sql2 = @"if not exists (select * from syscolumns where id = object_id ('t_pub_plan_sendext') and name = 'start_day' )
	                                    alter table t_pub_plan_sendext add start_day int null DEFAULT 0;";
                // Head office gets start_day when missing, so the sendext rows uploaded below,
                // which carry start_day, can be inserted there.
                SpCont.SParam.hqDbHelper.ExecuteSql(sql2);
                // A separate key from the download's, so upload and download progress are tracked
                // independently.
                string lastTimestamp = SISString.Str2Str(SISString.TryStr(_comdal.GetLocalTimeStamp("t_pub_plan_master_u")));
                string plan_no = "";
                //情况1 促销方案有变更
                string sql = "select plan_no from t_pub_plan_master where (approve_flag ='1' or approve_flag='2') ";
                if (lastTimestamp.Length > 0)
                {
                    sql = sql + " and time_stamp > " + lastTimestamp;
                }
                //只上传本门店创建的促销方案
                sql = sql + " and substring(plan_no,3," + branch_no.Length.ToString() + ") = @branch_no";
                sql += " order by time_stamp asc";
                // Only plans whose number carries this branch from position 3, e.g. PS01... for
                // branch 01, which is how GetPlanNo numbers locally created plans.
                DataTable dtPlanNo = SpCont.SParam.dbHelper.GetData(sql, new SqlParameter[] { new SqlParameter("@branch_no", branch_no) });
                if (dtPlanNo == null || dtPlanNo.Rows.Count == 0)
                {
                    return;
                }
                DataTable dtMaster = null;
                DataTable dtDetail = null;
                DataTable dtDetail_b = null;
                DataTable dtBranch = null;
                DataTable dtFlow = null;
                DataTable dtSendExt = null;
                List<SqlServerParam> sqlParamList = new List<SqlServerParam>();

                List<string> excludeFieldList = new List<string>();
                excludeFieldList.Add("time_stamp");
                string timestamp = "";
                foreach (DataRow rw in dtPlanNo.Rows)
                {
                    //促销单号
                    plan_no = SISString.Str2Str(SISString.TryStr(rw["plan_no"]));
                    LogWriter.WriteLog("上传促销单:" + plan_no, false);
                    if (plan_no.Length > 0)
                    {

                        sql = "select 1 from t_pub_plan_master where plan_no='" + plan_no + "'";
                        // Existence is checked at head office, the write target.
                        bool existsPlan = SISString.TryInt(SpCont.SParam.hqDbHelper.GetSingle(sql)) == 1;
                        // other5 is uploaded as stored locally, unlike the download, which forces
                        // '0'.
                        sql = @"select plan_no,plan_name,plan_memo,begin_date,end_date,week,vip_type,oper_date,oper_man,
                                confirm_date,confirm_man,stop_date,stop_man,approve_flag,rule_no,range_flag,oper_branch,
                                multiple_flag,amt,ex_amt,is_time,time_begin,time_end,card_limit,cross_flag,sale_price,ex_amt1,
                                notacc_flag,gift_type,sect_dis,over_nodis,et_give_qty,orgi_cond,orgi_compute,pub_flag,other1,other2,
                                other3,other4,other5,time_stamp,vipnew_flag,vipnew_inqty";
                        if (_helper.ColumnExists("t_pub_plan_master", "mutex_plan"))
                        {
                            sql += " ,mutex_plan as mutex_plan";
                        }
                        else
                        {
                            sql += " ,'' as mutex_plan";
                        }
                        if (_helper.ColumnExists("t_pub_plan_master", "no_paywaylist"))
                        {
                            sql += " ,no_paywaylist as no_paywaylist";
                        }
                        else
                        {
                            sql += " ,'' as no_paywaylist";
                        }
                        sql = sql + " from t_pub_plan_master where plan_no='" + plan_no + "'";
                        // The master is read from the local database; an empty result skips the
                        // plan.
                        dtMaster = SpCont.SParam.dbHelper.GetData(sql);
                        if (dtMaster != null && dtMaster.Rows.Count != 0)
                        {
                            byte[] buffer = null;
                            if (dtMaster.Rows[0]["time_stamp"] is byte[])
                            {
                                buffer = (byte[])dtMaster.Rows[0]["time_stamp"];
                            }
                            else
                            {
                                buffer = Convert.FromBase64String(dtMaster.Rows[0]["time_stamp"].ToString());
                            }
                            timestamp = "0x" + System.BitConverter.ToString(buffer).Replace("-", string.Empty);
                            existsSheet = true;
                            if (existsPlan)
                            {
                                // A locally stopped plan that head office already has only gets
                                // flag 2 there. Unlike the download loop there is no continue
                                // here; the condition on the insert block below does the skipping.
                                if (SISString.Str2Str(SISString.TryStr(dtMaster.Rows[0]["approve_flag"])) == "2")
                                {
                                    //update
                                    SqlServerParam sqlPara = new SqlServerParam();
                                    sqlPara.CommandText = " update t_pub_plan_master set approve_flag ='2' where plan_no ='" + plan_no + "'";
                                    sqlPara.SqlParam = null;
                                    sqlParamList.Add(sqlPara);
                                }
                                else
                                {
                                    //总部存在促销方案
                                    SqlServerParam sqlParam1 = new SqlServerParam();
                                    sqlParam1.CommandText = " delete t_pub_plan_master  where plan_no ='" + plan_no + "'";
                                    sqlParam1.SqlParam = null;
                                    sqlParamList.Add(sqlParam1);

                                    SqlServerParam sqlParam2 = new SqlServerParam();
                                    sqlParam2.CommandText = " delete t_pub_plan_flow  where plan_no ='" + plan_no + "'";
                                    sqlParam2.SqlParam = null;
                                    sqlParamList.Add(sqlParam2);

                                    SqlServerParam sqlParam3 = new SqlServerParam();
                                    sqlParam3.CommandText = " delete t_pub_plan_branch  where plan_no ='" + plan_no + "'";
                                    sqlParam3.SqlParam = null;
                                    sqlParamList.Add(sqlParam3);

                                    SqlServerParam sqlParam4 = new SqlServerParam();
                                    sqlParam4.CommandText = "  delete t_pub_plan_detail  where plan_no ='" + plan_no + "'";
                                    sqlParam4.SqlParam = null;
                                    sqlParamList.Add(sqlParam4);

                                    SqlServerParam sqlParam5 = new SqlServerParam();
                                    sqlParam5.CommandText = "  delete t_pub_plan_detail_b  where plan_no ='" + plan_no + "'";
                                    sqlParam5.SqlParam = null;
                                    sqlParamList.Add(sqlParam5);

                                    SqlServerParam sqlParam6 = new SqlServerParam();
                                    sqlParam6.CommandText = " delete t_pub_plan_sendext  where plan_no ='" + plan_no + "'";
                                    sqlParam6.SqlParam = null;
                                    sqlParamList.Add(sqlParam6);
                                }
                            }
                            // Inserts run for plans head office lacks and for the ones just queued
                            // for deletion; the flag-only case is kept out.
                            if (!existsPlan || SISString.Str2Str(SISString.TryStr(dtMaster.Rows[0]["approve_flag"])) != "2")
                            {
                                //总部没有该促销单或需重新写入时则上传到总部
                                foreach (DataRow rw1 in dtMaster.Rows)
                                {
                                    SqlServerParam sqlPara = new SqlServerParam();
                                    sqlPara.CommandText = _comdal.GetInsrtSql(rw1, "t_pub_plan_master", excludeFieldList);
                                    sqlPara.SqlParam = _comdal.GetParameterSql(rw1, excludeFieldList);
                                    sqlParamList.Add(sqlPara);
                                }
                                sql = @"select plan_no, row_id, rule_para, rule_val from t_pub_plan_detail where plan_no='" + plan_no + "'";
                                dtDetail = SpCont.SParam.dbHelper.GetData(sql);
                                if (dtDetail != null && dtDetail.Rows.Count > 0)
                                {
                                    foreach (DataRow rw1 in dtDetail.Rows)
                                    {
                                        SqlServerParam sqlPara = new SqlServerParam();
                                        sqlPara.CommandText = _comdal.GetInsrtSql(rw1, "t_pub_plan_detail", null);
                                        sqlPara.SqlParam = _comdal.GetParameterSql(rw1, null);
                                        sqlParamList.Add(sqlPara);
                                    }
                                }
                                sql = @"select plan_no, row_id, range_flag, item_no, value, extvalue, limit_qty, group_id,begin_time, end_time, num1, num2, num3, other1, other2, other3 from t_pub_plan_detail_b where plan_no='" + plan_no + "'";
                                dtDetail_b = SpCont.SParam.dbHelper.GetData(sql);
                                if (dtDetail_b != null && dtDetail_b.Rows.Count > 0)
                                {
                                    foreach (DataRow rw1 in dtDetail_b.Rows)
                                    {
                                        SqlServerParam sqlPara = new SqlServerParam();
                                        sqlPara.CommandText = _comdal.GetInsrtSql(rw1, "t_pub_plan_detail_b", null);
                                        sqlPara.SqlParam = _comdal.GetParameterSql(rw1, null);
                                        sqlParamList.Add(sqlPara);
                                    }
                                }
                                sql = @"select plan_no,row_id,item_flag,item_no,qty,amt,valid_day_mode,valid_day,valid_begin_date,valid_end_date,start_day from t_pub_plan_sendext where plan_no='" + plan_no + "'";
                                dtSendExt = SpCont.SParam.dbHelper.GetData(sql);
                                if (dtSendExt != null && dtSendExt.Rows.Count > 0)
                                {
                                    foreach (DataRow rw1 in dtSendExt.Rows)
                                    {
                                        SqlServerParam sqlPara = new SqlServerParam();
                                        sqlPara.CommandText = _comdal.GetInsrtSql(rw1, "t_pub_plan_sendext", null);
                                        sqlPara.SqlParam = _comdal.GetParameterSql(rw1, null);
                                        sqlParamList.Add(sqlPara);
                                    }
                                }
                                sql = @"select plan_no, branch_no from t_pub_plan_branch where plan_no='" + plan_no + "'";
                                dtBranch = SpCont.SParam.dbHelper.GetData(sql);
                                if (dtBranch != null && dtBranch.Rows.Count > 0)
                                {
                                    foreach (DataRow rw1 in dtBranch.Rows)
                                    {
                                        SqlServerParam sqlPara = new SqlServerParam();
                                        sqlPara.CommandText = _comdal.GetInsrtSql(rw1, "t_pub_plan_branch", null);
                                        sqlPara.SqlParam = _comdal.GetParameterSql(rw1, null);
                                        sqlParamList.Add(sqlPara);
                                    }
                                }
                                sql = @"select plan_no , plan_name, plan_desc ,rule_no ,vip_type ,begin_date ,end_date ,week,
                                    begin_time,end_time,group_no,item_clsno,item_brandno ,item_no,branch_no,
                                    amt,ex_amt,rate ,sale_price,price ,limit,limit_vip ,ex_amt1 ,gift_type from t_pub_plan_flow where plan_no='" + plan_no + "'";
                                dtFlow = SpCont.SParam.dbHelper.GetData(sql);
                                if (dtFlow != null && dtFlow.Rows.Count > 0)
                                {
                                    foreach (DataRow rw1 in dtFlow.Rows)
                                    {
                                        SqlServerParam sqlPara = new SqlServerParam();
                                        sqlPara.CommandText = _comdal.GetInsrtSql(rw1, "t_pub_plan_flow", null);
                                        sqlPara.SqlParam = _comdal.GetParameterSql(rw1, null);
                                        sqlParamList.Add(sqlPara);
                                    }
                                }
                            }
                        }
                    }
                }
                // The upload batch runs in a head-office transaction, so either all plans of the
                // run reach head office or none do.
                if (sqlParamList.Count > 0)
                {
                    tran = SpCont.SParam.hqDbHelper.BeginSQLTrans();
                    foreach (SqlServerParam param1 in sqlParamList)
                    {
                        object result = null;
                        SpCont.SParam.hqDbHelper.ExecuteSql(param1, tran, ref result);
                    }
                    tran.Commit();
                }
                //更新timeStamp
                if (existsSheet)
                {
                    // The upload sync point is written to the local database after the head-office
                    // commit.
                    _comdal.UpdateLocalTimeStamp("t_pub_plan_master_u", timestamp);
                }
            }
            catch (Exception e)
            {
                if (tran != null)
                {
                    tran.Rollback();
                }
                LogWriter.WriteErrLog(e);
                throw e;
            }
        }

        /// <summary>
        /// Sheet list for the plan screen. The shape depends on whether the database has the scalar
        /// function fn_getplanbranch: with it branch_no_str is computed in SQL, without it an empty
        /// placeholder column is returned and filled row by row after the query.
        /// </summary>
        public override DataTable GetData(SheetQueryParamsEntity objWhere)
        {
            System.Text.StringBuilder sb = new StringBuilder();
            if (!SpCont.SParam.dbHelper.DbObjectExists("fn_getplanbranch", "FN"))
            {
                sb.Append(@" select plan_no as sheet_no,plan_name,plan_memo,begin_date,end_date,oper_date,oper_man,
                             approve_flag,confirm_date,confirm_man as confirm_man,vip_type,(case when charindex(',',vip_type)>0 then 'M' else vip_type end) as vip_type2,notacc_flag,
                             stop_man,stop_date,");
                sb.Append("  '' as branch_no_str,");
                sb.Append(@" oper_branch,(case when other4 = '1' then '已发送' else '未发送' end) as other4
                             from t_pub_plan_master where 1 = 1 ");
            }
            else
            {
                sb.Append(@" select plan_no as sheet_no,plan_name,plan_memo,begin_date,end_date,oper_date,oper_man,
                             approve_flag,confirm_date,confirm_man as confirm_man,t_pub_plan_master.vip_type as vip_type,(case when charindex(',',t_pub_plan_master.vip_type)>0 then 'M' else t_pub_plan_master.vip_type end) as vip_type2,notacc_flag,
                             stop_man,stop_date,");
                // oper_branch ALL shows as all branches, 多门店 is expanded through the function,
                // anything else takes the branch name from the join; the left join keeps plans
                // whose oper_branch has no branch record.
                sb.Append("  (case oper_branch when 'ALL' then '全部分店' when '多门店' then dbo.fn_getplanbranch(plan_no) else t_bd_branch_info.branch_name end) as branch_no_str,");
                sb.Append(@" oper_branch,(case when other4 = '1' then '已发送' else '未发送' end) as other4
                             from t_pub_plan_master left join t_bd_branch_info on (t_bd_branch_info.branch_no = t_pub_plan_master.oper_branch) where 1 = 1 ");
            }
            // Base-class filters follow, which is why the statement ends with where 1 = 1.
            sb.Append(GetSqlWhereConditions("t_pub_plan_master", objWhere));

            // Oper_GrantBranch is a ready parenthesised SQL list such as ('01','02') placed into
            // the text; only plans with at least one listed branch remain.
            if (objWhere.Oper_GrantBranch.Length > 0)
            {
                sb.AppendFormat(" AND t_pub_plan_master.plan_no in (select plan_no from t_pub_plan_branch where branch_no in {0}) ", objWhere.Oper_GrantBranch);
            }
            // Branch data permission: a plan is kept when any of its branches starts with
            // DataGrantBranch, compared over DataGrantBranch's length.
            if (objWhere.IsBranch)
            {
                int len = objWhere.DataGrantBranch.Length;
                if (len == 0)
                {
                    /*取信息的默认号2+1*/
                    len = 3;
                }
                sb.AppendFormat(" AND t_pub_plan_master.plan_no in(select plan_no from t_pub_plan_branch where left(branch_no," + len.ToString() + ") = '{0}') ", objWhere.DataGrantBranch);
            }

            // Expire '1' shows every plan; any other non-blank value keeps only plans whose end
            // date has not passed and that have no stop date.
            if (!string.IsNullOrWhiteSpace(objWhere.Expire))
                sb.AppendFormat("  and ('{0}' = 1 or (t_pub_plan_master.end_date >= GETDATE() and t_pub_plan_master.stop_date is null))"
                    , objWhere.Expire);
            // Newest first by operation date; SetSheetWhereParams supplies the values behind the
            // base-class conditions.
            sb.Append(" order by oper_date desc");
            DataTable dt = SpCont.SParam.dbHelper.GetData(sb.ToString(), SetSheetWhereParams(objWhere));

            // Fallback fill for databases without fn_getplanbranch, costing one or two extra
            // queries per row.
            if (!SpCont.SParam.dbHelper.DbObjectExists("fn_getplanbranch", "FN"))
            {
                try
                {
                    for (int i = 0; i < dt.Rows.Count; i++)
                    {
                        string sheet_no = SISString.TryStr(dt.Rows[i]["sheet_no"]);
                        string oper_branch = SISString.TryStr(dt.Rows[i]["oper_branch"]);
                        if (oper_branch == "ALL")
                        {
                            dt.Rows[i]["branch_no_str"] = "全部分店";
                        }
                        else if (oper_branch == "多门店")
                        {
                            // The names of all plan branches joined with a trailing |, e.g. two
                            // branches A and B give A|B|.
                            string count = string.Empty;
                            string sql = "select a.branch_name from t_bd_branch_info a,t_pub_plan_branch b where a.branch_no = b.branch_no and b.plan_no = @plan_no";
                            DataTable objDt = _helper.GetData(sql, new SqlParameter[] { new SqlParameter("@plan_no", sheet_no ?? "") });
                            for (int j = 0; j < objDt.Rows.Count; j++)
                            {
                                count += SISString.TryStr(objDt.Rows[j]["branch_name"]) + "|";
                            }
                            dt.Rows[i]["branch_no_str"] = count;
                        }
                        else
                        {
                            // Single-branch plans show the name of oper_branch; no matching branch
                            // gives an empty string.
                            dt.Rows[i]["branch_no_str"] = SISString.TryStr(_helper.GetSingle("select branch_name from t_bd_branch_info where branch_no = @branch_no", new SqlParameter[] { new SqlParameter("@branch_no", oper_branch ?? "") }));
                        }
                    }
                }
                catch (Exception ex)
                {
                    // A lookup failure is only logged; the table is still returned with the names
                    // filled so far.
                    LogWriter.WriteErrLog(ex);
                }
            }


            return dt;
        }
        /// <summary>
        /// Reads pay-in detail rows of t_rm_payin_detail for one sheet, adding the payment name
        /// (pay_flag 0 or 1 only), rmb_value = par_value × rate (e.g. 100 at rate 0.5 gives 50) and
        /// the cashier name; the top 1 subqueries keep each lookup to one value.
        /// </summary>
        public override DataTable GetDetailsBySheetNo(string strSheetNo)
        {
            System.Text.StringBuilder sb = new StringBuilder();
            sb.Append("select flow_id,sheet_no,");
            sb.Append("pay_way,(select top 1 pay_name from t_bd_payment_info t where t.pay_way=t_rm_payin_detail.pay_way and t.pay_flag IN('0','1')) as pay_name,");
            sb.Append("amount,par_value,rate,(par_value*rate) as rmb_value,memo,");
            sb.Append("casher_id,(select top 1 oper_name from t_sys_operator t where t.oper_id=t_rm_payin_detail.casher_id) as casher_name ");
            sb.Append(" from t_rm_payin_detail where sheet_no=@sheet_no ");
            return SpCont.SParam.dbHelper.GetData(sb.ToString(), new SqlParameter[] { new SqlParameter("@sheet_no", strSheetNo ?? "") });
        }

        /// <summary>
        /// Rule description for a rule number and range flag; an empty string when no rule matches.
        /// </summary>
        public string GetRuleNmae(string rule_no, string range_flag)
        {
            string sql = "select  rule_describe from t_pub_plan_rule where rule_no=@rule_no and range_flag=@range_flag";
            SqlParameter[] paras = new SqlParameter[] { new SqlParameter("@rule_no", rule_no ?? ""), new SqlParameter("@range_flag", range_flag ?? "") };
            return SISString.TryStr(SpCont.SParam.dbHelper.GetSingle(sql, paras));
        }
        /// <summary>
        /// Master row for the edit form. The optional columns come back as empty strings when
        /// missing, so the form can bind both names on any schema; time_stamp and the other1-5
        /// fields are not read.
        /// </summary>
        public DataTable GetMasterByPlanNo(string plan_no)
        {
            System.Text.StringBuilder sb = new StringBuilder();
            sb.Append("SELECT plan_no,   plan_name,   plan_memo,   begin_date,   end_date,   week,   vip_type,   oper_date,   oper_man, ");
            sb.Append("confirm_date,   confirm_man,   stop_date,   stop_man,   approve_flag,   rule_no,   range_flag,   oper_branch,  ");
            sb.Append("multiple_flag, amt,   ex_amt,   is_time,   time_begin,   time_end,     card_limit,   cross_flag,   sale_price,   ex_amt1,  ");
            sb.Append("notacc_flag,gift_type,sect_dis,over_nodis,et_give_qty,orgi_cond,orgi_compute,pub_flag,vipnew_flag,vipnew_inqty ");
            if (_helper.ColumnExists("t_pub_plan_master", "mutex_plan"))
            {
                sb.Append(", mutex_plan as mutex_plan ");
            }
            else
            {
                sb.Append(", '' as mutex_plan ");
            }
            if (_helper.ColumnExists("t_pub_plan_master", "no_paywaylist"))
            {
                sb.Append(", no_paywaylist as no_paywaylist ");
            }
            else
            {
                sb.Append(", '' as no_paywaylist ");
            }
            sb.Append(" FROM t_pub_plan_master  WHERE plan_no = @plan_no ");
            return SpCont.SParam.dbHelper.GetData(sb.ToString(), new SqlParameter[] { new SqlParameter("@plan_no", plan_no ?? "") });
        }
        /// <summary>
        /// Range rows without names or prices; the two-argument overload below adds display data.
        /// </summary>
        public DataTable GetDetail_bByPlanNo(string plan_no)
        {
            System.Text.StringBuilder sb = new StringBuilder();
            sb.Append("select plan_no,item_no,value,extvalue,limit_qty,group_id,begin_time,end_time,num1,num2,num3,");
            sb.Append("other1,other2,other3 from t_pub_plan_detail_b  WHERE plan_no = @plan_no ");
            return SpCont.SParam.dbHelper.GetData(sb.ToString(), new SqlParameter[] { new SqlParameter("@plan_no", plan_no ?? "") });
        }

        /// <summary>
        /// 限量
        /// </summary>
        /// <returns></returns>
        public DataTable GetLimit()
        {

            // Fixed list of limit kinds; ConvetSpec writes some of these ids (0, 2, 3, 7) into the
            // master's card_limit.
            DataTable dt = new DataTable()
            {
                Columns = { { "limit_id", typeof(string) }, { "limit_name", typeof(string) } },
                Rows = { 
                 new object[] { "0", "无" }, 
                         new object[] { "1", "每个会员限量" }, 
                         new object[] { "2", "每单限量" }, 
                         new object[] { "3", "会员每日限量" }, 
                         new object[] { "4", "会员每周限量" }, 
                         new object[] { "5", "会员每月限量" }, 
                         new object[] { "6", "会员每日限次" }, 
                         new object[] { "7", "全场限量" } }
            };
            return dt;
        }
        /// <summary>
        /// 会员类型
        /// </summary>
        /// <returns></returns>
        public DataTable GetPromVipType()
        {
            string sql = string.Empty;
            DataTable dtReturn = new DataTable();
            dtReturn.Columns.Add("type_id");
            dtReturn.Columns.Add("type_name");

            sql = "select type_id ,type_name from t_rm_vip_type";
            DataTable dt = SpCont.SParam.dbHelper.GetData(sql);
            //不限不映射到数据库
            dtReturn.Rows.Add("ALL", "不限");
            // The fixed choices come first, then every row of t_rm_vip_type trimmed by Str2Str;
            // database ids are not checked against the fixed ones.
            dtReturn.Rows.Add("无", "无");
            dtReturn.Rows.Add("Y", "所有会员");
            dtReturn.Rows.Add("N", "非会员");
            foreach (DataRow rw in dt.Rows)
            {
                dtReturn.Rows.Add(SISString.Str2Str(rw[0].ToString()), SISString.Str2Str(rw[1].ToString()));
            }
            return dtReturn;
        }
        public DataTable GetPlanBranchName(string plan_no)
        {
            // Only branches still present in t_bd_branch_info appear, since the branch table is
            // inner-joined.
            string sql = @"SELECT branch_no = a.branch_no,branch_name=b.branch_name  FROM t_pub_plan_branch a,t_bd_branch_info b  where a.plan_no=@plan_no and a.branch_no=b.branch_no ";
            return SpCont.SParam.dbHelper.GetData(sql, new SqlParameter[] { new SqlParameter("@plan_no", plan_no ?? "") });
        }
        public DataTable GetPromBranch(string plan_no)
        {
            string sql = @"SELECT plan_no,branch_no  FROM t_pub_plan_branch  where    plan_no=@plan_no";
            return SpCont.SParam.dbHelper.GetData(sql, new SqlParameter[] { new SqlParameter("@plan_no", plan_no ?? "") });
        }

        public DataTable GetPromBranchList(string branchList)
        {
            // branchList must be the whole parenthesised SQL list, e.g. ('01','02'); it is
            // inserted as text.
            string sql = @"SELECT branch_no,branch_name FROM t_bd_branch_info where branch_no in " + branchList;
            return SpCont.SParam.dbHelper.GetData(sql);
        }
        public DataTable GetPromPlanList(string planList)
        {
            string sql = @"SELECT plan_no,plan_name FROM t_pub_plan_master where plan_no in " + planList;
            return SpCont.SParam.dbHelper.GetData(sql);
        }

        public DataTable GetPromPaywayList(string planList)
        {
            // Payment ways are returned under the column names plan_no and plan_name so the same
            // picker can show them; only methods with pay_flag '0' are listed, and planList is a
            // parenthesised SQL list.
            string sql = @"SELECT pay_way as plan_no,pay_name as plan_name FROM t_bd_payment_info where pay_flag = '0' and pay_way in " + planList;
            return SpCont.SParam.dbHelper.GetData(sql);
        }

        public DataTable GetDetaiByPlanNo(string plan_no)
        {
            string sql = @"SELECT plan_no,row_id,rule_para,rule_val  FROM t_pub_plan_detail  where    plan_no=@plan_no";
            return SpCont.SParam.dbHelper.GetData(sql, new SqlParameter[] { new SqlParameter("@plan_no", plan_no ?? "") });
        }
        public DataTable GetDetailFlowByPlanNo(string plan_no)
        {
            string sql = @"SELECT   plan_no , plan_name, plan_desc ,rule_no ,vip_type ,begin_date ,end_date ,week,
                            begin_time,end_time,group_no,item_clsno,item_brandno ,item_no,branch_no,
                            amt,ex_amt,rate ,sale_price,price ,limit,limit_vip ,ex_amt1 ,gift_type  
                            from t_pub_plan_flow ";
            sql = sql + "where plan_no=@plan_no";
            return SpCont.SParam.dbHelper.GetData(sql, new SqlParameter[] { new SqlParameter("@plan_no", plan_no ?? "") });
        }
        /// <summary>
        /// 生效的商品
        /// </summary>
        /// <param name="plan_no"></param>
        /// <param name="branch_no"></param>
        /// <returns></returns>
        public DataTable GetDetail_bByPlanNo(string plan_no, string branch_no)
        {
            string sql = string.Empty;
            DataTable dt = null;
            // Display rows for a plan's range lines. The distinct range flags are read first, then
            // one query per flag adds names and prices, and results are merged into the first
            // non-empty table. Returns null when the plan has no lines or none of a known flag (I,
            // C, B, A).
            sql = "select distinct range_flag from t_pub_plan_detail_b where plan_no = @plan_no";
            SqlParameter[] paras = new SqlParameter[1];
            paras[0] = new SqlParameter("@plan_no", SqlDbType.VarChar, 20);
            paras[0].Value = plan_no;
            DataTable dtTemp = SpCont.SParam.dbHelper.GetData(sql, paras);
            if (dtTemp != null && dtTemp.Rows.Count > 0)
            {
                foreach (DataRow dr in dtTemp.Rows)
                {
                    // Flags are compared upper-cased; any other flag, such as M, adds nothing.
                    string range_flag = SISString.TryStr(dr["range_flag"].ToString()).ToUpper();
                    if (range_flag == "I")
                    {
                        //单品
                        paras = new SqlParameter[2];
                        paras[0] = new SqlParameter("@plan_no", SqlDbType.VarChar, 20);
                        paras[0].Value = plan_no;
                        paras[1] = new SqlParameter("@branch_no", SqlDbType.VarChar, 20);
                        paras[1].Value = branch_no;
                        // Shown prices: a nonzero num2 or num3 on the line overrides sale or
                        // purchase price; otherwise the branch price row wins over the item's own
                        // price. E.g. num2 0, branch sale price 8.5, item price 9 gives 8.5; num2
                        // 7 gives 7.
                        sql = @"select a.plan_no,a.row_id,a.range_flag,a.item_no,a.value,a.extvalue,a.limit_qty,a.group_id,
                                a.begin_time,a.end_time,a.num1,a.num2,a.num3,a.other1,a.other2,a.other3,b.item_subno,
                                b.item_name,b.unit_no,b.item_size,sale_price = (case when a.num2 =0 or a.num2 is null then isnull(c.sale_price,b.sale_price) else a.num2 end),in_price = (case when a.num3 =0 or a.num3 is null then isnull(c.price,b.price) else a.num3 end) ";
                        // sup_ly_rate source: no configured column gives NULL; one specific
                        // product id always reads the item's own sup_ly_rate; a configured name of
                        // sup_ly_rate prefers the branch price table; any other configured name
                        // reads that item column.
                        if (!string.IsNullOrEmpty(SpCont.SParam.DecRateColName))
                        {
                            if (SpCont.SParam.ProductId.ToLower() == "hbfsv10")
                            {
                                sql = sql + ",sup_ly_rate = b.sup_ly_rate ";
                            }
                            else if (SpCont.SParam.DecRateColName == "sup_ly_rate")
                            {
                                sql = sql + ",sup_ly_rate = isnull(c.sup_ly_rate,b.sup_ly_rate) ";
                            }
                            else
                            {
                                sql = sql + ",sup_ly_rate = b." + SpCont.SParam.DecRateColName;
                            }
                        }
                        else
                        {
                            sql += ",sup_ly_rate = null ";
                        }
                        // t_pc_branch_price is left-joined to the item table only, with the branch
                        // fixed by @branch_no, so items without a branch price still appear with
                        // item prices.
                        sql += @" from t_pub_plan_detail_b a,t_bd_item_info b
                                left join t_pc_branch_price c on b.item_no=c.item_no and c.branch_no=@branch_no 
                                where a.plan_no = @plan_no and
                                a.range_flag='I' and
                                a.item_no = b.item_no ";
                        DataTable dtDetailI = SpCont.SParam.dbHelper.GetData(sql, paras);
                        if (dtDetailI != null && dtDetailI.Rows.Count > 0)
                        {
                            // The first non-empty result becomes the returned table; later results
                            // are copied in with ImportRow, which fills dt's columns by name.
                            if (dt == null)
                            {
                                dt = dtDetailI;
                            }
                            else
                            {
                                foreach (DataRow rw in dtDetailI.Rows)
                                {
                                    dt.ImportRow(rw);
                                }
                            }
                        }
                    }
                    else if (range_flag == "C")
                    {
                        //类别
                        paras = new SqlParameter[1];
                        paras[0] = new SqlParameter("@plan_no", SqlDbType.VarChar, 20);
                        paras[0].Value = plan_no;
                        // Class and brand lines show names only; prices are 0 because each line
                        // covers a group of items.
                        sql = @"select a.plan_no,a.row_id,a.range_flag,a.item_no,a.value,a.extvalue,a.limit_qty,a.group_id,
                                a.begin_time,a.end_time,a.num1,a.num2,a.num3,a.other1,a.other2,a.other3,item_subno = '',
                                item_name = b.item_clsname,unit_no = '',item_size ='',sale_price = 0,in_price = 0
                                from t_pub_plan_detail_b a,t_bd_item_cls b
                                where a.plan_no = @plan_no and
                                a.range_flag='C' and
                                a.item_no = b.item_clsno ";
                        DataTable dtDetailC = SpCont.SParam.dbHelper.GetData(sql, paras);
                        if (dtDetailC != null && dtDetailC.Rows.Count > 0)
                        {
                            if (dt == null)
                            {
                                dt = dtDetailC;
                            }
                            else
                            {
                                foreach (DataRow rw in dtDetailC.Rows)
                                {
                                    dt.ImportRow(rw);
                                }
                            }
                        }
                    }
                    else if (range_flag == "B")
                    {
                        //品牌
                        paras = new SqlParameter[1];
                        paras[0] = new SqlParameter("@plan_no", SqlDbType.VarChar, 20);
                        paras[0].Value = plan_no;
                        // Brands come from t_bd_item_brand when that table exists, else from base
                        // codes of type PP, so either schema gives the same columns.
                        if (SpCont.SParam.dbHelper.DbObjectExists("t_bd_item_brand", "U"))
                        {
                            sql = @"select a.plan_no,a.row_id,a.range_flag,a.item_no,a.value,a.extvalue,a.limit_qty,a.group_id,
                                a.begin_time,a.end_time,a.num1,a.num2,a.num3,a.other1,a.other2,a.other3,item_subno='',
                                item_name = b.item_brandname,unit_no = '',item_size ='',sale_price = 0,in_price = 0
                                from t_pub_plan_detail_b a,t_bd_item_brand b
                                where a.plan_no = @plan_no and
                                a.range_flag='B' and
                                a.item_no = b.item_brandno ";
                        }
                        else
                        {
                            sql = @"select a.plan_no,a.row_id,a.range_flag,a.item_no,a.value,a.extvalue,a.limit_qty,a.group_id,
                                a.begin_time,a.end_time,a.num1,a.num2,a.num3,a.other1,a.other2,a.other3,item_subno='',
                                item_name = b.code_name,unit_no = '',item_size ='',sale_price = 0,in_price = 0
                                from t_pub_plan_detail_b a,t_bd_base_code b
                                where a.plan_no = @plan_no and
                                a.range_flag='B' and
                                a.item_no = b.code_id and
                                b.type_no='PP' ";
                        }
                        DataTable dtDetailB = SpCont.SParam.dbHelper.GetData(sql, paras);
                        if (dtDetailB != null && dtDetailB.Rows.Count > 0)
                        {
                            if (dt == null)
                            {
                                dt = dtDetailB;
                            }
                            else
                            {
                                foreach (DataRow rw in dtDetailB.Rows)
                                {
                                    dt.ImportRow(rw);
                                }
                            }
                        }
                    }
                    else if (range_flag == "A")
                    {
                        //全场
                        paras = new SqlParameter[1];
                        paras[0] = new SqlParameter("@plan_no", SqlDbType.VarChar, 20);
                        paras[0].Value = plan_no;
                        // Whole-store lines have no item to join, so all descriptive fields are
                        // blank.
                        sql = @"select  a.plan_no,a.row_id,a.range_flag,a.item_no,a.value,a.extvalue,a.limit_qty,a.group_id,
                                a.begin_time,a.end_time,a.num1,a.num2,a.num3,a.other1,a.other2,a.other3,item_subno='',
                                item_name = '',unit_no = '',item_size ='',sale_price = 0,in_price = 0
                                from t_pub_plan_detail_b a
                                where a.plan_no = @plan_no and
                                a.range_flag='A' ";
                        DataTable dtDetailA = SpCont.SParam.dbHelper.GetData(sql, paras);
                        if (dtDetailA != null && dtDetailA.Rows.Count > 0)
                        {
                            if (dt == null)
                            {
                                dt = dtDetailA;
                            }
                            else
                            {
                                foreach (DataRow rw in dtDetailA.Rows)
                                {
                                    dt.ImportRow(rw);
                                }
                            }
                        }
                    }
                }
            }
            return dt;
        }

        public DataTable GetSendExtByPlanNo(string plan_no, string branch_no)
        {
            string sql = string.Empty;
            DataTable dt = null;

            bool existsGift = false;//是否存在赠品行
            bool existsPro = false;//是否存在商品行


            // A plan's extra rows in two groups: the distinct item_flag values decide which
            // queries run, then product rows (I, E, F) are joined to items and branch prices and
            // gift rows (G, R) come back without item data. Products come first in the merged
            // table; null when neither group has rows.
            sql = "select distinct item_flag from t_pub_plan_sendext where plan_no = @plan_no";
            SqlParameter[] paras = new SqlParameter[1];
            paras[0] = new SqlParameter("@plan_no", SqlDbType.VarChar, 20);
            paras[0].Value = plan_no;
            DataTable dtTemp = SpCont.SParam.dbHelper.GetData(sql, paras);

            if (dtTemp != null && dtTemp.Rows.Count > 0)
            {
                string symbol = "";
                foreach (DataRow dr in dtTemp.Rows)
                {
                    symbol = SISString.Str2Str(dr[0].ToString()).ToUpper();
                    // Flags are trimmed and upper-cased; other flags add nothing.
                    if (symbol == "G" || symbol == "R")
                    {
                        existsGift = true;
                    }
                    else if (symbol == "I" || symbol == "E" || symbol == "F")
                    {
                        existsPro = true;
                    }
                }
            }
            if (existsPro)
            {
                //商品
                paras = new SqlParameter[2];
                paras[0] = new SqlParameter("@plan_no", SqlDbType.VarChar, 20);
                paras[0].Value = plan_no;
                paras[1] = new SqlParameter("@branch_no", SqlDbType.VarChar, 20);
                paras[1].Value = branch_no;
                // Sale price prefers the branch price for branch_no over the item's own; rows
                // whose item is not in t_bd_item_info drop out of the inner join.
                sql = @"select a.plan_no,a.row_id,a.item_flag,a.item_no,a.qty,a.amt,a.valid_day_mode,a.valid_day,a.valid_begin_date,
                        a.valid_end_date,b.item_subno,b.item_name,b.unit_no,b.item_size,sale_price = isnull(c.sale_price,b.sale_price),a.start_day
                        from t_pub_plan_sendext a,t_bd_item_info b left join t_pc_branch_price c
                        on b.item_no = c.item_no and c.branch_no=@branch_no  
                        where a.plan_no=@plan_no and
                        a.item_no = b.item_no and a.item_flag in('I','E','F') ";
                DataTable dtSendExtI = SpCont.SParam.dbHelper.GetData(sql, paras);
                if (dtSendExtI != null && dtSendExtI.Rows.Count > 0)
                {
                    if (dt == null)
                    {
                        dt = dtSendExtI;
                    }
                    else
                    {
                        foreach (DataRow rw in dtSendExtI.Rows)
                        {
                            dt.ImportRow(rw);
                        }
                    }
                }
            }

            if (existsGift)
            {
                //赠品
                paras = new SqlParameter[1];
                paras[0] = new SqlParameter("@plan_no", SqlDbType.VarChar, 20);
                paras[0].Value = plan_no;
                // Gift rows hold gift types rather than items, so names and price are left blank.
                sql = @"select a.plan_no,a.row_id,a.item_flag,a.item_no,a.qty,a.amt,a.valid_day_mode,a.valid_day,a.valid_begin_date,
                        a.valid_end_date,item_subno='',item_name = '',unit_no='',item_size='',sale_price = 0,a.start_day
                        from t_pub_plan_sendext a
                        where a.plan_no=@plan_no and a.item_flag in('G','R') ";
                DataTable dtSendExtG = SpCont.SParam.dbHelper.GetData(sql, paras);
                if (dtSendExtG != null && dtSendExtG.Rows.Count > 0)
                {
                    if (dt == null)
                    {
                        dt = dtSendExtG;
                    }
                    else
                    {
                        foreach (DataRow rw in dtSendExtG.Rows)
                        {
                            dt.ImportRow(rw);
                        }
                    }
                }
            }
            return dt;
        }

        /// <summary>
        /// Returns an empty statement; plan inserts come from the entity overload below.
        /// </summary>
        public override string GetInsertSql(int index)
        {
            return "";
        }
        /// <summary>
        /// 新的sheethead
        /// </summary>
        /// <returns></returns>
        public string GetInsertSql(IEntity entity,int index)
        {
            // Chooses the insert text by the runtime class name of entity. The master insert uses
            // plain parameter names and returns at once, so one master goes per batch; every other
            // table uses {0} placeholders that the final Format turns into _index suffixes,
            // letting many rows share a batch, e.g. index 3 gives @plan_no_3.
            System.Type classtype = entity.GetType();
            System.Text.StringBuilder sb = new System.Text.StringBuilder();
            if (classtype.Name == "t_pub_plan_master")
            {
                sb.Append("insert into t_pub_plan_master(plan_no,plan_name,plan_memo,begin_date,end_date,week,vip_type,oper_date,oper_man,");
                sb.Append("confirm_date,confirm_man,stop_date,stop_man,approve_flag,rule_no,range_flag,oper_branch,");
                sb.Append("multiple_flag, amt,ex_amt,is_time,time_begin,time_end,card_limit,cross_flag,sale_price,ex_amt1,");
                sb.Append("notacc_flag,gift_type,sect_dis,over_nodis,et_give_qty,orgi_cond,orgi_compute,pub_flag,vipnew_flag,vipnew_inqty");
                // Optional columns are listed only when the database has them; the values clause
                // below checks the same columns, so the two lists stay aligned.
                if (_helper.ColumnExists("t_pub_plan_master", "mutex_plan"))
                {
                    sb.Append(",mutex_plan ");
                }
                if (_helper.ColumnExists("t_pub_plan_master", "no_paywaylist"))
                {
                    sb.Append(",no_paywaylist ");
                }
                sb.Append(") values (");
                sb.Append(@"@plan_no,@plan_name,@plan_memo,@begin_date,@end_date,@week,@vip_type,@oper_date,@oper_man,
                                    @confirm_date,@confirm_man,@stop_date,@stop_man,@approve_flag,@rule_no,@range_flag,@oper_branch,
                                    @multiple_flag,@amt,@ex_amt,@is_time,@time_begin,@time_end,@card_limit,@cross_flag,@sale_price,@ex_amt1,
                                    @notacc_flag,@gift_type,@sect_dis,@over_nodis,@et_give_qty,@orgi_cond,@orgi_compute,@pub_flag,@vipnew_flag,@vipnew_inqty");
                if (_helper.ColumnExists("t_pub_plan_master", "mutex_plan"))
                {
                    sb.Append(",@mutex_plan ");
                }
                if (_helper.ColumnExists("t_pub_plan_master", "no_paywaylist"))
                {
                    sb.Append(",@no_paywaylist ");
                }
                sb.Append(") ");
                return sb.ToString();
            }
            else if (classtype.Name == "t_pub_plan_detail")
            {
                sb.Append("insert into t_pub_plan_detail(plan_no,row_id,rule_para,rule_val");
                sb.Append(") values (");
                sb.Append("@plan_no{0},@row_id{0},@rule_para{0},@rule_val{0}");
                sb.Append(") ");
            }
            else if (classtype.Name == "t_pub_plan_branch")
            {
                sb.Append("insert into t_pub_plan_branch(plan_no,branch_no");
                sb.Append(") values (");
                sb.Append("@plan_no{0},@branch_no{0}");
                sb.Append(") ");
            }
            else if (classtype.Name == "t_pub_plan_flow")
            {
                sb.Append("insert into t_pub_plan_flow(plan_no,plan_name,plan_desc,rule_no,vip_type,begin_date,end_date,week,begin_time,end_time,group_no,");
                sb.Append("item_clsno,item_brandno,item_no,branch_no,amt,ex_amt,rate,sale_price,price,limit,limit_vip,ex_amt1,gift_type");
                sb.Append(") values (");
                sb.Append("@plan_no{0},@plan_name{0},@plan_desc{0},@rule_no{0},@vip_type{0},@begin_date{0},@end_date{0},@week{0},@begin_time{0},@end_time{0},@group_no{0},");
                sb.Append("@item_clsno{0},@item_brandno{0},@item_no{0},@branch_no{0},@amt{0},@ex_amt{0},@rate{0},@sale_price{0},@price{0},@limit{0},@limit_vip{0},@ex_amt1{0},@gift_type{0}");
                sb.Append(") ");
            }
            else if (classtype.Name == "t_pub_plan_detail_b")
            {
                sb.Append("insert into t_pub_plan_detail_b(plan_no,row_id,range_flag,item_no,value,extvalue,limit_qty,group_id,begin_time,end_time,num1,num2,num3,other1,other2,other3");
                sb.Append(") values (");
                sb.Append("@plan_no{0},@row_id{0},@range_flag{0},@item_no{0},@value{0},@extvalue{0},@limit_qty{0},@group_id{0},@begin_time{0},@end_time{0},@num1{0},@num2{0},@num3{0},@other1{0},@other2{0},@other3{0}");
                sb.Append(") ");
            }
            else if (classtype.Name == "t_pub_plan_sendext")
            {
                sb.Append("insert into t_pub_plan_sendext(plan_no,row_id,item_flag,item_no,qty,amt,valid_day_mode,valid_day,valid_begin_date,valid_end_date,start_day");
                sb.Append(") values (");
                sb.Append("@plan_no{0},@row_id{0},@item_flag{0},@item_no{0},@qty{0},@amt{0},@valid_day_mode{0},@valid_day{0},@valid_begin_date{0},@valid_end_date{0},@start_day{0}");
                sb.Append(") ");
            }
            // An unrecognised class leaves the builder empty, so an empty string is returned.
            return string.Format(sb.ToString(), "_" + index.ToString());
        }
        /// <summary>
        /// Builds the parameters for the statement from GetInsertSql with the same index. Names and
        /// order must match that text: master parameters have no suffix, all others end in _index.
        /// Null strings become DBNull so the column stores NULL.
        /// </summary>
        public override SqlParameter[] GetInsertParamete(IEntity entity, int index)
        {
            System.Type classtype = entity.GetType();
            // Dates not after this cutoff are sent as NULL, so an unset DateTime.MinValue never
            // reaches the database.
            DateTime minDate = Convert.ToDateTime("2000-01-01");
            if (classtype.Name == "t_pub_plan_master")
            {
                t_pub_plan_master para = entity as t_pub_plan_master;
                // mutex_plan and no_paywaylist are always supplied, even when GetInsertSql left
                // those columns out; the statement then simply does not reference them.
                SqlParameter[] paramsinsert = new SqlParameter[]{
            new SqlParameter("@plan_no", SqlDbType.VarChar, 20),
            new SqlParameter("@plan_name", SqlDbType.VarChar, 50),
            new SqlParameter("@plan_memo", SqlDbType.VarChar, 200),
            new SqlParameter("@begin_date", SqlDbType.DateTime),
            new SqlParameter("@end_date", SqlDbType.DateTime),
            new SqlParameter("@week", SqlDbType.VarChar, 7),
            new SqlParameter("@vip_type", SqlDbType.VarChar, 255),
            new SqlParameter("@oper_date", SqlDbType.DateTime),
            new SqlParameter("@oper_man", SqlDbType.VarChar, 6),
            new SqlParameter("@confirm_date", SqlDbType.DateTime),
            new SqlParameter("@confirm_man", SqlDbType.VarChar, 6),
            new SqlParameter("@stop_date", SqlDbType.DateTime),
            new SqlParameter("@stop_man", SqlDbType.VarChar, 6),
            new SqlParameter("@approve_flag", SqlDbType.Char, 1),
            new SqlParameter("@rule_no", SqlDbType.VarChar, 2),
            new SqlParameter("@range_flag", SqlDbType.VarChar, 2),
            new SqlParameter("@oper_branch", SqlDbType.VarChar, 8),
            new SqlParameter("@multiple_flag", SqlDbType.Char, 1),
            new SqlParameter("@amt", SqlDbType.Decimal, 9),
            new SqlParameter("@ex_amt", SqlDbType.Decimal, 9),
            new SqlParameter("@is_time", SqlDbType.Char, 1),
            new SqlParameter("@time_begin", SqlDbType.VarChar, 8),
            new SqlParameter("@time_end", SqlDbType.VarChar, 8),
            new SqlParameter("@card_limit", SqlDbType.Char, 1),
            new SqlParameter("@cross_flag", SqlDbType.Char, 1),
            new SqlParameter("@sale_price", SqlDbType.Decimal, 9),
            new SqlParameter("@ex_amt1", SqlDbType.Decimal, 9),
            new SqlParameter("@notacc_flag", SqlDbType.Char, 1),
            new SqlParameter("@gift_type", SqlDbType.VarChar, 4),
            new SqlParameter("@sect_dis", SqlDbType.Char, 1),
            new SqlParameter("@over_nodis", SqlDbType.Char, 1),
            new SqlParameter("@et_give_qty", SqlDbType.Decimal, 9),
            new SqlParameter("@orgi_cond", SqlDbType.Char, 1),
            new SqlParameter("@orgi_compute", SqlDbType.Char, 1),
            new SqlParameter("@pub_flag", SqlDbType.Char, 1),
            new SqlParameter("@vipnew_flag", SqlDbType.Char, 1),
            new SqlParameter("@vipnew_inqty", SqlDbType.Decimal, 9),
            new SqlParameter("@mutex_plan", SqlDbType.VarChar, 255),
            new SqlParameter("@no_paywaylist", SqlDbType.VarChar, 255)};
                // Positions below follow the array above; adding a column means changing the array
                // and every later index together.
                paramsinsert[0].Value = para.plan_no;
                paramsinsert[1].Value = para.plan_name;
                paramsinsert[2].Value = para.plan_memo;
                paramsinsert[3].Value = para.begin_date;
                paramsinsert[4].Value = para.end_date;
                if (para.week == null)
                {
                    paramsinsert[5].Value = DBNull.Value;
                }
                else
                {
                    paramsinsert[5].Value = para.week;
                }
                if (para.vip_type == null)
                {
                    paramsinsert[6].Value = DBNull.Value;
                }
                else
                {
                    paramsinsert[6].Value = para.vip_type;
                }
                paramsinsert[7].Value = para.oper_date;
                if (para.oper_man == null)
                {
                    paramsinsert[8].Value = DBNull.Value;
                }
                else
                {
                    paramsinsert[8].Value = para.oper_man;
                }
                // Confirm and stop dates go through the cutoff, so plans that were never confirmed
                // or stopped store NULL there.
                if (para.confirm_date == null || para.confirm_date <= minDate)
                {
                    paramsinsert[9].Value = DBNull.Value;
                }
                else
                {
                    paramsinsert[9].Value = para.confirm_date;
                }
                if (para.confirm_man == null)
                {
                    paramsinsert[10].Value = DBNull.Value;
                }
                else
                {
                    paramsinsert[10].Value = para.confirm_man;
                }
                if (para.stop_date == null || para.stop_date <= minDate)
                {
                    paramsinsert[11].Value = DBNull.Value;
                }
                else
                {
                    paramsinsert[11].Value = para.stop_date;
                }
                if (para.stop_man == null)
                {
                    paramsinsert[12].Value = DBNull.Value;
                }
                else
                {
                    paramsinsert[12].Value = para.stop_man;
                }
                if (para.approve_flag == null)
                {
                    paramsinsert[13].Value = DBNull.Value;
                }
                else
                {
                    paramsinsert[13].Value = para.approve_flag;
                }
                if (para.rule_no == null)
                {
                    paramsinsert[14].Value = DBNull.Value;
                }
                else
                {
                    paramsinsert[14].Value = para.rule_no;
                }
                if (para.range_flag == null)
                {
                    paramsinsert[15].Value = DBNull.Value;
                }
                else
                {
                    paramsinsert[15].Value = para.range_flag;
                }
                if (para.oper_branch == null)
                {
                    paramsinsert[16].Value = DBNull.Value;
                }
                else
                {
                    paramsinsert[16].Value = para.oper_branch;
                }
                if (para.Multiple_Flag == null)
                {
                    paramsinsert[17].Value = DBNull.Value;
                }
                else
                {
                    paramsinsert[17].Value = para.Multiple_Flag;
                }
                paramsinsert[18].Value = para.amt;
                paramsinsert[19].Value = para.ex_amt;
                if (para.is_time == null)
                {
                    paramsinsert[20].Value = DBNull.Value;
                }
                else
                {
                    paramsinsert[20].Value = para.is_time;
                }
                if (para.time_begin == null)
                {
                    paramsinsert[21].Value = DBNull.Value;
                }
                else
                {
                    paramsinsert[21].Value = para.time_begin;
                }
                if (para.time_end == null)
                {
                    paramsinsert[22].Value = DBNull.Value;
                }
                else
                {
                    paramsinsert[22].Value = para.time_end;
                }
                if (para.card_limit == null)
                {
                    paramsinsert[23].Value = DBNull.Value;
                }
                else
                {
                    paramsinsert[23].Value = para.card_limit;
                }
                if (para.cross_flag == null)
                {
                    paramsinsert[24].Value = DBNull.Value;
                }
                else
                {
                    paramsinsert[24].Value = para.cross_flag;
                }
                paramsinsert[25].Value = para.sale_price;
                paramsinsert[26].Value = para.ex_amt1;
                if (para.notacc_flag == null)
                {
                    paramsinsert[27].Value = DBNull.Value;
                }
                else
                {
                    paramsinsert[27].Value = para.notacc_flag;
                }
                if (para.gift_type == null)
                {
                    paramsinsert[28].Value = DBNull.Value;
                }
                else
                {
                    paramsinsert[28].Value = para.gift_type;
                }
                if (para.sect_dis == null)
                {
                    paramsinsert[29].Value = DBNull.Value;
                }
                else
                {
                    paramsinsert[29].Value = para.sect_dis;
                }
                if (para.over_nodis == null)
                {
                    paramsinsert[30].Value = DBNull.Value;
                }
                else
                {
                    paramsinsert[30].Value = para.over_nodis;
                }
                paramsinsert[31].Value = para.et_give_qty;
                // The boolean switches are stored as the characters '1' and '0'.
                paramsinsert[32].Value = para.orgi_cond ? "1" : "0";
                paramsinsert[33].Value = para.orgi_compute ? "1" : "0";
                paramsinsert[34].Value = para.pub_flag ? "1" : "0";
                if (para.VipNew_Flag == null)
                {
                    paramsinsert[35].Value = DBNull.Value;
                }
                else
                {
                    paramsinsert[35].Value = para.VipNew_Flag;
                }
                paramsinsert[36].Value = para.VipnewInqty;
                if (para.mutex_plan == null)
                {
                    paramsinsert[37].Value = DBNull.Value;
                }
                else
                {
                    paramsinsert[37].Value = para.mutex_plan;
                }
                if (para.no_paywaylist == null)
                {
                    paramsinsert[38].Value = DBNull.Value;
                }
                else
                {
                    paramsinsert[38].Value = para.no_paywaylist;
                }
                return paramsinsert;
            }
            else if (classtype.Name == "t_pub_plan_detail")
            {
                t_pub_plan_detail para = entity as t_pub_plan_detail;
                // Every non-master parameter carries the _index suffix that GetInsertSql formatted
                // into its statement, so rows in one batch never share a name.
                SqlParameter[] paramsinsert = new SqlParameter[]{
            new SqlParameter("@plan_no_" + index.ToString(), SqlDbType.VarChar, 20),
            new SqlParameter("@row_id_" + index.ToString(), SqlDbType.Int),
            new SqlParameter("@rule_para_" + index.ToString(), SqlDbType.VarChar, 20),
            new SqlParameter("@rule_val_" + index.ToString(), SqlDbType.VarChar, 50)};
                paramsinsert[0].Value = para.plan_no;
                paramsinsert[1].Value = para.row_id;
                paramsinsert[2].Value = para.rule_para;
                paramsinsert[3].Value = para.rule_val;
                return paramsinsert;
            }
            else if (classtype.Name == "t_pub_plan_branch")
            {
                t_pub_plan_branch para = entity as t_pub_plan_branch;
                SqlParameter[] paramsinsert = new SqlParameter[]{
            new SqlParameter("@plan_no_" + index.ToString(), SqlDbType.VarChar, 20),
            new SqlParameter("@branch_no_" + index.ToString(), SqlDbType.VarChar, 6)};
                paramsinsert[0].Value = para.plan_no;
                paramsinsert[1].Value = para.branch_no;
                return paramsinsert;
            }
            else if (classtype.Name == "t_pub_plan_flow")
            {
                t_pub_plan_flow para = entity as t_pub_plan_flow;
                SqlParameter[] paramsinsert = new SqlParameter[]{
            new SqlParameter("@plan_no_" + index.ToString(), SqlDbType.VarChar, 20),
            new SqlParameter("@plan_name_" + index.ToString(), SqlDbType.VarChar, 80),
            new SqlParameter("@plan_desc_" + index.ToString(), SqlDbType.VarChar, 80),
            new SqlParameter("@rule_no_" + index.ToString(), SqlDbType.VarChar, 10),
            new SqlParameter("@vip_type_" + index.ToString(), SqlDbType.VarChar, 255),
            new SqlParameter("@begin_date_" + index.ToString(), SqlDbType.DateTime),
            new SqlParameter("@end_date_" + index.ToString(), SqlDbType.DateTime),
            new SqlParameter("@week_" + index.ToString(), SqlDbType.VarChar, 7),
            new SqlParameter("@begin_time_" + index.ToString(), SqlDbType.VarChar, 8),
            new SqlParameter("@end_time_" + index.ToString(), SqlDbType.VarChar, 8),
            new SqlParameter("@group_no_" + index.ToString(), SqlDbType.Int),
            new SqlParameter("@item_clsno_" + index.ToString(), SqlDbType.VarChar, 20),
            new SqlParameter("@item_brandno_" + index.ToString(), SqlDbType.VarChar, 20),
            new SqlParameter("@item_no_" + index.ToString(), SqlDbType.VarChar, 30),
            new SqlParameter("@branch_no_" + index.ToString(), SqlDbType.VarChar, 100),
            new SqlParameter("@amt_" + index.ToString(), SqlDbType.Decimal, 9),
            new SqlParameter("@ex_amt_" + index.ToString(), SqlDbType.Decimal, 9),
            new SqlParameter("@rate_" + index.ToString(), SqlDbType.Decimal, 9),
            new SqlParameter("@sale_price_" + index.ToString(), SqlDbType.Decimal, 9),
            new SqlParameter("@price_" + index.ToString(), SqlDbType.Decimal, 9),
            new SqlParameter("@limit_" + index.ToString(), SqlDbType.Decimal, 9),
            new SqlParameter("@limit_vip_" + index.ToString(), SqlDbType.Decimal, 9),
            new SqlParameter("@ex_amt1_" + index.ToString(), SqlDbType.Decimal, 9),
            new SqlParameter("@gift_type_" + index.ToString(), SqlDbType.VarChar, 4)
            };
                paramsinsert[0].Value = para.plan_no;
                paramsinsert[1].Value = para.plan_name;
                if (para.plan_desc == null)
                {
                    paramsinsert[2].Value = DBNull.Value;
                }
                else
                {
                    paramsinsert[2].Value = para.plan_desc;
                }
                if (para.rule_no == null)
                {
                    paramsinsert[3].Value = DBNull.Value;
                }
                else
                {
                    paramsinsert[3].Value = para.rule_no;
                }
                if (para.vip_type == null)
                {
                    paramsinsert[4].Value = DBNull.Value;
                }
                else
                {
                    paramsinsert[4].Value = para.vip_type;
                }
                if (para.begin_date == null)
                {
                    paramsinsert[5].Value = DBNull.Value;
                }
                else
                {
                    paramsinsert[5].Value = para.begin_date;
                }
                if (para.end_date == null)
                {
                    paramsinsert[6].Value = DBNull.Value;
                }
                else
                {
                    paramsinsert[6].Value = para.end_date;
                }
                if (para.week == null)
                {
                    paramsinsert[7].Value = DBNull.Value;
                }
                else
                {
                    paramsinsert[7].Value = para.week;
                }
                if (para.begin_time == null)
                {
                    paramsinsert[8].Value = DBNull.Value;
                }
                else
                {
                    paramsinsert[8].Value = para.begin_time;
                }
                if (para.end_time == null)
                {
                    paramsinsert[9].Value = DBNull.Value;
                }
                else
                {
                    paramsinsert[9].Value = para.end_time;
                }
                paramsinsert[10].Value = para.group_no;
                if (para.item_clsno == null)
                {
                    paramsinsert[11].Value = DBNull.Value;
                }
                else
                {
                    paramsinsert[11].Value = para.item_clsno;
                }
                if (para.item_brandno == null)
                {
                    paramsinsert[12].Value = DBNull.Value;
                }
                else
                {
                    paramsinsert[12].Value = para.item_brandno;
                }
                if (para.item_no == null)
                {
                    paramsinsert[13].Value = DBNull.Value;
                }
                else
                {
                    paramsinsert[13].Value = para.item_no;
                }
                if (para.branch_no == null)
                {
                    paramsinsert[14].Value = DBNull.Value;
                }
                else
                {
                    paramsinsert[14].Value = para.branch_no;
                }
                paramsinsert[15].Value = para.amt;
                paramsinsert[16].Value = para.ex_amt;
                paramsinsert[17].Value = para.rate;
                paramsinsert[18].Value = para.sale_price;
                paramsinsert[19].Value = para.price;
                paramsinsert[20].Value = para.limit;
                paramsinsert[21].Value = para.limit_vip;
                paramsinsert[22].Value = para.ex_amt1;
                if (para.gift_type == null)
                {
                    paramsinsert[23].Value = DBNull.Value;
                }
                else
                {
                    paramsinsert[23].Value = para.gift_type;
                }
                return paramsinsert;
            }
            else if (classtype.Name == "t_pub_plan_detail_b")
            {
                t_pub_plan_detail_b para = entity as t_pub_plan_detail_b;
                SqlParameter[] paramsinsert = new SqlParameter[]{
            new SqlParameter("@plan_no_" + index.ToString(), SqlDbType.VarChar, 20),
            new SqlParameter("@row_id_" + index.ToString(), SqlDbType.Int),
            new SqlParameter("@range_flag_" + index.ToString(), SqlDbType.VarChar, 2),
            new SqlParameter("@item_no_" + index.ToString(), SqlDbType.VarChar, 30),
            new SqlParameter("@value_" + index.ToString(), SqlDbType.Decimal, 9),
            new SqlParameter("@extvalue_" + index.ToString(), SqlDbType.Decimal, 9),
            new SqlParameter("@limit_qty_" + index.ToString(), SqlDbType.Decimal, 9),
            new SqlParameter("@group_id_" + index.ToString(), SqlDbType.VarChar, 8),
            new SqlParameter("@begin_time_" + index.ToString(), SqlDbType.VarChar, 8),
            new SqlParameter("@end_time_" + index.ToString(), SqlDbType.VarChar, 8),
            new SqlParameter("@num1_" + index.ToString(), SqlDbType.Decimal, 9),
            new SqlParameter("@num2_" + index.ToString(), SqlDbType.Decimal, 9),
            new SqlParameter("@num3_" + index.ToString(), SqlDbType.Decimal, 9),
            new SqlParameter("@other1_" + index.ToString(), SqlDbType.VarChar, 20),
            new SqlParameter("@other2_" + index.ToString(), SqlDbType.VarChar, 20),
            new SqlParameter("@other3_" + index.ToString(), SqlDbType.VarChar, 20)};
                paramsinsert[0].Value = para.plan_no;
                paramsinsert[1].Value = para.row_id;
                paramsinsert[2].Value = para.range_flag;
                if (para.item_no == null)
                {
                    paramsinsert[3].Value = DBNull.Value;
                }
                else
                {
                    paramsinsert[3].Value = para.item_no;
                }
                paramsinsert[4].Value = para.value;
                paramsinsert[5].Value = para.extvalue;
                paramsinsert[6].Value = para.limit_qty;
                if (para.group_id == null)
                {
                    paramsinsert[7].Value = DBNull.Value;
                }
                else
                {
                    paramsinsert[7].Value = para.group_id;
                }
                if (para.begin_time == null)
                {
                    paramsinsert[8].Value = DBNull.Value;
                }
                else
                {
                    paramsinsert[8].Value = para.begin_time;
                }
                if (para.end_time == null)
                {
                    paramsinsert[9].Value = DBNull.Value;
                }
                else
                {
                    paramsinsert[9].Value = para.end_time;
                }
                paramsinsert[10].Value = para.num1;
                paramsinsert[11].Value = para.num2;
                paramsinsert[12].Value = para.num3;
                if (para.other1 == null)
                {
                    paramsinsert[13].Value = DBNull.Value;
                }
                else
                {
                    paramsinsert[13].Value = para.other1;
                }
                if (para.other2 == null)
                {
                    paramsinsert[14].Value = DBNull.Value;
                }
                else
                {
                    paramsinsert[14].Value = para.other2;
                }
                if (para.other3 == null)
                {
                    paramsinsert[15].Value = DBNull.Value;
                }
                else
                {
                    paramsinsert[15].Value = para.other3;
                }
                return paramsinsert;
            }
            else if (classtype.Name == "t_pub_plan_sendext")
            {
                t_pub_plan_sendext para = entity as t_pub_plan_sendext;
                SqlParameter[] paramsinsert = new SqlParameter[]{
            new SqlParameter("@plan_no_" + index.ToString(), SqlDbType.VarChar, 20),
            new SqlParameter("@row_id_" + index.ToString(), SqlDbType.Int),
            new SqlParameter("@item_flag_" + index.ToString(), SqlDbType.VarChar, 2),
            new SqlParameter("@item_no_" + index.ToString(), SqlDbType.VarChar, 30),
            new SqlParameter("@qty_" + index.ToString(), SqlDbType.Decimal, 9),
            new SqlParameter("@amt_" + index.ToString(), SqlDbType.Decimal, 9),
            new SqlParameter("@valid_day_mode_" + index.ToString(), SqlDbType.Char, 1),
            new SqlParameter("@valid_day_" + index.ToString(), SqlDbType.Int),
            new SqlParameter("@valid_begin_date_" + index.ToString(), SqlDbType.DateTime),
            new SqlParameter("@valid_end_date_" + index.ToString(), SqlDbType.DateTime),
            new SqlParameter("@start_day_" + index.ToString(), SqlDbType.Decimal, 9)};
                paramsinsert[0].Value = para.plan_no;
                paramsinsert[1].Value = para.row_id;
                paramsinsert[2].Value = para.item_flag;
                if (para.item_no == null)
                {
                    paramsinsert[3].Value = DBNull.Value;
                }
                else
                {
                    paramsinsert[3].Value = para.item_no;
                }
                paramsinsert[4].Value = para.qty;
                paramsinsert[5].Value = para.amt;
                if (para.valid_day_mode == null)
                {
                    paramsinsert[6].Value = DBNull.Value;
                }
                else
                {
                    paramsinsert[6].Value = para.valid_day_mode;
                }
                paramsinsert[7].Value = para.valid_day;
                // Validity dates of extra rows use the same cutoff, so rows without a fixed
                // validity period store NULL.
                if (para.valid_begin_date == null || para.valid_begin_date <= minDate)
                {
                    paramsinsert[8].Value = DBNull.Value;
                }
                else
                {
                    paramsinsert[8].Value = para.valid_begin_date;
                }
                if (para.valid_end_date == null || para.valid_end_date <= minDate)
                {
                    paramsinsert[9].Value = DBNull.Value;
                }
                else
                {
                    paramsinsert[9].Value = para.valid_end_date;
                }
                paramsinsert[10].Value = para.start_day;
                return paramsinsert;
            }
            // Other classes get no parameters.
            return null;
        }

        /// <summary>
        /// 收银员当班次的存款金额
        /// </summary>
        /// <returns></returns>
        public decimal GetCashierDaySum(DateTime dtiOperDate, string cashierNo, string branchNo, string payWay)
        {
            decimal innerMoney = 0;
            return innerMoney;
        }

        /// <summary>
        /// Sum of par_value in approved pay-in sheets for one cashier, payment way and branch on
        /// one sale day. The day is compared as text: style 121 starts with yyyy-mm-dd, and its
        /// first 10 characters match the yyyy-MM-dd parameter. ISNULL makes a day without rows
        /// return 0 rather than NULL.
        /// </summary>
        public decimal GetPayInSum(DateTime dtiOperDate, string cashierNo, string branchNo, string payWay)
        {
            decimal innerMoney = 0;
            string strSql = string.Format(@"
select ISNULL(sum ( par_value ),0) from t_rm_payin_detail a , t_rm_payin_master b 
    where a.sheet_no =b.sheet_no 
    and a.casher_id =@casher_no and a.pay_way =@pay_way and b.approve_flag ='1' and convert ( char ( 10 ) , b.selldate , 121 ) =@oper_date and b.branch_no =@branch_no
");
            SqlParameter[] paras = new SqlParameter[]{
                        new SqlParameter("@oper_date",dtiOperDate.ToString("yyyy-MM-dd")),
                        new SqlParameter("@casher_no",cashierNo),
                        new SqlParameter("@branch_no",branchNo),
                        new SqlParameter("@pay_way",payWay)};
            object objSum = SpCont.SParam.dbHelper.GetSingle(strSql, paras);
            if (objSum != null)
                innerMoney = (decimal)objSum;

            return innerMoney;
        }
        /// <summary>
        /// Stops a plan: stop man and server time are recorded and approve_flag becomes 2, which
        /// the sync queries pick up as a stop. With IsSupportAI the stop is also reported through
        /// sendStopAIToOL and a failed report returns false; zero updated rows, as for an unknown
        /// plan, also return false.
        /// </summary>
        public override bool EndSheet(IEntity entity)
        {
            GCommonDal _comdal = new GCommonDal(SpCont.SParam.dbHelper);
            string table_name = "t_pub_plan_master";
            string strCmdText = string.Format(@"update {0} 
                                            set stop_man = @stop_man,
                                                stop_date = getdate(), 
                                                approve_flag = '2' 
                                            where ( plan_no = @plan_no )", table_name);
            string plan_no = _comdal.GetEntityFieldValue(entity, "plan_no");
            if (SpCont.SParam.dbHelper.ExecuteSql(strCmdText,
                                                     new SqlParameter("stop_man", _comdal.GetEntityFieldValue(entity, "stop_man")),
                                                     new SqlParameter("plan_no", plan_no)) > 0)
            {
                if (SpCont.SParam.IsSupportAI)
                {
                    if (!_comdal.sendStopAIToOL("", plan_no, "", SpCont.SParam.ProductId, 0))
                    {
                        return false;
                    }
                }
                return true;
            }
            return false;
        }

        /// <summary>
        /// Approves only when the plan is not already approved, so a repeat call updates 0 rows and
        /// returns false; the confirm time is the server's getdate().
        /// </summary>
        public override bool Approve(IEntity entity)
        {
            GCommonDal _comdal = new GCommonDal(SpCont.SParam.dbHelper);
            string table_name = "t_pub_plan_master";
            string strCmdText = string.Format(@"update {0} 
                                            set confirm_man = @confirm_man,
                                                confirm_date = getdate(), 
                                                approve_flag = '1' 
                                            where ( plan_no = @plan_no ) and (approve_flag <> '1' or approve_flag is null)", table_name);
            return SpCont.SParam.dbHelper.ExecuteSql(strCmdText,
                                                     new SqlParameter("confirm_man", _comdal.GetEntityFieldValue(entity, "confirm_man")),
                                                     new SqlParameter("plan_no", _comdal.GetEntityFieldValue(entity, "plan_no"))) > 0;
        }
        /// <summary>
        /// Returns 0 when the plan is missing or its flag is NULL.
        /// </summary>
        public string GetApproveFlag(string plan_no)
        {
            string sql = "select approve_flag from t_pub_plan_master where plan_no=@plan_no";
            return SISString.TryStr(SpCont.SParam.dbHelper.GetSingle(sql, new SqlParameter[] { new SqlParameter("@plan_no", plan_no ?? "") }), "0");
        }
        /// <summary>
        /// Removes the plan from all six plan tables in one batch inside a transaction, keyed only
        /// by plan_no.
        /// </summary>
        public override bool DeleteSheet(IEntity entity)
        {
            GCommonDal _comdal = new GCommonDal(SpCont.SParam.dbHelper);
            string table_name = "t_pub_plan_master";
            string table_name1 = "t_pub_plan_detail";
            string table_name2 = "t_pub_plan_flow";
            string table_name3 = "t_pub_plan_branch";
            string table_namePub1 = "t_pub_plan_detail_b";
            string table_name4 = "t_pub_plan_sendext";
            string plan_no = _comdal.GetEntityFieldValue(entity, "plan_no");
            StringBuilder sb = new StringBuilder();
            System.Data.IDbTransaction cmdTran = SpCont.SParam.dbHelper.BeginSQLTrans();
            try
            {
                sb.AppendFormat("delete from {0} where plan_no=@plan_no ", table_name1);
                sb.AppendFormat("delete from {0} where plan_no=@plan_no ", table_name);
                sb.AppendFormat("delete from {0} where plan_no=@plan_no ", table_name2);
                sb.AppendFormat("delete from {0} where plan_no=@plan_no ", table_name3);
                sb.AppendFormat("delete from {0} where plan_no=@plan_no ", table_namePub1);
                sb.AppendFormat("delete from {0} where plan_no=@plan_no ", table_name4);


                int row = SpCont.SParam.dbHelper.ExecuteSql(sb.ToString(), new SqlParameter[] { new SqlParameter("@plan_no", plan_no ?? "") }, cmdTran);
                // The commit happens before the count check, so an unknown plan commits an empty
                // delete and then returns false.
                cmdTran.Commit();
                if (row <= 0)
                    return false;
                return true;
            }
            catch (Exception ex)
            {
                cmdTran.Rollback();
                // The transaction is rolled back and a new exception carrying only the message is
                // thrown.
                throw new Exception(ex.Message);
            }
        }
        /// <summary>
        /// The system parameter use_Pub_GiftInterface decides the source: 1 reads the gift type
        /// table directly, anything else calls a stored procedure. When the source is missing, a
        /// one-row table of empty strings is returned so bound lists still have a row.
        /// </summary>
        public DataTable GetGiftType()
        {
            GCommonDal _comdal = new GCommonDal(SpCont.SParam.dbHelper);
            if (_comdal.GetSysParm("use_Pub_GiftInterface") == "1")//总部
            {
                if (SpCont.SParam.dbHelper.DbObjectExists("t_pub_gift_type", "U"))
                {
                    StringBuilder sb = new StringBuilder();
                    // The display name combines name and id, e.g. name A with id 01 gives A[01];
                    // type_flag codes 0-4 become labels, and gift_type 0 is a cash voucher while
                    // any other value is a discount coupon.
                    sb.Append(@" SELECT gift_type = gift_type_id,   
                                 gift_type_name = gift_type_name+'['+gift_type_id+']',   
                                 type_flag = (case type_flag 
                                               when '0' then '通用券'
                                               when '1' then '品类券' 
                                               when '2' then '品牌券'
                                               when '3' then '单品券'
                                               when '4' then '计次项目'
                                               else type_flag end),   
		                         gift_type2 = (case when gift_type='0' then '代金券' else '折扣券' end) 
                                 FROM t_pub_gift_type                                 
                                 order by gift_type_id asc   ");
                    return SpCont.SParam.dbHelper.GetData(sb.ToString());
                }
                else
                {
                    DataTable dtt = new DataTable()
                    {
                        Columns = { { "gift_type_id", typeof(string) }, { "gift_type_name", typeof(string) }, { "type_flag", typeof(string) } },
                        Rows = { 
                    new object[] { "", "", "" }
                        }
                    };
                    return dtt;
                }

            }
            else
            {
                if (SpCont.SParam.dbHelper.DbObjectExists("pr_pub_prom_gifttype", "P"))//门店
                {
                    string strSql = @"exec pr_pub_prom_gifttype @gift_type=''";
                    return SpCont.SParam.dbHelper.GetData(strSql);
                }
                else
                {
                    DataTable dtt = new DataTable()
                    {
                        Columns = { { "gift_type_id", typeof(string) }, { "gift_type_name", typeof(string) }, { "type_flag", typeof(string) } },
                        Rows = { 
                    new object[] { "", "", "" }
                        }
                    };
                    return dtt;
                }
            }
        }
        /// <summary>
        /// Highest plan number created today for a branch. Numbers have the form PS + branch +
        /// yyMMdd + four-digit serial: for branch 01 the first four characters must be PS01 and
        /// characters 5-10 must equal today. Empty when there is none.
        /// </summary>
        public string GetMaxPlanNo(string branch_no, string today)
        {
            int branchLen = branch_no.Length + 2;
            string plan_pre = @"PS" + branch_no;
            string sql = @"SELECT max(plan_no) FROM t_pub_plan_master WHERE left(plan_no," + branchLen.ToString() + ")=@plan_pre and substring(plan_no," + (branchLen + 1).ToString() + ",6) =@today";
            SqlParameter[] paras = new SqlParameter[] { new SqlParameter("@plan_pre", plan_pre), new SqlParameter("@today", today ?? "") };
            return SISString.TryStr(SpCont.SParam.dbHelper.GetSingle(sql, paras), "");
        }

        /// <summary>
        /// 获得物品信息
        /// </summary>
        /// <returns></returns>
        public DataTable GetItemInfo(string item_no, string branch_no, string statusSql)
        {
            // Nulls become empty strings, so the parameters and length tests below never see null.
            if (string.IsNullOrEmpty(item_no))
            {
                item_no = "";
            }
            if (string.IsNullOrEmpty(branch_no))
            {
                branch_no = "";
            }
            if (string.IsNullOrEmpty(statusSql))
            {
                statusSql = "";
            }

            // Sale and purchase price prefer the branch price for branch_no over the item's
            // defaults; the rate column follows the same choice as in GetDetail_bByPlanNo.
            string sql = "select item_no = a.item_no,item_clsno = a.item_clsno,item_brand = a.item_brand,item_subno = a.item_subno,item_name = a.item_name,unit_no = a.unit_no,item_size = a.item_size,sale_price = isnull(b.sale_price,a.sale_price),in_price = isnull(b.price,a.price) ";
            if (!string.IsNullOrEmpty(SpCont.SParam.DecRateColName))
            {
                if (SpCont.SParam.ProductId.ToLower() == "hbfsv10")
                {
                    sql = sql + ",sup_ly_rate = a.sup_ly_rate ";
                }
                else if (SpCont.SParam.DecRateColName == "sup_ly_rate")
                {
                    sql = sql + ",sup_ly_rate = isnull(b.sup_ly_rate,a.sup_ly_rate) ";
                }
                else
                {
                    sql = sql + ",sup_ly_rate = a." + SpCont.SParam.DecRateColName;
                }
            }
            else
            {
                sql += ",sup_ly_rate = null ";
            }
            sql = sql + " from t_bd_item_info a left join t_pc_branch_price b on a.item_no = b.item_no and b.branch_no = @branch_no where a.item_no = @item_no";
            // statusSql is an extra condition written for t_bd_item_info. Its qualifier is removed
            // when it appears after the first character, and the text is appended after the alias
            // a., so it should start with a bare column name.
            if (statusSql.Length > 0)
            {
                if (statusSql.ToLower().IndexOf("t_bd_item_info.") > 0)
                {
                    statusSql = statusSql.Replace("t_bd_item_info.", "");
                }
                sql = sql + " and a." + statusSql;
            }
            SqlParameter[] paras = new SqlParameter[] { new SqlParameter("@branch_no", branch_no), new SqlParameter("@item_no", item_no) };
            return SpCont.SParam.dbHelper.GetData(sql, paras);
        }

        /// <summary>
        /// 获得指定门店商品的进价进项税率，用于预加载判断
        /// </summary>
        /// <returns></returns>
        public decimal GetItemSupLyRate(string item_no, string branch_no)
        {
            string sql = "";
            // Input tax rate for preloading: 0 when no rate column is configured, -1 when the item
            // is missing or the value is NULL, otherwise the rate. Only the configured name
            // sup_ly_rate, outside one specific product id, checks the branch price table first;
            // all other cases read the item column named by the setting.
            if (!string.IsNullOrEmpty(SpCont.SParam.DecRateColName))
            {
                if (SpCont.SParam.DecRateColName == "sup_ly_rate" && SpCont.SParam.ProductId.ToLower() != "hbfsv10")
                {
                    sql = "select sup_ly_rate = isnull(b.sup_ly_rate,a.sup_ly_rate) from t_bd_item_info a left join t_pc_branch_price b on a.item_no = b.item_no and b.branch_no =@branch_no where a.item_no=@item_no";
                }
                else
                {
                    sql = " select sup_ly_rate = " + SpCont.SParam.DecRateColName + " from t_bd_item_info where item_no=@item_no";
                }
            }
            else
            {
                return 0;
            }
            SqlParameter[] paras = new SqlParameter[] { new SqlParameter("@branch_no", branch_no ?? ""), new SqlParameter("@item_no", item_no ?? "") };
            object objRate = SpCont.SParam.dbHelper.GetSingle(sql, paras);
            // -1 lets callers tell a missing rate apart from a real rate of 0.
            if (objRate == null || objRate == System.DBNull.Value)
                return -1;
            return SISString.TryDec(objRate);
        }

        /// <summary>
        /// 获得物品信息
        /// </summary>
        /// <returns></returns>
        public DataTable GetItemInfoBySubNo(string item_subno, string branch_no, string statusSql)
        {
            // Same as GetItemInfo, but finds the item by its sub-number and returns fewer columns.
            if (string.IsNullOrEmpty(item_subno))
            {
                item_subno = "";
            }
            if (string.IsNullOrEmpty(branch_no))
            {
                branch_no = "";
            }
            if (string.IsNullOrEmpty(statusSql))
            {
                statusSql = "";
            }

            string sql = "select item_no = a.item_no,item_subno = a.item_subno,item_name = a.item_name,unit_no = a.unit_no,item_size = a.item_size,sale_price = isnull(b.sale_price,a.sale_price),in_price = isnull(b.price,a.price) ";
            if (!string.IsNullOrEmpty(SpCont.SParam.DecRateColName))
            {
                if (SpCont.SParam.ProductId.ToLower() == "hbfsv10")
                {
                    sql = sql + ",sup_ly_rate = a.sup_ly_rate ";
                }
                else if (SpCont.SParam.DecRateColName == "sup_ly_rate")
                {
                    sql = sql + ",sup_ly_rate = isnull(b.sup_ly_rate,a.sup_ly_rate) ";
                }
                else
                {
                    sql = sql + ",sup_ly_rate = a." + SpCont.SParam.DecRateColName;
                }
            }
            else
            {
                sql += ",sup_ly_rate = null ";
            }
            sql = sql + " from t_bd_item_info a left join t_pc_branch_price b on a.item_no = b.item_no and b.branch_no = @branch_no where a.item_subno = @item_subno";
            if (statusSql.Length > 0)
            {
                if (statusSql.ToLower().IndexOf("t_bd_item_info.") > 0)
                {
                    statusSql = statusSql.Replace("t_bd_item_info.", "");
                }
                sql = sql + " and a." + statusSql;
            }
            SqlParameter[] paras = new SqlParameter[] { new SqlParameter("@branch_no", branch_no), new SqlParameter("@item_subno", item_subno) };
            return SpCont.SParam.dbHelper.GetData(sql, paras);
        }
        /// <summary>
        /// 获得物品信息
        /// </summary>
        /// <param name="barcode"></param>
        /// <returns></returns>
        public DataTable GetItemInfoByBarcode(string barcode, string branch_no, string statusSql)
        {
            if (string.IsNullOrEmpty(barcode))
            {
                barcode = "";
            }
            if (string.IsNullOrEmpty(branch_no))
            {
                branch_no = "";
            }
            if (string.IsNullOrEmpty(statusSql))
            {
                statusSql = "";
            }

            string sql = "select item_no = a.item_no,item_subno = a.item_subno,item_name = a.item_name,unit_no = a.unit_no,item_size = a.item_size,sale_price = isnull(b.sale_price,a.sale_price),in_price = isnull(b.price,a.price) ";
            if (!string.IsNullOrEmpty(SpCont.SParam.DecRateColName))
            {
                if (SpCont.SParam.ProductId.ToLower() == "hbfsv10")
                {
                    sql = sql + ",sup_ly_rate = a.sup_ly_rate ";
                }
                else if (SpCont.SParam.DecRateColName == "sup_ly_rate")
                {
                    sql = sql + ",sup_ly_rate = isnull(b.sup_ly_rate,a.sup_ly_rate) ";
                }
                else
                {
                    sql = sql + ",sup_ly_rate = a." + SpCont.SParam.DecRateColName;
                }
            }
            else
            {
                sql += ",sup_ly_rate = null ";
            }
            // The barcode table maps the barcode to its item; price and rate follow the same rules
            // as GetItemInfo.
            sql = sql + " from t_bd_item_barcode c,t_bd_item_info a left join t_pc_branch_price b on a.item_no = b.item_no and b.branch_no = @branch_no where a.item_no = c.item_no and c.item_barcode = @barcode";
            if (statusSql.Length > 0)
            {
                if (statusSql.ToLower().IndexOf("t_bd_item_info.") > 0)
                {
                    statusSql = statusSql.Replace("t_bd_item_info.", "");
                }
                sql = sql + " and a." + statusSql;
            }
            SqlParameter[] paras = new SqlParameter[] { new SqlParameter("@branch_no", branch_no), new SqlParameter("@barcode", barcode) };
            return SpCont.SParam.dbHelper.GetData(sql, paras);
        }
        /// <summary>
        /// 获得物品类别信息
        /// </summary>
        /// <param name="cls_no"></param>
        /// <returns></returns>
        public DataTable GetItemClsInfo(string cls_no)
        {
            // Class number, name and parent for one class; an empty table when the class is
            // unknown.
            string sql = "select item_clsno,item_clsname,cls_parent from t_bd_item_cls where item_clsno = @cls_no";
            SqlParameter[] paras = new SqlParameter[] { new SqlParameter("@cls_no", cls_no ?? "") };
            return SpCont.SParam.dbHelper.GetData(sql, paras);
        }
        /// <summary>
        /// 获得物品品牌信息
        /// </summary>
        /// <param name="brand_no"></param>
        /// <returns></returns>
        public DataTable GetItemBrandInfo(string brand_no)
        {
            string sql = string.Empty;
            // Without t_bd_item_brand, brands come from base codes of type PP, renamed to the
            // brand table's column names with a NULL parent so callers see the same shape.
            if (SpCont.SParam.dbHelper.DbObjectExists("t_bd_item_brand", "U"))
            {
                sql = "select item_brandno,item_brandname,brand_parent from t_bd_item_brand where item_brandno = @brand_no";
            }
            else
            {
                sql = "select item_brandno = code_id,item_brandname = code_name,brand_parent = null from t_bd_base_code where type_no='PP' and code_id = @brand_no";
            }
            SqlParameter[] paras = new SqlParameter[] { new SqlParameter("@brand_no", brand_no ?? "") };
            return SpCont.SParam.dbHelper.GetData(sql, paras);
        }

        /// <summary>
        /// 判断促销单是否存在
        /// </summary>
        /// <param name="plan_no"></param>
        /// <returns></returns>
        public bool ExistsPlan(string plan_no)
        {
            // Returns true only when the plan's master row exists; it queries through _helper.
            string sql = "select  1 from t_pub_plan_master where plan_no =@plan_no";
            return SISString.TryStr(_helper.GetSingle(sql, new SqlParameter[] { new SqlParameter("@plan_no", plan_no ?? "") })) == "1";
        }
        /// <summary>
        /// 终止明细促销
        /// </summary>
        /// <param name="plan_no"></param>
        /// <param name="ruleNo"></param>
        /// <param name="itemNo"></param>
        /// <param name="amt"></param>
        /// <returns></returns>
        public bool EndSheetDetail(string plan_no, string ruleNo, string itemNo, string amt)
        {
            // Removes one item line from a running plan. The detail row id is found in
            // t_pub_plan_detail first (ITEM1 match, plus the T1 threshold for PQI, or the group
            // rule_para for PGI); then flow, optional branch-stop, range and detail rows are
            // deleted and the master touched, all in one transaction. Returns false when no row id
            // is found or on any error.
            int _row_id = 0;
            string sql1 = string.Empty;
            string sql2 = string.Empty;
            string sql3 = string.Empty;
            string sql4 = string.Empty;
            //是否存在门店明细删除单
            bool existsStop = SpCont.SParam.dbHelper.DbObjectExists("t_pub_plan_stop_branch", "U");
            string sql5 = string.Empty;
            decimal amtValue = 0;
            try
            {
                // amt is parsed with invariant culture only for PQI and PGI; a malformed value
                // throws into the catch below and returns false before anything changes.
                if ((ruleNo == "PQI" || ruleNo == "PGI") && amt.Length > 0)
                {
                    amtValue = decimal.Parse(amt, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture);
                }
                // Default lookup: the row whose ITEM1 entry equals the item.
                string sqlTemp = "select row_id from t_pub_plan_detail where plan_no=@plan_no and rule_para='ITEM1' and rule_val=@item_no";
                if (ruleNo == "PQI")
                {
                    //买赠
                    if (amt.Length > 0)
                    {
                        // With an amount, PQI also needs a T1 entry on the same row_id whose
                        // value, cast to a whole number, equals the amount; e.g. an item in rows 1
                        // and 2 with T1 5 and 10 picks row 2 for amount 10.
                        sqlTemp = @"select row_id from t_pub_plan_detail a where plan_no=@plan_no
                            and rule_para='ITEM1' and rule_val=@item_no
                            and exists(select 1 from t_pub_plan_detail b where b.plan_no=@plan_no and
                            b.row_id = a.row_id and b.rule_para='T1' and cast(rule_val as numeric(16,0))=@amt_value)";
                    }
                }
                else if (ruleNo == "PGI")
                {
                    //加价购
                    sqlTemp = @"select a.rule_para from t_pub_plan_detail a where a.plan_no=@plan_no and a.rule_val=@item_no
                            and exists(select 1 from t_pub_plan_detail b where b.plan_no=@plan_no and
                            RIGHT(a.rule_para,1) = right(b.rule_para,1) and rule_para like 'G%' and rule_val = @amt)";
                }

                object temp = SpCont.SParam.dbHelper.GetSingle(sqlTemp, GetEndDetailParams(plan_no, ruleNo, itemNo, amt, amtValue));
                // PGI returns a rule_para name rather than a row id, and the group number is its
                // numeric suffix: ITEM12 gives 12 from the last two characters, G3 gives 3 after
                // the two-character parse fails. This matches ConvetSpec, which numbers PG entries
                // ITEM1, ITEM2 and so on.
                if (ruleNo == "PGI")
                {
                    //加价购，rule_para为T1，R1，G1
                    string temp1 = SISString.TryStr(temp);
                    int temp2 = 0;
                    if (int.TryParse(SISString.Right(temp1, 2), out temp2))
                    {
                        _row_id = temp2;

                    }
                    else
                    {
                        int.TryParse(SISString.Right(temp1, 1), out _row_id);
                    }
                }
                else
                {
                    _row_id = SISString.TryInt(temp);
                }
                if (_row_id <= 0)//找不到符合条件的行
                    return false;
                // Flow rows are matched by rule number and item; PQI adds the amount and PGI the
                // group number when amt is given.
                sql1 = "delete from t_pub_plan_flow where plan_no=@plan_no and rule_no=@rule_no and item_no = @item_no";
                if (ruleNo == "PQI")
                {
                    //买赠
                    if (amt.Length > 0)
                    {
                        sql1 += " and amt = @amt_value";
                    }
                }
                else if (ruleNo == "PGI")
                {
                    //加价购
                    if (amt.Length > 0)//加价购明细行上rule_val为组号
                    {
                        sql1 += " and group_no = @amt_value";
                    }
                }
                sql3 = "delete from t_pub_plan_detail_b where plan_no=@plan_no and item_no = @item_no";
                if (ruleNo == "PQI")
                {
                    //买赠
                    if (amt.Length > 0)
                    {
                        sql3 += " and extvalue = @amt_value";
                    }
                }
                else if (ruleNo == "PGI")
                {
                    //加价购
                    if (amt.Length > 0)//加价购明细行上rule_val为组号
                    {
                        sql3 += " and group_id = @amt_value";
                    }
                }
                // Other rules delete the whole detail row. PG lines share row_id 1, so PGI removes
                // only the entries with this group's suffix, e.g. group 2 deletes ITEM2, G2, T2,
                // R2 and DR2.
                sql2 = "delete from t_pub_plan_detail where plan_no=@plan_no and row_id = " + _row_id.ToString();
                if (ruleNo == "PGI")
                {
                    //加价购
                    sql2 = "delete from t_pub_plan_detail where plan_no=@plan_no and (rule_para='ITEM" + _row_id.ToString() + "' or rule_para='G" + _row_id.ToString() + "' or rule_para='T" + _row_id.ToString() + "' or rule_para='R" + _row_id.ToString() + "' or rule_para='DR" + _row_id.ToString() + "' )";
                }
                // Branch stop rows are tied to flow rows through the flow id.
                sql5 = "delete from t_pub_plan_stop_branch where plan_no=@plan_no and row_id in (select id from t_pub_plan_flow where ";
                sql5 += "plan_no=@plan_no and rule_no=@rule_no and item_no = @item_no ";
                if (ruleNo == "PQI")
                {
                    //买赠
                    if (amt.Length > 0)
                    {
                        sql5 += "and amt = @amt_value";
                    }
                }
                else if (ruleNo == "PGI")
                {
                    //加价购
                    if (amt.Length > 0)//加价购明细行上rule_val为组号
                    {
                        sql5 += "and group_no = @amt_value";
                    }
                }
                sql5 += ")";
                // The self-assignment touches the master row so its time_stamp changes; if that
                // column is a rowversion, PromTrans and PromUpload treat the plan as changed and
                // send it again.
                sql4 = "update t_pub_plan_master set oper_man=oper_man where plan_no=@plan_no";
            }
            catch (Exception ex)
            {
                LogWriter.WriteErrLog(ex);
                return false;
            }
            // The transaction opens only after every statement is built, so a failure while
            // building leaves nothing open.
            IDbTransaction trans = SpCont.SParam.dbHelper.BeginSQLTrans();
            try
            {
                SpCont.SParam.dbHelper.ExecuteSql(sql1, GetEndDetailParams(plan_no, ruleNo, itemNo, amt, amtValue), trans);
                if (existsStop)//是否存在门店明细删除单
                {
                    SpCont.SParam.dbHelper.ExecuteSql(sql5, GetEndDetailParams(plan_no, ruleNo, itemNo, amt, amtValue), trans);
                }
                SpCont.SParam.dbHelper.ExecuteSql(sql3, GetEndDetailParams(plan_no, ruleNo, itemNo, amt, amtValue), trans);
                SpCont.SParam.dbHelper.ExecuteSql(sql2, GetEndDetailParams(plan_no, ruleNo, itemNo, amt, amtValue), trans);
                SpCont.SParam.dbHelper.ExecuteSql(sql4, GetEndDetailParams(plan_no, ruleNo, itemNo, amt, amtValue), trans);

                //推送ai
                if (SpCont.SParam.IsSupportAI)
                {
                    GCommonDal _comdal1 = new GCommonDal(SpCont.SParam.dbHelper);
                    decimal decAmt = amt.Length > 0 ? decimal.Parse(amt) : 0;
                    if (!_comdal1.sendStopAIToOL(itemNo, plan_no, "", SpCont.SParam.ProductId, decAmt))
                    {
                        trans.Rollback();
                        return false;
                    }
                }

                trans.Commit();
                return true;
            }
            catch (Exception er)
            {
                trans.Rollback();
                LogWriter.WriteErrLog(er);
                return false;
            }
        }

        /// <summary>
        /// A new array on every call, because a SqlParameter can belong to only one command's
        /// parameter collection at a time; all five values are always sent, and each statement uses
        /// only the ones it needs.
        /// </summary>
        private static SqlParameter[] GetEndDetailParams(string plan_no, string ruleNo, string itemNo, string amt, decimal amtValue)
        {
            return new SqlParameter[] {
                new SqlParameter("@plan_no", plan_no ?? ""),
                new SqlParameter("@rule_no", ruleNo ?? ""),
                new SqlParameter("@item_no", itemNo ?? ""),
                new SqlParameter("@amt", amt ?? ""),
                new SqlParameter("@amt_value", amtValue) };
        }

        /// <summary>
        /// 终止明细促销_分店
        /// </summary>
        /// <param name="plan_no"></param>
        /// <param name="branch"></param>
        /// <param name="itemNo"></param>
        /// <param name="amt"></param>
        /// <returns></returns>
        public bool EndSheetBranchDetail(string plan_no, string branch, string itemNo, int rowid, int row_id, string amt)
        {
            string sql1 = string.Empty;
            string sql2 = string.Empty;
            try
            {
                // Stops an item line for one branch only by recording it in
                // t_pub_plan_stop_branch; rowid and row_id are integers written into the text, the
                // strings travel as parameters. The master is then touched as in EndSheetDetail,
                // both statements in one transaction.
                sql1 = "insert into t_pub_plan_stop_branch(plan_no,branch_no,item_no,row_id,detail_id)";
                sql1 += "values(@plan_no,@branch_no,@item_no," + SISString.Str2Str(rowid.ToString()) + "," + SISString.Str2Str(row_id.ToString()) + ")";
                sql2 = "update t_pub_plan_master set oper_man=oper_man where plan_no=@plan_no";
            }
            catch (Exception ex)
            {
                LogWriter.WriteErrLog(ex);
                return false;
            }
            IDbTransaction trans = SpCont.SParam.dbHelper.BeginSQLTrans();
            try
            {
                SqlParameter[] paras1 = new SqlParameter[]{
                        new SqlParameter("@plan_no", SISString.Str2Str(plan_no)),
                        new SqlParameter("@branch_no", SISString.Str2Str(branch)),
                        new SqlParameter("@item_no", SISString.Str2Str(itemNo))};
                SpCont.SParam.dbHelper.ExecuteSql(sql1, paras1, trans);
                SpCont.SParam.dbHelper.ExecuteSql(sql2, new SqlParameter[] { new SqlParameter("@plan_no", plan_no ?? "") }, trans);
                trans.Commit();
                return true;
            }
            catch (Exception er)
            {
                trans.Rollback();
                LogWriter.WriteErrLog(er);
                return false;
            }
        }

        /// <summary>
        /// 操作员日志文件
        /// </summary>
        /// <param name="msg"></param>
        /// <param name="oper_id"></param>
        public bool OperatorLog(string msg, string oper_id, string trans_no, string branch_no)
        {
            try
            {
                // Name of the computer running this code, read through Windows Forms.
                string remoteComputer = System.Windows.Forms.SystemInformation.ComputerName;
                string sql = "insert into t_pub_prom_operator_log(oper_date,oper_id,computer_name,trans_no,memo,branch_no)";
                sql += "values(getdate(),@oper_id,@computer_name,@trans_no,@memo,@branch_no)";
                SqlParameter[] paras = new SqlParameter[]{
                        new SqlParameter("@oper_id", SISString.Str2Str(oper_id)),
                        new SqlParameter("@computer_name", SISString.Str2Str(remoteComputer)),
                        new SqlParameter("@trans_no", trans_no ?? ""),
                        new SqlParameter("@memo", msg ?? ""),
                        new SqlParameter("@branch_no", SISString.Str2Str(branch_no))};
                // Returns true only when the row was inserted; errors are logged and return false.
                return SpCont.SParam.dbHelper.ExecuteSql(sql, paras) > 0;
            }
            catch (Exception ex)
            {
                LogWriter.WriteErrLog(ex);
                return false;
            }

        }

        /// <summary>
        /// 检查促销单是否已超门店差异
        /// </summary>
        /// <param name="plan_no"></param>
        /// <returns></returns>
        public bool CheckEndSheet(string plan_no, string oper_GrantBranch)
        {
            try
            {
                // Counts plan branches outside oper_GrantBranch, a parenthesised SQL list. Zero
                // means the operator covers every branch of the plan: branches 01 and 02 with
                // grant ('01','02') give true, with ('01') give false. Errors give false.
                string sql = "select count(1) from t_pub_plan_branch a where a.plan_no = @plan_no ";
                sql += "and not exists (select 1 from t_pub_plan_branch b where b.plan_no = a.plan_no and a.branch_no = b.branch_no and b.branch_no in " + oper_GrantBranch + ")";
                return Convert.ToInt32(SpCont.SParam.dbHelper.GetSingle(sql, new SqlParameter[] { new SqlParameter("@plan_no", plan_no ?? "") })) == 0;
            }
            catch (Exception ex)
            {
                LogWriter.WriteErrLog(ex);
                return false;
            }
        }

        /// <summary>
        /// 检查明细促销单是否已超门店差异
        /// </summary>
        /// <returns></returns>
        public bool CheckNotBranch(string plan_no1, string item_no1, int rowid1, string plan_no2, string item_no2, int rowid2)
        {
            try
            {
                // Compares the effective branches of two plan lines: each side is its plan's
                // branches minus those stopped for that item and row in t_pub_plan_stop_branch.
                // The full outer join keeps branches found on one side only, so zero means both
                // cover the same set; e.g. both on 01 and 02 with 02 stopped for the first line
                // gives 1, so false.
                string sql = "select count(1) from (select b.branch_no from t_pub_plan_branch b where b.plan_no = @plan_no1 and not exists(select 1 from t_pub_plan_stop_branch s where s.plan_no = b.plan_no and s.branch_no = b.branch_no and s.item_no = @item_no1 and s.row_id = " + rowid1.ToString() + ")) a ";
                sql += " full OUTER JOIN (select b.branch_no from t_pub_plan_branch b where b.plan_no = @plan_no2 and not exists(select 1 from t_pub_plan_stop_branch s where s.plan_no = b.plan_no and s.branch_no = b.branch_no and s.item_no = @item_no2 and s.row_id = " + rowid2.ToString() + ")) b ";
                sql += @" on a.branch_no = b.branch_no where a.branch_no is null or b.branch_no is null ";
                SqlParameter[] paras = new SqlParameter[]{
                        new SqlParameter("@plan_no1", plan_no1 ?? ""),
                        new SqlParameter("@item_no1", item_no1 ?? ""),
                        new SqlParameter("@plan_no2", plan_no2 ?? ""),
                        new SqlParameter("@item_no2", item_no2 ?? "")};
                return Convert.ToInt32(SpCont.SParam.dbHelper.GetSingle(sql, paras)) == 0;
            }
            catch (Exception ex)
            {
                LogWriter.WriteErrLog(ex);
                return false;
            }
        }


        /// <summary>
        /// 是否存在通用促销方案
        /// </summary>
        /// <returns></returns>
        public bool ExistsPromPlan()
        {
            // True when t_pub_plan_master holds at least one row.
            string sql = "select count(*) from t_pub_plan_master";
            return Convert.ToInt32(SpCont.SParam.dbHelper.GetSingle(sql)) > 0;
        }



        /// <summary>
        /// 特价单读取
        /// </summary>
        /// <param name="branch_no"></param>
        /// <returns></returns>
        public DataTable GetRmSpecPrice(string branch_no)
        {
            try
            {
                // Active special-price rows for a branch, picked by codes in other3: either
                // characters 3-4 equal the branch and end_date has not passed, or characters 3-4
                // are ZS, the first two characters equal the branch and the gift end date has not
                // passed. Branch numbers are taken as two characters here, and other3 must be
                // longer than four.
                string sql = @"select  flow_no,item_no,branch_no,special_type,sort_no,old_price,spe_price,discount,sale_qty,limited_qty,
            start_date,end_date,begin_time,end_time,week,other1,
            (case when left(other3,2) ='PU' then rtrim(other3) +'^'+ ltrim(rtrim(special_type))+'^'+ltrim(rtrim(item_no)) else other3 end ) as other3,
            gift_item,gift_qty,gift_startdate,gift_enddate,
            (case when special_type ='3' then substring(other3,3,2) else left(other3,2) end) as sheet_flag from t_rm_spec_price where len(other3)> 4 and ((substring(other3,3,2)=@branch_no and end_date >= getdate()) or (substring(other3,3,2)='ZS' and left(other3,2)=@branch_no and gift_enddate >= getdate()))";
                // For other3 starting with PU, other3 becomes other3^special_type^item_no, which
                // ConvetSpec's PU branch splits on ^ for the memo. sheet_flag is the sheet kind:
                // characters 3-4 for special_type 3, otherwise the first two characters, e.g.
                // PS01... gives PS.
                return SpCont.SParam.dbHelper.GetData(sql, new SqlParameter[] { new SqlParameter("@branch_no", branch_no ?? "") });
            }
            catch (Exception er)
            {
                throw er;
            }
        }

        public DataTable GetSheetOperInfo(string sheet_no)
        {
            // Operator, times and confirmer of the original price-change sheet; ConvetSpec copies
            // them onto the converted plan.
            string sql = "select oper_id,oper_date,confirm_man,work_date from t_pc_price_flow_master where sheet_no=@sheet_no";
            return SpCont.SParam.dbHelper.GetData(sql, new SqlParameter[] { new SqlParameter("@sheet_no", sheet_no ?? "") });
        }

        /// <summary>
        /// 改价单读取
        /// </summary>
        /// <returns></returns>
        public DataTable GetSpecSheet(string branch_no, string trans_no, string clsflag)
        {
            try
            {
                string sql = @"select  *,trans_no as sheet_flag from t_pc_price_flow_master
                  where trans_no=@trans_no and approve_flag='1' and end_date >= getdate() and  substring(sheet_no,3,2)=@branch_no";
                if (trans_no == "PM")
                {
                    sql = @"select distinct a.*,a.trans_no as sheet_flag,b.other2 as clsflag from t_pc_price_flow_master a,t_pc_price_flow_detail b
                  where a.trans_no=@trans_no and a.approve_flag='1' and a.end_date >= getdate() and  substring(a.sheet_no,3,2)=@branch_no
                         and a.sheet_no = b.sheet_no and b.other2=@clsflag";
                }
                else if (trans_no == "PZ")
                {
                    sql = @"select distinct a.*,a.other3 as sheet_no,(case when b.item_cls='ALL' then 'ALL' else b.itype end) as clsflag from t_rm_spec_price a,t_pc_item_detail b where a.end_date >= getdate() and a.special_type in ('E','F','I') and a.branch_no=@branch_no and a.other3=b.sheet_no and a.other1 ='1'  ";
                    if (clsflag.ToUpper() == "ALL")
                    {
                        sql += " and b.item_cls=@clsflag order by a.other3 asc";
                    }
                    else
                    {
                        sql += " and b.itype=@clsflag and b.item_cls<>'ALL' order by a.other3 asc";
                    }
                }
                // All three parameters are always passed; the default query uses only two of them.
                SqlParameter[] paras = new SqlParameter[]{
                        new SqlParameter("@trans_no", trans_no ?? ""),
                        new SqlParameter("@branch_no", branch_no ?? ""),
                        new SqlParameter("@clsflag", clsflag ?? "")};
                return SpCont.SParam.dbHelper.GetData(sql, paras);
            }
            catch (Exception er)
            {
                throw er;
            }
        }

        /// <summary>
        /// 改价单明细读取
        /// </summary>
        /// <returns></returns>
        public DataTable GetSpecSheetDetail(string sheet_no, string clsflag)
        {
            // Detail rows for a sheet, chosen by its first two characters, so sheet_no needs at
            // least two characters or Substring throws. PH keeps only items that also have a
            // special-price row for the sheet; PM filters by other2 = clsflag; PZ reads
            // t_pc_item_detail, whole-store lines for ALL, otherwise lines of that itype; other
            // prefixes return every detail row.
            string sql = "select * from t_pc_price_flow_detail where sheet_no=@sheet_no";
            if (sheet_no.Substring(0, 2) == "PH")
            {
                sql += " and item_no in(select item_no from t_rm_spec_price where other3=@sheet_no)";
            }
            if (sheet_no.Substring(0, 2) == "PM")
            {
                sql = "select * from t_pc_price_flow_detail where sheet_no=@sheet_no and other2 =@clsflag";
            }
            else if (sheet_no.Substring(0, 2) == "PZ")
            {
                if (clsflag.ToUpper() == "ALL")
                {
                    sql = "select * from t_pc_item_detail where sheet_no=@sheet_no and item_cls =@clsflag";
                }
                else
                {
                    sql = "select * from t_pc_item_detail where sheet_no=@sheet_no and itype=@clsflag and item_cls<>'ALL'";
                }
            }
            SqlParameter[] paras = new SqlParameter[]{
                        new SqlParameter("@sheet_no", sheet_no),
                        new SqlParameter("@clsflag", clsflag ?? "")};
            return SpCont.SParam.dbHelper.GetData(sql, paras);
        }

        /// <summary>
        /// 删除门店促销单及明细
        /// </summary>
        /// <param name="branch_no"></param>
        public void DeleteALLPromPlan(string branch_no)
        {
            // Deletes every plan, in all six plan tables, whose number has this two-character
            // branch at characters 3-4, e.g. branch 01 removes PS01... plans; len > 4 skips
            // numbers too short to hold a branch. One batch with no explicit transaction.
            string sql = @"delete from t_pub_plan_master where len(plan_no)> 4 and substring(plan_no,3,2)=@branch_no;
                          delete from t_pub_plan_detail where len(plan_no)> 4 and substring(plan_no,3,2)=@branch_no;
                          delete from t_pub_plan_detail_b where len(plan_no)> 4 and substring(plan_no,3,2)=@branch_no;
                          delete from t_pub_plan_branch where len(plan_no)> 4 and substring(plan_no,3,2)=@branch_no;
                          delete from t_pub_plan_flow where len(plan_no)> 4 and substring(plan_no,3,2)=@branch_no;
                          delete from t_pub_plan_sendext where len(plan_no)> 4 and substring(plan_no,3,2)=@branch_no;";
            SpCont.SParam.dbHelper.ExecuteSql(sql, new SqlParameter[] { new SqlParameter("@branch_no", branch_no ?? "") });
        }

        /// <summary>
        /// 价改单转换
        /// </summary>
        /// <param name="dt"></param>
        /// <returns></returns>
        public void ConvetSpecFromPcMater(DataTable dt, string sheet_flag, string sheet_name, string branch_no, out string errMsg, out int sheetNums)
        {
            // Converts price-change sheet rows of kind PH, PM, PW or PZ, as returned by
            // GetSpecSheet, into plans. For each row its detail lines are read, a new plan number
            // is taken, the shared lists are refilled, and SaveConvertProm writes that plan in its
            // own transaction. sheetNums counts sheets with detail lines; on the first failure
            // errMsg is set and the method returns, leaving earlier plans saved.
            string ruleNo = "";
            string range_flag = "";
            string plan_no = "";
            string strBranchNos = "";
            sheetNums = 0;
            errMsg = "";
            DataTable dt_branch = new DataTable();
            List<string> list_branch = new List<string>();
            // PH, PM and PW rows marked ALL need every branch: all branches whose number has the
            // same length as branch_no, joined with | and a trailing |, e.g. 01 and 02 give
            // 01|02|.
            if (sheet_flag.ToUpper() == "PH" || sheet_flag == "PM" || sheet_flag == "PW")
            {
                dt_branch = _helper.GetData("select branch_no from t_bd_branch_info where len(branch_no) = " + branch_no.Length.ToString());
                if (dt_branch != null && dt_branch.Rows.Count > 0)
                {
                    foreach (DataRow rw in dt_branch.Rows)
                    {
                        string branch = SISString.TryStr(rw["branch_no"]).Trim();
                        list_branch.Add(branch);
                        if (strBranchNos == "")
                        {
                            strBranchNos = branch;
                        }
                        else
                        {
                            strBranchNos = strBranchNos + "|" + branch;
                        }

                    }
                    strBranchNos = strBranchNos + "|";
                }
            }
            // Kept apart because strBranchNos is reassigned for every row.
            string allBranchNos = strBranchNos;
            t_pub_plan_master mat_move = null;
            List<t_pub_plan_detail> list_detail = new List<t_pub_plan_detail>();
            List<t_pub_plan_detail_b> list_detail_b = new List<t_pub_plan_detail_b>();
            List<t_pub_plan_branch> list_branch1 = new List<t_pub_plan_branch>();
            List<t_pub_plan_sendext> list_ext = new List<t_pub_plan_sendext>();
            List<t_pub_plan_flow> list_flow = new List<t_pub_plan_flow>();
            //当前处理的单号
            string flag = "";
            // Only rows that had detail lines are saved; ret is reset per row.
            bool ret = false;

            // 循环行-详细表
            foreach (DataRow dr in dt.Rows)
            {
                flag = SISString.TryStr(dr["sheet_no"]).Trim();
                ret = false;
                if (sheet_flag == "PH")
                {
                    DateTime dtime = DateTime.Now;
                    string branch_No = SISString.TryStr(dr["branch_no"]).Trim();
                    string supcust_no = SISString.TryStr(dr["supcust_no"]).Trim();
                    // Dates are widened to whole days, 00:00:00 to 23:59:59; a value that cannot
                    // be read falls back to the current time.
                    DateTime begin_date = SISString.TryDateTime((SISString.TryDateTime(dr["valid_date"], dtime)).ToString("yyyy-MM-dd") + " 00:00:00", dtime);
                    DateTime end_date = SISString.TryDateTime((SISString.TryDateTime(dr["end_date"], dtime)).ToString("yyyy-MM-dd") + " 23:59:59", dtime);
                    string cls_brand_list = SISString.TryStr(dr["cls_brand_list"]).Trim();
                    decimal dec_other2 = SISString.TryDec(dr["other2"], 0);
                    decimal dec_other1 = SISString.TryDec(dr["other1"], 0);
                    string week = SISString.TryStr(dr["week"]).Trim();
                    string sheetno = SISString.TryStr(dr["sheet_no"]).Trim();
                    string oper_id = SISString.TryStr(dr["oper_id"]).Trim();
                    string confirm_man = SISString.TryStr(dr["confirm_man"]).Trim();
                    DateTime work_date = SISString.TryDateTime(dr["work_date"], dtime);
                    DateTime oper_date = SISString.TryDateTime(dr["oper_date"], dtime);
                    strBranchNos = "";
                    // Branch list for the row: ALL uses every branch; a value as long as branch_no
                    // is a single branch; anything else comes from branchlist, with commas turned
                    // into | and a trailing | added.
                    if (branch_No.Length > 0 && branch_No.ToUpper() == "ALL")
                    {
                        strBranchNos = allBranchNos;
                    }
                    else
                    {
                        if (branch_No.Length == branch_no.Length)
                        {
                            strBranchNos = branch_No;
                        }
                        else
                        {
                            //多门店没地方保存，要逗号替换
                            strBranchNos = SISString.TryStr(dr["branchlist"]).Trim();
                        }
                        //多门店没地方保存，要逗号替换
                        strBranchNos = strBranchNos.Replace(",", "|");
                        strBranchNos = strBranchNos + "|";
                    }
                    DataTable dt1 = GetSpecSheetDetail(flag, "");
                    plan_no = "";
                    if (dt1 != null && dt1.Rows.Count > 0)
                    {
                        ret = true;
                        sheetNums = sheetNums + 1;
                        mat_move = new t_pub_plan_master();
                        list_detail.Clear();
                        list_detail_b.Clear();
                        list_branch1.Clear();
                        list_ext.Clear();
                        list_flow.Clear();
                        // A new number per converted sheet; GetPlanNo reads the current maximum,
                        // and earlier plans of this loop are already committed, so each sheet gets
                        // the next serial.
                        plan_no = GetPlanNo(branch_no);
                        if (plan_no == "")
                        {
                            errMsg = "转换" + sheet_name + " 出错：获取新通用促销方案单号失败！";
                            return;
                        }
                        // Empty pieces, such as the one after the trailing |, are skipped.
                        string[] array = strBranchNos.Split('|');
                        if (array.Length > 0)
                        {
                            foreach (string branch1 in array)
                            {
                                if (SISString.Str2Str(branch1).Trim().Length > 0)
                                {
                                    t_pub_plan_branch model = new t_pub_plan_branch();
                                    model.plan_no = plan_no;
                                    model.branch_no = branch1;
                                    list_branch1.Add(model);
                                }
                            }
                        }
                        // oper_branch is the branch when there is only one, ALL for ALL, and 多门店
                        // for several.
                        if (list_branch1.Count == 1)
                        {
                            mat_move.oper_branch = list_branch1[0].branch_no;
                        }
                        else if (branch_No.Length > 0 && branch_No.ToUpper() == "ALL")
                        {
                            mat_move.oper_branch = "ALL";
                        }
                        else
                        {
                            mat_move.oper_branch = "多门店";
                        }
                        // PH rule choice: no supcust_no means a whole-store FI/A plan; a comma in
                        // cls_brand_list means several classes or brands, MI/M; otherwise FI on
                        // one class (supcust_no 1) or one brand.
                        if (supcust_no == "")
                        {
                            ruleNo = "FI";
                            range_flag = "A";
                        }
                        else
                        {
                            if (cls_brand_list.IndexOf(",") >= 0)
                            {
                                ruleNo = "MI";
                                range_flag = "M";
                            }
                            else
                            {
                                ruleNo = "FI";
                                if (supcust_no == "1")
                                {
                                    range_flag = "C";
                                }
                                else
                                {
                                    range_flag = "B";
                                }
                            }
                        }
                        // sno counts detail rows, seq numbers the BARCODE/R pairs, and no rises
                        // only on the first row, so every entry of this plan has row_id 1.
                        int sno = 0;
                        int no = 0;
                        int seq = 0;
                        //明细品牌类别多列
                        cls_brand_list = cls_brand_list + ",";
                        // The appended comma guarantees a trailing empty piece, which the length
                        // checks skip; e.g. C1,C2 becomes C1,C2, and splits into C1, C2 and an
                        // empty string.
                        string[] cls_brand = cls_brand_list.Split(',');
                        foreach (DataRow rws in dt1.Rows)
                        {
                            string itemno = SISString.TryStr(rws["item_no"]).Trim();
                            decimal decold_price = SISString.TryDec(rws["buy_qty"], 0);
                            string vipflag1 = "无";
                            sno = sno + 1;
                            seq = seq + 1;
                            if (sno == 1)
                            {
                                no = no + 1;
                                mat_move.plan_no = plan_no;
                                mat_move.rule_no = ruleNo;
                                mat_move.range_flag = range_flag;
                                mat_move.begin_date = begin_date;
                                mat_move.end_date = end_date;
                                mat_move.vip_type = vipflag1;
                                mat_move.week = week;
                                mat_move.approve_flag = "1";
                                mat_move.confirm_man = confirm_man;
                                mat_move.confirm_date = work_date;
                                mat_move.plan_memo = "原促销单号：" + sheetno;
                                if (supcust_no == "")
                                {
                                    mat_move.plan_name = "全场超额奖励";
                                }
                                else if (supcust_no == "1")
                                {
                                    mat_move.plan_name = "类别超额奖励";
                                }
                                else
                                {
                                    mat_move.plan_name = "品牌超额奖励";
                                }
                                mat_move.oper_man = oper_id;
                                mat_move.oper_date = oper_date;
                                mat_move.card_limit = "0";
                                // amt and ex_amt are set on the master only for multi-class or
                                // multi-brand plans.
                                if (range_flag == "M")
                                {
                                    mat_move.amt = dec_other1;
                                    mat_move.ex_amt = dec_other2;
                                }
                                mat_move.et_give_qty = 1;
                            }
                            if (sno == 1)
                            {
                                // Multi: one CLS{j} or BRAND{j} entry per listed value, e.g. C1,C2
                                // gives CLS1 C1 and CLS2 C2, then R holds other2 and T holds
                                // other1. Single: T1 other2, T2 other1, and CLS1 or BRAND1 holding
                                // the whole list text with the added comma.
                                if (range_flag == "M")
                                {
                                    if (cls_brand.Length > 0)
                                    {
                                        int j = 0;
                                        foreach (string cb in cls_brand)
                                        {
                                            if (SISString.Str2Str(cb).Trim().Length > 0)
                                            {
                                                j = j + 1;
                                                t_pub_plan_detail model = new t_pub_plan_detail();
                                                model.plan_no = plan_no;
                                                model.row_id = no;
                                                if (supcust_no == "1")
                                                {
                                                    model.rule_para = "CLS" + j.ToString();
                                                }
                                                else
                                                {
                                                    model.rule_para = "BRAND" + j.ToString();
                                                }
                                                model.rule_val = SISString.Str2Str(cb).Trim();
                                                list_detail.Add(model);
                                            }
                                        }
                                    }
                                    t_pub_plan_detail model1 = new t_pub_plan_detail();
                                    model1.plan_no = plan_no;
                                    model1.row_id = no;
                                    model1.rule_para = "R";
                                    model1.rule_val = dec_other2.ToString("#0.00");
                                    list_detail.Add(model1);
                                    t_pub_plan_detail model2 = new t_pub_plan_detail();
                                    model2.plan_no = plan_no;
                                    model2.row_id = no;
                                    model2.rule_para = "T";
                                    model2.rule_val = dec_other1.ToString("#0.00");
                                    list_detail.Add(model2);
                                }
                                else
                                {
                                    t_pub_plan_detail model1 = new t_pub_plan_detail();
                                    model1.plan_no = plan_no;
                                    model1.row_id = no;
                                    model1.rule_para = "T1";
                                    model1.rule_val = dec_other2.ToString("#0.00");
                                    list_detail.Add(model1);
                                    t_pub_plan_detail model2 = new t_pub_plan_detail();
                                    model2.plan_no = plan_no;
                                    model2.row_id = no;
                                    model2.rule_para = "T2";
                                    model2.rule_val = dec_other1.ToString("#0.00");
                                    list_detail.Add(model2);
                                    t_pub_plan_detail model3 = new t_pub_plan_detail();
                                    model3.plan_no = plan_no;
                                    model3.row_id = no;
                                    if (supcust_no == "1")
                                    {
                                        model3.rule_para = "CLS1";
                                    }
                                    else
                                    {
                                        model3.rule_para = "BRAND1";
                                    }
                                    model3.rule_val = cls_brand_list;
                                    list_detail.Add(model3);
                                }
                            }
                            // Every detail row adds a BARCODE{seq} entry with the item and R{seq}
                            // with its buy_qty, e.g. the third item gives BARCODE3 and R3.
                            t_pub_plan_detail model4 = new t_pub_plan_detail();
                            model4.plan_no = plan_no;
                            model4.row_id = no;
                            model4.rule_para = "BARCODE" + seq.ToString();
                            model4.rule_val = itemno;
                            list_detail.Add(model4);
                            t_pub_plan_detail model5 = new t_pub_plan_detail();
                            model5.plan_no = plan_no;
                            model5.row_id = no;
                            model5.rule_para = "R" + seq.ToString();
                            model5.rule_val = decold_price.ToString("#0.00");
                            list_detail.Add(model5);
                            if (sno == 1)
                            {
                                // Range lines are written once per plan: whole-store plans get one
                                // line with a blank item, others one line per class or brand. For
                                // M the value and extvalue pair is other2 and other1; for single
                                // plans it is other1 and other2.
                                if (supcust_no == "")
                                {
                                    t_pub_plan_detail_b model6 = new t_pub_plan_detail_b();
                                    model6.plan_no = plan_no;
                                    model6.row_id = no;
                                    model6.item_no = "";
                                    model6.range_flag = range_flag;
                                    model6.value = dec_other1;
                                    model6.extvalue = dec_other2;
                                    list_detail_b.Add(model6);
                                }
                                else if (cls_brand.Length > 0)
                                {
                                    foreach (string cb in cls_brand)
                                    {
                                        if (SISString.Str2Str(cb).Trim().Length > 0)
                                        {
                                            t_pub_plan_detail_b model7 = new t_pub_plan_detail_b();
                                            model7.plan_no = plan_no;
                                            model7.row_id = no;
                                            model7.item_no = SISString.Str2Str(cb).Trim();
                                            if (range_flag == "M")
                                            {
                                                if (supcust_no == "1")
                                                {
                                                    model7.range_flag = "C";
                                                }
                                                else
                                                {
                                                    model7.range_flag = "B";
                                                }
                                                model7.value = dec_other2;
                                                model7.extvalue = dec_other1;
                                            }
                                            else
                                            {
                                                model7.range_flag = range_flag;
                                                model7.value = dec_other1;
                                                model7.extvalue = dec_other2;
                                            }
                                            list_detail_b.Add(model7);
                                        }
                                    }
                                }
                                // Flow rows mirror the range lines, carrying the branch list text,
                                // amt other1 and ex_amt other2.
                                if (supcust_no == "")
                                {
                                    t_pub_plan_flow model8 = new t_pub_plan_flow();
                                    model8.plan_no = plan_no;
                                    model8.plan_name = sheet_name;
                                    model8.plan_desc = mat_move.plan_memo;
                                    model8.rule_no = ruleNo + range_flag;
                                    model8.vip_type = vipflag1;
                                    model8.begin_date = begin_date;
                                    model8.end_date = end_date;
                                    model8.week = week;
                                    model8.branch_no = strBranchNos;
                                    model8.amt = dec_other1;
                                    model8.ex_amt = dec_other2;
                                    list_flow.Add(model8);
                                }
                                else if (cls_brand.Length > 0)
                                {
                                    foreach (string cb in cls_brand)
                                    {
                                        if (SISString.Str2Str(cb).Trim().Length > 0)
                                        {
                                            t_pub_plan_flow model10 = new t_pub_plan_flow();
                                            model10.plan_no = plan_no;
                                            model10.plan_name = sheet_name;
                                            model10.plan_desc = mat_move.plan_memo;
                                            model10.rule_no = ruleNo + range_flag;
                                            model10.vip_type = vipflag1;
                                            model10.begin_date = begin_date;
                                            model10.end_date = end_date;
                                            model10.week = week;
                                            if (supcust_no == "1")
                                            {
                                                model10.item_clsno = SISString.Str2Str(cb).Trim();
                                            }
                                            else
                                            {
                                                model10.item_brandno = SISString.Str2Str(cb).Trim();
                                            }
                                            model10.branch_no = strBranchNos;
                                            model10.amt = dec_other1;
                                            model10.ex_amt = dec_other2;
                                            list_flow.Add(model10);
                                        }
                                    }
                                }
                            }
                            //促销商品明细说明
                            t_pub_plan_sendext model9 = new t_pub_plan_sendext();
                            model9.plan_no = plan_no;
                            model9.row_id = no;
                            model9.item_no = itemno;
                            model9.item_flag = "I";
                            model9.qty = decold_price;
                            list_ext.Add(model9);
                        }
                    }
                }

                else if (sheet_flag == "PM")
                {
                    // PM rows use the same date and branch handling as PH, with clsflag passed on
                    // to the detail query.
                    DateTime dtime = DateTime.Now;
                    string branch_No = SISString.TryStr(dr["branch_no"]).Trim();
                    string trans_no = SISString.TryStr(dr["other3"]).Trim();
                    string clsflag = SISString.TryStr(dr["clsflag"]).Trim();
                    DateTime begin_date = SISString.TryDateTime((SISString.TryDateTime(dr["valid_date"], dtime)).ToString("yyyy-MM-dd") + " 00:00:00", dtime);
                    DateTime end_date = SISString.TryDateTime((SISString.TryDateTime(dr["end_date"], dtime)).ToString("yyyy-MM-dd") + " 23:59:59", dtime);
                    string week = SISString.TryStr(dr["week"]).Trim();
                    string sheetno = SISString.TryStr(dr["sheet_no"]).Trim();
                    string oper_id = SISString.TryStr(dr["oper_id"]).Trim();
                    string confirm_man = SISString.TryStr(dr["confirm_man"]).Trim();
                    DateTime work_date = SISString.TryDateTime(dr["work_date"], dtime);
                    DateTime oper_date = SISString.TryDateTime(dr["oper_date"], dtime);
                    strBranchNos = "";
                    if (branch_No.Length > 0 && branch_No.ToUpper() == "ALL")
                    {
                        strBranchNos = allBranchNos;
                    }
                    else
                    {
                        if (branch_No.Length == branch_no.Length)
                        {
                            strBranchNos = branch_No;
                        }
                        else
                        {
                            strBranchNos = SISString.TryStr(dr["branchlist"]).Trim();
                        }
                        strBranchNos = strBranchNos.Replace(",", "|");
                        strBranchNos = strBranchNos + "|";
                    }
                    DataTable dt1 = GetSpecSheetDetail(flag, clsflag);
                    plan_no = "";
                    if (dt1 != null && dt1.Rows.Count > 0)
                    {
                        ret = true;
                        sheetNums = sheetNums + 1;
                        mat_move = new t_pub_plan_master();
                        list_detail.Clear();
                        list_detail_b.Clear();
                        list_branch1.Clear();
                        list_ext.Clear();
                        list_flow.Clear();
                        plan_no = GetPlanNo(branch_no);
                        if (plan_no == "")
                        {
                            errMsg = "转换" + sheet_name + " 出错：获取新通用促销方案单号失败！";
                            return;
                        }
                        string[] array = strBranchNos.Split('|');
                        if (array.Length > 0)
                        {
                            foreach (string branch1 in array)
                            {
                                if (SISString.Str2Str(branch1).Trim().Length > 0)
                                {
                                    t_pub_plan_branch model = new t_pub_plan_branch();
                                    model.plan_no = plan_no;
                                    model.branch_no = branch1;
                                    list_branch1.Add(model);
                                }
                            }
                        }
                        if (list_branch1.Count == 1)
                        {
                            mat_move.oper_branch = list_branch1[0].branch_no;
                        }
                        else if (branch_No.Length > 0 && branch_No.ToUpper() == "ALL")
                        {
                            mat_move.oper_branch = "ALL";
                        }
                        else
                        {
                            mat_move.oper_branch = "多门店";
                        }
                        // Rule DA when other3 is 1, otherwise DQ; lines are classes for clsflag 1,
                        // otherwise brands.
                        if (trans_no == "1")
                        {
                            ruleNo = "DA";
                        }
                        else
                        {
                            ruleNo = "DQ";
                        }
                        if (clsflag == "1")
                        {
                            range_flag = "C";
                        }
                        else
                        {
                            range_flag = "B";
                        }
                        int sno = 0;
                        int seq = 0;
                        foreach (DataRow rws in dt1.Rows)
                        {
                            // Each detail row becomes its own line (row_id = seq) holding T1 from
                            // old_price1, R1 from old_price2, and CLS1 or BRAND1 with the class or
                            // brand number.
                            string itemno = SISString.TryStr(rws["item_no"]).Trim();
                            decimal discount = SISString.TryDec(rws["old_price1"], 0);
                            decimal saleqty = SISString.TryDec(rws["old_price2"], 0);
                            string vipflag1 = "无";
                            sno = sno + 1;
                            seq = seq + 1;
                            if (sno == 1)
                            {
                                mat_move.plan_no = plan_no;
                                mat_move.rule_no = ruleNo;
                                mat_move.range_flag = range_flag;
                                mat_move.begin_date = begin_date;
                                mat_move.end_date = end_date;
                                mat_move.vip_type = vipflag1;
                                mat_move.week = week;
                                mat_move.approve_flag = "1";
                                mat_move.confirm_man = confirm_man;
                                mat_move.confirm_date = work_date;
                                mat_move.plan_memo = "原促销单号：" + sheetno;
                                mat_move.plan_name = sheet_name;
                                mat_move.oper_man = oper_id;
                                mat_move.oper_date = oper_date;
                                mat_move.card_limit = "0";
                            }

                            t_pub_plan_detail model3 = new t_pub_plan_detail();
                            model3.plan_no = plan_no;
                            model3.row_id = seq;
                            model3.rule_para = "T1";
                            model3.rule_val = discount.ToString("#0.00");
                            list_detail.Add(model3);
                            t_pub_plan_detail model4 = new t_pub_plan_detail();
                            model4.plan_no = plan_no;
                            model4.row_id = seq;
                            model4.rule_para = "R1";
                            model4.rule_val = saleqty.ToString("#0.00");
                            list_detail.Add(model4);
                            t_pub_plan_detail model5 = new t_pub_plan_detail();
                            model5.plan_no = plan_no;
                            model5.row_id = seq;
                            if (clsflag == "1")
                            {
                                model5.rule_para = "CLS1";
                            }
                            else
                            {
                                model5.rule_para = "BRAND1";
                            }
                            model5.rule_val = itemno;
                            list_detail.Add(model5);
                            t_pub_plan_detail_b model6 = new t_pub_plan_detail_b();
                            model6.plan_no = plan_no;
                            model6.row_id = seq;
                            model6.item_no = itemno;
                            model6.range_flag = range_flag;
                            model6.value = discount;
                            model6.extvalue = saleqty;
                            list_detail_b.Add(model6);
                            // The flow row carries old_price1 as amt and old_price2 as rate for
                            // the same class or brand.
                            t_pub_plan_flow model7 = new t_pub_plan_flow();
                            model7.plan_no = plan_no;
                            model7.plan_name = sheet_name;
                            model7.plan_desc = mat_move.plan_memo;
                            model7.rule_no = ruleNo + range_flag;
                            model7.vip_type = vipflag1;
                            model7.begin_date = begin_date;
                            model7.end_date = end_date;
                            model7.week = week;
                            model7.branch_no = strBranchNos;
                            model7.amt = discount;
                            model7.rate = saleqty;
                            if (clsflag == "1")
                            {
                                model7.item_clsno = itemno;
                            }
                            else
                            {
                                model7.item_brandno = itemno;
                            }
                            list_flow.Add(model7);
                        }
                    }
                }
                else if (sheet_flag == "PW")
                {
                    // PW rows make a whole-store DD/A plan: other1 1 limits it to members
                    // (vip_type Y), otherwise 无, and other2 is the single rate.
                    DateTime dtime = DateTime.Now;
                    string branch_No = SISString.TryStr(dr["branch_no"]).Trim();
                    DateTime begin_date = SISString.TryDateTime((SISString.TryDateTime(dr["valid_date"], dtime)).ToString("yyyy-MM-dd") + " 00:00:00", dtime);
                    DateTime end_date = SISString.TryDateTime((SISString.TryDateTime(dr["end_date"], dtime)).ToString("yyyy-MM-dd") + " 23:59:59", dtime);
                    string week = SISString.TryStr(dr["week"]).Trim();
                    string sheetno = SISString.TryStr(dr["sheet_no"]).Trim();
                    string other1 = SISString.TryStr(dr["other1"]).Trim();
                    decimal other2 = SISString.TryDec(dr["other2"], 0);
                    string oper_id = SISString.TryStr(dr["oper_id"]).Trim();
                    string confirm_man = SISString.TryStr(dr["confirm_man"]).Trim();
                    DateTime work_date = SISString.TryDateTime(dr["work_date"], dtime);
                    DateTime oper_date = SISString.TryDateTime(dr["oper_date"], dtime);
                    if (other1 == "1")
                    {
                        other1 = "Y";
                    }
                    else
                    {
                        other1 = "无";
                    }
                    strBranchNos = "";
                    if (branch_No.Length > 0 && branch_No.ToUpper() == "ALL")
                    {
                        strBranchNos = allBranchNos;
                    }
                    else
                    {
                        if (branch_No.Length == branch_no.Length)
                        {
                            strBranchNos = branch_No;
                        }
                        else
                        {
                            strBranchNos = SISString.TryStr(dr["branchlist"]).Trim();
                        }
                        strBranchNos = strBranchNos.Replace(",", "|");
                        strBranchNos = strBranchNos + "|";
                    }
                    DataTable dt1 = GetSpecSheetDetail(flag, "");
                    plan_no = "";
                    if (dt1 != null && dt1.Rows.Count > 0)
                    {
                        ret = true;
                        sheetNums = sheetNums + 1;
                        mat_move = new t_pub_plan_master();
                        list_detail.Clear();
                        list_detail_b.Clear();
                        list_branch1.Clear();
                        list_ext.Clear();
                        list_flow.Clear();
                        plan_no = GetPlanNo(branch_no);
                        if (plan_no == "")
                        {
                            errMsg = "转换" + sheet_name + " 出错：获取新通用促销方案单号失败！";
                            return;
                        }
                        string[] array = strBranchNos.Split('|');
                        if (array.Length > 0)
                        {
                            foreach (string branch1 in array)
                            {
                                if (SISString.Str2Str(branch1).Trim().Length > 0)
                                {
                                    t_pub_plan_branch model = new t_pub_plan_branch();
                                    model.plan_no = plan_no;
                                    model.branch_no = branch1;
                                    list_branch1.Add(model);
                                }
                            }
                        }
                        if (list_branch1.Count == 1)
                        {
                            mat_move.oper_branch = list_branch1[0].branch_no;
                        }
                        else if (branch_No.Length > 0 && branch_No.ToUpper() == "ALL")
                        {
                            mat_move.oper_branch = "ALL";
                        }
                        else
                        {
                            mat_move.oper_branch = "多门店";
                        }
                        ruleNo = "DD";
                        range_flag = "A";

                        int sno = 0;
                        int no = 0;
                        int seq = 0;
                        // Only the first row adds R1, the range line and the flow row; every row
                        // except item NONE adds an EXT{seq} entry and an extra row of flag E, so a
                        // sheet whose only item is NONE has no exclusions.
                        foreach (DataRow rws in dt1.Rows)
                        {
                            string itemno = SISString.TryStr(rws["item_no"]).Trim();
                            sno = sno + 1;
                            if (sno == 1)
                            {
                                no = no + 1;
                                mat_move.plan_no = plan_no;
                                mat_move.rule_no = ruleNo;
                                mat_move.range_flag = range_flag;
                                mat_move.begin_date = begin_date;
                                mat_move.end_date = end_date;
                                mat_move.vip_type = other1;
                                mat_move.week = week;
                                mat_move.approve_flag = "1";
                                mat_move.confirm_man = confirm_man;
                                mat_move.confirm_date = work_date;
                                mat_move.plan_memo = "原促销单号：" + sheetno;
                                mat_move.plan_name = sheet_name;
                                mat_move.oper_man = oper_id;
                                mat_move.oper_date = oper_date;
                                mat_move.card_limit = "0";
                            }
                            if (sno == 1)
                            {
                                t_pub_plan_detail model1 = new t_pub_plan_detail();
                                model1.plan_no = plan_no;
                                model1.row_id = no;
                                model1.rule_para = "R1";
                                model1.rule_val = other2.ToString("#0.00");
                                list_detail.Add(model1);
                            }
                            //排除商品
                            if (itemno.ToUpper() != "NONE")
                            {
                                seq = seq + 1;
                                t_pub_plan_detail model2 = new t_pub_plan_detail();
                                model2.plan_no = plan_no;
                                model2.row_id = no;
                                model2.rule_para = "EXT" + seq.ToString();
                                model2.rule_val = itemno;
                                list_detail.Add(model2);
                            }
                            if (sno == 1)
                            {
                                t_pub_plan_detail_b model6 = new t_pub_plan_detail_b();
                                model6.plan_no = plan_no;
                                model6.row_id = no;
                                model6.item_no = "";
                                model6.range_flag = range_flag;
                                model6.value = other2;
                                list_detail_b.Add(model6);
                            }
                            if (sno == 1)
                            {
                                t_pub_plan_flow model7 = new t_pub_plan_flow();
                                model7.plan_no = plan_no;
                                model7.plan_name = sheet_name;
                                model7.plan_desc = mat_move.plan_memo;
                                model7.rule_no = ruleNo + range_flag;
                                model7.vip_type = other1;
                                model7.begin_date = begin_date;
                                model7.end_date = end_date;
                                model7.week = week;
                                model7.branch_no = strBranchNos;
                                model7.rate = other2;
                                list_flow.Add(model7);
                            }
                            if (itemno.ToUpper() != "NONE")
                            {
                                t_pub_plan_sendext model8 = new t_pub_plan_sendext();
                                model8.plan_no = plan_no;
                                model8.row_id = no;
                                model8.item_no = itemno;
                                model8.item_flag = "E";
                                list_ext.Add(model8);
                            }
                        }
                    }
                }
                else if (sheet_flag == "PZ")
                {
                    // PZ rows come from the special-price data joined in GetSpecSheet and always
                    // target one branch.
                    DateTime dtime = DateTime.Now;
                    string branch_No = SISString.TryStr(dr["branch_no"]).Trim();
                    DateTime begin_date = SISString.TryDateTime((SISString.TryDateTime(dr["start_date"], dtime)).ToString("yyyy-MM-dd") + " 00:00:00", dtime);
                    DateTime end_date = SISString.TryDateTime((SISString.TryDateTime(dr["end_date"], dtime)).ToString("yyyy-MM-dd") + " 23:59:59", dtime);
                    string week = SISString.TryStr(dr["week"]).Trim();
                    string sheetno = SISString.TryStr(dr["sheet_no"]).Trim();
                    string end_time = SISString.TryStr(dr["end_time"]).Trim();
                    string begin_time = SISString.TryStr(dr["begin_time"]).Trim();
                    string gift_item = SISString.TryStr(dr["gift_item"]).Trim();
                    string gift_qty = SISString.TryStr(dr["gift_qty"]).Trim();
                    DateTime gift_enddate = SISString.TryDateTime(dr["gift_enddate"], dtime);
                    DateTime gift_startdate = SISString.TryDateTime(dr["gift_startdate"], dtime);
                    string clsflag = SISString.TryStr(dr["clsflag"], "");

                    // A % end_time is written as 无; end_time becomes the master's and flow rows'
                    // vip_type below.
                    if (end_time == "%")
                    {
                        end_time = "无";
                    }

                    strBranchNos = branch_No + "|";
                    DataTable dt1 = GetSpecSheetDetail(flag, clsflag);
                    plan_no = "";
                    if (dt1 != null && dt1.Rows.Count > 0)
                    {
                        ret = true;
                        sheetNums = sheetNums + 1;
                        mat_move = new t_pub_plan_master();
                        list_detail.Clear();
                        list_detail_b.Clear();
                        list_branch1.Clear();
                        list_ext.Clear();
                        list_flow.Clear();
                        plan_no = GetPlanNo(branch_no);
                        if (plan_no == "")
                        {
                            errMsg = "转换" + sheet_name + " 出错：获取新通用促销方案单号失败！";
                            return;
                        }
                        t_pub_plan_branch model1 = new t_pub_plan_branch();
                        model1.plan_no = plan_no;
                        model1.branch_no = branch_No;
                        list_branch1.Add(model1);
                        mat_move.oper_branch = branch_No;
                        ruleNo = "FR";
                        // clsflag from GetSpecSheet: ALL whole store, E classes, F brands,
                        // anything else items; the detail entry name follows the choice (CLS1,
                        // BRAND1 or ITEM1).
                        if (clsflag == "ALL")
                        {
                            range_flag = "A";
                        }
                        else if (clsflag == "E")
                        {
                            range_flag = "C";
                        }
                        else if (clsflag == "F")
                        {
                            range_flag = "B";
                        }
                        else
                        {
                            range_flag = "I";
                        }


                        int sno = 0;
                        int no = 0;
                        foreach (DataRow rws in dt1.Rows)
                        {
                            string item_cls = SISString.TryStr(rws["item_cls"]).Trim();
                            decimal discount = SISString.TryDec(rws["dis_money"], 0);
                            decimal sale_money = SISString.TryDec(rws["sale_money"], 0);
                            sno = sno + 1;
                            no = no + 1;
                            // For PZ the master takes several fields from the row's columns:
                            // vip_type from end_time, confirm_man from gift_qty, confirm_date from
                            // gift_enddate, oper_man from gift_item, oper_date from gift_startdate
                            // and Multiple_Flag from begin_time.
                            if (sno == 1)
                            {
                                mat_move.plan_no = plan_no;
                                mat_move.rule_no = ruleNo;
                                mat_move.range_flag = range_flag;
                                mat_move.begin_date = begin_date;
                                mat_move.end_date = end_date;
                                mat_move.vip_type = end_time;
                                mat_move.week = week;
                                mat_move.approve_flag = "1";
                                mat_move.confirm_man = gift_qty;
                                mat_move.confirm_date = gift_enddate;
                                mat_move.plan_memo = "原促销单号：" + sheetno;
                                mat_move.plan_name = sheet_name;
                                mat_move.oper_man = gift_item;
                                mat_move.oper_date = gift_startdate;
                                mat_move.card_limit = "0";
                                mat_move.Multiple_Flag = begin_time;
                            }
                            // Each row is its own line (row_id = no): T1 sale_money, R1 dis_money,
                            // an item entry unless the line is ALL, a range line and a flow row.
                            t_pub_plan_detail model2 = new t_pub_plan_detail();
                            model2.plan_no = plan_no;
                            model2.row_id = no;
                            model2.rule_para = "T1";
                            model2.rule_val = sale_money.ToString("#0.00");
                            list_detail.Add(model2);
                            t_pub_plan_detail model3 = new t_pub_plan_detail();
                            model3.plan_no = plan_no;
                            model3.row_id = no;
                            model3.rule_para = "R1";
                            model3.rule_val = discount.ToString("#0.00");
                            list_detail.Add(model3);
                            if (item_cls.ToUpper() != "ALL")
                            {
                                t_pub_plan_detail model4 = new t_pub_plan_detail();
                                model4.plan_no = plan_no;
                                model4.row_id = no;
                                if (range_flag == "C")
                                {
                                    model4.rule_para = "CLS1";
                                }
                                else if (range_flag == "B")
                                {
                                    model4.rule_para = "BRAND1";
                                }
                                else
                                {
                                    model4.rule_para = "ITEM1";
                                }
                                model4.rule_val = item_cls;
                                list_detail.Add(model4);
                            }
                            t_pub_plan_detail_b model5 = new t_pub_plan_detail_b();
                            model5.plan_no = plan_no;
                            model5.row_id = no;
                            if (item_cls.ToUpper() == "ALL")
                            {
                                model5.item_no = "";
                            }
                            else
                            {
                                model5.item_no = item_cls;
                            }
                            model5.range_flag = range_flag;
                            model5.value = sale_money;
                            model5.extvalue = discount;
                            list_detail_b.Add(model5);
                            t_pub_plan_flow model6 = new t_pub_plan_flow();
                            model6.plan_no = plan_no;
                            model6.plan_name = sheet_name;
                            model6.plan_desc = mat_move.plan_memo;
                            model6.rule_no = ruleNo + range_flag;
                            model6.vip_type = end_time;
                            model6.begin_date = begin_date;
                            model6.end_date = end_date;
                            model6.week = week;
                            model6.branch_no = strBranchNos;
                            model6.amt = sale_money;
                            model6.ex_amt = discount;
                            if (range_flag == "C")
                            {
                                model6.item_clsno = item_cls;
                            }
                            else if (range_flag == "B")
                            {
                                model6.item_brandno = item_cls;
                            }
                            else
                            {
                                model6.item_no = item_cls;
                            }
                            list_flow.Add(model6);
                        }
                    }
                }

                #region 促销单处理

                try
                {
                    // Saving happens per source sheet inside the loop; an exception stops the loop
                    // with errMsg set.
                    if (ret)
                    {
                        this.SaveConvertProm(mat_move, list_detail, list_detail_b, list_branch1, list_ext, list_flow);
                    }
                }
                catch (Exception er)
                {
                    errMsg = "数据转换失败：" + er.Message;
                    return;
                }
                #endregion
            }
        }

        /// <summary>
        /// Converts special-price rows, as from GetRmSpecPrice, into one plan per distinct sheet
        /// number in other3. sheet_flag picks the rule: PS and PV to PS, PE to PT, PK to PE, PN to
        /// PQ, PG to PG, ZS to FG, all on items, and PU to DD on classes or brands. drs must not be
        /// empty, since its first row supplies the table shape.
        /// </summary>
        public void ConvetSpec(DataRow[] drs, string sheet_flag, string sheet_name, string branch_no, out string errMsg, out int sheetNums)
        {
            string ruleNo = "";
            string range_flag = "";
            string plan_no = "";
            string pick = "";
            string onlyMore = "";
            string strBranchNos = "";
            sheetNums = 0;
            errMsg = "";
            DataTable dt_branch = new DataTable();
            List<string> list_branch = new List<string>();
            // ZS rows marked ALL need all branches of the same number length, as in
            // ConvetSpecFromPcMater.
            if (sheet_flag.ToUpper() == "ZS")
            {
                dt_branch = SpCont.SParam.dbHelper.GetData("select branch_no from t_bd_branch_info where len(branch_no) = " + branch_no.Length.ToString());
                if (dt_branch != null && dt_branch.Rows.Count > 0)
                {
                    foreach (DataRow rw in dt_branch.Rows)
                    {
                        string branch = SISString.TryStr(rw["branch_no"]).Trim();
                        list_branch.Add(branch);
                        if (strBranchNos == "")
                        {
                            strBranchNos = branch;
                        }
                        else
                        {
                            strBranchNos = strBranchNos + "|" + branch;
                        }

                    }
                    strBranchNos = strBranchNos + "|";
                }
            }
            List<string> list_sheet = new List<string>();
            // A copy of the rows in one table, so the Select filters below can run over it.
            DataTable dt1 = drs[0].Table.Clone();
            foreach (DataRow s in drs)
            {
                dt1.Rows.Add(s.ItemArray);
            }
            // Distinct sheet numbers in first-seen order; each becomes one plan.
            foreach (DataRow rws1 in drs)
            {
                string sheetno = SISString.TryStr(rws1["other3"]).Trim();
                if (!list_sheet.Contains(sheetno))
                {
                    list_sheet.Add(sheetno);
                }
            }
            if (sheet_flag == "PS"||sheet_flag=="PV")
            {
                ruleNo = "PS";
                range_flag = "I";
            }
            else if (sheet_flag =="PE")
            {
                ruleNo = "PT";
                range_flag = "I";
            }
            else if (sheet_flag == "PK")
            {
                ruleNo = "PE";
                range_flag = "I";
            }
            else if (sheet_flag == "PN")
            {
                ruleNo = "PQ";
                range_flag = "I";
                // PN reads pos_pn_only_more (default 0) for the master's Multiple_Flag.
                string sql = "select sys_var_value from t_sys_system where sys_var_id='pos_pn_only_more'";
                onlyMore = SISString.TryStr(SpCont.SParam.dbHelper.GetSingle(sql), "0");

            }
            else if (sheet_flag == "PG")
            {
                ruleNo = "PG";
                range_flag = "I";
            }
            else if (sheet_flag == "ZS")
            {
                ruleNo = "FG";
                range_flag = "I";
            }
            else if (sheet_flag == "PU")
            {
                ruleNo = "DD";
            }
            t_pub_plan_master mat_move = null;
            List<t_pub_plan_detail> list_detail = new List<t_pub_plan_detail>();
            List<t_pub_plan_detail_b> list_detail_b = new List<t_pub_plan_detail_b>();
            List<t_pub_plan_branch> list_branch1 = new List<t_pub_plan_branch>();
            List<t_pub_plan_sendext> list_ext = new List<t_pub_plan_sendext>();
            List<t_pub_plan_flow> list_flow = new List<t_pub_plan_flow>();


            foreach (string single_sheet_no in list_sheet)
            {
                // Operator data comes from the original price-flow sheet; without one, operator
                // 1001 and the current time are used. With several rows the last one wins.
                DataTable dtSheetOperInfo = GetSheetOperInfo(single_sheet_no);
                string oper_id = "1001";
                string confirm_man = "1001";
                DateTime dtNow = DateTime.Now;
                DateTime oper_date = dtNow;
                DateTime work_date = dtNow;
                if (dtSheetOperInfo != null && dtSheetOperInfo.Rows.Count > 0)
                {
                    foreach (DataRow rw2 in dtSheetOperInfo.Rows)
                    {
                        oper_id = SISString.TryStr(rw2["oper_id"]).Trim();
                        confirm_man = SISString.TryStr(rw2["confirm_man"]).Trim();
                        oper_date = SISString.TryDateTime(rw2["oper_date"], dtNow);
                        work_date = SISString.TryDateTime(rw2["work_date"], dtNow);
                    }
                }
                else
                {
                    confirm_man = "1001";
                    oper_id = "1001";
                    oper_date = dtNow;
                    work_date = dtNow;

                }
                if (sheet_flag == "PS" || sheet_flag == "PE" || sheet_flag == "PK" || sheet_flag == "PN" || sheet_flag == "PG"||sheet_flag== "PV")
                {
                    // Rows of this sheet; the number came from drs, so there is always at least
                    // one and rows[0] exists.
                    DataRow[] rows = dt1.Select("other3 ='" + single_sheet_no + "'");
                    pick = "";
                    plan_no = "";
                    if (rows.Length >= 0)
                    {
                        sheetNums = sheetNums + 1;
                        mat_move = new t_pub_plan_master();
                        list_detail.Clear();
                        list_detail_b.Clear();
                        list_branch1.Clear();
                        list_ext.Clear();
                        list_flow.Clear();
                        // dt11 keeps the first row per item while branches are collected from all
                        // rows, so one item sold on several branches becomes one line of a
                        // multi-branch plan.
                        DataTable dt11 = rows[0].Table.Clone();
                        list_branch.Clear();
                        foreach (DataRow rws2 in rows)
                        {
                            string item_no = SISString.TryStr(rws2["item_no"]).Trim();
                            string branch_no1 = SISString.TryStr(rws2["branch_no"]).Trim();
                            decimal sale_qty = SISString.TryDec(rws2["sale_qty"], 0);
                            decimal limited_qty = SISString.TryDec(rws2["limited_qty"], 0);
                            string add_info = SISString.TryStr(rws2["other1"]).Trim();
                            DataRow[] detail = dt11.Select("item_no='" + item_no + "'");
                            if (detail == null || detail.Length == 0)
                            {
                                dt11.Rows.Add(rws2.ItemArray);
                            }
                            if (!list_branch.Contains(branch_no1))
                            {
                                list_branch.Add(branch_no1);
                            }
                            // card_limit comes from the first row only. PS: sale_qty > 0 gives 2,
                            // else limited_qty strictly between 0 and 9999 gives 7, else 0. PV:
                            // limited_qty > 0 gives 3 when other1 is 1, otherwise 7; else 0. Other
                            // rules give 0. These are ids from GetLimit.
                            if (pick == "")
                            {
                                if (ruleNo == "PS")
                                {
                                    if (sheet_flag == "PS")
                                    {
                                        if (sale_qty > 0)
                                        {
                                            pick = "2";
                                        }
                                        else if (limited_qty > 0 && limited_qty < 9999)
                                        {
                                            pick = "7";
                                        }
                                        else
                                        {
                                            pick = "0";
                                        }
                                    }
                                    else
                                    {
                                        if (limited_qty > 0)
                                        {
                                            if (add_info == "1")
                                            {
                                                pick = "3";
                                            }
                                            else
                                            {
                                                pick = "7";
                                            }
                                        }
                                        else
                                        {
                                            pick = "0";
                                        }
                                    }
                                }
                                else
                                {
                                    pick = "0";
                                }
                            }
                        }
                        // PG lines are ordered by other1, their group, so items of one group are
                        // numbered next to each other.
                        if (ruleNo == "PG")
                        {
                            dt11=   SortByCol(dt11, "other1");
                        }
                        // The number is taken only after the rows are scanned, so a sheet that
                        // fails later still used a number.
                        plan_no = GetPlanNo(branch_no);
                        if (plan_no == "")
                        {
                            errMsg = "转换" + sheet_name + " 出错：获取新通用促销方案单号失败！";
                            return;
                        }
                        // Branch list text: branches joined with | plus a trailing |, e.g. 01|02|.
                        strBranchNos = "";
                        foreach (string branch2 in list_branch)
                        {
                            t_pub_plan_branch model = new t_pub_plan_branch();
                            model.plan_no = plan_no;
                            model.branch_no = branch2;
                            list_branch1.Add(model);
                            if (strBranchNos == "")
                            {
                                strBranchNos = branch2;
                            }
                            else
                            {
                                strBranchNos = strBranchNos + "|" + branch2;
                            }
                        }
                        strBranchNos = strBranchNos + "|";
                        if (list_branch.Count == 1)
                        {
                            mat_move.oper_branch = list_branch[0];
                        }
                        else
                        {
                            mat_move.oper_branch = "多门店";
                        }
                        if (ruleNo == "PQ")
                        {
                            mat_move.Multiple_Flag = onlyMore;//多门店的话标识是否只享受一种购物有礼
                        }
                        // Numbering: for PG sno is reset to 1 and no rises, so all items share
                        // row_id 1 and differ by suffix (ITEM1, ITEM2, ...); for other rules no
                        // stays 1 and sno rises, so each item is its own row with ITEM1 and R1.
                        // Three PS items give rows 1, 2 and 3.
                        int sno = 0;
                        int no = 0;
                        int seq = 0;
                        foreach (DataRow rws2 in dt11.Rows)
                        {
                            string item_no = SISString.TryStr(rws2["item_no"]).Trim();
                            decimal decold_price = SISString.TryDec(rws2["old_price"], 0);
                            decimal decspe_price = SISString.TryDec(rws2["spe_price"], 0);
                            decimal discount = SISString.TryDec(rws2["discount"], 0);
                            decimal sale_qty = SISString.TryDec(rws2["sale_qty"], 0);
                            decimal limited_qty = SISString.TryDec(rws2["limited_qty"], 0);
                            DateTime begin_date = SISString.TryDateTime(SISString.TryDateTime(rws2["start_date"], dtNow).ToString("yyyy-MM-dd") + " 00:00:00", dtNow);
                            DateTime end_date = SISString.TryDateTime(SISString.TryDateTime(rws2["end_date"], dtNow).ToString("yyyy-MM-dd") + " 23:59:59", dtNow);
                            string begin_time = SISString.TryStr(rws2["begin_time"]).Trim();
                            string end_time = SISString.TryStr(rws2["end_time"]).Trim();
                            string week = SISString.TryStr(rws2["week"]).Trim();
                            string sheetno = SISString.TryStr(rws2["other3"]).Trim();
                            string giftQty = SISString.TryStr(rws2["other1"]).Trim();
                            string gift_qty = SISString.TryStr(rws2["gift_qty"]).Trim();
                            sno = sno + 1;
                            seq = seq + 1;
                            if (sheet_flag == "PG")
                            {
                                sno = 1;
                                no = no + 1;
                            }
                            else
                            {
                                no = 1;
                            }
                            // For PG this block runs for every row, so the master ends up with the
                            // last row's dates and week.
                            if (sno == 1)
                            {
                                mat_move.plan_no = plan_no;
                                mat_move.rule_no = ruleNo;
                                mat_move.range_flag = range_flag;
                                mat_move.begin_date = begin_date;
                                mat_move.end_date = end_date;
                                mat_move.vip_type = "无";
                                // PV limits the plan to members through gift_qty (% becomes Y) and
                                // sets a time window unless the times cover the whole day.
                                if (sheet_flag == "PV")
                                {
                                    if (gift_qty == "%")
                                    {
                                        gift_qty = "Y";
                                    }
                                    mat_move.vip_type = gift_qty;
                                    if (begin_time != "00:00:00" || end_time != "23:59:59")
                                    {
                                        mat_move.time_begin = begin_time;
                                        mat_move.time_end = end_time;
                                        mat_move.is_time = "1";
                                    }
                                }
                                mat_move.week = week;
                                mat_move.approve_flag = "1";
                                mat_move.confirm_man = confirm_man;
                                mat_move.confirm_date = work_date;
                                mat_move.plan_memo = "原促销单号：" + sheetno;
                                mat_move.plan_name = sheet_name;
                                mat_move.oper_man = oper_id;
                                mat_move.oper_date = oper_date;
                                mat_move.card_limit = pick;
                            }
                            t_pub_plan_detail model5 = new t_pub_plan_detail();
                            model5.plan_no = plan_no;
                            model5.row_id = sno;
                            model5.rule_para = "ITEM" + no.ToString();
                            model5.rule_val = item_no;
                            list_detail.Add(model5);
                            t_pub_plan_detail model6 = new t_pub_plan_detail();
                            model6.plan_no = plan_no;
                            model6.row_id = sno;
                            model6.rule_para = "R" + no.ToString();
                            model6.rule_val = decspe_price.ToString("#0.00");
                            list_detail.Add(model6);
                            // PS: T1 is sale_qty, else limited_qty strictly between 0 and 9999,
                            // else empty.
                            if (ruleNo == "PS")
                            {
                                t_pub_plan_detail model7 = new t_pub_plan_detail();
                                model7.plan_no = plan_no;
                                model7.row_id = sno;
                                model7.rule_para = "T1";
                                if (sale_qty > 0)
                                {
                                    model7.rule_val = sale_qty.ToString("#0.00");
                                }
                                else if (limited_qty > 0 && limited_qty < 9999)
                                {
                                    model7.rule_val = limited_qty.ToString("#0.00");
                                }
                                else
                                {
                                    model7.rule_val = "";
                                }
                                list_detail.Add(model7);
                            }
                            else if (ruleNo == "PT")
                            {
                                // PT: T1 and T2 hold the time window and VLIM1 the sale_qty; for
                                // one specific product id a sale_qty of exactly 100 is written as
                                // empty.
                                t_pub_plan_detail model7 = new t_pub_plan_detail();
                                model7.plan_no = plan_no;
                                model7.row_id = sno;
                                model7.rule_para = "T1";
                                model7.rule_val = begin_time;
                                list_detail.Add(model7);
                                t_pub_plan_detail model8 = new t_pub_plan_detail();
                                model8.plan_no = plan_no;
                                model8.row_id = sno;
                                model8.rule_para = "T2";
                                model8.rule_val = end_time;
                                list_detail.Add(model8);
                                t_pub_plan_detail model9 = new t_pub_plan_detail();
                                model9.plan_no = plan_no;
                                model9.row_id = sno;
                                model9.rule_para = "VLIM1";
                                if (sale_qty > 0)
                                {
                                    if (SpCont.SParam.ProductId == "hbposv10" && sale_qty == 100)
                                    {
                                        model9.rule_val = "";
                                    }
                                    else
                                    {
                                        model9.rule_val = sale_qty.ToString("#0.00");
                                    }
                                }
                                else
                                {
                                    model9.rule_val = "";
                                }
                                list_detail.Add(model9);
                            }
                            else if (ruleNo == "PQ")
                            {
                                // PQ: T1 is the quantity threshold from sale_qty, or empty when it
                                // is not positive.
                                t_pub_plan_detail model10 = new t_pub_plan_detail();
                                model10.plan_no = plan_no;
                                model10.row_id = sno;
                                model10.rule_para = "T1";
                                if (sale_qty > 0)
                                {
                                    model10.rule_val = sale_qty.ToString("#0.00");
                                }
                                else
                                {
                                    model10.rule_val = "";
                                }
                                list_detail.Add(model10);
                            }
                            else if (ruleNo == "PG")
                            {
                                // PG: G{no} holds the group from other1 and T{no} the quantity, 1
                                // when sale_qty is not positive.
                                t_pub_plan_detail model10 = new t_pub_plan_detail();
                                model10.plan_no = plan_no;
                                model10.row_id = sno;
                                model10.rule_para = "G" + no.ToString();
                                model10.rule_val = giftQty;
                                list_detail.Add(model10);
                                t_pub_plan_detail model11 = new t_pub_plan_detail();
                                model11.plan_no = plan_no;
                                model11.row_id = sno;
                                model11.rule_para = "T" + no.ToString();
                                if (sale_qty > 0)
                                {
                                    model11.rule_val = sale_qty.ToString("#0.00");
                                }
                                else
                                {
                                    model11.rule_val = "1";
                                }
                                list_detail.Add(model11);
                            }
                            // A positive discount adds DR{no}; EndSheetDetail removes DR entries
                            // together with the other suffixed ones.
                            if (discount > 0)
                            {
                                t_pub_plan_detail model12 = new t_pub_plan_detail();
                                model12.plan_no = plan_no;
                                model12.row_id = sno;
                                model12.rule_para = "DR" + no.ToString();
                                model12.rule_val = discount.ToString();
                                list_detail.Add(model12);
                            }
                            // Range line: value is the special price; limit_qty or extvalue
                            // follows the same rule as the detail entries above, and num1 carries
                            // the discount.
                            t_pub_plan_detail_b model13 = new t_pub_plan_detail_b();
                            model13.plan_no = plan_no;
                            model13.row_id = sno;
                            model13.item_no = item_no;
                            model13.range_flag = range_flag;
                            model13.value = decspe_price;
                            if (ruleNo == "PS")
                            {
                                if (sale_qty > 0)
                                {
                                    model13.limit_qty = sale_qty;
                                }
                                else if (limited_qty > 0 && limited_qty < 9999)
                                {
                                    model13.limit_qty = limited_qty;
                                }
                                else
                                {
                                    model13.limit_qty = 0;
                                }
                            }
                            else if (ruleNo == "PT")
                            {
                                if (sale_qty > 0)
                                {
                                    if (SpCont.SParam.ProductId == "hbposv10" && sale_qty == 100)
                                    {
                                        model13.limit_qty = 0;
                                    }
                                    else
                                    {
                                        model13.limit_qty = sale_qty;
                                    }

                                }
                                else
                                {
                                    model13.limit_qty = 0;
                                }
                                model13.begin_time = begin_time;
                                model13.end_time = end_time;
                            }
                            else if (ruleNo == "PQ")
                            {
                                if (sale_qty > 0)
                                {
                                    model13.extvalue = sale_qty;
                                }
                                else
                                {
                                    model13.extvalue = 0;
                                }
                            }
                            else if (ruleNo == "PG")
                            {
                                model13.group_id = giftQty;
                                if (sale_qty > 0)
                                {
                                    model13.extvalue = sale_qty;
                                }
                                else
                                {
                                    model13.extvalue = 0;
                                }
                            }
                            model13.num1 = discount;
                            model13.other1 = "1";//成员单
                            list_detail_b.Add(model13);
                            // Flow row: price is the special price and sale_price the old price;
                            // amt is the PQ threshold, group_no the PG group as a number (0 when
                            // not numeric), and both limits come from limit_qty.
                            t_pub_plan_flow model14 = new t_pub_plan_flow();
                            model14.plan_no = plan_no;
                            model14.plan_name = sheet_name;
                            model14.plan_desc = mat_move.plan_memo;
                            model14.rule_no = ruleNo + range_flag;
                            model14.vip_type = "无";
                            model14.begin_date = begin_date;
                            model14.end_date = end_date;
                            model14.begin_time = begin_time;
                            model14.end_time = end_time;
                            model14.week = week;
                            model14.item_no = item_no;
                            model14.branch_no = strBranchNos;
                            model14.price = decspe_price;
                            model14.sale_price = decold_price;
                            if (ruleNo == "PQ")
                            {
                                model14.amt = model13.extvalue;
                            }
                            else if (ruleNo == "PG")
                            {
                                model14.group_no = SISString.TryInt(giftQty, 0);
                            }
                            model14.limit = model13.limit_qty;
                            model14.limit_vip = model13.limit_qty;
                            list_flow.Add(model14);
                        }
                    }
                }
            
                else if (sheet_flag == "ZS")
                {
                    // Gift promotion: every row of the sheet becomes its own line, without item
                    // de-duplication.
                    DataRow[] rows = dt1.Select("other3 ='" + single_sheet_no + "'");
                    pick = "";
                    plan_no = "";
                    if (rows.Length >= 0)
                    {
                        sheetNums = sheetNums + 1;
                        mat_move = new t_pub_plan_master();
                        list_detail.Clear();
                        list_detail_b.Clear();
                        list_branch1.Clear();
                        list_ext.Clear();
                        list_flow.Clear();
                        DataTable dt11 = rows[0].Table.Clone();
                        foreach (DataRow s in rows)
                        {
                            dt11.Rows.Add(s.ItemArray);
                        }
                        plan_no = GetPlanNo(branch_no);
                        if (plan_no == "")
                        {
                            errMsg = "转换" + sheet_name + " 出错：获取新通用促销方案单号失败！";
                            return;
                        }
                        // The oper_branch set here is overwritten by the first row's branch below.
                        if (list_branch.Count == 1)
                        {
                            mat_move.oper_branch = list_branch[0];
                        }
                        else
                        {
                            mat_move.oper_branch = "多门店";
                        }
                        if (ruleNo == "PQ")
                        {
                            mat_move.Multiple_Flag = onlyMore;//多门店的话标识是否只享受一种购物有礼
                        }
                  
                        int sno = 0;
                        int no = 0;
                        int j = 0;
                        foreach (DataRow rws2 in dt11.Rows)
                        {
                            string item_no = SISString.TryStr(rws2["item_no"]).Trim();
                            string branch_no1 = SISString.TryStr(rws2["branch_no"]).Trim();
                            decimal decspe_price = SISString.TryDec(rws2["sale_qty"], 0);
                            DateTime begin_date = SISString.TryDateTime(SISString.TryDateTime(rws2["gift_startdate"], dtNow).ToString("yyyy-MM-dd") + " 00:00:00", dtNow);
                            DateTime end_date = SISString.TryDateTime(SISString.TryDateTime(rws2["gift_enddate"], dtNow).ToString("yyyy-MM-dd") + " 23:59:59", dtNow);
                            string week = SISString.TryStr(rws2["week"]).Trim();
                            string sheetno = SISString.TryStr(rws2["other3"]).Trim();
                            string gift_item = SISString.TryStr(rws2["gift_item"]).Trim();
                            string gift_qty = SISString.TryStr(rws2["gift_qty"]).Trim();
                            sno = sno + 1;
                            no = no + 1;
                        
                            if (sno == 1)
                            {
                                mat_move.plan_no = plan_no;
                                mat_move.rule_no = ruleNo;
                                mat_move.range_flag = range_flag;
                                mat_move.begin_date = begin_date;
                                mat_move.end_date = end_date;
                                mat_move.vip_type = "无";
                                mat_move.week = week;
                                mat_move.approve_flag = "1";
                                mat_move.confirm_man = confirm_man;
                                mat_move.confirm_date = work_date;
                                mat_move.plan_memo = "原促销单号：" + sheetno;
                                mat_move.plan_name = sheet_name;
                                mat_move.oper_man = oper_id;
                                mat_move.oper_date = oper_date;
                                mat_move.card_limit = pick;//赠送限量
                                // oper_branch is the first row's branch, upper-cased, which may be
                                // ALL.
                                mat_move.oper_branch = branch_no1.ToUpper();
                                mat_move.Multiple_Flag = "1";
                            }
                            // ALL adds every branch of the same length, skipping ones already
                            // listed; otherwise the row's branch is added once.
                            if (branch_no1.ToUpper() == "ALL")
                            {
                                foreach (string branch2 in list_branch)
                                {
                                    t_pub_plan_branch model = new t_pub_plan_branch();
                                    model.plan_no = plan_no;
                                    model.branch_no = branch2;
                                    if (!list_branch1.Exists(b => b.branch_no == branch2))
                                        list_branch1.Add(model);
                                }
                            }
                            else
                            {
                                t_pub_plan_branch model = new t_pub_plan_branch();
                                model.plan_no = plan_no;
                                model.branch_no = branch_no1;
                                if (!list_branch1.Exists(b => b.branch_no == branch_no1))
                                    list_branch1.Add(model);
                            }
                            // Line per row: ITEM1 the item, T1 the threshold from sale_qty, and
                            // empty T2 and VLIM1 entries.
                            t_pub_plan_detail model5 = new t_pub_plan_detail();
                            model5.plan_no = plan_no;
                            model5.row_id = no;
                            model5.rule_para = "ITEM1";
                            model5.rule_val = item_no;
                            list_detail.Add(model5);
                            t_pub_plan_detail model6 = new t_pub_plan_detail();
                            model6.plan_no = plan_no;
                            model6.row_id = no;
                            model6.rule_para = "T1";
                            model6.rule_val = decspe_price.ToString("#0.00");
                            list_detail.Add(model6);
                            t_pub_plan_detail model7 = new t_pub_plan_detail();
                            model7.plan_no = plan_no;
                            model7.row_id = no;
                            model7.rule_para = "T2";
                            model7.rule_val = "";
                            list_detail.Add(model7);
                            t_pub_plan_detail model8 = new t_pub_plan_detail();
                            model8.plan_no = plan_no;
                            model8.row_id = no;
                            model8.rule_para = "VLIM1";
                            model8.rule_val = "";
                            list_detail.Add(model8);
                            // Gift items and quantities are /-separated lists; appending / makes
                            // both end with an empty piece. Unequal counts stop the conversion
                            // before this sheet is saved: A/B with 1 gives 3 pieces against 2.
                            gift_item = gift_item + "/";
                            gift_qty = gift_qty + "/";
                            string[] itemArr = gift_item.Split('/');
                            string[] itemqtyArr = gift_qty.Split('/');
                            if (itemArr.Length != itemqtyArr.Length)
                            {
                                errMsg = "转换失败：促销单 " + sheetno + " 赠品列表数量与赠送数量列表数量不一致！";
                                return;
                            }
                            // j runs across all rows of the sheet, so gifts are numbered BARCODE1,
                            // R1, BARCODE2, R2 and so on without restarting per line.
                            for (int i = 0; i < itemArr.Length; i++)
                            {
                                string itemorder = SISString.Str2Str(itemArr[i]).Trim();
                                if (itemorder.Length > 0)
                                {
                                    j = j + 1;
                                    t_pub_plan_detail model9 = new t_pub_plan_detail();
                                    model9.plan_no = plan_no;
                                    model9.row_id = no;
                                    model9.rule_para = "BARCODE" + j.ToString();
                                    model9.rule_val = itemorder;
                                    list_detail.Add(model9);
                                    t_pub_plan_detail model10 = new t_pub_plan_detail();
                                    model10.plan_no = plan_no;
                                    model10.row_id = no;
                                    model10.rule_para = "R" + j.ToString();
                                    model10.rule_val = SISString.Str2Str(itemqtyArr[i]).Trim();
                                    list_detail.Add(model10);
                                }
                            }
                            t_pub_plan_detail_b model13 = new t_pub_plan_detail_b();
                            model13.plan_no = plan_no;
                            model13.row_id = no;
                            model13.item_no = item_no;
                            model13.range_flag = range_flag;
                            model13.value = decspe_price;
                            list_detail_b.Add(model13);
                            t_pub_plan_flow model14 = new t_pub_plan_flow();
                            model14.plan_no = plan_no;
                            model14.plan_name = sheet_name;
                            model14.plan_desc = mat_move.plan_memo;
                            model14.rule_no = ruleNo + range_flag;
                            model14.vip_type = "无";
                            model14.begin_date = begin_date;
                            model14.end_date = end_date;
                            model14.week = week;
                            model14.item_no = item_no;
                            // The flow branch is the full list for ALL, otherwise the single
                            // branch.
                            if (branch_no1.ToUpper() == "ALL")
                            {
                                model14.branch_no = strBranchNos;
                            }
                            else
                            {
                                model14.branch_no = branch_no1;
                            }
                            model14.amt = decspe_price;
                            model14.sale_price = 0;
                            list_flow.Add(model14);
                            for (int i = 0; i < itemArr.Length; i++)
                            {
                                string itemorder = SISString.Str2Str(itemArr[i]).Trim();
                                if (itemorder.Length > 0)
                                {
                                    t_pub_plan_sendext model15 = new t_pub_plan_sendext();
                                    model15.plan_no = plan_no;
                                    model15.row_id = no;
                                    model15.item_no = itemorder;
                                    model15.item_flag = "I";
                                    model15.qty = SISString.TryInt(SISString.Str2Str(itemqtyArr[i]).Trim(), 0);
                                    list_ext.Add(model15);
                                }
                            }
                        }
                    }
                }
                else if (sheet_flag == "PU")
                {
                   
                    // PU: class or brand discounts, with items de-duplicated and branches
                    // collected as in the item rules above.
                    DataRow[] rows = dt1.Select("other3 ='" + single_sheet_no + "'");
                    pick = "";
                    plan_no = "";
                    if (rows.Length >= 0)
                    {
                        sheetNums = sheetNums + 1;
                        mat_move = new t_pub_plan_master();
                        list_detail.Clear();
                        list_detail_b.Clear();
                        list_branch1.Clear();
                        list_ext.Clear();
                        list_flow.Clear();
                        DataTable dt11 = rows[0].Table.Clone();
                        list_branch.Clear();
                        foreach (DataRow rws2 in rows)
                        {
                            string item_no = SISString.TryStr(rws2["item_no"]).Trim();
                            string branch_no1 = SISString.TryStr(rws2["branch_no"]).Trim();
                            DataRow[] detail = dt11.Select("item_no='" + item_no + "'");
                            if (detail == null || detail.Length == 0)
                            {
                                dt11.Rows.Add(rws2.ItemArray);
                            }
                            if (!list_branch.Contains(branch_no1))
                            {
                                list_branch.Add(branch_no1);
                            }
                        }
                        plan_no = GetPlanNo(branch_no);
                        if (plan_no == "")
                        {
                            errMsg = "转换" + sheet_name + " 出错：获取新通用促销方案单号失败！";
                            return;
                        }
                        strBranchNos = "";
                        foreach (string branch2 in list_branch)
                        {
                            t_pub_plan_branch model = new t_pub_plan_branch();
                            model.plan_no = plan_no;
                            model.branch_no = branch2;
                            list_branch1.Add(model);
                            if (strBranchNos == "")
                            {
                                strBranchNos = branch2;
                            }
                            else
                            {
                                strBranchNos = strBranchNos + "|" + branch2;
                            }
                        }
                        strBranchNos = strBranchNos + "|";
                        if (list_branch.Count == 1)
                        {
                            mat_move.oper_branch = list_branch[0];
                        }
                        else
                        {
                            mat_move.oper_branch = "多门店";
                        }
                        int sno = 0;
                        int no = 0;
                        foreach (DataRow rws2 in dt11.Rows)
                        {
                            string item_no = SISString.TryStr(rws2["item_no"]).Trim();
                            decimal discount = SISString.TryDec(rws2["discount"], 0);
                            DateTime begin_date = SISString.TryDateTime(SISString.TryDateTime(rws2["start_date"], dtNow).ToString("yyyy-MM-dd") + " 00:00:00", dtNow);
                            DateTime end_date = SISString.TryDateTime(SISString.TryDateTime(rws2["end_date"], dtNow).ToString("yyyy-MM-dd") + " 23:59:59", dtNow);
                            string begin_time = SISString.TryStr(rws2["begin_time"]).Trim();
                            string end_time = SISString.TryStr(rws2["end_time"]).Trim();
                            string week = SISString.TryStr(rws2["week"]).Trim();
                            string sheetno = SISString.TryStr(rws2["other3"]).Trim();
                            string sprcial_type= SISString.TryStr(rws2["special_type"]).Trim();
                            string cond_val = SISString.TryStr(rws2["gift_qty"]).Trim();
                            // other3 from GetRmSpecPrice carries sheet^special_type^item for PU
                            // rows; the memo keeps the sheet number and names the class (type 6)
                            // or brand from the third part.
                            if (sheetno.IndexOf("^") > 0)
                            {
                                string[] othervalue = sheetno.Split('^');
                                if (othervalue.Length >= 3)
                                {
                                    sheetno = othervalue[0];
                                    if (sprcial_type == "6")
                                    {
                                        sheetno = sheetno + "(类别" + SISString.Str2Str(othervalue[2]) + ")";
                                    }
                                    else
                                    {
                                        sheetno = sheetno + "(品牌" + SISString.Str2Str(othervalue[2]) + ")";
                                    }
                                }
                            }
                            // An empty, ALL or % member condition means no restriction and is
                            // stored as 无.
                            if (cond_val == "" || cond_val.ToUpper() == "ALL" || cond_val=="%")
                            {
                                cond_val = "无";
                            }
                            sno = sno + 1;
                            no = no + 1;
                            // Range per row: special_type 6 is a class, anything else a brand; the
                            // master keeps the first row's choice.
                            if (sprcial_type == "6")
                            {
                                range_flag = "C";
                            }
                            else
                            {
                                range_flag = "B";
                            }
                            if (sno == 1)
                            {
                                mat_move.plan_no = plan_no;
                                mat_move.rule_no = ruleNo;
                                mat_move.range_flag = range_flag;
                                mat_move.begin_date = begin_date;
                                mat_move.end_date = end_date;
                                mat_move.vip_type = cond_val;
                                mat_move.week = week;
                                mat_move.approve_flag = "1";
                                mat_move.confirm_man = confirm_man;
                                mat_move.confirm_date = work_date;
                                mat_move.plan_memo = "原促销单号：" + sheetno;
                                if (sprcial_type == "6")
                                {
                                    mat_move.plan_name = "类别折扣";
                                }
                                else
                                {
                                    mat_move.plan_name = "品牌折扣";
                                }

                                // A time window is set only when the times do not cover the whole
                                // day.
                                if (begin_time != "00:00:00" || end_time != "23:59:59")
                                {
                                    mat_move.is_time = "1";
                                    mat_move.time_begin = begin_time;
                                    mat_move.time_end = end_time;
                                }
                                mat_move.oper_man = oper_id;
                                mat_move.oper_date = oper_date;
                                mat_move.card_limit = "0";
                            }
                            // Each row is its own line: CLS1 or BRAND1 with the number and R1 the
                            // discount.
                            t_pub_plan_detail model5 = new t_pub_plan_detail();
                            model5.plan_no = plan_no;
                            model5.row_id = no;
                            if (sprcial_type == "6")
                            {
                                model5.rule_para = "CLS1";
                            }
                            else
                            {
                                model5.rule_para = "BRAND1";
                            }
                            model5.rule_val = item_no;
                            list_detail.Add(model5);
                            t_pub_plan_detail model6 = new t_pub_plan_detail();
                            model6.plan_no = plan_no;
                            model6.row_id = no;
                            model6.rule_para = "R1";
                            model6.rule_val = discount.ToString("#0.00");
                            list_detail.Add(model6);
                            t_pub_plan_detail_b model13 = new t_pub_plan_detail_b();
                            model13.plan_no = plan_no;
                            model13.row_id = no;
                            model13.item_no = item_no;
                            model13.range_flag = range_flag;
                            model13.value = discount;
                            list_detail_b.Add(model13);
                            t_pub_plan_flow model14 = new t_pub_plan_flow();
                            model14.plan_no = plan_no;
                            model14.plan_name = sheet_name;
                            model14.plan_desc = mat_move.plan_memo;
                            model14.rule_no = ruleNo + range_flag;
                            model14.vip_type = cond_val;
                            model14.begin_date = begin_date;
                            model14.end_date = end_date;
                            model14.begin_time = begin_time;
                            model14.end_time = end_time;
                            model14.week = week;
                            model14.item_no = item_no;
                            model14.branch_no = strBranchNos;
                            model14.rate = discount;
                            list_flow.Add(model14);
                        }
                    }
                }

                #region 促销单处理

                try
                {
                    // Runs after every sheet in its own transaction; a failure stops the loop with
                    // errMsg set, leaving earlier sheets saved.
                    SaveConvertProm(mat_move, list_detail, list_detail_b, list_branch1, list_ext, list_flow);
                }
                catch (Exception er)
                {
                    errMsg = "数据转换失败：" + er.Message;
                    return;
                }
                #endregion
            }
        }

        /// <summary>
        /// 导入计算
        /// </summary>
        /// <param name="master"></param>
        /// <param name="detailList"></param>
        private void SaveConvertProm(t_pub_plan_master master,
            List<t_pub_plan_detail> detailList,
            List<t_pub_plan_detail_b> detailList_b,
            List<t_pub_plan_branch> branchList,
            List<t_pub_plan_sendext> extList,
            List<t_pub_plan_flow> flowList)
        {
            // Writes one converted plan in a single transaction: master, detail, branch, flow,
            // range and extra rows, in that order. Each table's rows are joined into
            // multi-statement batches whose parameters carry position suffixes _1, _2 and so on; a
            // batch is sent once it holds 1500 or more parameters, which keeps it under SQL
            // Server's limit of 2100 per request.
            IDbTransaction tran = SpCont.SParam.dbHelper.BeginSQLTrans();
            try
            {
                // The master uses plain names (index 0 is ignored for it) and is sent with the
                // first detail batch, or alone after the loop when no batch was sent.
                string sql1 = GetInsertSql(master, 0);
                string sql2;
                string sql3;
                string sql4;
                string sql5;
                SqlParameter[] para1 = GetInsertParamete(master, 0);

                //保存明细details
                List<SqlParameter> para_list = new List<SqlParameter>();
                // Positions start at 1 and keep growing after a flush, so names stay unique across
                // batches of the same table.
                int _row_pos = 1;
                int max_row = 0;
                sql2 = "";
                foreach (t_pub_plan_detail item in detailList)
                {
                    sql2 += GetInsertSql(item, _row_pos) + "\r\n";
                    SqlParameter[] paras = GetInsertParamete(item, _row_pos);
                    foreach (SqlParameter para in paras)
                    {
                        para_list.Add(para);
                        max_row++;
                    }

                    _row_pos++;

                    // A detail row has 4 parameters, so the first flush comes after 375 rows at
                    // exactly 1500; a flow row has 24, flushing after 63 rows at 1512.
                    if (max_row >= 1500)//SqlParameter参数上线...
                    {
                        // sql1 is cleared once sent, so the master is inserted only once.
                        if (!string.IsNullOrEmpty(sql1))
                            SpCont.SParam.dbHelper.ExecuteSql(sql1, para1, tran);
                        SpCont.SParam.dbHelper.ExecuteSqlEx(sql2, para_list, tran);
                        sql1 = string.Empty;
                        sql2 = string.Empty;
                        para_list.Clear();
                        max_row = 0;
                    }
                }
                if (!string.IsNullOrEmpty(sql1))
                    SpCont.SParam.dbHelper.ExecuteSql(sql1, para1, tran);
                if (!string.IsNullOrEmpty(sql2))
                    SpCont.SParam.dbHelper.ExecuteSqlEx(sql2, para_list, tran);

                //适用门店
                List<SqlParameter> para_list1 = new List<SqlParameter>();
                // Counters restart per table; each table's batches are independent of the others.
                _row_pos = 1;
                int max_row1 = 0;
                sql3 = "";
                foreach (t_pub_plan_branch item in branchList)
                {
                    sql3 += GetInsertSql(item, _row_pos) + "\r\n";
                    SqlParameter[] paras = GetInsertParamete(item, _row_pos);
                    foreach (SqlParameter para in paras)
                    {
                        para_list1.Add(para);
                        max_row1++;
                    }

                    _row_pos++;

                    if (max_row1 >= 1500)//SqlParameter参数上线...
                    {
                        SpCont.SParam.dbHelper.ExecuteSqlEx(sql3, para_list1, tran);
                        sql3 = string.Empty;
                        para_list1.Clear();
                        max_row1 = 0;
                    }
                }
                if (!string.IsNullOrEmpty(sql3))
                    SpCont.SParam.dbHelper.ExecuteSqlEx(sql3, para_list1, tran);

                //行货绑定flow
                List<SqlParameter> para_list2 = new List<SqlParameter>();
                _row_pos = 1;
                int max_row2 = 0;
                sql4 = "";
                foreach (t_pub_plan_flow item in flowList)
                {
                    sql4 += GetInsertSql(item, _row_pos) + "\r\n";
                    SqlParameter[] paras = GetInsertParamete(item, _row_pos);
                    foreach (SqlParameter para in paras)
                    {
                        para_list2.Add(para);
                        max_row2++;
                    }

                    _row_pos++;

                    if (max_row2 >= 1500)//SqlParameter参数上线...
                    {
                        SpCont.SParam.dbHelper.ExecuteSqlEx(sql4, para_list2, tran);
                        sql4 = string.Empty;
                        para_list2.Clear();
                        max_row2 = 0;
                    }
                }
                if (!string.IsNullOrEmpty(sql4))
                    SpCont.SParam.dbHelper.ExecuteSqlEx(sql4, para_list2, tran);
                //单品明细2
                List<SqlParameter> para_list3 = new List<SqlParameter>();
                _row_pos = 1;
                int max_row3 = 0;
                sql5 = "";
                foreach (t_pub_plan_detail_b item in detailList_b)
                {
                    sql5 += GetInsertSql(item, _row_pos) + "\r\n";
                    SqlParameter[] paras = GetInsertParamete(item, _row_pos);
                    foreach (SqlParameter para in paras)
                    {
                        para_list3.Add(para);
                        max_row3++;
                    }

                    _row_pos++;

                    if (max_row3 >= 1500)//SqlParameter参数上线...
                    {
                        SpCont.SParam.dbHelper.ExecuteSqlEx(sql5, para_list3, tran);
                        sql5 = string.Empty;
                        para_list3.Clear();
                        max_row3 = 0;
                    }
                }
                if (!string.IsNullOrEmpty(sql5))
                    SpCont.SParam.dbHelper.ExecuteSqlEx(sql5, para_list3, tran);

                //商品明细含赠品
                List<SqlParameter> para_list4 = new List<SqlParameter>();
                _row_pos = 1;
                int max_row4 = 0;
                string sql6 = "";
                foreach (t_pub_plan_sendext item in extList)
                {
                    sql6 += GetInsertSql(item, _row_pos) + "\r\n";
                    SqlParameter[] paras = GetInsertParamete(item, _row_pos);
                    foreach (SqlParameter para in paras)
                    {
                        para_list4.Add(para);
                        max_row4++;
                    }

                    _row_pos++;

                    if (max_row4 >= 1500)//SqlParameter参数上线...
                    {
                        SpCont.SParam.dbHelper.ExecuteSqlEx(sql6, para_list4, tran);
                        sql6 = string.Empty;
                        para_list4.Clear();
                        max_row4 = 0;
                    }
                }
                if (!string.IsNullOrEmpty(sql6))
                    SpCont.SParam.dbHelper.ExecuteSqlEx(sql6, para_list4, tran);

                tran.Commit();
            }
            catch (Exception ex)
            {
                // Any failure rolls back the whole plan and rethrows to the converter, which
                // reports it through errMsg.
                tran.Rollback();
                throw ex;
            }
        }


        /// <summary>
        /// Next plan number for the branch by the server's date: PS + branch + yyMMdd + 0001 when
        /// none exists today, otherwise the maximum with its last four digits raised by one, e.g. a
        /// serial of 0007 becomes 0008.
        /// </summary>
        private string GetPlanNo(string branch_no)
        {
            string maxplanno = "";
            string today;
            GCommonBll comBll = new GCommonBll(SpCont.SParam.dbHelper);
            today = comBll.GetServerTime().ToString("yyMMdd");
            maxplanno = SISString.Str2Str(GetMaxPlanNo(branch_no, today));
            if (maxplanno == "")
            {
                maxplanno = "PS" + branch_no + today + @"0001";
            }
            else
            {
                maxplanno = maxplanno.Substring(0, maxplanno.Length - 4) + (System.Convert.ToInt16(SISString.Right(maxplanno, 4)) + 1).ToString("0000");
            }
            return maxplanno;
        }

        /// <summary>
        /// Sorts through the table's default view and returns a new sorted copy; the input keeps
        /// the sort set on its view.
        /// </summary>
        private DataTable SortByCol(DataTable dt, string colName)
        {
            dt.DefaultView.Sort = colName + " asc ";
            return dt.DefaultView.ToTable();
        }

        //门店录入时根据时间段限制物品售价参考之前总部下发的促销价
        public void GetPromInPriceRemind(string branch_list, string item_no, DateTime begin_date, DateTime end_date, ref string return_info, ref int result, ref decimal spec_price)
        {
            DataTable dt = new DataTable();
            // spec_price -1 means no earlier head-office promotional price was found; it stays -1
            // when the procedure is missing or returns no rows.
            spec_price = -1;
            // Only when pr_pub_get_item_spec_inprice exists; its output parameters return a
            // message and a result code, read after the call. Without the procedure the result is
            // 0 and the message empty.
            if (SpCont.SParam.dbHelper.DbObjectExists("pr_pub_get_item_spec_inprice", "P"))
            {
                SqlParameter para01 = new SqlParameter("@return_info", SqlDbType.VarChar, 300);
                para01.Direction = ParameterDirection.Output;
                SqlParameter para02 = new SqlParameter("@result", SqlDbType.Int);
                para02.Direction = ParameterDirection.Output;
                string graphSql = "pr_pub_get_item_spec_inprice";
                SqlParameter[] paras = 	new SqlParameter[] 	{																								
																	new SqlParameter("@branch_list", branch_list),
                                            						new SqlParameter("@item_no", item_no),
																	new SqlParameter("@begin_date", begin_date),
                                            						new SqlParameter("@end_date", end_date),                                                        
                                            						para01,
                                            						para02
															};
                spec_price =-1;
                dt = SpCont.SParam.dbHelper.GetData(graphSql, paras, true);
                if (dt != null && dt.Rows.Count > 0)
                {
                    // Only the first returned row's spe_price is used.
                    spec_price =SISString.TryDec( dt.Rows[0]["spe_price"]);
                }
                return_info = SISString.TryStr(para01.Value);
                result = SISString.TryInt(para02.Value);
                return;
            }
            result = 0;
            return_info = string.Empty;
        }



        //门店录入时查询商品当前正在进行的促销
        public void GetCurSpecPrice(string branch_list, string item_no, DateTime begin_date, out string specInfo)
        {
            // Builds a prompt listing approved item-level plans (rules PS, PT, PQ) that include
            // the item, are active on begin_date and apply to a branch of branch_list; empty when
            // none match.
            specInfo = "";
            DataTable dt = new DataTable();        
                // The branch match is a substring test with charindex, so branch_list can be any
                // text that contains the branch numbers, such as 01|02|.
                string sql = @"SELECT distinct  b.plan_no,b.rule_no,vip_type=isnull(b.vip_type,''),b.begin_date,b.end_date 
                               FROM t_pub_plan_detail_b a with(nolock), t_pub_plan_master b with(nolock), t_pub_plan_branch c with(nolock) 
                               WHERE a.item_no = @item_no AND charindex(c.branch_no , @branch_list) > 0 
                               AND b.begin_date <=  @begin_date 
                               AND b.end_date   >= @begin_date 
                               and b.range_flag='I'
                               AND b.rule_no In ('PS','PT','PQ')
					           AND b.plan_no = a.plan_no
					           AND c.plan_no = a.plan_no
					           and b.approve_flag = '1'";
                SqlParameter[] paras = new SqlParameter[3];
                paras[0] = new SqlParameter("@branch_list", SqlDbType.VarChar);
                paras[1] = new SqlParameter("@begin_date", SqlDbType.VarChar);
                paras[2] = new SqlParameter("@item_no", SqlDbType.VarChar);
                paras[0].Value = branch_list;
                paras[1].Value = begin_date;
                paras[2].Value = item_no;
                dt = SpCont.SParam.dbHelper.GetData(sql, paras);
                if (dt != null && dt.Rows.Count > 0)
                {
                    specInfo = "商品[" + item_no + "]，正在促销中，促销信息如下：";
                    foreach (DataRow rws in dt.Rows)
                    {
                        string rule_no = SISString.TryStr(rws["rule_no"]).Trim();
                        // PS and PT get their own labels; the remaining rule, PQ, takes the last
                        // label.
                        if (rule_no == "PS")
                        {
                            rule_no = "直接特价";
                        }
                        else if (rule_no == "PT")
                        {
                            rule_no = "时段特价";
                        }
                        else
                        {
                            rule_no = "件数特价";
                        }
                        string plan_no = SISString.TryStr(rws["plan_no"]).Trim();
                        rule_no = rule_no + "[" + plan_no + "]，";
                        DateTime? start_date = SISString.TryDateTime(rws["begin_date"]);
                        DateTime? end_Date = SISString.TryDateTime(rws["end_date"]);
                        string strDate = "";
                        // Dates are added to the line only when both values convert.
                        if (start_date.HasValue && end_Date.HasValue)
                        {
                            DateTime dtStartDate = Convert.ToDateTime(start_date);
                            DateTime dtEndDate = Convert.ToDateTime(end_Date);
                            strDate = "起止日期：" + dtStartDate.ToString("yyyy-MM-dd") + " ~ " + dtEndDate.ToString("yyyy-MM-dd");
                        }
                        specInfo = specInfo + "\r\n" + rule_no + strDate;
                    }
                    specInfo = specInfo + "\r\n\r\n" + "是否继续录入此商品？";
                }
        }


        //门店录入时库存量的取值方法和上传不同
        public DataTable GetStockQty(string branch_list, string item_list,int branch_len,string productid)
        {
            // Total stock per item over the SQL lists item_list and branch_list. For product ids
            // in the fixed slash-separated list branches are matched by their first branch_len
            // characters, otherwise by exact number; an empty branch_list sums all branches.
            string sql = "select item_no,sum(isnull(stock_qty,0)) as stock_qty from t_im_branch_stock where item_no in " + item_list;
            if (branch_list.Length > 0)
            {
                // Membership is a substring test on the list text; an empty productid also
                // matches, since IndexOf of an empty string is 0.
                if ("hbposepro/hbposev9/estore10/hbposv10/hbfsv10/issbakev10".IndexOf(productid) >= 0)
                {
                    sql = sql + " and left(branch_no," + branch_len.ToString() + ") in " + branch_list;
                }
                else
                {
                    sql = sql + " and branch_no in " + branch_list;
                }
            }
            sql = sql + " group by item_no ";
            return _helper.GetData(sql);
        }


        //获取库存平均成本的取值方法和上传不同
        public object GetCostPrice(string itemNo, string branchNo, int branchLen, string productId)
        {
            // Average cost of an item from branch stock: prefix match on branchLen characters for
            // the listed product ids or when branchNo is 000, exact branch otherwise; top 1
            // returns one value, or null when there is none.
            string sql = "";
            if ("hbposepro/hbposev9/estore10/hbposv10/hbfsv10/issbakev10".IndexOf(productId) >= 0)
            {
                sql = string.Format(@"select top 1 avg_cost from t_im_branch_stock where item_no =@item_no and left(branch_no,{0}) = @branch_no ", branchLen);
            }
            else
            {
                if (branchNo == "000")
                {
                    sql = string.Format(@"select top 1 avg_cost from t_im_branch_stock where item_no =@item_no and left(branch_no,{0}) = @branch_no ", branchLen);
                }
                else
                {
                    sql = @"select top 1 avg_cost from t_im_branch_stock where item_no =@item_no and branch_no = @branch_no ";
                }
            }
            SqlParameter[] paras = new SqlParameter[] { new SqlParameter("@item_no", itemNo ?? ""), new SqlParameter("@branch_no", branchNo ?? "") };
            return _helper.GetSingle(sql, paras);
        }
        //获取总部门店
        public DataTable GetStockNo(string branch_no)
        {
            // Branches whose number starts with branch_no and whose trade_type is 5.
            string sql = "select branch_no from t_bd_branch_info where branch_no like @branch_no + '%' and trade_type='5'";
            return _helper.GetData(sql, new SqlParameter[] { new SqlParameter("@branch_no", branch_no ?? "") });
        }


        //获取预加载项目及显示值
        public DataTable GetItemRelaSaleData(ItemRelaSaleQueryCond queryCond)
        {
            // Optional branch filter: SaleBranch is a parenthesised SQL list added to every sales
            // subquery.
            string saleBranch = "";
            if (!string.IsNullOrEmpty(queryCond.SaleBranch))
            {
                saleBranch = " and branch_no in " + queryCond.SaleBranch;
            }
            // Sales figures for one item from the daily summary (so_qty + pos_qty): placeholder 1
            // is the branch filter and 2 to 11 the yyyy-MM-dd bounds, inclusive through between.
            // dec4AgvQty divides the four-week total by 28 days, e.g. 56 sold gives 2. Item and
            // branch list go in as parameters, and the branch list comes back as a column.
            string sql = string.Format(@"
              SELECT  t_bd_item_info.item_no,   
         t_bd_item_info.item_name,     
         t_bd_item_info.main_supcust,    
         t_bd_item_info.purchase_spec,
         branchList = @branch_list,
         dec4AgvQty=isnull((
				select sum(so_qty+pos_qty)/28
				  from t_da_jxc_daysum 
				  where item_no=@item_no {1}
				  	and oper_date between '{2}' and '{3}'
         	),0),
         decLastWeekQty=isnull((
				select sum(so_qty+pos_qty)
				  from t_da_jxc_daysum 
				  where item_no=@item_no {1}
				  	and oper_date between '{4}' and '{5}'
         	),0),
         decThisWeekQty=isnull((
				select sum(so_qty+pos_qty)
				  from t_da_jxc_daysum 
				  where item_no=@item_no {1}
				  	and oper_date between '{6}' and '{7}'
         	),0),
		 decLastMonthQty=isnull((
				select sum(so_qty+pos_qty)
				  from t_da_jxc_daysum 
				  where item_no=@item_no {1}
				  	and oper_date between '{8}' and '{9}'
         	),0),
         decThisMonthQty=isnull((
				select sum(so_qty+pos_qty)
				  from t_da_jxc_daysum 
				  where item_no=@item_no {1}
				  	and oper_date between '{10}' and '{11}'
         	),0)
FROM 	t_bd_item_info
WHERE ( t_bd_item_info.item_no =  @item_no) ", queryCond.ItemNo, saleBranch, queryCond.Dt4WeekStart.ToString("yyyy-MM-dd"), queryCond.dt4WeekEnd.ToString("yyyy-MM-dd"), queryCond.DtLastWeekStart.ToString("yyyy-MM-dd"), queryCond.dtLastWeekEnd.ToString("yyyy-MM-dd"),
                queryCond.DtThisWeekStart.ToString("yyyy-MM-dd"), queryCond.dtThisWeekEnd.ToString("yyyy-MM-dd"), queryCond.DtLastMonthStart.ToString("yyyy-MM-dd"), queryCond.dtLastMonthEnd.ToString("yyyy-MM-dd"), queryCond.DtThisMonthStart.ToString("yyyy-MM-dd"), queryCond.dtThisMonthEnd.ToString("yyyy-MM-dd"), queryCond.BranchList);
            SqlParameter[] paras = new SqlParameter[] { new SqlParameter("@item_no", queryCond.ItemNo ?? ""), new SqlParameter("@branch_list", queryCond.BranchList ?? "") };
            return _helper.GetData(sql, paras);
        }

        public bool ExistsTable(string tableName)
        {
            // 'u' is the object type for user tables.
            return _helper.DbObjectExists(tableName, "u");
        }


        public string AdjustPriceShow(string itemno)
        {
            // The first combination item that contains this item and is marked as a combination
            // (combine_sta 1); an empty string when none.
            string sql = @"select top 1 comb_item_no
	                        from t_bd_item_combsplit a,t_bd_item_info b
	                        where a.comb_item_no = b.item_no
	                        and b.combine_sta = '1' and a.item_no = @item_no
	                        group by comb_item_no";
            SqlParameter[] paras = new SqlParameter[] { new SqlParameter("@item_no", itemno ?? "") };
            return SISString.TryStr(SpCont.SParam.dbHelper.GetSingle(sql, paras),"");
        }

        public void DownLoadQRCodeFromDb(string fileName, string qrCode_type, out string ret)
        {
            // ret is empty on success or holds the error message. An existing file is deleted
            // first, then the QR image marked for printing with the given type is written to
            // fileName through DownLoadFile.
            ret = "";
            try
            {
                if (System.IO.File.Exists(fileName))
                {
                    System.IO.File.Delete(fileName);
                }
                string sql = "select pic_data from t_wxd_qrcode_image where is_qrcode_print ='1' and isnull(qrCode_type,0)='" + qrCode_type + "'";
                _helper.DownLoadFile(fileName, sql, 0);
            }
            catch (Exception er)
            {
                ret = er.Message;
            }
        }
    }
}
