using System.Data;
using System.Data.SqlClient;

namespace PubConsole
{
    /// <summary>
    /// 公共业务（系统参数、礼券类型）。系统参数交给后台公共数据访问 GCommonDal；
    /// 礼券类型在此直接查询。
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
            return Dal.GetSysParm(branchNo, varId, defaultValue);
        }

        /// <summary>
        /// 系统参数（不分门店），没有时返回 "0"
        /// </summary>
        public string GetSysParm(string varId)
        {
            return Dal.GetSysParm(varId);
        }

        /// <summary>
        /// 设置系统参数（不分门店）
        /// </summary>
        public bool SetSysParm(string varId, string varValue)
        {
            return Dal.SetSysParm(varId, varValue);
        }

        /// <summary>
        /// 礼券类型：启用公共礼券时取 t_pub_gift_type，否则调用 pr_pub_prom_gifttype，都没有时返回空表
        /// </summary>
        public DataTable GetGiftType(ListParams listParms)
        {
            // When the switch is "1" but t_pub_gift_type is missing, the procedure branch is
            // skipped too and the empty table is returned.
            if (GetSysParm("use_Pub_GiftInterface") == "1" && _dbHelper.DbObjectExists("t_pub_gift_type", "U"))
            {
                // An empty @gift_type returns every type. Otherwise a type matches when its id
                // occurs inside @gift_type, or its id or name matches it as a like pattern. Names
                // show as "name[id]".
                string sql = @"SELECT gift_type = gift_type_id, gift_type_name = gift_type_name+'['+gift_type_id+']'
                               FROM t_pub_gift_type
                               where (@gift_type ='' or (@gift_type <>'' and (charindex(gift_type_id,@gift_type)>0 or gift_type_id like @gift_type or gift_type_name like @gift_type)))
                               order by gift_type_id asc";
                // The query refers to @gift_type, so listParms must hold a condition named
                // gift_type.
                return _dbHelper.GetData(sql, listParms.SqlParms);
            }
            if (GetSysParm("use_Pub_GiftInterface") != "1" && _dbHelper.DbObjectExists("pr_pub_prom_gifttype", "P"))
            {
                // e.g. a single gift_type condition gives " exec pr_pub_prom_gifttype
                // @gift_type=@gift_type".
                return _dbHelper.GetData(" exec pr_pub_prom_gifttype " + listParms.GetProcSentence(), listParms.SqlParms);
            }
            // No rows, but the three string columns are present so that callers binding columns
            // still find them.
            return new DataTable() { Columns = { { "gift_type_id", typeof(string) }, { "gift_type_name", typeof(string) }, { "type_flag", typeof(string) } } };
        }
    }
}
