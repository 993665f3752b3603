/*
 * Request envelope holding executor and sign strings with default values, page, operateType,
 * paymentType and an untyped params object.
 */
namespace FaceRecognition
{
    public class BaseRequest
    {
        public string bpaasExecutor { get; set; } = "dragonfly";

        public string bpaasSign { get; set; } = "YOUR_SIGN_KEY";

        public string page { get; set; }

        public string operateType { get; set; }

        public string paymentType { get; set; }

        public object @params { get; set; }
    }
}
