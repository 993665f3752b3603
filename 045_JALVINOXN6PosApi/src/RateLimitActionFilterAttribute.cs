/*
 * Caps how many requests to three named actions may run at once, using static counters shared by
 * every request in the process. OnActionExecuting builds a "Controller_Action" key with Getkey.
 * For a known key it either increments that action's counter or, once the counter is above its
 * limit, sets a 200 response that replaces the action's result. OnActionExecuted decrements the
 * same counter when the action finishes.
 */
using System.Net;
using System.Net.Http;
using System.Runtime.CompilerServices;
using System.Security.Policy;
using System.Threading;
using System.Web;
using System.Web.Http.Controllers;
using System.Web.Http.Filters;

namespace JALVINO.XN6.PosApi
{
    public class RateLimitActionFilterAttribute : ActionFilterAttribute
    {
        static int POS_GetPosFileLists;
        static int POS_Test;
        /// <summary>
        /// 下载机台升级文件
        /// </summary>
        static int POS_DowloadPosUpdate;

        public override void OnActionExecuting(HttpActionContext actionContext)
        {
            string key = Getkey(actionContext);
            switch (key)
            {
                case "POS_Test":
                    // With the counter at 0 or 1 the call is admitted and counted; at 2 it is
                    // turned away, so two calls may run together.
                    if (POS_Test > 1)
                    {
                        actionContext.Response = new HttpResponseMessage(HttpStatusCode.OK) { Content = new StringContent("排队阻塞中" + POS_Test) };
                    }
                    else
                    {
                        Interlocked.Increment(ref POS_Test);
                    }
                    break;
                case "POS_GetPosFileLists":
                    if (POS_GetPosFileLists > 2)
                    {
                        // The refusal is still status 200, with an empty body; three calls are
                        // admitted before refusals start.
                        actionContext.Response = new HttpResponseMessage(HttpStatusCode.OK) { Content = new StringContent("") };
                    }
                    else
                    {
                        Interlocked.Increment(ref POS_GetPosFileLists);
                    }
                    break;
                case "POS_DowloadPosUpdate":
                    // Six concurrent downloads are admitted, counter values 0 through 5, before
                    // the empty 200 refusal applies.
                    if (POS_DowloadPosUpdate > 5)
                    {
                        actionContext.Response = new HttpResponseMessage(HttpStatusCode.OK) { Content = new StringContent("") };
                    }
                    else
                    {
                        Interlocked.Increment(ref POS_DowloadPosUpdate);
                    }
                    break;
                default:
                    break;
            }
        }

        public override void OnActionExecuted(HttpActionExecutedContext actionExecutedContext)
        {
            string key = Getkey(actionExecutedContext.ActionContext);
            switch (key)
            {
                case "POS_Test":
                    Interlocked.Decrement(ref POS_Test);
                    break;
                case "POS_GetPosFileLists":
                    Interlocked.Decrement(ref POS_GetPosFileLists);
                    break;
                case "POS_DowloadPosUpdate":
                    Interlocked.Decrement(ref POS_DowloadPosUpdate);
                    break;
            }
        }

        private string Getkey(HttpActionContext context)
        {
            string methodName = context.ActionDescriptor.ActionName;
            string controllerName = context.ActionDescriptor.ControllerDescriptor.ControllerName;
            // Controller "POS" with action "Test" gives "POS_Test"; any other action falls to the
            // default case and is never counted.
            string key = string.Format("{0}_{1}", controllerName, methodName);
            return key;
        }
    }
}
