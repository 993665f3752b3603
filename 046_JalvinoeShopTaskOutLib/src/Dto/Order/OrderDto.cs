/*
 * Pairs one order header with the list of its line details.
 */
using System.Collections.Generic;

namespace Jalvino.eShop.TaskOutLib.Dto.Order
{
    public class  OrderDto
    {
        public OrderMasterDto  master { get; set; }

        public List<OrderDetail> details { get; set; }

    }
}
