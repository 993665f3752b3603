using System.Collections.Generic;

namespace FaceRecognition.Model.DeepGlint.POST
{
    /// <summary>
    /// Body for registering one person into repository RepoID; photos are passed only as URLs,
    /// never as image bytes.
    /// </summary>
    public class DgRegister
    {
        /// <summary>
        /// 人员库ID
        /// </summary>
        public string RepoID { get; set; }

        /// <summary>
        /// 此参数将在给定的RepoID下建立NameIndex索引
        /// </summary>
        public string Name { get; set; }

        /// <summary>
        /// 此参数将进行相似度搜索，查询平台已注册人员
        /// </summary>
        public string ExternalID { get; set; }

        public string Comment { get; set; }

        /// <summary>
        /// 用于注册人脸照片的图片url , 最多注册3张照片
        /// </summary>
        public List<DgImagesModel> Images { get; set; }

        /// <summary>
        /// 如果参数值无效则随机产生一个PersonID
        /// </summary>
        public string ForcePersonID { get; set; }
    }
}
