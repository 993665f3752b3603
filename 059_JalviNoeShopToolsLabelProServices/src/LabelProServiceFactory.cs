// The label-printing services library (JalviNo.eShop.Tools.LabelProServices), not in the first commit: its factory, on
// which LabelProController calls a service by name (FrameWorkLib's ServiceFactory); it offers no service here.
namespace JalviNo.eShop.Tools.LabelProServices
{
    public class LabelProServiceFactory
    {
        public static LabelProServiceFactory Instance { get; } = new LabelProServiceFactory();
    }
}
