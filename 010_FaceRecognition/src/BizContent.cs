/*
 * Serializable record of a business id, channel, user and app ids, source, and a nested BizData
 * payload.
 */
using System;

namespace FaceRecognition
{
    [Serializable]
    public class BizContent
    {
        public string biztid { get; set; }
        public string pay_channel { get; set; }
        public string alipay_uid { get; set; }
        public string biz_app_id { get; set; }
        public string source { get; set; }
        public BizData biz_data { get; set; }
    }
}
