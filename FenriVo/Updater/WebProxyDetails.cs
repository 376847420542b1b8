using System;

namespace FenriVo.Updater
{
    /// <summary>
    /// The proxy the updater uses: on or off, and its address. A null uri means no proxy is given.
    /// </summary>
    public class WebProxyDetails
    {
        public bool Enabled;
        public Uri uri;

        /// <summary>
        /// Builds Type://Host:Port. A blank part gives null (no proxy); parts that make no valid address
        /// throw UriFormatException.
        /// </summary>
        public Uri CombinePartsIntoUri(string Type, string Host, string Port)
        {
            if (string.IsNullOrWhiteSpace(Type) || string.IsNullOrWhiteSpace(Host) || string.IsNullOrWhiteSpace(Port))
                return null;

            return new Uri(Type + "://" + Host + ":" + Port);
        }
    }
}
