using System;
using ConfigurationManager = System.Configuration.ConfigurationManager;
using JalviNo.eShop.BusinessApp.Core.SheetContract;
using JalviNo.eShop.BusinessApp.DCM;
using JalviNo.eShop.BusinessApp.Other;
using JalviNo.eShop.BusinessApp.Purchase;
using JalviNo.eShop.BusinessApp.Sale;
using JalviNo.eShop.BusinessApp.Service.DCM;
using JalviNo.eShop.BusinessApp.ServiceBase;
using JalviNo.eShop.BusinessApp.Vip;
using JalviNo.eShop.FrameWorkLib.Cache;
using JalviNo.eShop.FrameWorkLib.Components;
using JalviNo.eShop.FrameWorkLib.Configurations;
using JalviNo.eShop.FrameWorkLib.Serializing;
using JalviNo.eShop.PosModel;
using JALVINO.XN6.Domain.Admin.Contract;
using JALVINO.XN6.Domain.Admin.Implement;
using JALVINO.XN6.Domain.Bas.Contract;
using JALVINO.XN6.Domain.Bas.Implement;
using JALVINO.XN6.Domain.Common.Contract;
using JALVINO.XN6.Domain.Common.Implement;
using JALVINO.XN6.Domain.Pur.Contract;
using JALVINO.XN6.Domain.Pur.Implement;
using JALVINO.XN6.Entity.DCM;

namespace BusinessAppHost
{
    /// <summary>
    /// The back office web app's handler of service "PR": its commands are the PR sheet's queries.
    /// </summary>
    public class PRApi : IBusinessContext
    {
        public BusinessContext context { get; set; }

        public QueryResponseDto<PROrderDto> GetOrders()
        {
            return ObjectContainer.Resolve<IBusinessSheetService<PRMasterDto, PRDetailDto, PROrderDto, PRItemDto,
                t_jh_packagereceive_master, t_jh_packagereceive_detail>>().QuerySheetService.GetOrders(context);
        }
    }

    /// <summary>
    /// Does the web app's part: at start the modules, the XN6 services and the store database go into the
    /// container and the PR handler is registered; a request (service "PR", command "GetOrders", a page) of the
    /// logged-in operator is published and its JSON printed. The store is SQL Server (App.config): without one the
    /// answer carries the connection error.
    /// </summary>
    internal class Program
    {
        private static void Main(string[] args)
        {
            new Configuration().RegistModule_DCM().RegistModule_Pruchase().RegistModule_Vip().RegistModule_Other().RegistModule_Sale();
            ObjectContainer.RegisterInstance<IDbConnectionFactory>(new SqlConnectionFactory(ConfigurationManager.ConnectionStrings["eshop"].ConnectionString));
            ObjectContainer.RegisterInstance<IJsonSerializer>(new NewtonsoftJsonSerializer());
            ObjectContainer.RegisterInstance<ICache>(new MemoryCache());
            ObjectContainer.Register(typeof(ISysSettingService), typeof(SysSettingService));
            ObjectContainer.Register(typeof(IOperGrantService), typeof(OperGrantService));
            ObjectContainer.Register(typeof(ISheetNoService), typeof(SheetNoService));
            ObjectContainer.Register(typeof(IPOSetting), typeof(POSetting));
            ObjectContainer.Register(typeof(IBranchService), typeof(BranchService));
            ObjectContainer.Register(typeof(IItemService), typeof(ItemService));
            ObjectContainer.Register(typeof(ISupplyService), typeof(SupplyService));
            ObjectContainer.Register(typeof(IPriceService), typeof(PriceService));
            ObjectContainer.Register(typeof(IItemSettingService), typeof(ItemSettingService));
            ObjectContainer.Register(typeof(JALVINO.XN6.Domain.Vip.Contract.IVipSettingService), typeof(JALVINO.XN6.Domain.Vip.Implement.VipSettingService));
            ApiCommandHandleCenter.Regist("PR", typeof(PRApi));

            var context = new BusinessContext
            {
                CurrentOperId = args.Length > 0 ? args[0] : "1001",
                CurrentBranchNo = "0000",
                CurrentStockNo = "000001"
            };
            context.SaveAdd("service", "PR");
            context.SaveAdd("command", "GetOrders");
            context.SaveAdd("pageIndex", 1);
            context.SaveAdd("pageSize", 20);
            context.SaveAdd("orderBy", "oper_date");
            Console.WriteLine(ApiCommandHandleCenter.Publish(context));
        }
    }
}
