/*
 * Trade record with ids, status, source and time strings, three integer amounts (origin, merchant
 * discount, actual pay) and a ReceiptSku list; no code here relates the amounts.
 */
using System.Collections.Generic;

namespace FaceRecognition
{
    public class BizData
    {
        public string out_biz_id { get; set; }
        public string trade_id { get; set; }
        public int origin_amount { get; set; }
        public int merchant_discount_amount { get; set; }
        public int actual_pay_amount { get; set; }
        public string actual_pay_time { get; set; }
        public string trade_source { get; set; }
        public string pay_status { get; set; }
        public string info { get; set; }
        public List<ReceiptSku> skus { get; set; }
    }
}
