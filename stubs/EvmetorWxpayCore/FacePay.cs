// Stand-in for EvmetorWxpayCore (WeChat Pay gateway client core): the face-pay fields of the request and answer
// (face-pay app id / auth info requests, interface types 91 and 92) that 010's FaceManagerEx2 fills and reads.
namespace EvmetorWxpayCore
{
    public partial class WxPayInfo
    {
        public string store_id { get; set; }
        public string store_name { get; set; }
        public string device_id { get; set; }
        /// <summary>Camera raw data of the face-pay device (interface 92).</summary>
        public string rawdata { get; set; }
    }

    public partial class WxReturnToProduct
    {
        public string appid { get; set; }
        public string mch_id { get; set; }
        /// <summary>Face-pay auth info (interface 92) and its lifetime in seconds.</summary>
        public string authinfo { get; set; }
        public string expires_in { get; set; }
    }
}
