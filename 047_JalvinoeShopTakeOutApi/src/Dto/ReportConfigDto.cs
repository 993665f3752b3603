/*
 * Carries a token and a url as two plain string properties.
 */
namespace Jalvino.eShop.TakeOutApi.Dto
{
    public class ReportConfigDto
    {
        public string token { get; set; }

        public string url { get; set; }
    }
}
