using System;
using Model;

namespace WxMessageSend.BLL.Comm
{
    /// <summary>
    /// Error callback between the send service and its host: GetMessing logs the message and asks
    /// the host (through CallbackEvent) to stop or start the named timer.
    /// </summary>
    public class ErrorClass
    {
        public class ErrorEventArgs : EventArgs
        {
            /// <summary>"Stop" or "Start"</summary>
            public string _status;
            /// <summary>timer name, e.g. "_myTimer"</summary>
            public string _type;
            public string _message;

            public ErrorEventArgs(string message, string type, string status)
            {
                _message = message;
                _type = type;
                _status = status;
            }
        }

        public event EventHandler<ErrorEventArgs> CallbackEvent;

        public void GetMessing(string message, string type, string status)
        {
            ErrorLog.WriteErrorLog(message);
            CallbackEvent?.Invoke(this, new ErrorEventArgs(message, type, status));
        }
    }
}
