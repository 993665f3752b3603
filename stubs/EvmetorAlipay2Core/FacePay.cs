// Stand-in for EvmetorAlipay2Core (Alipay v2 gateway client core): the face-pay fields of the request and answer
// (partner ids, zim meta info, scene) that 010's FaceManagerEx2 fills and reads.
namespace EvmetorAlipay2Core
{
    public partial class AlipayV2PayInfo
    {
        /// <summary>Face device meta info (interface 92, zim id request).</summary>
        public string zimmetainfo { get; set; }
        public string scene { get; set; }
    }

    public partial class Ali2ReturnToProduct
    {
        /// <summary>Partner (ISV) and merchant ids (interface 91).</summary>
        public string isv_pid { get; set; }
        public string mch_pid { get; set; }
        /// <summary>Raw result JSON of face-pay requests (interface 92).</summary>
        public string result { get; set; }
    }
}
