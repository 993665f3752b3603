/*
 * Pairs an order status id with its name.
 */
using JalviNo.eShop.BusinessApp.Core.BaseModel.Entity;

namespace JalviNo.eShop.BusinessApp.Core.BaseModel
{
    public class OrderStatusDTO
    {
        public string id { get; set; }
        public string name { get; set; }
    }
}
