/*
 * Serializable item row as LoadItemByClsNo returns it; the price is a string, not a decimal.
 */
using System;

namespace AutoPosAPI.Model
{
    [Serializable]
    public class ItemData
    {
        public string item_no { get; set; }
        public string item_name { get; set; }
        public string unit { get; set; }
        public string price { get; set; }
    }
}
