/*
 * Item lookup result with a name, a custom sku id, its sku list and a paging cursor; each sku
 * entry carries a spec id, upc, spec name and untyped spec properties.
 */
using System.Collections.Generic;

namespace Jalvino.eShop.TaskOutLib.Dto.WMDto
{
    public class ItemResponse
    {

        public string name { get; set; }

        public string custom_sku_id { get; set; }

        public List<sku> retailsku { get; set; }

        public object upc { get; set; }

        public string sku_spec_id { get; set; }

        public string spec_name { get; set; }

        public string next_cursor { get; set; }

        public string sku_upc { get; set; }

    }

    public class sku
    {
        public string sku_spec_id { get; set; }

        public string sku_upc { get; set; }

        public object spec_property { get; set; }

        public string spec_name { get; set; }
    }

}
