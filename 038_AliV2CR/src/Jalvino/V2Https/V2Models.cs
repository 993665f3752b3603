namespace Jalvino.V2Https
{
    /// <summary>The secrets of one v2 request: AES key k and iv v, and the random strings the reply must echo.</summary>
    public class f_req_rsp_model
    {
        public string k { get; set; }
        public string v { get; set; }
        public string r { get; set; }
        public string random_str_b { get; set; }
    }

    /// <summary>The RSA-encrypted part of a v2 request (req_rsa_data).</summary>
    public class req_rsa_model
    {
        public string k { get; set; }
        public string v { get; set; }
        public string r { get; set; }
    }

    /// <summary>The AES-encrypted part of a v2 request (req_aes_data).</summary>
    public class req_aes_model
    {
        public string random_str_b { get; set; }
        public string timestamp { get; set; }
    }
}
