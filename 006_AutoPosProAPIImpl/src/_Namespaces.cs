// Namespaces named by using lines whose code is not in this part.
namespace EVMETOR.EShop.AutoPOS { }
