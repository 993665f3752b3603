using System;
using System.Collections.Generic;
using JalviNo.eShop.BusinessApp.Core;
using JalviNo.eShop.FrameWorkLib.Common;
using JalviNo.eShop.FrameWorkLib.Components;
using JALVINO.XN6.Domain.Admin.Contract;
using JALVINO.XN6.Domain.Admin.Implement;
using JALVINO.XN6.Infrastructure.Repositories;

namespace JALVINO.XN6.Application.Core
{
    /// <summary>
    /// The values of the web request an application service serves (filled by the calling controller).
    /// </summary>
    public class AppServiceContext
    {
        public AppServiceContext()
        {
            RequestValues = new Dictionary<string, object>(StringComparer.OrdinalIgnoreCase);
        }

        public Dictionary<string, object> RequestValues { get; private set; }

        /// <summary>
        /// The request value key converted to T; defaultValue when it is missing, empty or not convertible.
        /// </summary>
        public T GetRequestValue<T>(string key, T defaultValue)
        {
            object v;
            if (!RequestValues.TryGetValue(key, out v) || v == null || v == DBNull.Value || Equals(v, string.Empty))
            {
                return defaultValue;
            }
            if (v is T t)
            {
                return t;
            }
            try
            {
                var target = Nullable.GetUnderlyingType(typeof(T)) ?? typeof(T);
                var s = SIString.TryStr(v);
                if (target == typeof(bool))
                {
                    if (s == "1") return (T)(object)true;
                    if (s == "0") return (T)(object)false;
                }
                return (T)Convert.ChangeType(s, target);
            }
            catch (Exception)
            {
                return defaultValue;
            }
        }
    }

    /// <summary>
    /// Base of the application services of the back office: the request context, the database and the
    /// system parameters.
    /// </summary>
    public abstract class BaseAppService : IDisposable
    {
        private EvmetorRepository _repository;
        private ISysSettingService _sysSetSrv;

        /// <summary>The request being served (null outside a request).</summary>
        public AppServiceContext context { get; set; }

        /// <summary>The back office database, opened on first use.</summary>
        protected EvmetorRepository Repository
        {
            get { return _repository ?? (_repository = new EvmetorRepository()); }
        }

        /// <summary>The system parameters: the registered ISysSettingService, else SysSettingService.</summary>
        public ISysSettingService SysSettingSrv
        {
            get
            {
                if (_sysSetSrv == null)
                {
                    _sysSetSrv = ObjectContainer.IsRegistered(typeof(ISysSettingService))
                        ? ObjectContainer.Resolve<ISysSettingService>()
                        : new SysSettingService();
                }
                return _sysSetSrv;
            }
        }

        /// <summary>
        /// The module service that extends the sheet of a grid (registered IBaseAdditional named by the grid
        /// flag), null when no module does.
        /// </summary>
        protected virtual IBaseAdditional GetAppSerByGridFlag(string gridFlag)
        {
            if (string.IsNullOrEmpty(gridFlag) || !ObjectContainer.IsRegistered(typeof(IBaseAdditional), gridFlag))
            {
                return null;
            }
            return ObjectContainer.ResolveNamed<IBaseAdditional>(gridFlag);
        }

        public void Dispose()
        {
            _repository?.Dispose();
            _repository = null;
        }
    }

    /// <summary>
    /// Marks a class whose data the back office exchanges with the clients.
    /// </summary>
    [AttributeUsage(AttributeTargets.Class | AttributeTargets.Method, AllowMultiple = false)]
    public class CommunicationMethodAttribute : Attribute
    {
    }
}
