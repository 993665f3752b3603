/*
 * Two item shapes. WMItemInfoDto has a name, a custom_sku_id, a upc and a retailsku list of
 * WMItemSkuDto. Each WMItemSkuDto carries a spec id, a UPC, a spec property and a spec name as
 * strings.
 */
using System.Collections.Generic;

namespace Jalvino.eShop.TakeOutApi.Dto.WMDto
{
    public class WMItemInfoDto
    {
        public string name { get; set; }

        public string custom_sku_id { get; set; }

        public List<WMItemSkuDto> retailsku { get; set; }

        public string upc { get; set; }
    }

    public class WMItemSkuDto
    {
        public string sku_spec_id { get; set; }

        public string sku_upc { get; set; }

        public string spec_property { get; set; }

        public string spec_name { get; set; }

    }
}
