using Newtonsoft.Json;

namespace PubWShopFunc
{
    /// <summary>
    /// A request to the W-Shop service: the path it goes to and its JSON body.
    /// </summary>
    public abstract class WShopRequestBase
    {
        protected abstract string ApiPath { get; }

        public string BuildUrl()
        {
            return (WShopSetting.ServiceUrl ?? string.Empty).TrimEnd('/') + "/" + ApiPath;
        }

        public virtual string BuildBody()
        {
            return JsonConvert.SerializeObject(this);
        }
    }
}
