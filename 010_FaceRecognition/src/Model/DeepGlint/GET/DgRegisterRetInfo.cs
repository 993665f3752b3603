/*
 * Plain data holder for a registration result: IDs, a name and a status kept as text.
 */
namespace FaceRecognition.Model.DeepGlint.GET
{
    public class DgRegisterRetInfo
    {
        public string RegisterID { get; set; }

        public string RepoID { get; set; }

        public string Name { get; set; }

        public string PersonID { get; set; }

        public string Status { get; set; }
    }
}
