/*
 * Builds a fixed JSON request for the vip/identify method on the ix target and returns
 * AliTinyAPI.AsyncSend2Com's integer result for it.
 */
namespace FaceRecognition
{
    public class TinyMiniTradeDLL
    {
        /// <summary>
        /// 会员刷脸识别
        /// </summary>
        /// <returns></returns>
        public int FaceVerify()
        {
            string reqxml = "{ " +
            "\"target\":  \"ix\", " +
            "\"content\": {  " +
            "\"method\":  \"vip/identify\"" +
            "}" +
            "}";

            return AliTinyAPI.AsyncSend2Com(100, reqxml);
        }
    }
}
