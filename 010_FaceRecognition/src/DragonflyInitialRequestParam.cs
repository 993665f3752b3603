/*
 * Initialization parameters appid, appScretKey and version, each preset to a default string.
 */
namespace FaceRecognition
{
    public class DragonflyInitialRequestParam
    {
        public string appid { get; set; } = "YOUR_APP_ID";

        public string appScretKey { get; set; } = "YOUR_SIGN_KEY";

        public string version { get; set; } = "1.0.0.0";
    }
}
