/*
 * Pairs a SQL statement with its parameter object.
 */
using JalviNo.eShop.PosModel;

namespace JalviNo.eShop.BusinessApp.Core
{
    /// <summary>
    /// SQl语句和参数包
    /// </summary>
    public class SqlParamsDto
    {
        public SqlParamsDto()
        {

        }

        /// <summary>
        /// paras is typed object, so its shape is left to the caller.
        /// </summary>
        public SqlParamsDto(string sql, object paras)
        {
            this.sql = sql;
            this.paras = paras;
        }

        //SQL语句
        public string sql { get; set; }
        //返回的参数
        public object paras { get; set; }
    }
}
