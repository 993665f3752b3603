using System;
using System.Collections.ObjectModel;
using System.Data;
using System.Net;
using System.Net.Http;
using System.Threading;
using System.Threading.Tasks;
using System.Web.Http.Controllers;
using System.Web.Http.Filters;
using JALVINO.XN6.Common;
using JalviNo.eShop.FrameWorkLib.Extension;
using JALVINO.XN6.Common.Models;
using JALVINO.XN6.PosApi;
using Xunit;

namespace PosApi.Tests
{
    /// <summary>A POS controller of the API's own base, to reach its protected helpers.</summary>
    public class Probe : POSControllerBase
    {
        /// <summary>
        /// This exposes the protected converter so its results can be checked directly.
        /// </summary>
        public T Convert<T>(string s) => ConvertTODTOrDS<T>(s);
    }

    /// <summary>An action of a controller, as the filters see it.</summary>
    public class Action : HttpActionDescriptor
    {
        private readonly string name;

        /// <summary>
        /// Only the controller and action names are set. The filters are driven by these names
        /// alone.
        /// </summary>
        public Action(string controller, string action) : base(new HttpControllerDescriptor { ControllerName = controller })
        {
            name = action;
        }

        public override string ActionName => name;
        public override Type ReturnType => typeof(string);
        public override Collection<HttpParameterDescriptor> GetParameters() => new Collection<HttpParameterDescriptor>();
        public override Task<object> ExecuteAsync(HttpControllerContext c, System.Collections.Generic.IDictionary<string, object> a, CancellationToken t) =>
            Task.FromResult<object>(null);
    }

    public class PosApiFilterTests
    {
        static PosApiFilterTests()
        {
            // The static constructor registers the services once for all tests in this class.
            WebApiConfig.RegisterServices();
        }

        private static HttpActionContext Call(string controller, string action) =>
            new HttpActionContext { ActionDescriptor = new Action(controller, action) };

        [Fact]
        public void RateLimitHoldsBackCallsPastTheLimitUntilOneEnds()
        {
            var filter = new RateLimitActionFilterAttribute();
            var running = new HttpActionContext[3];
            for (int i = 0; i < 3; i++)
            {
                running[i] = Call("POS", "GetPosFileLists");
                // Three concurrent calls of the same action are let through with no response set.
                filter.OnActionExecuting(running[i]);
                Assert.Null(running[i].Response);
            }
            var held = Call("POS", "GetPosFileLists");
            // A fourth concurrent call is answered at once with an empty body and does not run.
            filter.OnActionExecuting(held);
            Assert.Equal("", held.Response.Content.ReadAsStringAsync().Result);
            var other = Call("POS", "GetDBSystemValue");
            // The limit is counted per action, so another action of the same controller still
            // passes.
            filter.OnActionExecuting(other);
            Assert.Null(other.Response);

            // Ending one running call frees a slot for the next one.
            filter.OnActionExecuted(new HttpActionExecutedContext(running[0], null));
            var next = Call("POS", "GetPosFileLists");
            filter.OnActionExecuting(next);
            Assert.Null(next.Response);
            // Every call that was started is ended, so no slot stays taken.
            foreach (var c in new[] { running[1], running[2], next })
                filter.OnActionExecuted(new HttpActionExecutedContext(c, null));
        }

        [Theory]
        [InlineData(typeof(NotImplementedException), HttpStatusCode.NotImplemented)]
        [InlineData(typeof(TimeoutException), HttpStatusCode.RequestTimeout)]
        [InlineData(typeof(InvalidOperationException), HttpStatusCode.InternalServerError)]
        public void ExceptionFilterMapsExceptionsToStatusCodes(Type exception, HttpStatusCode status)
        {
            // The message "boom" is passed to each exception's constructor.
            var context = new HttpActionExecutedContext(new HttpActionContext(), (Exception)Activator.CreateInstance(exception, "boom"));
            new PosServiceExceptionFilterAttribute().OnException(context);
            Assert.Equal(status, context.Response.StatusCode);
            // Only the 500 answer carries the exception message as its body.
            if (status == HttpStatusCode.InternalServerError)
                Assert.Equal("boom", context.Response.Content.ReadAsStringAsync().Result);
        }

        [Fact]
        public void TablesAndDataSetsRoundTripThroughTheirBinaryString()
        {
            var dt = new DataTable("t_rm_saleflow");
            dt.Columns.Add("flow_no", typeof(string));
            dt.Columns.Add("sale_money", typeof(decimal));
            dt.Rows.Add("0001", 12.5m);
            var probe = new Probe();

            // The round trip keeps the table name and the decimal values.
            DataTable back = probe.Convert<DataTable>(DataTableConvertor.ToBinaryString(dt));
            Assert.Equal("t_rm_saleflow", back.TableName);
            Assert.Equal(12.5m, back.Rows[0]["sale_money"]);
            var ds = new DataSet();
            ds.Tables.Add(dt.Copy());
            Assert.Equal("0001", probe.Convert<DataSet>(ds.ToBinaryString()).Tables[0].Rows[0]["flow_no"]);

            // Text that is not base64, an empty string, and a target type other than DataTable or
            // DataSet all give null instead of throwing.
            Assert.Null(probe.Convert<DataTable>("not base64"));
            Assert.Null(probe.Convert<DataTable>(""));
            Assert.Null(probe.Convert<string>(DataTableConvertor.ToBinaryString(dt)));
        }

        [Fact]
        public void SqlUpgradeCleansTheFolderItsScriptsRunFrom()
        {
            // A unique folder name keeps runs from colliding.
            string dir = System.IO.Path.Combine(System.IO.Path.GetTempPath(), "upgrade-" + Guid.NewGuid().ToString("N"));
            System.IO.Directory.CreateDirectory(System.IO.Path.Combine(dir, "src"));
            System.IO.File.WriteAllText(System.IO.Path.Combine(dir, "src", "readme.txt"), "readme");
            new ICSharpCode.SharpZipLib.Zip.FastZip().CreateZip(System.IO.Path.Combine(dir, "sql.zip"), System.IO.Path.Combine(dir, "src"), false, null);
            // PressionZip is private and static, so it is reached by reflection.
            typeof(UpgradeCheck).GetMethod("PressionZip", System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.NonPublic)
                .Invoke(null, new object[] { dir, "sql.zip" });
            // After the run, nothing is left in the ExtractTemp folder under the base directory.
            Assert.Empty(System.IO.Directory.GetFiles(System.IO.Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "ExtractTemp")));
            System.IO.Directory.Delete(dir, true);
        }

        [Fact]
        public void LicenceLockStandInRefusesTheGrant()
        {
            var info = new LockOperResult<LockGrantResultData>();
            string name = null;
            // The grant is refused. The message carries "(-1)", and the result reports failure
            // with no data.
            string message = LockOper.GrantInfoSoftV2("1001", "0000", "1", ref info, ref name);
            Assert.Contains("(-1)", message);
            Assert.False(info.Success);
            Assert.Null(info.Data);
        }
    }
}
