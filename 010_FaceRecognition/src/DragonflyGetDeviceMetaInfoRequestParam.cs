/*
 * Device meta-info request parameters: appid, deviceSn and merchantId, each with a preset default
 * string.
 */
namespace FaceRecognition
{
    public class DragonflyGetDeviceMetaInfoRequestParam
    {
        public string appid { get; set; } = "YOUR_APP_ID";

        public string deviceSn { get; set; } = "YOUR_DEVICE_SN";

        public string merchantId { get; set; } = "YOUR_MERCHANT_ID";
    }
}
