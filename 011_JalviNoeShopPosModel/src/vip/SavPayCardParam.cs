/*
 * Sends a card id and a time stamp, both as plain strings.
 */
using System;

namespace JalviNo.eShop.PosModel.vip
{
    public class SavPayCardParam
    {
        public String card_id { get; set; }
        public string time_stamp { get; set; }
    }
}
