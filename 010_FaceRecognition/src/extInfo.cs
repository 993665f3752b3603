/*
 * Flat holder of seven string fields: code, subCode, subMessage, barCode, ftoken, a uid and
 * accountList, with accountList kept as raw text.
 */
namespace FaceRecognition
{
    public class extInfo
    {
        public string code { get; set; }
        public string subCode { get; set; }
        public string subMessage { get; set; }
        public string barCode { get; set; }
        public string ftoken { get; set; }
        public string alipayUid { get; set; }
        public string accountList { get; set; }
    }
}
