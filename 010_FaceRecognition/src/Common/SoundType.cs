/*
 * Selects which prompt Voice.PlaySound plays; each value maps to one wav file.
 */
namespace FaceRecognition.Common
{
    public enum SoundType
    {
        FaceRec = 0,
        PaySuccess = 1
    }
}
