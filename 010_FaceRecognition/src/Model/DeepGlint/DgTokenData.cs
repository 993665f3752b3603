namespace FaceRecognition.Model.DeepGlint
{
    /// <summary>
    /// DeepGlint
    /// </summary>
    public class DgTokenData
     {
        // ak
        public string access_key { get; set; }
        // SK
        public string secret_key { get; set; }

        // code
        public string authkey { get; set; }

    }
}
