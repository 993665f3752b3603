/*
 * Carries an item's number, name, size and unit, plus sale, vip and takeaway prices that may each
 * be null.
 */
namespace Jalvino.eShop.TakeOutApi.Dto
{
    public class ItemInfoDto
    {
        public string item_no { get; set; }

        public string item_name { get; set; }

        public string item_size { get; set; }

        public string unit_no { get; set; }

        public decimal? sale_price { get; set; }

        public decimal? vip_price { get; set; }

        public decimal? takeaway_price { get; set; }
    }
}
