/*
 * Generic reply holding subCode, subMessage and a result of reference type T.
 */
namespace FaceRecognition
{
    public class BaseResponse<T> where T : class
    {
        public string subCode { get; set; }

        public string subMessage { get; set; }

        public T result { get; set; }
    }
}
