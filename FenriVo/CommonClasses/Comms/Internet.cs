/*
 * Reports whether a web request to a fixed public address opens, and treats any exception as no
 * connection.
 */
using System.Net;

namespace FenriVo.CommonClasses.Comms
{
    public class Internet
    {
        public bool CheckForInternetConnection()
        {
			try
			{
				using (var client = new WebClient())
                using (var stream = client.OpenRead("http://www.google.com"))			
		            return true;
			}
			catch 
			{
					return false;
			}
		}
    }
}
