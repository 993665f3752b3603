namespace JALVINO.BACKUP.Application
{
    /// <summary>
    /// Answer of the backup service. A new response stands for success: BackupAppService returns one when its write
    /// has run, and a failure comes back as an exception instead.
    /// </summary>
    public class CommonResponse
    {
        public CommonResponse()
        {
            success = true;
        }

        public bool success { get; set; }

        public string message { get; set; }
    }

    public class CommonResponse<T> : CommonResponse
    {
        public T data { get; set; }
    }
}
