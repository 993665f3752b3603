using System;

namespace JALVINO.XN6.PublicComponent
{
    public partial class GlobalVar
    {
        private static string _serverLocalPath;

        /// <summary>
        /// The web site's folder on the server (export files go below it); the program's base directory unless
        /// the host sets it.
        /// </summary>
        public static string ServerLocalPath
        {
            get { return string.IsNullOrEmpty(_serverLocalPath) ? AppDomain.CurrentDomain.BaseDirectory : _serverLocalPath; }
            set { _serverLocalPath = value; }
        }
    }
}
