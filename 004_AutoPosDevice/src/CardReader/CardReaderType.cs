/*
 * Names the card reader kinds that can be selected, including NONE.
 */
namespace AutoPosDevice.CardReader
{
    public enum CardReaderType
    {
        NONE,
        FensanexDefault,
        NormefenCardReader,
    }
}
