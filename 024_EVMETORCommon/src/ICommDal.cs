/*
 * Declares the same five members as ICommBll: existence, insert, update and delete on an
 * ICommModel, and select.
 */
namespace EVMETOR.Common
{
    using System.Data;

    public interface ICommDal
    {
        bool Exists(ICommModel objModel);

        int Insert(ICommModel objModel);

        int Update(ICommModel objModel);

        int Delete(ICommModel objModel);

        DataTable Select();
    }
}
