namespace JALVINO.BACKUP.Application
{
    /// <summary>
    /// One call to the backup service: who sends it (AppCode, Client, LockNo), the sub-action that picks the
    /// statement (Action), the service address (Endpoint) and the record as JSON text (Content).
    /// </summary>
    public class RequestContext
    {
        public string AppCode { get; set; }

        /// <summary>客户正式库: the client id that t_sys_system maps to its backup database</summary>
        public string Client { get; set; }

        public string LockNo { get; set; }

        public string Action { get; set; }

        public string Endpoint { get; set; }

        public string Content { get; set; }
    }
}
