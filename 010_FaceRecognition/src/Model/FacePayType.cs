/*
 * Payment modes and a two-state result; value 3 means both face payment kinds together.
 */
namespace FaceRecognition.Model
{
    public enum FacePayType
    {
        NONE = 0,
        WxFacePay = 1,
        AliFacePay = 2, //支付宝刷脸付
        AliFacePayAndWxFacePay = 3,
    }

    public enum FuncResultStatus
    {
        Fail = 0,
        Success = 1
    }
}
