using System.Collections.Generic;
using System.Data;
using JalviNo.eShop.BusinessApp.DCM;
using JalviNo.eShop.BusinessApp.ServiceBase;
using JalviNo.eShop.FrameWorkLib.Cache;
using JalviNo.eShop.FrameWorkLib.Components;
using JalviNo.eShop.FrameWorkLib.Configurations;
using JalviNo.eShop.FrameWorkLib.Serializing;
using JALVINO.XN6.Domain.Admin.Contract;
using JALVINO.XN6.Domain.Admin.Implement;
using JALVINO.XN6.Domain.Bas.Contract;
using JALVINO.XN6.Domain.Bas.Implement;
using JALVINO.XN6.Domain.Common.Contract;
using JALVINO.XN6.Domain.Common.Implement;
using JALVINO.XN6.Domain.Pur.Contract;
using JALVINO.XN6.Domain.Pur.Implement;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace BusinessApp.Tests
{
    /// <summary>
    /// What the back office does at start and per request: the XN6 services and the store database in
    /// ObjectContainer, the DCM module registered, a BusinessContext for the logged-in operator.
    /// </summary>
    public static class Env
    {
        /// <summary>
        /// A fresh store (settings = the t_sys_system rows, others answered by rows) registered as the program's.
        /// </summary>
        public static FakeDb Start(Dictionary<string, string> settings = null, System.Func<string, Dictionary<string, object>, DataTable> rows = null)
        {
            var db = new FakeDb();
            // Only t_sys_system queries whose sys_var_id is in settings get a value. Every other
            // query, and any setting left out, goes to rows; null there means no rows.
            db.Rows = (sql, p) =>
            {
                if (sql.Contains("from t_sys_system") && settings != null && settings.ContainsKey((string)p["sys_var_id"]))
                    return FakeDb.Table(new { sys_var_value = settings[(string)p["sys_var_id"]] });
                return rows?.Invoke(sql, p);
            };
            // ObjectContainer is process-wide, so each Start registers over the previous test's
            // instances. Tests sharing it at once would collide, which is why the assembly
            // attribute turns parallel runs off.
            ObjectContainer.RegisterInstance<IDbConnectionFactory>(db);
            ObjectContainer.RegisterInstance<IJsonSerializer>(new NewtonsoftJsonSerializer());
            ObjectContainer.RegisterInstance<ICache>(new MemoryCache());
            ObjectContainer.Register(typeof(ISysSettingService), typeof(SysSettingService));
            ObjectContainer.Register(typeof(IOperGrantService), typeof(OperGrantService));
            ObjectContainer.Register(typeof(ISheetNoService), typeof(SheetNoService));
            ObjectContainer.Register(typeof(IPOSetting), typeof(POSetting));
            ObjectContainer.Register(typeof(IBranchService), typeof(BranchService));
            ObjectContainer.Register(typeof(IItemService), typeof(ItemService));
            ObjectContainer.Register(typeof(IPriceService), typeof(PriceService));
            new Configuration().RegistModule_DCM();
            // Without this, settings read in an earlier test would stay cached past this new
            // store.
            SysSettingService.ClearCache();
            return db;
        }

        /// <summary>
        /// The stock number is the branch plus "01": 0001 -&gt; 000101, the stock the item tests
        /// pass.
        /// </summary>
        public static BusinessContext Context(string operId = "2001", string branchNo = "0001")
        {
            return new BusinessContext
            {
                CurrentOperId = operId,
                CurrentBranchNo = branchNo,
                CurrentStockNo = branchNo + "01",
                CurrentBranchTradeType = "0"
            };
        }
    }
}
