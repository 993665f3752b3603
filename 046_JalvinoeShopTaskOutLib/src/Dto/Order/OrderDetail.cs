/*
 * Order line shape that extends the stored sale-item entity with extra price, cost and flag
 * fields, so one object carries both the stored line and these added values.
 */
using Jalvino.eShop.TaskOutLib.Entity;
using System;

namespace Jalvino.eShop.TaskOutLib.Dto.Order
{
    public class OrderDetail: t_takeaway_order_saleitems
    {
        public string item_no { get; set; }

        public Decimal? source_price { get; set; }

        public Decimal? sale_price { get; set; }

        public Decimal? vip_price { get; set; }

        public string item_flag { get; set; }

        public decimal? in_price { get; set; }

        public decimal? cost_price { get; set; }
    }
}
