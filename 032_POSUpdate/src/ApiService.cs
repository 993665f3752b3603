/*
 * Wraps the shared HTTP client from BaseService with error logging and builds PosServiceBase
 * request builders. Create and its variants fix an action with either a controller name or a web
 * service name. A controller name makes PosServiceBase.Result send a JSON POST to
 * /api/{controller}/{action}. A web service name makes it send a GET to an .asmx endpoint and take
 * the JSON out of the XML reply. Every failure goes through the injected log delegate and is
 * rethrown as a plain Exception that carries only the message.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Web.Services.Protocols;
using System.Xml;

namespace POSUpdate
{
    /// <summary>
    /// 完成api的基础通信功能
    /// </summary>
    public class ApiService : BaseService
    {
        /// <summary>
        /// 写日志委托
        /// </summary>
        Action<string> WriteErrorLog;

        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="serverAddress"></param>
        /// <param name="posId"></param>
        public ApiService(string serverAddress, string posId, Action<string> Log)
        {
            // The base constructor has already created the HTTP client and the JSON serializer.
            // Every catch block below calls Log without a null check, so it must not be null.
            this.ServerAddress = serverAddress;
            this.PosId = posId;
            this.WriteErrorLog = Log;
        }

        #region 基础方法

        /// <summary>
        /// 以post方式调用server
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="action"></param>
        /// <param name="_controllerName"></param>
        /// <param name="parameter"></param>
        /// <param name="postData"></param>
        /// <returns></returns>
        public T Post<T>(string action, Dictionary<string, string> parameter = null,
            string postData = "", string _controllerName = "", int timeout = 5000)
        {
            try
            {
                // An empty controller name falls back to ControllerName, which is "Pos" here. For
                // example, action "GetX" with no controller gives webPath "/Pos/GetX".
                string controllerName = string.IsNullOrEmpty(_controllerName) ? ControllerName : _controllerName;

                string Parameters = parameter == null ? "" : MakeParameters(parameter);
                string webPath = string.Format("/{0}/{1}", controllerName, action);

                return this.Post<T>(webPath, postData, Parameters, timeout);
            }
            catch (Exception ex)
            {
                string errorInfo = string.Format("Api连接{0}方法异常：{1}", action, ex.Message);
                WriteErrorLog(errorInfo);
                // The rethrown exception carries only the formatted message, so callers see
                // neither the original exception type nor its stack.
                throw new Exception(errorInfo);
            }
        }

        public string MakePostData<T>(T obj) where T : class
        {
            return serizer.Serialize(obj);
        }


        public PosServiceBase Create(string action, string controllerName = "Pos")
        {
            return new PosServiceBase(this, action, "", controllerName);
        }

        public PosServiceBase CreateDownLoadApiService(string action)
        {
            return this.Create(action, "DownLoad");
        }

        public PosServiceBase CreateUpLoadApiService(string action)
        {
            PosServiceBase p = this.Create(action, "UpLoad");
            // 5 * 60000 ms is five minutes, which replaces the 10000 ms field default of
            // PosServiceBase for uploads.
            p.SetTimeout(5 * 60000);
            return p;
        }

        public PosServiceBase CreateLicenseServiceUsingWS(string action)
        {
            // The controller name stays empty, so Result<T> on this builder takes the web service
            // GET path with wsName "LicenseService" rather than the POST path.
            return new PosServiceBase(this, action, "LicenseService");
        }

        public PosServiceBase CreatePosServiceUsingWS(string action)
        {
            return new PosServiceBase(this, action, "PosServer");
        }

        #endregion

        /// <summary>
        /// 使用WS，以get方式，调用server
        /// </summary>
        public T WsGet<T>(string action, string wsName,
            Dictionary<string, string> parameter = null,
            int timeout = 60000)
        {
            string Parameters = parameter == null ? "" : MakeParameters(parameter);
            try
            {
                string str = WSGet(action, wsName, Parameters, timeout);

                XmlDocument xmlDoc = new XmlDocument();
                xmlDoc.LoadXml(str);
                // Selecting "/" returns the document node, and its InnerText joins all text in the
                // reply, which is expected to be the JSON payload wrapped by the web service. An
                // empty reply from WSGet makes LoadXml throw, so it is logged and rethrown here.
                XmlNodeList list = xmlDoc.SelectNodes("/");
                XmlNode node = list[0];
                string strJson = node.InnerText.ToString();

                return (T)serizer.Deserialize(strJson, typeof(T));
            }
            catch (Exception ex)
            {
                string errorInfo = string.Format("WebService连接{0}方法异常：{1}", action, ex.Message);
                WriteErrorLog(errorInfo);
                throw new Exception(errorInfo);
            }
        }

        /// <summary>
        /// 使用WS，以get方式，调用server
        /// </summary>
        public string WsGet(string action, string wsName,
            Dictionary<string, string> parameter = null,
            int timeout = 60000)
        {
            string Parameters = parameter == null ? "" : MakeParameters(parameter);
            try
            {
                string str = WSGet(action, wsName, Parameters, timeout);

                XmlDocument xmlDoc = new XmlDocument();
                xmlDoc.LoadXml(str);
                XmlNodeList list = xmlDoc.SelectNodes("/");
                XmlNode node = list[0];
                // The reply is unwrapped the same way as in the generic overload, but the JSON
                // text is returned without being deserialized.
                return node.InnerText.ToString();
            }
            catch (Exception ex)
            {
                string errorInfo = string.Format("WebService连接{0}方法异常：{1}", action, ex.Message);
                WriteErrorLog(errorInfo);
                throw new Exception(errorInfo);
            }
        }
    }
}
