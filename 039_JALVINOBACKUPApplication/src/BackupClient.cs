/*
 * Sends request objects to a remote backup service as JSON over HTTP, one endpoint per public
 * method, and has one call that reads statistics back. Each public send method passes its request
 * to DoRequest on a thread-pool task and returns success at once, so the caller never waits for or
 * sees the HTTP result. DoRequest builds a per-call context with BuildContext from the context
 * given to the constructor, posts it, and appends any exception to a dated log file under the
 * application's base directory. Statistics is the only awaited call and the only one that parses a
 * response body.
 */
using Newtonsoft.Json;
using System.Net.Http;
using System.Text;
using System.IO;
using System;
using System.Threading.Tasks;
using System.Collections.Generic;

namespace JALVINO.BACKUP.Application
{
    public sealed class BackupClient
    {
        /// <summary>
        /// Template for every call: AppCode, Client, LockNo and Action are copied into each
        /// request. Endpoint is the base URL that "api/backup/..." is appended to, so it must end
        /// with a slash. It is not reassigned after construction.
        /// </summary>
        private RequestContext _requestContext;

        public BackupClient(RequestContext context)
        {
            _requestContext = context;
        }

        /// <summary>
        /// Returns a new context rather than changing _requestContext, so concurrent background
        /// sends don't overwrite each other's Endpoint or Content. The payload is serialized here
        /// into the Content string, and DoRequest then serializes the whole context, so the body
        /// carries the payload as a JSON string inside JSON. Example: a base Endpoint ending in "/"
        /// with action "VipStored" becomes that base + "api/backup/VipStored".
        /// </summary>
        private RequestContext BuildContext(string action,object content)
        {
            return new RequestContext
            {
                AppCode = _requestContext.AppCode,
                Client = _requestContext.Client,
                LockNo = _requestContext.LockNo,
                Action = _requestContext.Action,
                Endpoint = _requestContext.Endpoint + $"api/backup/{action}",
                Content = JsonConvert.SerializeObject(content),
            };
        }

        /// <summary>
        /// 异步请求
        /// </summary>
        private async Task<bool> DoRequest<T>(string action, T input)
        {
            // Stays false unless a response arrives with a 2xx status; any exception also leaves
            // it false.
            var flag = false;

            try
            {
                var context = BuildContext(action, input);

                using (var client = new HttpClient())
                {
                    // Each call creates its own HttpClient with a one-minute limit; a timeout
                    // surfaces as an exception and is logged below.
                    client.Timeout = TimeSpan.FromMinutes(1);

                    //body
                    var requestJson = JsonConvert.SerializeObject(context);
                    var httpContent = new StringContent(requestJson, Encoding.UTF8, "application/json");

                    var response = await client.PostAsync(context.Endpoint, httpContent);

                    // Only the status code is checked; the response body is never read.
                    flag = response.IsSuccessStatusCode;
                }
            }
            catch (Exception ex)
            {
                // Logging has its own try so that an error while writing the log is swallowed and
                // the method still returns false, instead of throwing inside the background task.
                try
                {
                    //异常日志记录
                    var path = AppDomain.CurrentDomain.BaseDirectory + string.Format(@"log\\backup{0}.txt", DateTime.Now.ToString("yyyyMMdd"));
                    // One log file per day, since the yyyyMMdd stamp is in the file name. The
                    // folder is created on first use because File.AppendText does not create
                    // directories.
                    var di = AppDomain.CurrentDomain.BaseDirectory + string.Format(@"log");
                    if (!Directory.Exists(di))
                    {
                        Directory.CreateDirectory(di);
                    }

                    // Each entry is a millisecond timestamp line followed by the full exception
                    // text with its stack trace; AppendText creates the file if it is missing.
                    using (StreamWriter sw = File.AppendText(path))
                    {
                        sw.WriteLine(DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss.fff"));
                        sw.WriteLine(ex.ToString());
                    }
                }
                catch
                {
                   
                }
            }

            return flag;
        }

        /// <summary>
        /// 统计
        /// </summary>
        public async Task<CommonResponse<string>> Statistics()
        {
            // Returned as is when an exception occurs, after success and message are set in the
            // catch block.
            CommonResponse<string> flag = new CommonResponse<string>();

            try
            {
                // Built inline rather than through BuildContext because a GET sends no body, so
                // Content is left unset.
                var context = new RequestContext
                {
                    AppCode = _requestContext.AppCode,
                    Client = _requestContext.Client,
                    LockNo = _requestContext.LockNo,
                    Action = _requestContext.Action,
                    Endpoint = _requestContext.Endpoint + "api/backup/Statistics",
                };

                using (var client = new HttpClient())
                {
                    client.Timeout = TimeSpan.FromMinutes(1);

                    //body
                    var requestJson = JsonConvert.SerializeObject(context);

                    // A non-2xx status does not throw here; the body is read and parsed whatever
                    // the status.
                    var response = await client.GetAsync(context.Endpoint);
                    var json = await response.Content.ReadAsStringAsync();

                    // Replaces the default object, so success and message come from the server's
                    // JSON.
                    flag = JsonConvert.DeserializeObject<CommonResponse<string>>(json);
                }
            }
            catch (Exception ex)
            {
                // ex.Message gives the caller a short reason; the full exception goes only to the
                // log file.
                flag.success = false;
                flag.message = ex.Message;

                try
                {
                    //异常日志记录
                    var path = AppDomain.CurrentDomain.BaseDirectory + string.Format(@"log\\backup{0}.txt", DateTime.Now.ToString("yyyyMMdd"));
                    var di = AppDomain.CurrentDomain.BaseDirectory + string.Format(@"log");
                    if (!Directory.Exists(di))
                    {
                        Directory.CreateDirectory(di);
                    }

                    using (StreamWriter sw = File.AppendText(path))
                    {
                        sw.WriteLine(DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss.fff"));
                        sw.WriteLine(ex.ToString());
                    }
                }
                catch
                {

                }
            }

            return flag;
        }

        /// <summary>
        /// Returns "OK!" before the request is even sent, and the bool from DoRequest is discarded,
        /// so failures show up only in the log file. The request is serialized later on the
        /// background task, so changing it after this call can alter what is sent.
        /// </summary>
        public CommonResponse VipSavCard(VipSavCardRequest request)
        {
            //异步请求
            Task.Run(async () =>
            {
                await DoRequest<VipSavCardRequest>("VipSavCard", request);
            });

            return new CommonResponse() { success = true, message = "OK!" };
        }

        public CommonResponse VipSavCardSpec(VipSavCardSpecRequest request)
        {
            //异步请求
            Task.Run(async () =>
            {
                await DoRequest<VipSavCardSpecRequest>("VipSavCardSpec", request);
            });

            return new CommonResponse() { success = true, message = "OK!" };
        }

        /// <summary>
        /// Takes the same request type as VipSavCardSpec; only the action segment of the URL
        /// differs.
        /// </summary>
        public CommonResponse VipSavCardSpecUpdate(VipSavCardSpecRequest request)
        {
            //异步请求
            Task.Run(async () =>
            {
                await DoRequest<VipSavCardSpecRequest>("VipSavCardSpecUpdate", request);
            });

            return new CommonResponse() { success = true, message = "OK!" };
        }

        public CommonResponse TendLuggage(TendLuggageRequest request)
        {
            //异步请求
            Task.Run(async () =>
            {
                await DoRequest<TendLuggageRequest>("TendLuggage", request);
            });

            return new CommonResponse() { success = true, message = "OK!" };
        }

        public CommonResponse VipGiftcertUpdate(VipGiftcertRequest request)
        {
            //异步请求
            Task.Run(async () =>
            {
                await DoRequest<VipGiftcertRequest>("VipGiftcertUpdate", request);
            });

            return new CommonResponse() { success = true, message = "OK!" };
        }

        /// <summary>
        /// The whole list goes out in one POST, serialized as a JSON array inside Content.
        /// </summary>
        public CommonResponse VipGiftcert(List<VipGiftcertRequest> request)
        {
            //异步请求
            Task.Run(async () =>
            {
                await DoRequest<List<VipGiftcertRequest>>("VipGiftcert", request);
            });

            return new CommonResponse() { success = true, message = "OK!" };
        }

        public CommonResponse VipCertbags(VipCertbagsRequest request)
        {
            //异步请求
            Task.Run(async () =>
            {
                await DoRequest<VipCertbagsRequest>("VipCertbags", request);
            });

            return new CommonResponse() { success = true, message = "OK!" };
        }

        public CommonResponse VipCertbagsFlow(List<VipCertbagsFlowRequest> request)
        {
            //异步请求
            Task.Run(async () =>
            {
                await DoRequest<List<VipCertbagsFlowRequest>>("VipCertbagsFlow", request);
            });

            return new CommonResponse() { success = true, message = "OK!" };
        }

        public CommonResponse VipStoredInfo(VipStoredInfoRequest request)
        {
            //异步请求
            Task.Run(async () =>
            {
                await DoRequest<VipStoredInfoRequest>("VipStoredInfo", request);
            });

            return new CommonResponse() { success = true, message = "OK!" };
        }

        public CommonResponse VipStored(VipStoredRequest request)
        {
            //异步请求
            Task.Run(async () =>
            {
                await DoRequest<VipStoredRequest>("VipStored", request);
            });

            return new CommonResponse() { success = true, message = "OK!" };
        }

        /// <summary>
        /// VipStored, VipStoredUpdate and VipStoredSaleflow share VipStoredRequest and differ only
        /// in the action name sent in the URL.
        /// </summary>
        public CommonResponse VipStoredUpdate(VipStoredRequest request)
        {
            //异步请求
            Task.Run(async () =>
            {
                await DoRequest<VipStoredRequest>("VipStoredUpdate", request);
            });

            return new CommonResponse() { success = true, message = "OK!" };
        }

        public CommonResponse VipStoredSaleflow(VipStoredRequest request)
        {
            //异步请求
            Task.Run(async () =>
            {
                await DoRequest<VipStoredRequest>("VipStoredSaleflow", request);
            });

            return new CommonResponse() { success = true, message = "OK!" };
        }

        /// <summary>
        /// Same pattern as the others: the request is queued, not awaited, and reported as
        /// successful whatever the outcome.
        /// </summary>
        public CommonResponse VipInfoUpdate(VipInfoRequest request)
        {
            //异步请求
            Task.Run(async () =>
            {
                await DoRequest<VipInfoRequest>("VipInfoUpdate", request);
            });

            return new CommonResponse() { success = true, message = "OK!" };
        }
    }
}
