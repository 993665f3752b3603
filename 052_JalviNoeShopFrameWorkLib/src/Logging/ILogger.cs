using System;

namespace JalviNo.eShop.FrameWorkLib.Logging
{
    public interface ILogger
    {
        void Info(string message);

        void Debug(string message);

        void Error(string message);

        void Error(Exception ex);
    }

    public interface ILoggerFactory
    {
        ILogger Create(string name);
    }
}
