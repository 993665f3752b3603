namespace FaceRecognition.Model.ReadSense
{
}
