/*
 * Holds one proxy-details object, created at construction so it starts non-null.
 */
namespace FenriVo.Updater
{
    public class ProxyXML
    {
        public WebProxyDetailsForXML ProxyDetails = new WebProxyDetailsForXML();

        public ProxyXML()
        {
        }
    }
}
