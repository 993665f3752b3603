/*
 * Plain holder of a user name, password and expiry time string.
 */
using System.Web;

namespace JALVINO.XN6.PosApi.Common
{
    public class TokenInfo
    {
        public string UserName { get; set; }

        public string Pwd { get; set; }

        public string ExpireTime { get; set; }


    }

}
