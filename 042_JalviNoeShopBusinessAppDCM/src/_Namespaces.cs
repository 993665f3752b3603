// Namespaces the files import and no code provides.
namespace JalviNo.eShop.BusinessApp.Service.Base { }
namespace JalviNo.eShop.BusinessApp.Core.Common { }
namespace JALVINO.XN6.Entity.C { }
