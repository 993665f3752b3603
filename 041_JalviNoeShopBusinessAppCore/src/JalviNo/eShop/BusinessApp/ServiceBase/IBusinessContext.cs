/*
 * Declares one read-write BusinessContext property for the implementing class.
 */
namespace JalviNo.eShop.BusinessApp.ServiceBase
{
    /// <summary>
    /// 业务上下文接口
    /// </summary>
    public interface IBusinessContext
    {
        BusinessContext context { get; set; }
    }
}
