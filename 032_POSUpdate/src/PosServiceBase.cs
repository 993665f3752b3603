/*
 * Builds one request, bound to one ApiService and one action, through chained calls. Callers add
 * query parameters, an optional JSON body and a timeout, then call a Result method. A non-empty
 * controllerName sends the request as an API POST; otherwise Result<T> falls back to a GET against
 * the web service named in wsName. All state lives in the instance, so a builder reused for
 * several calls repeats the same parameters and body.
 */
using System;
using System.Collections.Generic;

namespace POSUpdate
{
    public class PosServiceBase
    {
        /// <summary>
        /// 参数字典
        /// </summary>
        private Dictionary<string, string> dic;
        /// <summary>
        /// 请求的action名称
        /// </summary>
        private string action;
        /// <summary>
        /// api服务器的服务类型
        /// </summary>
        private ApiService service;
        /// <summary>
        /// 默认使用
        /// </summary>
        private string wsName = "PosServer";
        /// <summary>
        /// 为web post事使用的请求参数
        /// </summary>
        private string postData = "";
        /// <summary>
        /// 访问的
        /// </summary>
        private string controllerName = "";
        /// <summary>
        /// Default timeout in milliseconds; the upload factory raises it to five minutes.
        /// </summary>
        private int timeout = 10000;

        /// <summary>
        /// 为透传其他类型的编码提交，使用该类作为接口
        /// </summary>
        /// <param name="apiService"></param>
        public PosServiceBase(ApiService apiService)
        {
            // Here action stays null and controllerName stays empty, so Result<T> would take the
            // web service path with the default "PosServer".
            this.dic = new Dictionary<string, string>();
            service = apiService;
        }

        /// <summary>
        /// 构造方法
        /// </summary>
        /// <param name="apiService">Api服务类型</param>
        /// <param name="_action">请求action名称</param>
        /// <param name="_wsname">web service名称，值为空则表示非webservice调用</param>
        /// <param name="_controllerName">web api 的controller名称</param>
        public PosServiceBase(ApiService apiService, string _action, string _wsname = "", string _controllerName = "")
        {
            this.dic = new Dictionary<string, string>();
            service = apiService;
            action = _action;

            // Empty arguments keep the defaults. An empty controller name makes Result<T> use the
            // web service path, and an empty ws name keeps "PosServer".
            if (!string.IsNullOrEmpty(_controllerName))
            {
                controllerName = _controllerName;
            }
            if (!string.IsNullOrEmpty(_wsname))
            {
                wsName = _wsname;
            }
        }

        /// <summary>
        /// 增加字符请求参数
        /// </summary>
        
        public PosServiceBase AddPrameter(string key, string value)
        {
            // A repeated key is ignored, so the first value added wins; every AddPrameter overload
            // follows this rule.
            if (!this.dic.ContainsKey(key))
            {
                this.dic.Add(key, value);
            }
            return this;
        }
        /// <summary>
        /// 增加bool请求参数
        /// </summary>
        
        public PosServiceBase AddPrameter(string key, bool value)
        {
            if (!this.dic.ContainsKey(key))
            {
                this.dic.Add(key, value.ToString());
            }
            return this;
        }
        /// <summary>
        /// 增加datetime请求参数
        /// </summary>
        /// <param name="key"></param>
        /// <param name="value"></param>
        /// <returns></returns>
        public PosServiceBase AddPrameter(string key, DateTime value)
        {
            if (!this.dic.ContainsKey(key))
            {
                // Dates go out as fourteen digits, from year to second, with no separators.
                this.dic.Add(key, value.ToString("yyyyMMddHHmmss"));
            }
            return this;
        }
        /// <summary>
        /// 增加int请求参数
        /// </summary>
        
        public PosServiceBase AddPrameter(string key, int value)
        {
            if (!this.dic.ContainsKey(key))
            {
                this.dic.Add(key, value.ToString());
            }
            return this;
        }
        /// <summary>
        /// 增加long请求参数
        /// </summary>
        
        public PosServiceBase AddPrameter(string key, long value)
        {
            if (!this.dic.ContainsKey(key))
            {
                this.dic.Add(key, value.ToString());
            }
            return this;
        }

        /// <summary>
        /// 增加double请求参数
        /// </summary>
        
        public PosServiceBase AddPrameter(string key, double value)
        {
            // double and decimal use ToString without a format provider, so the current culture
            // decides the decimal separator.
            if (!this.dic.ContainsKey(key))
            {
                this.dic.Add(key, value.ToString());
            }
            return this;
        }
        /// <summary>
        /// 增加decimal请求参数
        /// </summary>
        
        public PosServiceBase AddPrameter(string key, decimal value)
        {
            if (!this.dic.ContainsKey(key))
            {
                this.dic.Add(key, value.ToString());
            }
            return this;
        }
        /// <summary>
        /// 增加post提交数据对象
        /// </summary>
        /// <param name="obj"></param>
        /// <returns></returns>
        
        public PosServiceBase AddPostData<T>(T obj) where T : class
        {
            // Each call replaces the body with the newly serialized object instead of adding to
            // it.
            this.postData = this.service.MakePostData<T>(obj);
            return this;
        }

        /// <summary>
        /// 设置超时时间
        /// </summary>
        /// <param name="_timeout">超时时间-毫秒s</param>
        /// <returns></returns>
        public PosServiceBase SetTimeout(int _timeout = 3000)
        {
            // The 3000 ms parameter default applies only when the method is called with no
            // argument; the field default stays 10000.
            timeout = _timeout;
            return this;
        }

        /// <summary>
        /// 设置webservice名称
        /// </summary>
        /// <param name="webServerName"></param>
        public PosServiceBase UseWebService(string webServerName)
        {
            this.wsName = webServerName;
            return this;
        }

        public T Result<T>()
        {
            if (!string.IsNullOrEmpty(this.controllerName))
            {
                // ApiService.Post builds the URL from the action, the controller and the parameter
                // dictionary, then posts the body as it is.
                return this.service.Post<T>(action, dic, postData, controllerName, timeout);
            }
            else
            {
                return this.WsGetResult<T>();
            }
        }

        public T ResultFromString<T>()
        {
            // Unlike Result<T>, this always posts, and an empty controllerName falls back to "Pos"
            // in ApiService.Post. The reply is decoded twice, first as a JSON string and then that
            // string as T, so the server must return JSON text wrapped in a JSON string.
            string ret = this.service.Post<string>(action, dic, postData, controllerName, timeout);
            return service.Deserialize<T>(ret);
        }

        public void Result()
        {
            // The decoded reply is discarded, so only exceptions reach the caller.
            service.Post<string>(action, dic, postData, controllerName, timeout);
        }

        public T WsGetResult<T>()
        {
            // Uses wsName, which UseWebService may have changed, and ignores postData and
            // controllerName.
            return this.service.WsGet<T>(action, wsName, dic, timeout);
        }
        

        public string WsGetResult()
        {
            return this.service.WsGet(action, wsName, dic, timeout);
        }
    }
}
