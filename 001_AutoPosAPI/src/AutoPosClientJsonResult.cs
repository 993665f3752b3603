namespace AutoPosAPI
{
    /// <summary>
    /// Result wrapper handed back by the function set through IAPIInit.SetPelneRixFunc; the
    /// lower-case status flag is false until a caller sets it.
    /// </summary>
    public class PelneRixRefData<T>
    {
        public bool status { set; get; }
        public string Msg { set; get; }
        public T Data { set; get; }
    }

    /// <summary>
    /// Generic result whose payload travels in Msg rather than in a separate data field.
    /// </summary>
    public class AutoMainRefData<T>
    {
        /// <summary>
        /// Starts false, so a result that is never set reads as not successful.
        /// </summary>
        private bool _status = false;
        public bool Status
        {
            set
            {
                _status = value;
            }
            get
            {
                return _status;
            }
        }
        public T Msg { set; get; }
    }
}
