namespace BLL
{
    /// <summary>The service log as named inside BLL: Model.ErrorLog (its static members are inherited).</summary>
    public class ErrorLog : Model.ErrorLog
    {
    }
}

namespace BLL.Comm
{
    /// <summary>The HTTP helper as named inside BLL: WxMessageSend.Comm.SmartHttp.</summary>
    public class SmartHttp : WxMessageSend.Comm.SmartHttp
    {
    }
}
