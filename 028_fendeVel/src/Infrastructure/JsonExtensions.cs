using Newtonsoft.Json;

namespace fendeVel.Infrastructure
{
    public static class JsonExtensions
    {
        /// <summary>
        /// Uses Json.NET default settings; a null object gives "null".
        /// </summary>
        public static string ToJson(this object obj)
        {
            return JsonConvert.SerializeObject(obj);
        }
    }
}
