/*
 * Marks models passed to ICommBll and ICommDal, exposing a settable IsNew flag.
 */
namespace EVMETOR.Common
{
    public interface ICommModel
    {
        bool IsNew { get; set; }
    }
}
