/*
 * Plain result holder: a success flag plus message, shop id and app id strings.
 */
namespace FaceRecognition
{
    public class Response
    {
        public bool success { get; set; }

        public string message { get; set; }

        /// <summary>
        /// 门店ID
        /// </summary>
        public string shopid { get; set; }

        public string appid { get; set; }
    }
}
