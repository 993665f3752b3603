/*
 * No member has value 0, so default(DeviceType) matches no named device.
 */
namespace FaceRecognition.Model
{
    public enum DeviceType
    {
        dianji = 1,
        qiangji = 2,
        microcamera = 3,
        DeepGlint = 4,
        microcameraV2 = 5,
        WXFrog = 6
    }
}
