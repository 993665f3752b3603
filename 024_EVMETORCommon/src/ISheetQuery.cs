/*
 * Declares one method that turns an untyped condition object into a SQL string.
 */
namespace EVMETOR.Common
{
    /// <summary>
    /// 单据查询 
    /// </summary>
    public interface ISheetQuery
    {
        string GetMessageSql(object objWhere);
    }
}
