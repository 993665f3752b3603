/*
 * Command codes with fixed numbers; TINY_APP stands apart at 100.
 */
namespace FaceRecognition
{
    public enum EnumAliTinyCmd
    {
        BARCODE = 1,
        PAY = 2,
        FACE = 3,
        SETTINGS = 4,
        CANCEL = 5,
        TINY_APP = 100
    }
}
