/*
 * Two plain property holders: a reply code with its metainfo string, and bizTid.
 */
namespace FaceRecognition
{
    public class AbcpGetMetaInfoResponse
    {
        public int code { get; set; }
        public string metainfo { get; set; }
    }

    public class Metainfo
    {
        public string bizTid { get; set; }
    }
}
