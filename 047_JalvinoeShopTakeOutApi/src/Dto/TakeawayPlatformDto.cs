/*
 * Holds a string label and an int value, with no behaviour of its own.
 */
namespace Jalvino.eShop.TakeOutApi.Dto
{
    public class TakeawayPlatformDto
    {
        public string label { get; set; }

        public int value { get; set; }
    }
}
