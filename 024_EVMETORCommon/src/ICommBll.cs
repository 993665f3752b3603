/*
 * Declares existence, insert, update and delete operations on an ICommModel, plus a whole-table
 * select.
 */
namespace EVMETOR.Common
{
    using System.Data;

    public interface ICommBll
    {
        bool Exists(ICommModel objModel);

        int Insert(ICommModel objModel);

        int Update(ICommModel objModel);

        int Delete(ICommModel objModel);

        DataTable Select();

    }
}
