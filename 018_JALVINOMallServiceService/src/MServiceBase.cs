/*
 * Template base for the services. Invoke wraps the subclass's InnerInvoke with log banners,
 * exception capture and cleanup. BeginInvoke runs the same work on a thread-pool task. Subclasses
 * reach their preparation and completion steps through OnInvokePrepared and OnInvokeCompleted. In
 * each, an attached event handler takes the place of PrepareWorking or CompleteWorking.
 */
using JALVINO.Mall.Service.Business;
using JALVINO.Mall.Service.Model;
using JALVINO.Mall.Service.Model.BO;
using JALVINO.Mall.Service.Util;
using System;
using System.Threading.Tasks;

namespace JALVINO.Mall.Service.Service
{
    public abstract class MServiceBase
    {
        protected ULog _log;

        protected DBAccess _business;

        private readonly object _invokeLock = new object();

        public virtual string UrlAddress
        {
            get
            {
                return string.Empty;
            }
        }

        public bool IsDBInit
        {
            get
            {
                // Database work counts as available only when the DBServer setting is non-empty.
                return !string.IsNullOrEmpty(MSConfig.Settings["DBServer"]);
            }
        }

        public MServiceBase()
        {
            _log = new ULog();

            // This runs before the derived constructor bodies, so an override must not rely on
            // fields those bodies set.
            CreateObject();
        }

        protected virtual void CreateObject()
        {

        }

        public MInvokeResult Invoke(object argument)
        {
            // A DBAccess is created only when the field is null.
            if (_business == null)
            {
                _business = new DBAccess();
            }

            _log.AppendDTLine("=========={0}==========", GetType().Name);

            try
            {
                return InnerInvoke(argument);
            }
            catch (Exception ex)
            {
                _log.AppendDTLine(ex.Message);
                _log.Error(ex);

                // An exception becomes a result with Success left false and the exception text as
                // its message.
                return new MInvokeResult()
                {
                    Message = ex.Message,
                };
            }
            finally
            {
                _log.AppendDTLine("==========END=========={0}", Environment.NewLine);
                // The log is written and _business disposed whether the call succeeded, returned
                // null or threw.
                _log.Write();

                _business.Dispose();
            }
        }

        public void BeginInvoke(object argument)
        {
            Task.Factory.StartNew(() =>
            {
                // The lock is per instance, so background calls on one service run one at a time.
                // Their results are discarded.
                lock (_invokeLock)
                {
                    Invoke(argument);
                }
            });
        }

        protected virtual MInvokeResult InnerInvoke(object argument)
        {
            return null;
        }

        public event Func<object, object> InvokePrepared;
        protected virtual object OnInvokePrepared(object argument)
        {
            if (InvokePrepared != null)
            {
                // When a handler is attached, its return value is used and PrepareWorking is
                // skipped. With several handlers, only the last one's return value counts.
                return InvokePrepared(argument);
            }

            return PrepareWorking(argument);
        }

        public event Func<object, bool> InvokeCompleted;
        protected virtual bool OnInvokeCompleted(object argument)
        {
            if (InvokeCompleted != null)
            {
                // As with preparation, an attached handler replaces CompleteWorking, and only the
                // last handler's bool is returned.
                return InvokeCompleted(argument);
            }

            return CompleteWorking(argument);
        }

        protected virtual object PrepareWorking(object argument)
        {
            return null;
        }

        protected virtual bool CompleteWorking(object argument)
        {
            return true;
        }
    }
}
