/*
 * Response envelope whose constructor sets success to true, so a failure result has to clear it;
 * the generic form adds typed data and a total.
 */
namespace Jalvino.eShop.TaskOutLib.Dto.Order
{
    public class PosResponse
    {
        public PosResponse()
        {
            success = true;
        }
        public bool success { get; set; }

        public string message { get; set; }

        public int code { get; set; }

    }

    public class PosResponse<T> : PosResponse
    {
        public T data { get; set; }
        public int total { get; set; }
    }
}
