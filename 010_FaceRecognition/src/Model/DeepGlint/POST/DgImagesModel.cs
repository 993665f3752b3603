/*
 * Wraps a single image URL in its own object.
 */
namespace FaceRecognition.Model.DeepGlint.POST
{
    public class DgImagesModel
    {
        public string URL { get; set; }

    }
}
