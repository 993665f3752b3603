/*
 * Holds one face record: photo and person identifiers, gender as text, an optional age and an
 * image URL.
 */
namespace FaceRecognition.Model.DeepGlint
{
    public class DgGetFaceList
    {
        /// <summary>
        /// 返回的照片文件信息
        /// </summary>
        public string FaceID { get; set; }

        /// <summary>
        /// 返回的已识别的人员身份标识
        /// </summary>
        public string PersonID { get; set; }

        /// <summary>
        /// 性别
        /// </summary>
        public string Gender { get; set; }

        /// <summary>
        /// Nullable, so a record without an age stays null rather than 0.
        /// </summary>
        public int? Age { get; set; }

        public string ImageUrl { get; set; }
    }
}
