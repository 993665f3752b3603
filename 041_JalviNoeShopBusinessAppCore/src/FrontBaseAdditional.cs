/*
 * Declares a sheet's extra item options, and lookups of its additional service by page id or grid
 * flag.
 */
namespace JalviNo.eShop.BusinessApp.Core
{
    /// <summary>
    /// 单独单据的扩展项目
    /// </summary>
    public enum GridFlag
    {
        None=0,
        PageId=1,
        GridFlag=2
    }

    public interface IBaseAdditional
    {
        bool IsItemAdditionalProps { get; }

        bool IsItemAdditionalVipps { get; }

        IBaseAdditional GetAppSerByPageId(string pageId);

        IBaseAdditional GetAppSerByGridFlag(string gridFlag);
    }
}
