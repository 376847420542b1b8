/*
 * Reads identifying details of the local machine: the physical address and the gateway of the
 * first network interface that is up, and the machine name. The network queries return an empty
 * string when enumeration throws, and null when no interface qualifies.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using System.Net.NetworkInformation;

namespace FenriVo.CommonClasses
{
    public class Hardware
    {
        #region Methods
        public string MacAddress()
        {

            try
            {
                // Takes the first operational interface in enumeration order;
                // PhysicalAddress.ToString writes the bytes as hex digits with no separators.
                var myInterfaces = NetworkInterface.GetAllNetworkInterfaces()
                                    .Where(xNetworkInterface => xNetworkInterface.OperationalStatus == OperationalStatus.Up)
                                    .Select(xNetworkInterface => xNetworkInterface.GetPhysicalAddress().ToString())
                                    .FirstOrDefault();
                return myInterfaces;
            }
            catch
            {
                return "";
            }
        }
        public string GateWayTCPIP()
        {

            try
            {
                // Interfaces without a gateway are filtered out first, so the [0] index always
                // finds an entry.
                var myInterfaces = NetworkInterface.GetAllNetworkInterfaces()
                                    .Where(xNetworkInterface => xNetworkInterface.OperationalStatus == OperationalStatus.Up && xNetworkInterface.GetIPProperties().GatewayAddresses.Count > 0)
                                    .Select(xNetworkInterface => xNetworkInterface.GetIPProperties().GatewayAddresses[0].Address.ToString())
                                    .FirstOrDefault();
                return myInterfaces;
            }
            catch
            {
                return "";
            }
        }
        public string MachineName()
        {
            return System.Environment.MachineName;
        }
        #endregion
    }
}
