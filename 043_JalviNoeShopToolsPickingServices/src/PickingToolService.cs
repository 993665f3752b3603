// The picking/stocktake tools service (JalviNo.eShop.Tools.Picking.Services), of which the first commit
// holds only the DTOs: ToolsController.PickingToolsApi calls it by service name; it offers no service here.
namespace JalviNo.eShop.Tools.Picking.Services
{
    public class PickingToolService
    {
        public static PickingToolService Instance { get; } = new PickingToolService();
    }
}
