using System.Data;
using System.Data.SqlClient;

namespace PubConsole
{
    /// <summary>
    /// 公共业务（系统参数、礼券类型）。前台促销用到的几个查询在此直接访问数据库，
    /// 与后台公共数据访问 GCommonDal 的同名查询一致。
    /// </summary>
    public partial class GCommonBll
    {
        private readonly DBHelper _dbHelper;

        public GCommonBll(DBHelper helper)
        {
            _dbHelper = helper;
        }

        /// <summary>
        /// 门店系统参数（t_sys_system 有 branch_no 列时按门店取），为空时返回默认值
        /// </summary>
        public string GetSysParm(string branchNo, string varId, string defaultValue)
        {
            object obj;
            if (_dbHelper.ColumnExists("t_sys_system", "branch_no"))
            {
                obj = _dbHelper.GetSingle("select ltrim(rtrim(sys_var_value)) from t_sys_system where branch_no = @branch_no and sys_var_id=@sys_var_id",
                    new SqlParameter[] { new SqlParameter("@branch_no", branchNo ?? string.Empty), new SqlParameter("@sys_var_id", varId ?? string.Empty) });
            }
            else
            {
                obj = _dbHelper.GetSingle("select ltrim(rtrim(sys_var_value)) from t_sys_system where sys_var_id=@sys_var_id",
                    new SqlParameter[] { new SqlParameter("@sys_var_id", varId ?? string.Empty) });
            }
            string value = obj == null ? string.Empty : obj.ToString();
            return string.IsNullOrEmpty(value) ? defaultValue : value;
        }

        /// <summary>
        /// 系统参数（不分门店），没有时返回 "0"
        /// </summary>
        public string GetSysParm(string varId)
        {
            object obj = _dbHelper.GetSingle("select top 1 ltrim(rtrim(sys_var_value)) from t_sys_system where sys_var_id=@sys_var_id",
                new SqlParameter[] { new SqlParameter("@sys_var_id", varId ?? string.Empty) });
            return obj == null ? "0" : obj.ToString();
        }

        /// <summary>
        /// 设置系统参数（不分门店）
        /// </summary>
        public bool SetSysParm(string varId, string varValue)
        {
            string sql = @"if exists(SELECT sys_var_id FROM t_sys_system where sys_var_id =@sys_var_id)
                               Update t_sys_system set sys_var_value = @sys_var_value where sys_var_id = @sys_var_id
                           else
                               Insert into t_sys_system (sys_var_id, sys_var_value,sys_var_name) values (@sys_var_id, @sys_var_value,@sys_var_id)";
            return _dbHelper.ExecuteSql(sql, new SqlParameter[] { new SqlParameter("@sys_var_id", varId ?? string.Empty), new SqlParameter("@sys_var_value", varValue ?? string.Empty) }) > 0;
        }

        /// <summary>
        /// 礼券类型：启用公共礼券时取 t_pub_gift_type，否则调用 pr_pub_prom_gifttype，都没有时返回空表
        /// </summary>
        public DataTable GetGiftType(ListParams listParms)
        {
            if (GetSysParm("use_Pub_GiftInterface") == "1" && _dbHelper.DbObjectExists("t_pub_gift_type", "U"))
            {
                string sql = @"SELECT gift_type = gift_type_id, gift_type_name = gift_type_name+'['+gift_type_id+']'
                               FROM t_pub_gift_type
                               where (@gift_type ='' or (@gift_type <>'' and (charindex(gift_type_id,@gift_type)>0 or gift_type_id like @gift_type or gift_type_name like @gift_type)))
                               order by gift_type_id asc";
                return _dbHelper.GetData(sql, listParms.SqlParms);
            }
            if (GetSysParm("use_Pub_GiftInterface") != "1" && _dbHelper.DbObjectExists("pr_pub_prom_gifttype", "P"))
            {
                return _dbHelper.GetData(" exec pr_pub_prom_gifttype " + listParms.GetProcSentence(), listParms.SqlParms);
            }
            return new DataTable() { Columns = { { "gift_type_id", typeof(string) }, { "gift_type_name", typeof(string) }, { "type_flag", typeof(string) } } };
        }
    }
}
