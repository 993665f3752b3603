using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Text;

namespace PubConsole
{
    /// <summary>
    /// 单据数据访问基类：单据列表查询、明细、插入语句、审核、终止、删除由各单据重写
    /// </summary>
    public abstract class BaseSheetDal
    {
        protected SpContext SpCont;
        protected DBHelper _helper;
        protected GCommonDal _comdal;

        /// <summary>单据列表</summary>
        public virtual DataTable GetData(SheetQueryParamsEntity objWhere)
        {
            // Defaults return null, an empty string or false, so a sheet type that does not
            // override a member reports no data or failure instead of throwing.
            return null;
        }

        /// <summary>单据明细</summary>
        public virtual DataTable GetDetailsBySheetNo(string strSheetNo)
        {
            return null;
        }

        public virtual string GetInsertSql(int index)
        {
            return string.Empty;
        }

        public virtual SqlParameter[] GetInsertParamete(IEntity entity, int index)
        {
            return null;
        }

        public virtual bool Approve(IEntity entity)
        {
            return false;
        }

        public virtual bool EndSheet(IEntity entity)
        {
            return false;
        }

        public virtual bool DeleteSheet(IEntity entity)
        {
            return false;
        }

        /// <summary>
        /// 查询条件子句（以 AND 开头，参数见 SetSheetWhereParams）
        /// </summary>
        protected string GetSqlWhereConditions(string tableName, SheetQueryParamsEntity objWhere)
        {
            // The clauses here must match the checks in SetSheetWhereParams one for one, or a
            // placeholder would be left without a parameter.
            StringBuilder sb = new StringBuilder();
            if (!string.IsNullOrEmpty(objWhere.SheetNo))
                sb.AppendFormat(" AND {0}.plan_no like @sheet_no ", tableName);
            if (objWhere.BeginDate.HasValue)
                sb.AppendFormat(" AND {0}.oper_date >= @begin_date ", tableName);
            if (objWhere.EndDate.HasValue)
                sb.AppendFormat(" AND {0}.oper_date < @end_date ", tableName);
            if (!string.IsNullOrEmpty(objWhere.ApproveFlag))
                sb.AppendFormat(" AND {0}.approve_flag = @approve_flag ", tableName);
            return sb.ToString();
        }

        /// <summary>
        /// GetSqlWhereConditions 用到的参数
        /// </summary>
        protected SqlParameter[] SetSheetWhereParams(SheetQueryParamsEntity objWhere)
        {
            List<SqlParameter> parms = new List<SqlParameter>();
            if (!string.IsNullOrEmpty(objWhere.SheetNo))
                parms.Add(new SqlParameter("@sheet_no", "%" + objWhere.SheetNo + "%"));
            if (objWhere.BeginDate.HasValue)
                parms.Add(new SqlParameter("@begin_date", objWhere.BeginDate.Value.Date));
            if (objWhere.EndDate.HasValue)
                parms.Add(new SqlParameter("@end_date", objWhere.EndDate.Value.Date.AddDays(1)));
            if (!string.IsNullOrEmpty(objWhere.ApproveFlag))
                parms.Add(new SqlParameter("@approve_flag", objWhere.ApproveFlag));
            return parms.ToArray();
        }
    }
}
