namespace FenriVo.Updater
{
    /// <summary>
    /// The proxy as stored in the proxy XML file: every part kept as the user typed it.
    /// </summary>
    public class WebProxyDetailsForXML
    {
        public bool Enabled;
        public string Type;
        public string Host;
        public string Port;
    }
}
