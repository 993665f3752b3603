/*
 * Holds a long Id, the EItemId/EItemName and ESpecId/ESpecName pairs, a Sku_upc code and an
 * ItemNo, all as plain properties.
 */
namespace Jalvino.eShop.TakeOutApi.Dto
{
    public class ItemSku
    {
        public long Id { get; set; }

        public string EItemId { get; set; }

        public string EItemName { get; set; }

        public string ESpecId { get; set; }

        public string ESpecName { get; set; }

        public string Sku_upc { get; set; }

        public string ItemNo { get; set; }
    }
}
