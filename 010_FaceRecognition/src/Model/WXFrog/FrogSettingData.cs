/*
 * Internal holder for one settable address string, null until assigned.
 */
namespace FaceRecognition.Model.WXFrog
{
    internal class FrogSettingData
    {
        /// <summary>
        /// IP地址用于部署
        /// </summary>
        internal string ipAddress { set; get; }
    }
}
