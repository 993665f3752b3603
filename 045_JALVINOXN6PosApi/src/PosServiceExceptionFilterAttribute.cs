/*
 * Turns an exception thrown by a Web API action into an HTTP response after logging it. The logger
 * named "POSControllerLog" is resolved once per filter instance in the constructor. OnException
 * writes one error line and then picks a status: NotImplementedException gives 501,
 * TimeoutException gives 408, and anything else gives 500.
 */
using System;
using System.Net;
using System.Net.Http;
using System.Web.Http.Filters;
using JalviNo.eShop.FrameWorkLib.Components;
using JalviNo.eShop.FrameWorkLib.Logging;

namespace JALVINO.XN6.PosApi
{
    public class PosServiceExceptionFilterAttribute : ExceptionFilterAttribute
    {
        ILogger log;

        public PosServiceExceptionFilterAttribute()
        {
            log = ObjectContainer.Resolve<ILoggerFactory>().Create("POSControllerLog");
        }

        public override void OnException(HttpActionExecutedContext actionExecutedContext)
        {
            // The line holds local time as yyyy-MM-dd HH:mm:ss, then the exception type, message
            // and stack trace, separated by fixed markers.
            string errMsg = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + "——" + actionExecutedContext.Exception.GetType().ToString() + "：" + actionExecutedContext.Exception.Message + "——堆栈信息：" + actionExecutedContext.Exception.StackTrace;
            log.Error(errMsg);
            // Respond with specific HTTP error codes
            // to support better http client error handling
            if (actionExecutedContext.Exception is NotImplementedException)
            {
                actionExecutedContext.Response = new HttpResponseMessage(HttpStatusCode.NotImplemented);
            }
            else if (actionExecutedContext.Exception is TimeoutException)
            {
                actionExecutedContext.Response = new HttpResponseMessage(HttpStatusCode.RequestTimeout);
            }
            else
            {
                // Catch-all for any other error
                HttpResponseMessage msg = new HttpResponseMessage(HttpStatusCode.InternalServerError);
                // Only the 500 case carries a body, the exception message; the 501 and 408
                // responses are empty.
                msg.Content = new StringContent(actionExecutedContext.Exception.Message);
                actionExecutedContext.Response = msg;
            }
            // Call the base method to continue execution of other
            // exception handling routines in the ASP.NET framework.
            base.OnException(actionExecutedContext);
        }
    }
}
