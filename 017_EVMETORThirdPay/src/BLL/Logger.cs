/*
 * Static log4net wrapper: errors go to the logger named ErrorLogger and informational text to
 * InfoLogger, both fetched once in the static constructor, which then loads l4n.config and keeps
 * watching it for changes.
 */
using System;
using log4net;
using System.IO;
using log4net.Config;
using log4net.Layout;
using log4net.Appender;
using log4net.Filter;

namespace EVMETOR.ThirdPay.BLL
{
    public static class Logger
    {
        static readonly ILog _errorLogger = null;
        static readonly ILog _infoLogger = null;

        static Logger()
        {
            _errorLogger = log4net.LogManager.GetLogger("ErrorLogger");
            _infoLogger = log4net.LogManager.GetLogger("InfoLogger");

            // The path is relative, so it resolves against the process's current directory rather
            // than the executable's folder that InitFile uses.
            XmlConfigurator.ConfigureAndWatch(new FileInfo("l4n.config"));
        }

        public static void Error(Exception ex)
        {
            _errorLogger.Error(ex);
        }

        public static void Error(string msg,Exception ex)
        {
            _errorLogger.Error(msg,ex);
        }

        public static void Info(string msg)
        {
            _infoLogger.Info(msg);
        }
    }
}
