/*
 * Drives an ADSL modem over telnet by sending raw console commands and pulling numbers out of the
 * text it prints. Each query writes a command with WriteLine, which connects and logs in on demand
 * through Telnet_Modems, then collects the reply with Read and splits it into non-empty lines on
 * the inherited delimiters. Values are cut from fixed line indexes and fixed character offsets,
 * and a missing reply or any parse error becomes false or zero instead of an exception.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using FenriVo.CommonClasses.Comms;
using System.Threading;

namespace FenriVo.Telnet
{
    public class Telnet_Zyxel_P_660HW_T : Telnet_Modems
    {
         
       /// <summary>
       /// Raw commands sent as written; GetSyncSpeed and GetChannelData both use the first.
       /// </summary>
       private string rawCMD_GetChannelData = "adsl bert fx dbg";
       private string rawCMD_GetDownstreamAttenuation = "wan adsl dbg";
       private string rawCMD_GetADSLStatus = "wan adsl linedata near";
       private string rawCMD_GetADSLResync = "adsl reset";
       
        public Telnet_Zyxel_P_660HW_T(string Hostname, int Port, string Password) : base(Hostname, Port, Password) { }

        /// <summary>
        /// Keeps appending output through ParseTelnet, sleeping ConnectionTimeout_ms between
        /// rounds, until the text holds ']' or ':', taken as a prompt. It returns null when not
        /// connected, when the state changes mid-read, or when a round adds nothing; e.g. lengths
        /// 0, 40, 40 without a prompt stop on the third round with null.
        /// </summary>
        public override string Read()
        {
            if (TelnetState != TelnetStateEnum.Connected)
            {
                CallErrorRaised("...The modem is not connected.");
                return null;
            }

            var myBuilder = new StringBuilder();
            int lastLength = -1;
            do
            {
                if (TelnetState != TelnetStateEnum.Connected)
                    return null;
                ParseTelnet(myBuilder);
                // No new output during a whole timeout period: give up like a lost connection.
                if (myBuilder.Length == lastLength)
                    return null;
                lastLength = myBuilder.Length;
                Thread.Sleep(ConnectionTimeout_ms);
                // Raises the whole text gathered so far, not just the new part, so listeners see
                // earlier output again each round.
                CallMessageReturned(myBuilder.ToString());
            } while (!myBuilder.ToString().Contains("]") && !myBuilder.ToString().Contains(":"));
            return myBuilder.ToString();
        }

        /// <summary>
        /// Pings the host from the modem and looks only at the second non-empty reply line: true
        /// unless it contains "failure". A null reply or any exception, such as a reply of fewer
        /// than two lines, gives false.
        /// </summary>
        public bool IPExists(string IPAddr = "www.google.com")
        {
            try
            {
                CallData_Requesting("Testing [" +  IPAddr + "] is pingable...");
                WriteLine("ping " + IPAddr);
                string myResponse = Read();
        
                if (myResponse != null)
                {
                    CallData_Received("Succesful!");
                    string[] lineSplit = myResponse.Split(delimiters, StringSplitOptions.RemoveEmptyEntries);
                    string numString = lineSplit[1];


                    return !numString.ToLower().Contains("failure");
                }
                return false;
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// Takes the fourth line of the channel data, drops its first 32 characters and "Kbps",
        /// then parses the rest; e.g. a remainder " 8128 Kbps" gives 8128.
        /// </summary>
        public int GetSyncSpeed()
        {
            try
            {
                CallData_Requesting("Getting data from modem...");
                WriteLine(rawCMD_GetChannelData);
                string myResponse = Read();

                if (myResponse != null)
                {
                    string[] lineSplit = myResponse.Split(delimiters, StringSplitOptions.RemoveEmptyEntries);
                    string numString = lineSplit[3].Remove(0, 32);

                    numString = numString.Replace("Kbps",  "").Trim();
                    CallData_Received("Data received...");
                    return Convert.ToInt32(numString);
                }
                // A null reply and any exception both give 0, so callers get the same value for
                // every failure.
                return 0;
            }
            catch
            {
                return 0;
            }
        }

        /// <summary>
        /// Returns nothing; the reply is left to ExecuteRawCommand.
        /// </summary>
        public void GetChannelData()
        {
            ExecuteRawCommand( rawCMD_GetChannelData);
        }

        public void ResetADSL()
        {
       
            ExecuteRawCommand(rawCMD_GetADSLResync);
        }

        public void GetADSLSyncStatus()
        {
            ExecuteRawCommand(rawCMD_GetADSLStatus);
        }

        /// <summary>
        /// Reads noise from the second line after its first 25 characters and attenuation from the
        /// fourth after 24, removing "dB"; e.g. a remainder " 12 dB" gives 12. Convert.ToInt32
        /// throws on decimals such as "12.5", which lands in the catch.
        /// </summary>
        public DownStreamLineData GetDownStreamLineData()
        {
            DownStreamLineData myData = new DownStreamLineData();
            try
            {
                CallData_Requesting("Getting data from modem...");
                WriteLine(rawCMD_GetDownstreamAttenuation);
                string myResponse = Read();

                // Attenuation for downstream.
                if (myResponse != null)
                {
                    string[] lineSplit = myResponse.Split(delimiters, StringSplitOptions.RemoveEmptyEntries);
                    
                    // Get Noise
                    string noiseString = lineSplit[1].Remove(0, 25);
                    myData.Noise = Convert.ToInt32(noiseString.Replace("dB", "").Trim());

                    // Get Atten
                    string attenString = lineSplit[3].Remove(0, 24);
                    myData.Attenuation = Convert.ToInt32(attenString.Replace("dB", "").Trim());

                    CallData_Received("Data received...");
                    return myData;
                }

                myData.Attenuation = 0;
                myData.Noise = 0;
                return myData;
            }
            catch
            {
                // Both values are reset here because the exception may come after Noise was
                // already parsed.
                myData.Attenuation = 0;
                myData.Noise = 0;
                return myData;
            }
        }
    }

    /// <summary>
    /// Plain holder for the two values; both default to 0, the same values GetDownStreamLineData
    /// returns on failure.
    /// </summary>
    public class DownStreamLineData
    {
         public int Noise;
         public int Attenuation;
    }
}
