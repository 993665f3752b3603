using System.Configuration;
using System.Runtime.InteropServices;
using System.Text;
using JALVINO.XN6.Common.Models;

namespace JALVINO.XN6.Common.Models
{
    /// <summary>The answer of a lock (licence) operation: its outcome and the data read.</summary>
    public class LockOperResult<T>
    {
        public bool Success { get; set; }
        public string Message { get; set; }
        public T Data { get; set; }
    }

    /// <summary>The grant held by the licence lock.</summary>
    public class LockGrantResultData
    {
        public string LockNo { get; set; }
        public string SerialNo { get; set; }
        public string Customer { get; set; }
        public string Agent { get; set; }
        public string Area { get; set; }
        public string PurchaseDate { get; set; }
        public string RegisterDate { get; set; }
        /// <summary>用户数 (licensed clients)</summary>
        public string ClientNumber { get; set; }
        public string BranchNumber { get; set; }
    }
}

namespace JALVINO.XN6.Common
{
    /// <summary>
    /// The licence lock: the grant is read from the lock server's dongle through its reader issfsce4g.dll
    /// (host: appSettings LockServerIp, default this machine; port: LockServerPort, default 15901).
    /// </summary>
    public static class LockOper
    {
        [DllImport("issfsce4g.dll")]
        private static extern int GetGrantUsrInfo(string lpDbHost, uint port, StringBuilder lpBuffer, int bufferLen);

        /// <summary>
        /// Asks the lock for the grant of the product version tradeVersion. On success result.Data holds the grant
        /// (the reader's answer: tab-separated lock no, serial no, customer, agent, area, purchase date, register date,
        /// client number, branch number), name the customer, and "" is returned; else result.Success is false,
        /// result.Data null and the message is returned.
        /// </summary>
        public static string GrantInfoSoftV2(string operId, string branchNo, string tradeVersion,
            ref LockOperResult<LockGrantResultData> result, ref string name)
        {
            if (result == null)
            {
                result = new LockOperResult<LockGrantResultData>();
            }
            string host = ConfigurationManager.AppSettings["LockServerIp"];
            uint port;
            if (!uint.TryParse(ConfigurationManager.AppSettings["LockServerPort"], out port))
            {
                port = 15901;
            }
            var buffer = new StringBuilder(256);
            int ret = GetGrantUsrInfo(string.IsNullOrEmpty(host) ? "127.0.0.1" : host, port, buffer, 256);
            string[] f = buffer.ToString().Split('\t');
            if (ret < 0 || f.Length < 9)
            {
                result.Success = false;
                result.Data = null;
                result.Message = "未检测到加密锁授权(" + ret + ")";
                return result.Message;
            }
            result.Data = new LockGrantResultData
            {
                LockNo = f[0], SerialNo = f[1], Customer = f[2], Agent = f[3], Area = f[4],
                PurchaseDate = f[5], RegisterDate = f[6], ClientNumber = f[7], BranchNumber = f[8]
            };
            result.Success = true;
            result.Message = string.Empty;
            name = result.Data.Customer;
            return string.Empty;
        }
    }
}
