/*
 * Flat set of string settings for the takeaway link: a secret key and offset, a shop id, a
 * platform value and six poiId fields with different prefixes.
 */
namespace Jalvino.eShop.TaskOutLib.Dto
{
    public class wm_params_dto
    {
        public string wm_SecretKey { get;set;}
        public string wm_SecretOffset { get; set; }
        public string wmshopid { get; set; }
        public string wmplatform { get; set; }
        public string mt_poiId { get; set; }
        public string elm_poiId { get; set; }
        public string mtr_poiId { get; set; }
        public string ele_poiId { get; set; }

        public string dy_poiId { get; set; }

        public string jd_poiId { get; set; }
    }
}
