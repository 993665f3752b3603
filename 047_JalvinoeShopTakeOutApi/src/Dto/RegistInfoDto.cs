/*
 * Carries a url, a shop_id and a branch_no as three string properties with no logic.
 */
namespace Jalvino.eShop.TakeOutApi.Dto
{
    public class RegistInfoDto
    {
        public string url { get; set; }

        public string shop_id { get; set; }

        public string branch_no { get; set; }
    }
}
