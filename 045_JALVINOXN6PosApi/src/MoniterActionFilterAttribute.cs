/*
 * Times Web API actions selected by trace settings and writes a performance trace entry for calls
 * that run at or above a configured threshold. OnActionExecuting decides whether a call is
 * monitored, then stores a started Stopwatch and the client-to-server time gap in the request's
 * Properties. OnActionExecuted stops that Stopwatch, checks the threshold, and logs the arguments,
 * raw body and timings through PosServiceBll. The two overrides share state only through those two
 * request property keys, so a call is logged only when the executing step stored the Stopwatch.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net.Http;
using System.Security.Principal;
using System.Text;
using System.Web;
using System.Web.Http;
using System.Web.Http.Controllers;
using System.Web.Http.Filters;

using JalviNo.eShop.FrameWorkLib.Components;
using JalviNo.eShop.FrameWorkLib.Serializing;
using EVMETOR.ISHOP4.WEBSERVICE;

namespace JALVINO.XN6.PosApi
{
    public class MoniterActionFilterAttribute: ActionFilterAttribute
    {
        PosServiceBll bll;
        IJsonSerializer serizer;
        private const string Key = "__action_duration__";
        private const string NetworkTimeConumeKey = "__network_time_consume__";

        public MoniterActionFilterAttribute()
        {
            // Both dependencies are resolved once per attribute instance and reused for every
            // request it filters.
            bll = PosServiceBll.PosService;
            serizer = ObjectContainer.Resolve<IJsonSerializer>();
        }

        public override void OnActionExecuting(HttpActionContext actionContext)
        {
            var actionArguments = actionContext.ActionArguments;
            var keys = actionArguments.Keys.ToList();
            // Null arguments become empty strings for every action, before the skip checks, so
            // even unrecorded actions see this replacement.
            for (int i = 0; i < keys.Count; i++)
            {
                string key = keys[i];
                actionArguments[key] = actionArguments[key] ?? "";
            }
            if (SkipRecord(actionContext))
            {
                return;
            }
            if (!CanInvoke(actionContext))
            {
                return;
            }
            string timetick = GetHeader(actionContext.Request, "timetick");
            string posId = GetHeader(actionContext.Request, "posId");
            // Both headers are required; without them no Stopwatch is stored and OnActionExecuted
            // returns at once.
            if (timetick == null || posId == null)
            {
                return;
            }

            Stopwatch watch = new Stopwatch();
            actionContext.Request.Properties[Key] = watch;
            // The header is read as a tick count and subtracted from local ticks. For example, a
            // gap of 50,000,000 ticks later becomes 5000 ms. A non-numeric timetick makes
            // Convert.ToInt64 throw.
            actionContext.Request.Properties[NetworkTimeConumeKey] = DateTime.Now.Ticks - (Convert.ToInt64(timetick));
            watch.Start();
        }

        public override void OnActionExecuted(HttpActionExecutedContext actionExecutedContext)
        {
            if (!actionExecutedContext.Request.Properties.ContainsKey(Key))
            {
                return;
            }
            Stopwatch watch = actionExecutedContext.Request.Properties[Key] as Stopwatch;
            if (watch != null)
            {
                watch.Stop();
                string method_name = actionExecutedContext.ActionContext.ActionDescriptor.ActionName;
                string controller_name = actionExecutedContext.ActionContext.ActionDescriptor.ControllerDescriptor.ControllerName;                
                // The threshold is fetched from the service on every monitored call. Calls
                // strictly below it are dropped.
                int biggerThan = bll.GetTraceTimeThreshold();
                if (watch.ElapsedMilliseconds < biggerThan)
                {
                    return;
                }
                string netConsume = new TimeSpan((long)actionExecutedContext.Request.Properties[NetworkTimeConumeKey]).TotalMilliseconds.ToString();
                string posId = GetHeader(actionExecutedContext.Request, "posId");
                // The body stream is read synchronously via Result and decoded as UTF-8.
                Stream stream = actionExecutedContext.Request.Content.ReadAsStreamAsync().Result;
                StreamReader rd = new StreamReader(stream, Encoding.UTF8);
                var content = rd.ReadToEnd();
                var actionParams = actionExecutedContext.ActionContext.ActionArguments;
                // This adds to the action's own argument dictionary. An argument already named
                // PostJsonData makes Add throw.
                actionParams.Add("PostJsonData", content);
                string paramJson = serizer.Serialize(actionParams);
                // The serialized text is cut to its first 1000 characters. For example, a
                // 1500-character result keeps characters 0 to 999.
                if (paramJson.Length > 1000)
                {
                    paramJson = paramJson.Substring(0, 1000);
                }
                bll.AddPerformanceTranceLog("1", posId,
                    method_name, 
                    watch.ElapsedMilliseconds.ToString(),
                    paramJson,
                    string.IsNullOrEmpty(posId) ? GetClientIp(actionExecutedContext.Request) : "",
                    "",
                    netConsume);
            }
        }

        static bool SkipRecord(HttpActionContext actionContext)
        {
            // NoRecordAttribute on either the action or its controller turns monitoring off.
            return actionContext.ActionDescriptor.GetCustomAttributes<NoRecordAttribute>().Any()
                || actionContext.ControllerContext.ControllerDescriptor.GetCustomAttributes<NoRecordAttribute>().Any();
        }

        private bool CanInvoke(HttpActionContext actionContext)
        {
            // Only actions marked with TraceAttribute and not marked AllowAnonymous can be
            // monitored.
            bool canRec=actionContext.ActionDescriptor.GetCustomAttributes<TraceAttribute>().Any();
            if (!canRec)
            {
                return false;
            }
            bool allowAnonymous = actionContext.ActionDescriptor.GetCustomAttributes<AllowAnonymousAttribute>().Any();
            if (allowAnonymous)
            {
                return false;
            }
            TraceAttribute traceAttr = actionContext.ActionDescriptor.GetCustomAttributes<TraceAttribute>().FirstOrDefault();
            string allowTraceLevels = bll.GetTraceLeval();
            TraceLevel userTraceLevel = TraceLevel.ALL;
            bool canInvokeMonitor = false;
            // An empty setting, or one whose comma-separated entries include exactly "0", disables
            // monitoring.
            if (string.IsNullOrEmpty(allowTraceLevels) || Array.IndexOf(allowTraceLevels.Split(','), "0") >= 0)
            {
                userTraceLevel = TraceLevel.NONE;
            }
            else if (allowTraceLevels.Contains("28"))//swagger测试，追踪全开放
            {
                userTraceLevel = TraceLevel.ALL;
                canInvokeMonitor = true;
            }
            else
            {
                string[] traceLevels = allowTraceLevels.Split(',');
                bool invokeMatched = false;
                foreach (var level in traceLevels)
                {
                    // Each entry n is turned into the flag 2^n. For example, "3" gives 8. The
                    // action matches when its TraceLevel contains every bit of that flag. The
                    // first matching entry ends the loop.
                    userTraceLevel = (TraceLevel)(int)Math.Pow(2, Convert.ToDouble(level));
                    if (traceAttr == null)
                    {
                        continue;
                    }
                    else if ((traceAttr.TraceLevel & userTraceLevel) == userTraceLevel)
                    {
                        invokeMatched = true;
                        break;
                    }
                }
                canInvokeMonitor = invokeMatched;
            }
            return canInvokeMonitor;           
        }

        //获取客户端IP地址 
        static string GetClientIp(HttpRequestMessage request)
        {
            // The hosted context is checked first, then the remote endpoint property. When neither
            // is present, the result is null.
            if (request.Properties.ContainsKey("MS_HttpContext"))
            {
                dynamic ctx = request.Properties["MS_HttpContext"];
                if (ctx != null)
                {
                    return ctx.Request.UserHostAddress;
                }
            }
            if (request.Properties.ContainsKey("System.ServiceModel.Channels.RemoteEndpointMessageProperty"))
            {
                dynamic remoteEndpoint = request.Properties["System.ServiceModel.Channels.RemoteEndpointMessageProperty"];
                if (remoteEndpoint != null)
                {
                    return remoteEndpoint.Address;
                }
            }
            return null;
        }

        private static string GetHeader(HttpRequestMessage request, string key)
        {
            IEnumerable<string> keys = null;
            if (!request.Headers.TryGetValues(key, out keys))
                return null;

            // Only the first value of a repeated header is used. A missing header yields null, not
            // an empty string.
            return keys.First();
        }
    }
}
