/*
 * Carries member records: VipData holds name, picture URL, phone details and a person-type code,
 * while SAVData holds card, name, mobile, an amount kept as a string and a DataTable of further
 * columns.
 */
using System.Data;

namespace FaceRecognition.Model
{
    public class VipData
    {
        public string VipName { get; set; }
        public string PicUrl { get; set; }
        public string phone { get; set; }
        public string areacode { get; set; }

        /// <summary>
        /// 人群类型 新增vip:1,潜在vip:2,权益会员:3
        /// </summary>
        public string personTypeId { get; set; }

    }
    public class SAVData
    {
        public string CardId { get; set; }
        public string Name { get; set; }
        public string Mobile { get; set; }
        public string Amt { get; set; }
        public DataTable OtherData { get; set; }
    }
}
