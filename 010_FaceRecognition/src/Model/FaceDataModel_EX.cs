/*
 * Holds small record types used with the statistics: purchase amounts, customer-flow counts, a
 * time range, two age-count shapes and one face entry that can carry both a picture URL and a
 * loaded image.
 */
using System;

namespace FaceRecognition.Model
{
    public class BuyData
    {
        private decimal vipAmt;

        public decimal VIPAmt
        {
            get { return vipAmt; }
            set { vipAmt = value; }
        }
        private decimal notVipAmt;

        public decimal NotVipAmt
        {
            get { return notVipAmt; }
            set { notVipAmt = value; }
        }

    }


    /// <summary>
    /// 客流量统计
    /// </summary>
    public class CustomerFlow
    {
        public Nullable<Int64> vip_count { get; set; }

        public Nullable<Int64> normal_count { get; set; }

    }

    public class DateValue
    {
        public DateTime StartTime { get; set; }

        public DateTime EndTime { get; set; }
    }

    public class FaceAgeData
    {
        public string age_range { get; set; }

        public Nullable<Int64> count { get; set; }

    }

    /// <summary>
    /// Same as FaceAgeData except the label property is named age instead of age_range;
    /// FaceTotalData_Ex uses this shape for its age list.
    /// </summary>
    public class FaceAgeData_Ex
    {
        public string age { get; set; }

        public Nullable<Int64> count { get; set; }
    }

    public class FaceData
    {
        public string FaceID { get; set; }

        public string PicUrl { get; set; }

        public System.Drawing.Image Pic { get; set; }

        public Nullable<int> Age { get; set; }

    }
}
