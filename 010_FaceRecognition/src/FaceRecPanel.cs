/*
 * Declares a generic one-argument function delegate and an image-plus-status callback.
 */
namespace FaceRecognition
{
    public delegate T FaceRecDel<T, S>(S param);

    public delegate void MicroImgaeDel(string image, int status);
}
