// Namespaces the files import and no code provides.
namespace JalviNo.eShop.BusinessApp.Tables { }
namespace JalviNo.eShop.BusinessApp.Tables.JalviNo.eShop { }
namespace JalviNo.eShop.BusinessApp.VoucherService { }
namespace JalviNo.eShop.BusinessApp.DAL { }
namespace JalviNo.eShop.BusinessApp.Core.BaseSheet { }
namespace JalviNo.eShop.BusinessApp.Core.BaseModel.SysSettingDto { }
namespace JalviNo.eShop.BusinessApp.Core.BaseModel.Entity.Sale { }
namespace JalviNo.eShop.DbEasyHelper.SqlExpressionHelper { }
namespace JalviNo.eShop.FrameWorkLib.Extensions { }
namespace JALVINO.XN6.Utility { }
namespace JALVINO.XN6.Domain.Comp { }
namespace JALVINO.XN6.Domain.Core.StdSqlExKernal { }
namespace JALVINO.XN6.Domain.Core.Providers.Dapper { }
namespace JALVINO.XN6.Domain.Core.Providers.ORM { }
namespace JALVINO.XN6.Domain.Core.Providers.ORM.Dapper { }
