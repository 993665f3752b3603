/*
 * Two small payloads: a code and message pair, and a token request with a shop id and a sign
 * string.
 */
namespace Jalvino.eShop.TaskOutLib.Dto.WMDto
{
    public class RequestDto
    {
        public string code { get; set; }
        public string message { get; set; }
    }

    public class GetTokenReqeust
    {
        public string wmshopid { get; set; }
        public string sign { get; set; }
    }
}
