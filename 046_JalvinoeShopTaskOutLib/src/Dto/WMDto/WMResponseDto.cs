/*
 * Platform response envelope with a string code and message; the generic form adds typed data,
 * followed by token and bind result shapes.
 */
namespace Jalvino.eShop.TaskOutLib.Dto.WMDto
{
    public class WMResponseDto
    {
        public string code { get; set; }
        public string message { get; set; }
    }

    public class WMResponseDto<T> : WMResponseDto
    {
        public  T data { get; set; }
        
    }

    public class TokenResponse
    {
        public string token { get; set; }
    }

    public class BindResponse
    {
        public string poiId { get; set; }
        public string epoiId { get; set; }
        public string url { get; set; }
    }
}
