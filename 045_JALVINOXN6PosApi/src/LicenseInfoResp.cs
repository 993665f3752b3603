/*
 * Models a license lookup reply: a success flag and message wrapping one license record with key,
 * serial, product, branch and headquarters fields.
 */
namespace JALVINO.XN6.PosApi
{
    public class LicenseInfoResp
    {
        public bool success { get; set; }
        public string message { get; set; }
        public LicenseInfo data { get; set; }
    }
    public class LicenseInfo
    {
        public string KeyId { get; set; }
        public string SerialNo { get; set; }
        public string ProductVerNo { get; set; }
        public string UserNum { get; set; }
        /// <summary>
        /// ProductId is the only numeric field here; all the other license fields are strings.
        /// </summary>
        public int ProductId { get; set; }
        public string ProductName { get; set; }
        public string BranchFlag { get; set; }
        public string IdHq { get; set; }

        public string ElectronicScaleSqlVersion { get; set; }
    }
}
