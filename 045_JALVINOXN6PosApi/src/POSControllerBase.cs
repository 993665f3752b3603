/*
 * Base Web API controller for the POS endpoints, giving derived controllers shared services and
 * helpers for reading each request. The constructor sets up the service fields, and the helpers
 * read the raw UTF-8 body, headers and a login context from the current request. GetPostData turns
 * the body into a typed object through the JSON serializer. ConvertTODTOrDS turns a base64 string
 * back into a DataTable or DataSet, using a nested binder that limits which types may be rebuilt.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using System.Web.Http;
using System.Web;
using System.Data;
using System.Globalization;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Formatters.Binary;
using JalviNo.eShop.FrameWorkLib.Components;
using JalviNo.eShop.FrameWorkLib.Logging;
using JalviNo.eShop.FrameWorkLib.Serializing;
using JALVINO.XN6.Application.Rtm;
using JALVINO.XN6.Common;
using JALVINO.XN6.Domain.Admin.Contract;
using EVMETOR.ISHOP4.WEBSERVICE;

namespace JALVINO.XN6.PosApi
{
    [MoniterActionFilter]
    [PosServiceExceptionFilter]
    public class POSControllerBase : ApiController
    {
        /// <summary>
        /// Both lock objects are static, so one instance of each is shared by every controller
        /// instance in the process.
        /// </summary>
        protected static readonly object _lockConfigFile = new object();
        protected static readonly object _lockFileList = new object();

        #region Service
        /// <summary>
        /// POS Rtm领域服务对象
        /// </summary>
        protected PosService service;
        /// <summary>
        /// json序列化工具对象
        /// </summary>
        protected IJsonSerializer serizer;
        /// <summary>
        /// POS WebService服务对象  bll
        /// </summary>
        protected PosServiceBll bll;
        /// <summary>
        /// 日志记录对象
        /// </summary>
        protected ILogger log;
        /// <summary>
        /// 下载内容对象
        /// </summary>
        protected DownloadBll downloadBll;
        /// <summary>
        /// 上传对象
        /// </summary>
        protected UploadBll uploadBll;
        /// <summary>
        /// 权限服务
        /// </summary>
        protected IOperGrantService _grantSrv;

        /// <summary>
        /// 系统设置服务
        /// </summary>
        protected ISysSettingService _sysSetSrv;


        protected JALVINO.XN6.Application.Vas.RentProjectAppService _rentService;
        #endregion

        /// <summary>
        /// 构造函数
        /// </summary>
        public POSControllerBase()
        {
            service = ObjectContainer.Resolve<PosService>();
            serizer = ObjectContainer.Resolve<IJsonSerializer>();
            // Unlike the other services, bll is read from a static member of PosServiceBll instead
            // of being resolved from ObjectContainer or created here.
            bll = PosServiceBll.PosService;
            downloadBll = new DownloadBll();
            uploadBll = new UploadBll();
            // All controllers write to the same logger name, so their entries share one log
            // category.
            log = ObjectContainer.Resolve<ILoggerFactory>().Create("POSControllerLog");

            _grantSrv = ObjectContainer.Resolve<IOperGrantService>();
            _sysSetSrv= ObjectContainer.Resolve<ISysSettingService>();
            _rentService = new JALVINO.XN6.Application.Vas.RentProjectAppService();
        }

        /// <summary>
        /// 保存错误日志
        /// </summary>
        /// <param name="msg"></param>
        protected void SaveErrorLog(string msg)
        {
            log.Error(msg);
        }

        /// <summary>
        /// 读取Http请求包体内容
        /// </summary>
        /// <returns></returns>
        protected string Before()
        {
            // Blocks on the asynchronous read through .Result, so the caller waits until the whole
            // body stream is available.
            Stream stm = Request.Content.ReadAsStreamAsync().Result;

            // 开始读取请求内容
            StreamReader reader = new StreamReader(stm, Encoding.UTF8);

            // Returns the entire body as one string, and an empty body gives an empty string.
            var body = reader.ReadToEnd();
            return body;
        }


        /// <summary>
        /// 获取请求头
        /// </summary>
        /// <param name="key"></param>
        /// <returns></returns>
        protected string GetHeader(string key)
        {
            IEnumerable<string> values = null;
            // A missing header gives null instead of an exception, which the Get* helpers below
            // pass on to their callers.
            if (!Request.Headers.TryGetValues(key, out values))
            {
                return null;
            }
            // When a header has several values, only the first is used.
            return values.First();
        }

        /// <summary>
        /// 获取本地mac
        /// </summary>
        /// <returns></returns>
        protected string GetLocalMac()
        {
            return GetHeader("localMac");
        }

        /// <summary>
        /// 获取当前操作员
        /// </summary>
        /// <returns></returns>
        protected string GetOperId()
        {
            return GetHeader("operId");
        }

        /// <summary>
        /// 获取当前店别编码
        /// </summary>
        /// <returns></returns>
        protected string GetBranchNo()
        {
            return GetHeader("branchNo");
        }

        /// <summary>
        /// 获取收银机ID
        /// </summary>
        /// <returns></returns>
        protected string GetPosId()
        {
            return GetHeader("posId");
        }

        /// <summary>
        /// 获取POS登录上下文信息
        /// </summary>
        /// <returns></returns>
        protected LoginContext GetLoginContext()
        {
            string branchNo = GetBranchNo();
            string operid = GetOperId();
            string localMac = GetLocalMac();

            // All three headers must be present and non-empty, otherwise there is no context and
            // the caller gets null; posId is not required and is not put into the context.
            if (string.IsNullOrEmpty(branchNo) || string.IsNullOrEmpty(operid) || string.IsNullOrEmpty(localMac))
            {
                return null;
            }

            LoginContext contenxt = new LoginContext();
            contenxt.BranchNo = branchNo;
            contenxt.OperId = operid;
            // The client's localMac header value is stored in SysGuid.
            contenxt.SysGuid = localMac;
            return contenxt;
        }

        /// <summary>
        /// 获取虚拟路径对应的物理路径
        /// </summary>
        /// <param name="path"></param>
        /// <returns></returns>
        protected string MapPath(string path)
        {
            // Relies on HttpContext.Current, so it needs an ASP.NET request context on the calling
            // thread.
            return HttpContext.Current.Server.MapPath(path);
        }

        /// <summary>
        /// 将post的 请求包体，反序列化为指定的对象
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <returns></returns>
        protected T GetPostData<T>() where T : class
        {
            string body = Before();

            // The body is read from the request and handed to the JSON serializer as the target
            // type T.
            object instance = serizer.Deserialize(body, typeof(T));

            // The "as" cast gives null instead of throwing when the deserialized object is not a
            // T.
            return instance as T;
        }


        /// <summary>
        /// 解析一个特定格式的时间
        /// </summary>
        /// <param name="content"></param>
        /// <returns></returns>
        protected DateTime ParseDateTime(string content)
        {
            // Expects exactly 14 digits: a four-digit year, then month, day, 24-hour hour, minute
            // and second. Any other text throws FormatException, which this method does not catch.
            return DateTime.ParseExact(content, "yyyyMMddHHmmss", CultureInfo.CurrentCulture);
        }

        /// <summary>
        /// 将base64编码的字符串转换为DataTable或DataSet对象,如果转换失败，则返回默认值
        /// </summary>
        /// <param name="str"></param>
        /// <returns></returns>
        protected T ConvertTODTOrDS<T>(string str)
        {
            try
            {
                // Only DataTable and DataSet are handled; for any other T the string is never read
                // and default(T) is returned.
                if (typeof(T) == typeof(DataTable) || typeof(T) == typeof(DataSet))
                {
                	if(string.IsNullOrEmpty(str))
                	{
                		return default(T);
                	}
                	
                    byte[] bytes = Convert.FromBase64String(str);
                    var  formatter  = new BinaryFormatter(); 
                    // The binder below is asked for every type in the payload before it is
                    // created, so a type it does not allow stops deserialization with an
                    // exception.
                    formatter.Binder = new DataTypeBinder();
                    using (Stream stream= new MemoryStream(bytes))    
                    {
                       // If the payload holds a DataSet while T is DataTable, this cast throws
                       // InvalidCastException and the catch below returns null.
                       return (T)formatter.Deserialize(stream);
                    }
                }
                return default(T);
            }
            catch (Exception)
            {
                // Bad base64, a type the binder refuses or a wrong cast all end here, so callers
                // only ever see default(T), which is null for both supported types.
                return default(T);
            }
        }

        /// <summary>
        /// 仅允许DataTable/DataSet及其数据值所需的类型
        /// </summary>
        private sealed class DataTypeBinder : SerializationBinder
        {
            /// <summary>
            /// Called by BinaryFormatter for each type name in the stream; it returns the type to
            /// build or throws to stop.
            /// </summary>
            public override Type BindToType(string assemblyName, string typeName)
            {
                // The false argument makes an unknown type name give null, which fails the check
                // below and throws.
                Type type = Type.GetType(typeName + ", " + assemblyName, false);
                Type t = type;
                // Array types are unwrapped to their element type, so string[][] is checked as
                // string, but the array type itself is still returned.
                while (t != null && t.IsArray)
                {
                    t = t.GetElementType();
                }
                // Allowed are types from the System.Data assembly, primitives, enums, a fixed set
                // of common value and collection types, and the core library type named
                // System.UnitySerializationHolder.
                if (t != null && (t.Assembly == typeof(DataSet).Assembly || t.IsPrimitive || t.IsEnum
                    || t == typeof(object) || t == typeof(string) || t == typeof(DateTime) || t == typeof(decimal)
                    || t == typeof(Guid) || t == typeof(TimeSpan) || t == typeof(Version) || t == typeof(DateTimeOffset) || t == typeof(DBNull)
                    || t == typeof(System.Collections.ArrayList) || t == typeof(System.Collections.Hashtable)
                    || t == typeof(System.Collections.BitArray)
                    || (t.Assembly == typeof(object).Assembly && t.FullName == "System.UnitySerializationHolder")))
                {
                    return type;
                }
                // The message contains only the requested type name, and ConvertTODTOrDS catches
                // it and returns default(T).
                throw new SerializationException("Type not allowed: " + typeName);
            }
        }
    }
}
