/*
 * Stores a point-of-sale register's sale lines (t_rm_saleflow) and payment lines (t_rm_payflow) in
 * a local SQLite database, running all SQL through one SqliteHelper passed to the constructor.
 * CreateSale and then UpdateSale must run before anything is saved, because the insert and mark
 * statements name columns that only UpdateSale adds. Writes take the IDbTransaction from
 * BeginSaleTrans, cast to SQLiteTransaction, so a sale's line inserts, payment inserts and
 * is_hexiao updates can commit or roll back together. Rows move from is_hexiao '0' at insert to
 * '1' once marked, and only '1' rows older than 30 days are purged. Static helpers also read,
 * overwrite and delete whole files as byte arrays.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Data;
using Common;
using System.Data.SQLite;
using AutoPosAPI;
using System.IO;
namespace AutoPosDAL
{
   public class SqliteDal
   {
       /// <summary>
       /// The only connection point for every query and update here; GetSaleHelper and
       /// BeginSaleTrans hand the same instance out, so transactions they return belong to the
       /// connection these methods use.
       /// </summary>
       private SqliteHelper _posSaleHelper; //商品POSDB

       /// <summary>
       /// The helper is stored without a null check, so a null helper only fails later, with a
       /// NullReferenceException on the first database call.
       /// </summary>
       public SqliteDal(SqliteHelper saleHelper)
       {
           _posSaleHelper = saleHelper;
       }

       // 创建表格
       #region 创建表格
       /// <summary>
       /// 创建当天销售表格
       /// </summary>
       public void CreateSale()
       {
           try
           {
               string t_rm_saleflow = string.Empty;
               // IF NOT EXISTS makes repeated calls leave an existing table and its rows
               // untouched. The insert never supplies is_hexiao, so new rows get '0' from the
               // default; SaleFlowUpdate sets it to '1', and only '1' rows are removed by
               // DeleteSaleflow.
               t_rm_saleflow = @" CREATE TABLE IF NOT EXISTS t_rm_saleflow(
                            [com_no]  integer identity ,
                            [branch_no]	varchar(10) NOT NULL,
		                    [flow_no]	varchar(30) NOT NULL,
		                    [flow_id]	smallint NOT NULL,
		                    [item_no]	varchar(20) NOT NULL,
                            [item_name]	varchar(100) NOT NULL,
		                    [source_price]	numeric(16,4) NOT NULL,
		                    [sale_price]	numeric(16,4) NOT NULL,
		                    [sale_qnty]		numeric(16,4) NOT NULL,
		                    [sale_money]	numeric(16,2) NOT NULL,
		                    [sell_way]		char(1) NOT NULL,
		                    [sale_man]		varchar(10) NULL,
		                    [spec_flag]		varchar(10) NULL,
		                    [posid]			varchar(4) NOT NULL,
		                    [spec_sheet_no] varchar(20) NULL,
		                    [voucher_no]	varchar(20) NULL,
		                    [counter_no]    varchar(4) NULL,
		                    [oper_id]		varchar(10) NULL,
		                    [oper_date]		datetime default(getdate()),
                            [is_hexiao]     char(1) default '0',
                            constraint pk_t_rm_saleflow primary key(com_no) );";
               // A failed CREATE is swallowed here so the payment table is still attempted; the
               // caller gets no sign that either table is missing until a later insert or query
               // fails.
               try
               {
                   _posSaleHelper.ExecuteSql(t_rm_saleflow);
               }
               catch
               { }
               // The layout must stay in step with GetPayInsertSql. The checkdata and kz_no
               // columns that the insert and UpdateLocalGarnoNixData use are added by UpdateSale, not
               // here.
               string t_rm_payflow = @"create table IF NOT EXISTS t_rm_payflow(
	                        com_no integer identity,
	                        [branch_no]		[varchar](10) NOT NULL,
		                    [flow_no]		[varchar](30) NOT NULL,
		                    [flow_id]		[smallint] NOT NULL,
		                    [sale_amount]	[numeric](16, 4) NULL,
		                    [pay_way]		[varchar](3) NULL,
                            [pay_name]		[varchar](20) NULL,
		                    [sell_way]		[char](1) NOT NULL,
		                    [card_no]		[varchar](20) NULL,	
		                    [vip_no]		[varchar](20) NULL,
		                    [coin_no]		[varchar](3) NOT NULL,
		                    [coin_rate]		[numeric](10, 4) NULL,
		                    [pay_amount]	[numeric](16, 4) NULL,
		                    [voucher_no]	[varchar](60) NULL,	
		                    [counter_no]	[varchar](4) NULL,
		                    [sale_man]		[varchar](4) NULL,
		                    [memo]			[varchar](255) NULL,
		                    [shift_no]		[varchar](9) NULL,
		                    [posid]			[varchar](4) NULL,
		                    [oper_id]		[varchar](4) NOT NULL,
		                    [oper_date]		[datetime] DEFAULT (getdate()),
		                    [flowno_rand]   [varchar](30)  NULL,
                            [is_hexiao]     char(1) default '0',
	                        constraint pk_t_rm_payflow primary key(com_no) )";
               // Swallowed like the sale table, so CreateSale returns normally even when neither
               // CREATE succeeded.
               try
               {
                   _posSaleHelper.ExecuteSql(t_rm_payflow);
               }
               catch { }
           }
           catch (Exception exp)
           {
               throw new Exception("本地资料库创建表失败！\r\n" + exp.Message);
           }
       }



       /// <summary>
       /// Adds columns that newer code writes: measure_type is in GetSaleInsertSql, checkdata is in
       /// GetPayInsertSql, and kz_no/kz_flag are in UpdateLocalGarnoNixData. It is safe to call on
       /// every start.
       /// </summary>
       public void UpdateSale()
       {
           List<string> sqls = new List<string>();

           // SQLite fills rows that already exist with the column default, so older sale lines
           // read measure_type '0', the same value GetSaleInsertParamete writes when the model
           // leaves it null.
           sqls.Add("alter table t_rm_saleflow add measure_type char(1) default('0')");

           sqls.Add("alter table t_rm_saleflow add kz_no char(40) null");
           sqls.Add("alter table t_rm_saleflow add kz_flag char(1) null");
           sqls.Add("alter table t_rm_payflow add kz_no char(40) null");
           //2021-07-15添加验券二维码保存字段
           sqls.Add("alter table t_rm_payflow add checkdata varchar(100) null");
           
           // Each ALTER runs in its own try because SQLite rejects adding a column that already
           // exists; after the first successful run every statement fails and is ignored, and the
           // loop still reaches the later ones. If CreateSale has not run, all five fail silently
           // as well.
           foreach (var item in sqls)
           {
               try
               {
                   _posSaleHelper.ExecuteSql(item);
               }
               catch
               {

               }
           }


       }

        /// <summary>
        /// 删除当天销售表格
        /// </summary>
        public void DeleteSale()
       {
       }
       #endregion

              
       #region 销售表头表体
              /// <summary>
              /// Returns true when at least one payment row for this branch and flow number uses
              /// one of the listed pay_way codes; sale lines are not consulted.
              /// </summary>
              public bool SaleFlowExists(string branchNo,string FlowNo)
              {

                  // Both sides are trimmed, but unlike the other lookups the arguments are not
                  // upper-cased, so a flow number passed in lower case matches only rows stored in
                  // lower case.
                  string sql = "select count(1) from t_rm_payflow where Trim(flow_no) = @FlowNo and Trim(branch_no) = @BranchNo and  pay_way in ('SWX','SZF','ZFB','WXF','WXZ','WXP','SUP') ";
                  int iRet=SISString.TryInt(_posSaleHelper.GetSingle(sql,new SQLiteParameter("@FlowNo",FlowNo.Trim()),new SQLiteParameter("@BranchNo",branchNo.Trim())));
                  return iRet > 0; 
              }

              /// <summary>			
              /// 删除一张单的销售流水(根据单号)
              /// </summary>		
              /// <param name="branchNo">连锁店代码</param>
              /// <param name="FlowNo">单号</param>
              public bool SaleFlowDel(string branchNo, string FlowNo,IDbTransaction iTrans)
              {
                  
                  // flow_no is trimmed before comparison but branch_no is compared as stored, so a
                  // stored branch value with padding spaces does not match. A null branchNo or
                  // FlowNo throws a NullReferenceException at ToUpper before any SQL runs.
                  string sql="delete from t_rm_saleflow where trim(flow_no)= @FlowNo and branch_no = @BranchNo  ";
 
                  _posSaleHelper.ExecuteSql(sql,
                      new SQLiteParameter[] {
                      new SQLiteParameter("@FlowNo",FlowNo.ToUpper().Trim()),
                      new SQLiteParameter("@BranchNo",branchNo.ToUpper().Trim()) },
                      iTrans as SQLiteTransaction
                      );
                  // The affected-row count from ExecuteSql is discarded, so true is returned even
                  // when no rows matched; only an exception signals failure.
                  return true;
              }


              public bool SaleFlowUpdate(string branchNo, string FlowNo, IDbTransaction iTrans)
              {

                  // Setting is_hexiao to '1' makes these sale lines eligible for DeleteSaleflow
                  // once they are older than 30 days.
                  string sql = "update t_rm_saleflow  set is_hexiao ='1' where trim(flow_no)= @FlowNo and branch_no = @BranchNo  ";

                  _posSaleHelper.ExecuteSql(sql,
                      new SQLiteParameter[] {
                      new SQLiteParameter("@FlowNo", FlowNo.ToUpper().Trim()),
                      new SQLiteParameter("@BranchNo", branchNo.ToUpper().Trim()) },
                      iTrans as SQLiteTransaction
                      );
                  return true;
              }

              public bool PayFlowUpdate(string branchNo, string FlowNo, IDbTransaction iTrans)
              {

                  // After this update the flow number no longer appears in FlowNosQuery, which
                  // lists only '0' rows, and its payment rows become eligible for DeletePayflow
                  // after 30 days.
                  string sql = "update t_rm_payflow  set is_hexiao ='1' where trim(flow_no)= @FlowNo and branch_no = @BranchNo  ";

                  _posSaleHelper.ExecuteSql(sql,
                      new SQLiteParameter[] {
                      new SQLiteParameter("@FlowNo", FlowNo.ToUpper().Trim()),
                      new SQLiteParameter("@BranchNo", branchNo.ToUpper().Trim()) },
                      iTrans as SQLiteTransaction
                      );
                  return true;
              }

              public   DataTable FlowNosQuery()
              {
                  // No branch filter: flow numbers from every branch in the local database are
                  // returned, newest oper_date first, limited to the same pay_way codes that
                  // SaleFlowExists and FlowNOPaySuccess check.
                  string sql = "select distinct flow_no from t_rm_payflow where  is_hexiao = '0' and pay_way in ('SWX','SZF','ZFB','WXF','WXZ','WXP','SUP') order by oper_date desc ";
                  return _posSaleHelper.GetData(sql);
              }

              public DataTable FlowNoSaleQuery(string branchNo,string FlowNo)
              {
                  // Rows come back ordered by flow_id, the line number inside the sale, so they
                  // appear in entry order.
                  string sql = "select item_no,item_name,sale_qnty,sale_price,sale_money from t_rm_saleflow where  Trim(flow_no) = @FlowNo and Trim(branch_no) = @BranchNo order by flow_id ";
                  var paras = new SQLiteParameter[]{new SQLiteParameter("@FlowNo", FlowNo.ToUpper().Trim()),
                      new SQLiteParameter("@BranchNo", branchNo.ToUpper().Trim())};
                  return _posSaleHelper.GetData(sql,paras );
              }

              /// <summary>
              /// 查询单号是否支付成功
              /// </summary>
              /// <param name="branchNo"></param>
              /// <param name="FlowNo"></param>
              /// <returns></returns>
              public bool FlowNOPaySuccess(string branchNo,string FlowNo)
              {
                  // ifnull turns a NULL memo into '' so NULL and empty memos are both excluded; a
                  // matching row with memo NULL counts 0 and one with any non-empty memo counts 1.
                  // The memo is the value GetPayInsertParamete wrote from PayFlow.memo.
                  string sql = "select count(1) from t_rm_payflow where trim(flow_no) = @FlowNo and pay_way in ('SWX','SZF','ZFB','WXF','WXZ','WXP','SUP') and branch_no = @BranchNo and ifnull(memo,'') <>''";
                  var paras = new SQLiteParameter[] { 
                      new SQLiteParameter("@FlowNo", FlowNo.ToUpper().Trim()),
                      new SQLiteParameter("@BranchNo", branchNo.ToUpper().Trim())
                      };
                  int iRet = SISString.TryInt(_posSaleHelper.GetSingle(sql, paras));

                  return iRet > 0;
              }

              public DataTable SaleFlowQuery(string branchNo, string FlowNo)
              {
                  // select * also returns the measure_type, kz_no and kz_flag columns once
                  // UpdateSale has added them, so callers reading by column name must allow for
                  // their absence on an older table.
                  string sql = "select * from t_rm_saleflow where trim(flow_no) = @FlowNo and branch_no = @BranchNo ";
                  var paras = new SQLiteParameter[] { 
                      new SQLiteParameter("@FlowNo", FlowNo.ToUpper().Trim()),
                      new SQLiteParameter("@BranchNo", branchNo.ToUpper().Trim())
                      };
                  return _posSaleHelper.GetData(sql,paras);
              }

              public DataTable PayFlowQuery(string branchNo, string FlowNo)
              {
                  string sql = "select * from t_rm_payflow where trim(flow_no) = @FlowNo and branch_no = @BranchNo ";
                  var paras = new SQLiteParameter[] { 
                      new SQLiteParameter("@FlowNo", FlowNo.ToUpper().Trim()),
                      new SQLiteParameter("@BranchNo", branchNo.ToUpper().Trim())
                      };
                  return _posSaleHelper.GetData(sql, paras);
              }
              /// <summary>
              /// 取本台机器的最大单号
              /// </summary>
              /// <param name="branchNo"></param>
              /// <param name="Posid"></param>
              /// <returns></returns>
              public string MaxFlowNOQuery(string branchNo, string Posid)
              {
                  // Only month and day of oper_date are compared with today's local date, so rows
                  // from the same calendar day of any year are included. max works on the text of
                  // flow_no, which is a varchar, so the result follows string order rather than
                  // numeric order.
                  string sql = "select max(flow_no) as flow_no  from t_rm_payflow where branch_no = @BranchNo and posid = @posid  and strftime('%m-%d','now','localtime') = strftime('%m-%d',oper_date) ";
                  var paras = new SQLiteParameter[] { 
                      new SQLiteParameter("@posid", Posid.ToUpper().Trim()),
                      new SQLiteParameter("@BranchNo", branchNo.ToUpper().Trim())
                      };
                  return SISString.TryStr(_posSaleHelper.GetSingle(sql, paras));
              }
              /// <summary>
              /// 清空一个月前的付款数据
              /// </summary>
              public void DeletePayflow()
              {
                  // Only rows already marked with is_hexiao '1' are removed; unmarked payments
                  // stay however old they are.
                  string sql = " delete from t_rm_payflow where oper_date < @oper_date  and is_hexiao = '1' ";
                  // The cutoff is the current moment minus 30 days, including the time of day: run
                  // at 15:00, it removes marked rows stamped before 15:00 thirty days earlier.
                  DateTime date = DateTime.Now.AddDays(-30);
                  try
                  {
                      _posSaleHelper.ExecuteSql(sql,
                          new SQLiteParameter("@oper_date", date));
                  }
                  catch (Exception exp)
                  {
                      throw exp;
                  }
              }
              /// <summary>
              /// 清空一个月前的销售数据
              /// </summary>
              public void DeleteSaleflow()
              {
                  // Same 30-day, marked-only rule as DeletePayflow; the two are separate calls and
                  // share no transaction.
                  string sql = " delete from t_rm_saleflow where oper_date < @oper_date  and is_hexiao = '1'  ";
                  DateTime date = DateTime.Now.AddDays(-30);
                  try
                  {
                      _posSaleHelper.ExecuteSql(sql,
                          new SQLiteParameter("@oper_date", date));
                  }
                  catch (Exception exp)
                  {
                      throw exp;
                  }
              }

              public DataTable FlowNoPrintPayQuery(string branchNo, string FlowNo)
              {
                  // Supplies the payment side of a printed receipt, one row per tender in flow_id
                  // order.
                  string sql = "select flow_no,pay_way,pay_name,sale_amount,pay_amount,oper_date from t_rm_payflow where  Trim(flow_no) = @FlowNo and Trim(branch_no) = @BranchNo order by flow_id ";
                  var paras = new SQLiteParameter[]{new SQLiteParameter("@FlowNo", FlowNo.ToUpper().Trim()),
                      new SQLiteParameter("@BranchNo", branchNo.ToUpper().Trim())};
                  return _posSaleHelper.GetData(sql, paras);
              }

              public DataTable FlowNoPrintSaleQuery(string branchNo, string FlowNo)
              {
                  // Supplies the item side of the same receipt, using the same trimmed,
                  // upper-cased match as FlowNoPrintPayQuery.
                  string sql = "select flow_no,item_name,item_no,sale_qnty,sale_price,sale_money from t_rm_saleflow where  Trim(flow_no) = @FlowNo and Trim(branch_no) = @BranchNo order by flow_id ";
                  var paras = new SQLiteParameter[]{new SQLiteParameter("@FlowNo", FlowNo.ToUpper().Trim()),
                      new SQLiteParameter("@BranchNo", branchNo.ToUpper().Trim())};
                  return _posSaleHelper.GetData(sql, paras);
              }

              public string FlowNoLastQuery(string branchNo)
              {
                  // Picks the flow number of the payment row with the latest oper_date in this
                  // branch, whatever its pay_way or is_hexiao value.
                  string sql = "select  distinct flow_no from t_rm_payflow where Trim(branch_no) = @BranchNo  order by oper_date desc  LIMIT 1 ";
                  var paras = new SQLiteParameter[] { 
                      new SQLiteParameter("@BranchNo", branchNo.ToUpper().Trim())
                      };
                  return SISString.TryStr(_posSaleHelper.GetSingle(sql, paras));
              }

              /// <summary>
              /// 保存销售表头
              /// </summary>
              /// <param name="listSaleflow"></param>
              /// <returns></returns>
              public int SaveSaleFlow(List<SaleFlow> listSaleflow, IDbTransaction iTrans)
              {
                  // The SQL text is built once and reused for every item; only the parameter array
                  // changes per row.
                  string sql = GetSaleInsertSql();
                  int iRet = 0;
                  foreach (var item in listSaleflow)
                  {
                      // The result is the sum of affected rows, so two lines inserted give 2 and
                      // an empty list gives 0 without touching the database. If one insert throws,
                      // the exception leaves the loop, and the rows inserted so far remain in the
                      // caller's transaction until it is committed or rolled back.
                      iRet = iRet + _posSaleHelper.ExecuteSql(sql, GetSaleInsertParamete(item), iTrans as SQLiteTransaction);
                  }
                  return iRet;
              }

              public int SavePayFlow(List<PayFlow> listPayflow, IDbTransaction iTrans )
              {
                  string sql = GetPayInsertSql();

                  int iRet = 0;

                  // Same accumulation as SaveSaleFlow; the returned count lets a caller compare it
                  // with listPayflow.Count.
                  foreach (var item in listPayflow) { iRet = iRet + _posSaleHelper.ExecuteSql(sql, GetPayInsertParamete(item),iTrans as SQLiteTransaction); }

                  return iRet;
              }


              public string GetSaleInsertSql()
              {
                  StringBuilder strSql = new StringBuilder();
                  strSql.Append("insert into t_rm_saleflow(");
                  // com_no and is_hexiao are left out, so they take whatever the table supplies;
                  // is_hexiao starts at '0'. measure_type exists only after UpdateSale, so this
                  // insert fails on a table created by CreateSale alone.
                  strSql.Append("branch_no,flow_id,flow_no,item_no,source_price,sale_price,sale_qnty,sale_money,sell_way,oper_id,sale_man,oper_date,spec_flag,spec_sheet_no,voucher_no,posid,counter_no,item_name,measure_type) ");
                  strSql.Append(" values (");
                  strSql.Append("@branch_no,@flow_id,@flow_no,@item_no,@source_price,@sale_price,@sale_qnty,@sale_money,@sell_way,@oper_id,@sale_man,@oper_date,@spec_flag,@spec_sheet_no,@voucher_no,@posid,@counter_no,@item_name,@measure_type ) ");
                  return strSql.ToString();
              }

              public SQLiteParameter[] GetSaleInsertParamete(SaleFlow model)
              {
                  // Values are assigned below by array index, so each index must match its
                  // position in this list rather than the order of the SQL column list: index 2 is
                  // @flow_id even though flow_id comes second in the SQL. A new parameter is
                  // safest appended at the end.
                  SQLiteParameter[] parameters = {
					new SQLiteParameter("@branch_no", DbType.String,10),
					new SQLiteParameter("@flow_no", DbType.String,30),
					new SQLiteParameter("@flow_id", DbType.Decimal,5),
					new SQLiteParameter("@item_no", DbType.String,20),
					new SQLiteParameter("@source_price", DbType.Decimal,9),
					new SQLiteParameter("@sale_price", DbType.Decimal,9),
					new SQLiteParameter("@sale_qnty", DbType.Decimal,9),
					new SQLiteParameter("@sale_money", DbType.Decimal,9),
					new SQLiteParameter("@sell_way", DbType.String,1),
					new SQLiteParameter("@sale_man", DbType.String,6),
					new SQLiteParameter("@spec_flag", DbType.String,10),
					new SQLiteParameter("@posid", DbType.String,4),
					new SQLiteParameter("@spec_sheet_no", DbType.String,20),
					new SQLiteParameter("@voucher_no", DbType.String,20),
					new SQLiteParameter("@counter_no", DbType.String,4),
					new SQLiteParameter("@oper_id", DbType.String,6),
					new SQLiteParameter("@oper_date", DbType.DateTime),
                    new SQLiteParameter("@item_name", DbType.String,100),
                    new SQLiteParameter("@measure_type",DbType.String,1)
                  
                                        };
                  parameters[0].Value = model.branch_no;
                  parameters[1].Value = model.flow_no;
                  parameters[2].Value = model.flow_id;
                  // item_no, sell_way, posid and item_name are NOT NULL columns, so a null in any
                  // of them becomes DBNull here and the insert then fails; callers must fill them.
                  if (model.item_no == null)
                  {
                      parameters[3].Value = DBNull.Value;
                  }
                  else
                  {
                      parameters[3].Value = model.item_no;
                  }
                  parameters[4].Value = model.source_price;
                  parameters[5].Value = model.sale_price;
                  parameters[6].Value = model.sale_qnty;
                  parameters[7].Value = model.sale_money;
                  if (model.sell_way == null)
                  {
                      parameters[8].Value = DBNull.Value;
                  }
                  else
                  {
                      parameters[8].Value = model.sell_way;
                  }
                  if (model.sale_man == null)
                  {
                      parameters[9].Value = DBNull.Value;
                  }
                  else
                  {
                      parameters[9].Value = model.sale_man;
                  }
                  if (model.spec_flag == null)
                  {
                      parameters[10].Value = DBNull.Value;
                  }
                  else
                  {
                      parameters[10].Value = model.spec_flag;
                  }

                  if (model.posid == null)
                  {
                      parameters[11].Value = DBNull.Value;
                  }
                  else
                  {
                      parameters[11].Value = model.posid;
                  }
                  // spec_sheet_no, voucher_no and counter_no are nullable columns, yet a null is
                  // written as an empty string rather than DBNull, so queries on these columns see
                  // '' and not NULL.
                  if (model.spec_sheet_no == null)
                  {
                      parameters[12].Value = string.Empty;
                  }
                  else
                  {
                      parameters[12].Value = model.spec_sheet_no;
                  }
                  if (model.voucher_no == null)
                  {
                      parameters[13].Value = string.Empty;
                  }
                  else
                  {
                      parameters[13].Value = model.voucher_no;
                  }

                  if (model.counter_no == null)
                  {
                      parameters[14].Value = string.Empty;
                  }
                  else
                  {
                      parameters[14].Value = model.counter_no;
                  }
                  // oper_id and oper_date are assigned as given, with no null check; the sale
                  // insert takes the model's date directly, unlike the payment insert.
                  parameters[15].Value = model.oper_id;
                  parameters[16].Value = model.oper_date;
                  if (model.item_name == null)
                  {
                      parameters[17].Value = DBNull.Value;
                  }
                  else
                  {
                      parameters[17].Value = model.item_name;
                  }

                  // A null measure_type is stored as "0", the same value the column default gives
                  // to rows that existed before UpdateSale added it.
                  if (model.measure_type == null)
                  {
                      parameters[18].Value = "0";
                  }
                  else
                  {
                      parameters[18].Value = model.measure_type;
                  }
         
                  return parameters;
              }

              /// <summary>
              /// 获取付款流水的插入sql
              /// </summary>
              /// <returns></returns>
              public string GetPayInsertSql()
              {
                  // checkdata is one of the 22 inserted columns, so this statement fails with an
                  // unknown-column error until UpdateSale has run; com_no and is_hexiao are left
                  // to the table.
                  StringBuilder strSql = new StringBuilder();
                  strSql.Append("insert into t_rm_payflow(");
                  strSql.Append("flow_id,flow_no,sale_amount,branch_no,pay_way,sell_way,card_no,vip_no,coin_no,coin_rate,pay_amount,oper_date,oper_id,");
                  strSql.Append("counter_no,sale_man,memo,voucher_no,shift_no,posid,flowno_rand,pay_name,checkdata ) ");
                  strSql.Append("values(@flow_id,@flow_no,@sale_amount,@branch_no,@pay_way,@sell_way,@card_no,@vip_no,@coin_no,@coin_rate,@pay_amount,@oper_date,@oper_id,");
                  strSql.Append("@counter_no,@sale_man,@memo,@voucher_no,@shift_no,@posid,@flowno_rand,@pay_name,@checkdata  ) ");
                  return strSql.ToString();
              }

              /// <summary>
              /// 获取付款流水的sql参数集合
              /// </summary>
              /// <param name="model"></param>
              /// <returns></returns>
              public SQLiteParameter[] GetPayInsertParamete(PayFlow model)
              {
                  // As with the sale parameters, later assignments go by index, so index 0 is
                  // @branch_no although the SQL lists flow_id first; the two lists must keep the
                  // same 22 names.
                  SQLiteParameter[] parameters = {
					new SQLiteParameter("@branch_no", DbType.String,10),
					new SQLiteParameter("@flow_no", DbType.String,30),
					new SQLiteParameter("@flow_id", DbType.Decimal,5),
					new SQLiteParameter("@sale_amount", DbType.Decimal,9),
					new SQLiteParameter("@pay_way", DbType.String,3),
					new SQLiteParameter("@sell_way", DbType.String,1),
					new SQLiteParameter("@card_no", DbType.String,30),
					new SQLiteParameter("@vip_no", DbType.String,30),
					new SQLiteParameter("@coin_no", DbType.String,3),
					new SQLiteParameter("@coin_rate", DbType.Decimal,9),
					new SQLiteParameter("@pay_amount", DbType.Decimal,9),
					new SQLiteParameter("@voucher_no", DbType.String,30),
					new SQLiteParameter("@counter_no", DbType.String,4),
					new SQLiteParameter("@sale_man", DbType.String,4),
					new SQLiteParameter("@memo", DbType.String,100),
					new SQLiteParameter("@shift_no", DbType.String,9),
					new SQLiteParameter("@posid", DbType.String,4),
					new SQLiteParameter("@oper_id", DbType.String,4),
					new SQLiteParameter("@oper_date", DbType.DateTime),
					new SQLiteParameter("@flowno_rand", DbType.String,30),
					new SQLiteParameter("@pay_name", DbType.String,30),
                    new SQLiteParameter("@checkdata", DbType.String,100) 
                                        };
                  parameters[0].Value = model.branch_no;
                  parameters[1].Value = model.flow_no;
                  parameters[2].Value = model.flow_id;
                  parameters[3].Value = model.sale_amount;
                  if (model.pay_way == null)
                  {
                      parameters[4].Value = DBNull.Value;
                  }
                  else
                  {
                      parameters[4].Value = model.pay_way;
                  }
                  // sell_way, coin_no and oper_id go in unchecked; all three are NOT NULL columns,
                  // so a null model value makes the insert fail.
                  parameters[5].Value = model.sell_way;
                  if (model.card_no == null)
                  {
                      parameters[6].Value = DBNull.Value;
                  }
                  else
                  {
                      parameters[6].Value = model.card_no;
                  }
                  if (model.vip_no == null)
                  {
                      parameters[7].Value = DBNull.Value;
                  }
                  else
                  {
                      parameters[7].Value = model.vip_no;
                  }
                  parameters[8].Value = model.coin_no;
                  parameters[9].Value = model.coin_rate;
                  parameters[10].Value = model.pay_amount;
                  if (model.voucher_no == null)
                  {
                      parameters[11].Value = DBNull.Value;
                  }
                  else
                  {
                      parameters[11].Value = model.voucher_no;
                  }
                  if (model.counter_no == null)
                  {
                      parameters[12].Value = DBNull.Value;
                  }
                  else
                  {
                      parameters[12].Value = model.counter_no;
                  }
                  if (model.sale_man == null)
                  {
                      parameters[13].Value = DBNull.Value;
                  }
                  else
                  {
                      parameters[13].Value = model.sale_man;
                  }
                  // The memo stored here is what FlowNOPaySuccess tests: any non-empty value makes
                  // the flow count as paid for the listed pay_way codes.
                  if (model.memo == null)
                  {
                      parameters[14].Value = DBNull.Value;
                  }
                  else
                  {
                      parameters[14].Value = model.memo;
                  }
                  if (model.shift_no == null)
                  {
                      parameters[15].Value = DBNull.Value;
                  }
                  else
                  {
                      parameters[15].Value = model.shift_no;
                  }
                  if (model.posid == null)
                  {
                      parameters[16].Value = DBNull.Value;
                  }
                  else
                  {
                      parameters[16].Value = model.posid;
                  }
                  parameters[17].Value = model.oper_id;
                  // Unlike the sale insert, oper_date is passed through SISString.TryDateTime with
                  // DateTime.Now as its second argument, and the result is what MaxFlowNOQuery and
                  // the 30-day purge later compare against.
                  parameters[18].Value = SISString.TryDateTime(model.oper_date, DateTime.Now);
                  if (model.flowno_rand == null)
                  {
                      parameters[19].Value = DBNull.Value;
                  }
                  else
                  {
                      parameters[19].Value = model.flowno_rand;
                  }
                  if (model.pay_name == null)
                  {
                      parameters[20].Value = DBNull.Value;
                  }
                  else
                  {
                      parameters[20].Value = model.pay_name;
                  }
                        //核销二维码 2021-07-15
                  if (model.checkdata == null)
                  {
                        //如果没有，则写入空字符串
                      parameters[21].Value = string.Empty;

                  }
                  else
                  {
                      parameters[21].Value = model.checkdata;
                  }




                  
                  return parameters;
              }


        #endregion

              #region 支付流水，销售小票缓存文件
              private char rowFlag = (char)2;
              private char cellFlag = (char)3;
              private static object payflowFileLock = new object();
              /// <summary>
              /// A file path built from the application base directory; it shares the region with
              /// the static file helpers below.
              /// </summary>
              private static string payflowFile = System.AppDomain.CurrentDomain.SetupInformation.ApplicationBase + "PayCache";
              // 保存文件内容
              private static void SaveData(byte[] data, string filePath)
              {
                  // The writer and stream are declared outside the try so the finally block can
                  // close whichever of them was opened.
                  System.IO.FileStream fs = null;
                  System.IO.BinaryWriter bw = null;

                  try
                  {
                      // Attributes are reset first because File.Create fails on a read-only file;
                      // File.Create then truncates any existing content, so the file ends up
                      // holding exactly data.
                      if (File.Exists(filePath)) File.SetAttributes(filePath, FileAttributes.Normal);
                      //文件转二进制读写
                      fs = System.IO.File.Create(filePath);
                      if (fs.CanWrite)
                      {
                          bw = new System.IO.BinaryWriter(fs);
                          bw.Write(data, 0, data.Length);
                          bw.Flush();
                          fs.Flush();
                      }
                  }
                  catch (System.Exception ex)
                  {
                      data = null;
                  }
                  finally
                  {
                      // The writer and the stream are each closed in their own try so a failure
                      // closing one still lets the other close. Earlier write errors are swallowed
                      // too, so the caller cannot tell whether the file was written.
                      try
                      {
                          if (bw != null)
                              bw.Close();
                      }
                      catch (System.Exception ex)
                      {
                      }
                      try
                      {
                          if (fs != null)
                              fs.Close();
                      }
                      catch (System.Exception ex)
                      {
                      }
                  }
              }

              // 读取文件内容
              private static byte[] ReadData(string filePath)
              {
                  // Returns null both when the file does not exist and when reading fails, while
                  // an existing empty file yields an empty array; callers can tell "no file" from
                  // "empty file" only by that difference.
                  System.IO.FileStream fs = null;
                  System.IO.BinaryReader br = null;
                  System.IO.MemoryStream ms = null;
                  byte[] data = null;

                  try
                  {
                      //读取数据
                      if (File.Exists(filePath))
                      {
                          // Reading also clears the file's attributes, such as read-only, as a
                          // lasting side effect on disk.
                          File.SetAttributes(filePath, FileAttributes.Normal);
                          fs = System.IO.File.OpenRead(filePath);
                          if (fs.CanRead)
                          {
                              br = new System.IO.BinaryReader(fs);
                              ms = new System.IO.MemoryStream();

                              int ic;
                              byte[] bot = new byte[1024];
                              // Reads 1024-byte blocks until Read returns 0; a 2500-byte file
                              // takes blocks of 1024, 1024 and 452, then a final 0 that ends the
                              // loop.
                              do
                              {
                                  ic = br.Read(bot, 0, bot.Length);
                                  if (ic > 0)
                                      ms.Write(bot, 0, ic);
                              } while (ic > 0);

                              // The collected bytes are copied out before the finally block closes
                              // the memory stream, so the returned array stays valid.
                              data = ms.ToArray();

                          }
                      }
                  }
                  catch (System.Exception ex)
                  {
                      // Any read error replaces whatever had been collected with null, so a
                      // partial read is never returned.
                      data = null;
                  }
                  finally
                  {
                      try
                      {
                          if (ms != null)
                              ms.Close();
                      }
                      catch (System.Exception ex)
                      {
                      }
                      try
                      {
                          if (br != null)
                              br.Close();
                      }
                      catch (System.Exception ex)
                      {
                      }
                      try
                      {
                          if (fs != null)
                              fs.Close();
                      }
                      catch (System.Exception ex)
                      {
                      }
                  }
                  return data;
              }

              // 删除文件
              private static void DeleteData(string filePath)
              {
                  try
                  {
                      if (File.Exists(filePath))
                      {
                          // The attribute reset lets File.Delete remove a read-only file; a
                          // missing file or a failed delete both return silently.
                          File.SetAttributes(filePath, FileAttributes.Normal);
                          File.Delete(filePath);
                      }
                  }
                  catch (System.Exception ex)
                  {
                  }
              }

              #endregion

       #region  添加客值流水号
              // 销售编码保存
              private static object saleflowFileLock = new object();
              /// <summary>
              /// A second file path under the application base directory, parallel to payflowFile.
              /// </summary>
              private static string saleflowFile = System.AppDomain.CurrentDomain.SetupInformation.ApplicationBase + "SaleCache";

              /// <summary>
              /// Writes kzNo to every payment row and flag to every sale line of the flow. A null
              /// kzNo or flag is stored as an empty string, not NULL. Both statements run in the
              /// caller's transaction, and all exceptions are swallowed, so when the second update
              /// fails the first stays pending in that transaction and the caller is not told.
              /// </summary>
              public void UpdateLocalGarnoNixData(string flowNo, string kzNo, string mobile, string flag, IDbTransaction iTrans)
              {
                  
                  try
                  {
                      // Matches the flow number as given or with a leading 'T' joined by ||;
                      // flowNo "0001" updates rows stored as "0001" and as "T0001". Unlike the
                      // lookups above, no trimming or upper-casing is done, so stored values must
                      // match exactly.
                      string sql = "UPDATE t_rm_payflow SET kz_no = @kz_no WHERE flow_no = @flow_no OR flow_no = 'T' || @flow_no";
                      _posSaleHelper.ExecuteSql(sql,
                          new SQLiteParameter[] {
                          new SQLiteParameter("@kz_no", kzNo ?? string.Empty),
                          new SQLiteParameter("@flow_no", flowNo ?? string.Empty) },
                          iTrans as SQLiteTransaction);

                      // kz_flag exists only on t_rm_saleflow and kz_no is written only to
                      // t_rm_payflow; both come from UpdateSale, and without them these statements
                      // fail silently.
                      sql = "UPDATE t_rm_saleflow SET kz_flag = @kz_flag WHERE flow_no = @flow_no OR flow_no = 'T' || @flow_no";
                      _posSaleHelper.ExecuteSql(sql,
                          new SQLiteParameter[] {
                          new SQLiteParameter("@kz_flag", flag ?? string.Empty),
                          new SQLiteParameter("@flow_no", flowNo ?? string.Empty) },
                          iTrans as SQLiteTransaction);
                  }
                  catch
                  { }
              }
              #endregion

              #region 获取临时数据库连接
              /// <summary>
              /// The returned transaction is what SaveSaleFlow, SavePayFlow, SaleFlowDel, the two
              /// is_hexiao updates and UpdateLocalGarnoNixData expect as iTrans; nothing in this
              /// class commits or rolls it back.
              /// </summary>
              public   IDbTransaction BeginSaleTrans()
              {
                 return _posSaleHelper.BeginSQLTrans();
              }

              /// <summary>
              /// Gives other code in the same assembly the same helper instance, so its work shares
              /// this class's connection and any open transaction.
              /// </summary>
              internal SqliteHelper GetSaleHelper()
              {
                  return _posSaleHelper;
              }

              #endregion
   }
}
