/*
 * One install setting: id, value, title, a password flag, and a Validate string paired with
 * FailedMsg.
 */
namespace AutoPosAPI.Model
{
    [System.Serializable]
    public class InstallParam
    {
        public string Id { set; get; }

        public string Value { set; get; }

        public bool IsPassword { set; get; }

        public string Title { set; get; }

        public string Validate { set; get; }

        public string FailedMsg { set; get; }
    }
}
