/*
 * Base for the app services: on construction it resolves the system settings, sheet number,
 * permission, cache and JSON services from ObjectContainer and caches the display format strings.
 * Data access goes through Dapper on a connection obtained from the resolved connection factory.
 * Single-row insert and update build their SQL from a comma-separated "@column" list. Batch insert
 * and update stage rows in a #t1 temp table inside a transaction and then apply one set-based
 * statement. Further helpers build paged SQL and common filter clauses, create success and failure
 * responses, and map objects with Mapster.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text;
using Dapper;
using Mapster;
using JALVINO.XN6.Domain.Admin.Contract;
using JALVINO.XN6.Domain.Common.Contract;
using JalviNo.eShop.BusinessApp.ServiceBase;
using JalviNo.eShop.FrameWorkLib;
using JalviNo.eShop.FrameWorkLib.Cache;
using JalviNo.eShop.FrameWorkLib.Components;
using JalviNo.eShop.FrameWorkLib.Serializing;
using JalviNo.eShop.PosModel;
using JALVINO.XN6.Entity;
using System.Reflection.Emit;
using JALVINO.XN6.Common;

namespace JalviNo.eShop.BusinessApp
{
    public class BaseAppService
    {
        /// <summary>
        /// Read once in the constructor from the settings service and never refreshed, so later
        /// setting changes are not seen by an existing instance.
        /// </summary>
        private string _dateFormat;
        private string _priceFormat;
        private string _amountFormat;
        private string _qtyFormat;
        private string _rateFormat;
        private bool _printDemoUse;
        protected ISheetNoService _sheetNoSrv;
        protected ISysSettingService _sysSetSrv;
        protected IOperGrantService _grantSrv;
        private ICache _cacheSrv;
        private IJsonSerializer serializer;
        /// <summary>
        /// Defaults to false; it is exposed through the virtual ReportUseHisdb, which subclasses
        /// may override instead of setting this field.
        /// </summary>
        protected bool _reportRseHisdb = false;

        protected IDbConnection Connection
        {
            // Resolves the factory and calls GetConnection with an empty string on every read of
            // this property.
            get
            {
                var connectionFactory = ObjectContainer.Resolve<IDbConnectionFactory>();
                return connectionFactory.GetConnection("");
            }
        }
        protected IDbConnection GetConnection()
        {
            return   Connection;
        }

        protected virtual bool ReportUseHisdb => _reportRseHisdb;
        public ISysSettingService SysSettingSrv => _sysSetSrv;
        public ICache CacheSrv => _cacheSrv;

        public BaseAppService()
        {
            // If any call in this block throws, the exception is dropped and construction still
            // completes. Fields from the failing step onward keep their defaults: null for
            // services and formats, false for the print flag.
            try
            {
                _sysSetSrv = ObjectContainer.Resolve<ISysSettingService>();
                _sheetNoSrv = ObjectContainer.Resolve<ISheetNoService>();
                _grantSrv = ObjectContainer.Resolve<IOperGrantService>();
                _cacheSrv = ObjectContainer.Resolve<ICache>();
                _dateFormat = _sysSetSrv.GetDateFormat();
                _qtyFormat = _sysSetSrv.GetQtyFormat();
                _priceFormat = _sysSetSrv.GetPriceFormat();
                _amountFormat = _sysSetSrv.GetAmountFormat();
                _rateFormat = _sysSetSrv.GetRateFormat();
                _printDemoUse = _sysSetSrv.PrintDemoUse();
                serializer = ObjectContainer.Resolve<IJsonSerializer>();
            }
            catch (Exception ex)
            { }
        }

        public string DateFormat => _dateFormat;
        public string PriceFormat => _priceFormat;
        public string QtyFormat => _qtyFormat;
        public string AmountFormat => _amountFormat;
        public string RateFormat => _rateFormat;
        public string CustomerName
        {
            get
            {
                // QueryFirstOrDefault returns null when t_sys_customer has no rows; the same holds
                // for CustomerAddress.
                var sql = "select top 1 name from t_sys_customer";
                var name = Connection.QueryFirstOrDefault<string>(sql);
                return name;
            }
        }
        public string CustomerAddress
        {
            get
            {
                var sql = "select top 1 address from t_sys_customer";
                var address = Connection.QueryFirstOrDefault<string>(sql);
                return address;
            }
        }


        public bool PrintDemoUse => _printDemoUse;
        /// <summary>
        /// Unlike the format properties, these two ask the settings service again on every read.
        /// </summary>
        public string TradeVersions => _sysSetSrv.TradeVersions();
        public string DataBaseVersion => _sysSetSrv.DataBaseVersion();
        public bool IsShowSysSetFunc(string sysVarId)
        {
            return _sysSetSrv.ShowSysVarId(sysVarId);
        }
        public virtual OperationRights GetOperationRight(string menuId, string operId, string tradeType)
        {
            var right = _grantSrv.GetOperationRight(menuId, operId, tradeType);
            return right;
        }
        public virtual List<OperationRights> GetOperationRights(string[] menuIds, string operId, string tradeType)
        {
            // menuIds must not be null, because ToList throws ArgumentNullException on a null
            // array.
            var right = _grantSrv.GetOperationRights(menuIds.ToList(), operId, tradeType);
            return right;
        }
        #region  common method
        /// <summary>
        /// 获取精抻或者模糊param
        /// </summary>
        /// <param name="param">筛选参数，如果[]开头则表示精确匹配，否则是模糊匹配</param>
        /// <param name="isForcePart">强制模糊匹配</param>
        /// <returns></returns>
        protected string GetExactOrPartParam(string param, bool isForcePart = false)
        {
            var rstParam = string.Empty;
            // The exact form needs '[' at index 0 and a ']' anywhere after it. "[A01]" gives
            // "A01", or "A01%" when isForcePart is true, and "A01" gives "A01%" for a prefix LIKE.
            // Text after the first ']' is dropped. A null param throws NullReferenceException.
            if (param.IndexOf('[') == 0 && param.Contains(']'))//精确匹配
            {
                rstParam = param.Substring(1, param.IndexOf(']') - 1);
                if (isForcePart)
                {
                    rstParam += "%";
                }
            }
            else
            {
                rstParam = param + "%";
            }
            return rstParam;
        }
        protected bool IsIsolateVipMode()
        {
            // True only when the stored value equals "1"; any other value, including the "0"
            // default passed here, gives false.
            return _sysSetSrv.GetSystemValByVarId("Vip_Offline_Key", "0", true) == "1" ? true : false;
        }

        protected bool AddEntity<T>(IDbTransaction trans,
            string columns, T entity, string tableName = "") where T : class
        {
            // Without a transaction it runs on a connection from the Connection property. Columns
            // "@name,@price" with no tableName produce "insert into T(name,price)
            // values(@name,@price)", where T is the type name. Dapper binds each parameter from
            // the entity's member of the same name. The method returns true when at least one row
            // was inserted.
            var conn = trans == null ? Connection : trans.Connection;
            var tName = string.IsNullOrEmpty(tableName) ? typeof(T).Name : tableName;
            var insertString = "insert into {0}({1}) values({2})";
            var rst = conn.Execute(string.Format(insertString, tName, columns.Replace("@", ""), columns), entity, trans);
            return rst > 0;
        }
        protected void AddEntity<T>(IDbTransaction trans,
            string columns, List<T> details, string tableName = "") where T : class
        {
            var tName = string.IsNullOrEmpty(tableName) ? typeof(T).Name : tableName;
            // The final statement copies every staged row from #t1, which BatchExucte fills from
            // details, into the target table using the same column list.
            var sql = string.Format("insert into {0}({1}) select {1} from #t1 ", tName, columns.Replace("@", ""));
            // With no caller transaction a local one is opened; any exception rolls it back and is
            // rethrown to the caller.
            if (trans == null)
            {
                // The connection is disposed by the using block, so the local transaction must
                // commit or roll back before it closes.
                using (var conn = Connection)
                {
                    conn.Open();
                    using (trans = conn.BeginTransaction())
                    {
                        try
                        {

                            BatchExucte(trans, tName, columns, sql, details);
                            trans.Commit();
                        }
                        catch (Exception ex)
                        {
                            trans.Rollback();
                            throw;
                        }
                    }
                }
            }
            else
            {
                BatchExucte(trans, tName, columns, sql, details);
            }
        }
        protected bool UpdateEntity<T>(IDbTransaction trans,
            string columns, string condition, T dto, string tableName = "", bool rawCondition = false)
        {
            var conn = trans == null ? Connection : trans.Connection;
            string tName;
            if (string.IsNullOrEmpty(tableName))
            {
                tName = typeof(T).Name;
            }
            else
            {
                tName = tableName;
            }
            // "@name,@price" becomes "name=@name,price=@price"; every listed column is overwritten
            // from dto.
            var str = string.Join(",", columns.Split(',').ToList().Select(x => string.Format("{0}={1}", x.Replace("@", ""), x)));
            var sWhere = condition;
            if (!rawCondition)
            {
                // Key list "@id,@branch" becomes "id=@id and branch=@branch". With rawCondition
                // the caller's text is used verbatim and may only use parameters that dto
                // supplies.
                sWhere = string.Join(" and ", condition.Split(',').ToList().Select(x => string.Format("{0}={1}", x.Replace("@", ""), x)));
            }
            var usql = string.Format("update {0} set {1} where {2}", tName, str, sWhere);
            // Returns true when at least one row matched the condition and was updated.
            var rst = conn.Execute(usql, dto, trans);
            return rst > 0;
        }
        protected void UpdateEntity<T>(IDbTransaction trans,
            string columns, string condition, List<T> details, string tableName = "", bool rawCondition = false)
        {
            var tName = string.IsNullOrEmpty(tableName) ? typeof(T).Name : tableName;
            // Each column is set from the staged row: "@price" becomes "price=#t1.price".
            var str = string.Join(",", columns.Split(',').ToList().Select(x => string.Format("{0}=#t1.{1}", x.Replace("@", ""), x.Replace("@", ""))));
            string sWhere;
            if (!rawCondition)
            {
                // Key columns join the target alias m1 to #t1: "@id" becomes "m1.id=#t1.id". A raw
                // condition must use these same two aliases.
                sWhere = string.Join(" and ", condition.Split(',').ToList().Select(x => string.Format("m1.{0}=#t1.{0}", x.Replace("@", ""))));
            }
            else
            {
                sWhere = condition;
            }

            // Staging goes through BatchExucte, so #t1 holds exactly the columns in columns. The
            // key columns in condition must therefore also appear in columns, or the join cannot
            // find them.
            var sql = string.Format("update {0} SET {1} FROM {0} m1 inner join  #t1  on  {2} ", tName, str, sWhere);
            if (trans == null)
            {
                using (var conn = Connection)
                {
                    try
                    {
                        // The local-transaction path matches the batch AddEntity: any exception
                        // rolls back and is rethrown. The batch update is therefore all or nothing
                        // when no transaction is passed in.
                        conn.Open();
                        using (trans = conn.BeginTransaction())
                        {
                            try
                            {
                                BatchExucte(trans, tName, columns, sql, details);
                                trans.Commit();
                            }
                            catch (Exception ex)
                            {
                                trans.Rollback();
                                throw;
                            }
                        }
                    }
                    finally
                    {
                        conn?.Dispose();
                    }
                }
            }
            else
            {
                BatchExucte(trans, tName, columns, sql, details);
            }
        }

        /// <summary>
        /// trans must be non-null with an open connection. #t1 is created and dropped inside this
        /// call, so it must not already exist on that connection, for example from an unfinished
        /// CreateTempTable.
        /// </summary>
        private void BatchExucte<T>(IDbTransaction trans,
            string tName, string columns, string sql,
            List<T> list)
        {
            var conn = trans.Connection;
            // Select-into with "where 1=2" copies the column definitions of tName into #t1 but no
            // rows, so the staged values get the target's column types.
            var create_tmp_table = string.Format("select {0}  into #t1 from {1} where 1=2", columns.Replace("@", ""), tName);
            var insert_tmp_table = string.Format("insert into #t1({0}) values({1})", columns.Replace("@", ""), columns);
            var drop_tmp_table = "drop table #t1";
            conn.Execute(create_tmp_table, new { }, trans);
            // One insert round trip per item. An empty list leaves #t1 empty, so the final
            // statement changes nothing.
            foreach (var p in list)
            {
                conn.Execute(insert_tmp_table, p, trans);
            }
            conn.Execute(sql, new { }, trans);
            conn.Execute(drop_tmp_table, new { }, trans);
        }

        /// <summary>
        /// 深层复制对象
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="fromObj"></param>
        /// <returns></returns>
        protected T CopyObj<T>(T fromObj) where T : class
        {
            // Serializing and then deserializing yields a separate object graph. Only members the
            // JSON serializer writes and reads are carried over to the copy.
            var serializer = ObjectContainer.Resolve<IJsonSerializer>();
            var json = serializer.Serialize(fromObj);
            return serializer.Deserialize<T>(json);
        }
        protected virtual void CreateDefaultWhere(BusinessContext context, StringBuilder builder, DynamicParameters dp)
        {
            // Each filter is appended with a leading " and ", so builder must already end in a
            // where condition. Parameter names added to dp must not clash with ones the caller has
            // already added.
            var beginDate = context.GetRequestValue<DateTime?>("beginDate", null);
            if (beginDate.HasValue)
            {
                builder.Append(" and oper_date >=@begin_date");
                dp.Add("@begin_date", beginDate.Value);
            }
            var endDate = context.GetRequestValue<DateTime?>("endDate", null);
            if (endDate.HasValue)
            {
                builder.Append(" and oper_date <= @end_date");
                // Moves the end date forward by 23:59:59. A midnight date therefore covers its
                // whole day. A value that already carries a time shifts by the same amount.
                endDate = endDate.Value.AddHours(23).AddMinutes(59).AddSeconds(59);
                dp.Add("@end_date", endDate.Value);
            }
            var memo = context.GetRequestValue<string>("memo", "");
            if (!string.IsNullOrEmpty(memo))
            {
                // charindex greater than zero matches memo anywhere in the column, a substring
                // search; the sheet number filter below works the same way.
                builder.Append(" and  charindex(@memo,memo)>0");
                dp.Add("@memo", memo);
            }
            var sheetNo = context.GetRequestValue<string>("sheetNo", "");
            if (!string.IsNullOrEmpty(sheetNo))
            {
                builder.Append(" and  charindex(@sheet_no,sheet_no)>0");
                dp.Add("@sheet_no", sheetNo);
            }
            var operId = context.GetRequestValue<string>("operId", "");
            if (!string.IsNullOrEmpty(operId))
            {
                builder.Append(" and  oper_id=@oper_id");
                dp.Add("@oper_id", operId);
            }
        }
        protected string PageQuery(string sql, int? pageIndex, int? pageSize, string orderby, bool isAsc = false)
        {
            // pageIndex 2 and pageSize 20 give offset 21 and total 40, which selects rn 21 to 40.
            // A null in either argument makes both values null, so no bound is added and every row
            // is returned.
            var offset = (pageIndex - 1) * pageSize + 1;
            var total = offset + pageSize - 1;
            var sortDirection = isAsc ? "asc" : "desc";
            // The caller's sql becomes a CTE numbered by ROW_NUMBER over orderby and the
            // direction. orderby must name columns of that inner result. ARITHABORT is switched on
            // for the query and off again after it.
            var pageSql =
                string.Format("set ARITHABORT ON; WITH det AS({0}), ret AS (SELECT ROW_NUMBER() OVER(ORDER BY {1} {2}) AS rn, * FROM det ) " +
                "SELECT * FROM ret WHERE 1=1 {3} {4} ; set ARITHABORT OFF ", sql, orderby, sortDirection,
                    offset.HasValue ? string.Format(" AND rn >= {0}", offset.Value) : "",
                    total.HasValue ? string.Format(" AND rn <= {0}", total.Value) : "");
            return pageSql;
        }
        protected string CreatInsertSql(string tableName, string m_params)
        {
            // Table "t_item" with "@id,@name" gives "insert into t_item(id,name)
            // values(@id,@name)".
            var sql = string.Format("insert into {0}({1}) values({2})", tableName, m_params.Replace("@", ""), m_params);
            return sql;
        }
        protected void SaveMaster<T>(IDbTransaction trans, string tableName, string m_params, T master) where T : class
        {
            // trans must be non-null; the insert runs on its connection and inside it.
            var conn = trans.Connection;
            var sql = CreatInsertSql(tableName, m_params);
            conn.Execute(sql, master, trans);
        }
        protected void SaveDetails<T>(IDbTransaction trans, string tableName, string d_params, List<T> details) where T : class
        {
            var conn = trans.Connection;
            var d_params_keys = d_params.Replace("@", "");

            // Uses the same staging pattern as BatchExucte: an empty #t1 shaped like tableName,
            // one insert per detail, one set-based copy, then a drop. #t1 must not already exist
            // on the connection.
            var create_tmp_table = string.Format("select {0}  into #t1 from {1} where 1=2", d_params_keys, tableName);
            var insert_tmp_table = string.Format("insert into #t1({0}) values({1})", d_params_keys, d_params);
            var insert_table_sql = string.Format("insert into {1}({0}) select {0} from #t1",
                d_params_keys, tableName);
            var drop_tmp_table = "drop table #t1";
            conn.Execute(create_tmp_table, new { }, trans);
            foreach (var p in details)
            {
                conn.Execute(insert_tmp_table, p, trans);
            }
            conn.Execute(insert_table_sql, new { }, trans);
            conn.Execute(drop_tmp_table, new { }, trans);
        }
        /// <summary>
        /// 创建临时表#t1
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="trans"></param>
        /// <param name="tableName">类似于t_sys_attribute_1</param>
        /// <param name="d_params">类似于@SheetNo,@goodsId</param>
        /// <param name="dtos"></param>
        protected void CreateTempTable(IDbTransaction trans, string tableName, string d_params, List<object> dtos, string tmpTableName = "#t1")
        {
            var conn = trans.Connection;
            var d_params_keys = d_params.Replace("@", "");

            // Unlike SaveDetails, the temp table is left in place for the caller's own statements.
            // DropTempTable with the same name must follow on the same transaction before another
            // #t1 of that name is created.
            var create_tmp_table = string.Format("select {0}  into {2} from {1} where 1=2", d_params_keys, tableName, tmpTableName);
            var insert_tmp_table = string.Format("insert into {2}({0}) values({1})", d_params_keys, d_params, tmpTableName);
            var drop_tmp_table = string.Format("drop table {0}", tmpTableName);

            conn.Execute(create_tmp_table, new { }, trans);
            //插入临时表
            foreach (var p in dtos)
            {
                conn.Execute(insert_tmp_table, p, trans);
            }
        }
        protected void DropTempTable(IDbTransaction trans, string tmpTableName = "#t1")
        {
            var conn = trans.Connection;

            // tmpTableName must match the name passed to CreateTempTable.
            var drop_tmp_table = string.Format("drop table {0}", tmpTableName);
            conn.Execute(drop_tmp_table, new { }, trans);

        }
        #endregion
        /// <summary>
        /// 返回失败对象
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="trans"></param>
        /// <param name="t"></param>
        /// <returns></returns>
        protected ResponseDto<T> SetFail<T>(IDbTransaction trans, ResponseDto t)
        {
            // Rolls back trans as a side effect, so the caller must not commit or roll it back
            // again. Only the message is taken from t; Result stays at its default.
            ResponseDto<T> fdto = new ResponseDto<T>();
            fdto.success = false;
            fdto.message = t.message;
            trans.Rollback();
            return fdto;
        }

        protected ResponseDto True()
        {
            return new ResponseDto() { success = true };
        }
        protected ResponseDto<T> True<T>(T rst) where T : class
        {
            return new ResponseDto<T>() { success = true, Result = rst };
        }
        protected ResponseDto False(string msg)
        {
            return new ResponseDto() { success = false, message = msg };
        }
        protected ResponseDto<T> False<T>(string msg) where T : class
        {
            return new ResponseDto<T>() { success = false, message = msg };
        }
        /// <summary>
        /// 实体转实体实体类
        /// </summary>
        /// <param name="oldTemplate">源实体</param>
        protected R Mapper<R>(object oldTemplate)
               where R : class
        {
            // Mapster's Adapt builds a new R from the source's matching members; MapperList does
            // the same for a list.
            return oldTemplate.Adapt<R>();
        }

        protected List<R> MapperList<R>(object oldTemplate)
            where R : class
        {
            return oldTemplate.Adapt<List<R>>();
        }
    }
}
