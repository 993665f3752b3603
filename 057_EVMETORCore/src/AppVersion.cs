using System;

namespace EVMETOR.Core
{
    /// <summary>
    /// A program version (major.minor.build.revision) as the products show it.
    /// </summary>
    public class AppVersion
    {
        private readonly Version _version;

        private AppVersion(Version version)
        {
            _version = version;
        }

        /// <summary>Parses "1.2.3.4"; text that is no version gives null, or 0.0.0.0 with returnDefault.</summary>
        public static AppVersion TryParse(string text, bool returnDefault)
        {
            Version v;
            if (Version.TryParse((text ?? "").Trim(), out v)) return new AppVersion(v);
            return returnDefault ? new AppVersion(new Version(0, 0, 0, 0)) : null;
        }

        public override string ToString()
        {
            return _version.ToString();
        }
    }
}
