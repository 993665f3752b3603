// Stand-in for xsp4: lives in the application's domain, takes requests from an HttpListener and hands them to HttpRuntime.
using System;
using System.Net;
using System.Threading;
using System.Web;

namespace AspNetHost
{
    public class Host : MarshalByRefObject
    {
        private HttpListener listener;

        public override object InitializeLifetimeService()
        {
            return null;
        }

        public void Ping()
        {
        }

        public void Start(string prefix)
        {
            listener = new HttpListener();
            listener.Prefixes.Add(prefix);
            listener.Start();
            AppDomain.CurrentDomain.DomainUnload += (s, e) => listener.Close();
            new Thread(Loop) { IsBackground = true }.Start();
        }

        private void Loop()
        {
            while (listener.IsListening)
            {
                HttpListenerContext context;
                try { context = listener.GetContext(); }
                catch (Exception) { return; }
                ThreadPool.QueueUserWorkItem(_ =>
                {
                    try
                    {
                        HttpRuntime.ProcessRequest(new ListenerWorkerRequest(context));
                    }
                    catch (Exception ex)
                    {
                        Console.Error.WriteLine(ex);
                        try { context.Response.StatusCode = 500; context.Response.Close(); } catch (Exception) { }
                    }
                });
            }
        }
    }
}
