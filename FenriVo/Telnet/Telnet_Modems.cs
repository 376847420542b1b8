/*
 * Adds password login and on-demand connection to the telnet base for modems. WriteLine connects
 * lazily from state NA, and Connect reports success only when Login first sees a reply ending in
 * ':' and then, after the password is sent, one ending in '>' or '#'. Each failed step raises its
 * own event and the error, then disconnects.
 */
using System;
using FenriVo.CommonClasses.Comms;

namespace FenriVo.Telnet
{
    public class Telnet_Modems : TelnetBase
    {
        public event dResponseMessage LoginFailed_NotRequested;
        public event dResponseMessage LoginFailed_BadPW;

        
        /// <summary>
        /// Sent by Login during Connect; Update_ConnectionProperties replaces it for the next
        /// connection.
        /// </summary>
        public string Password;

        public Telnet_Modems(string Hostname, int Port, string Password)
            : base(Hostname, Port)
        {
            // The base constructor already receives host and port; this call adds the password and
            // sets all three again.
            Update_ConnectionProperties(Hostname, Port, Password);
        }

        public void Update_ConnectionProperties(string Hostname, int Port, string Password)
        {
            this.Hostname = Hostname;
            this.Port = Port;
            this.Password = Password;
        }

        public override void WriteLine(string cmd)
        {
            try
            {
                // Writes are dropped without error while connecting or disconnecting, so a command
                // sent during that time is lost.
                if (TelnetState == TelnetStateEnum.Connecting || TelnetState == TelnetStateEnum.Disconnecting)
                    return;

                // In state NA the command is sent only if Connect, and so Login, succeeds; in any
                // other state it is skipped.
                if (TelnetState == TelnetStateEnum.Connected || (TelnetState == TelnetStateEnum.NA && Connect()))
                    Write(cmd + "\n");
            }
            catch (Exception ex)
            {
                CallErrorRaised(ex.Message);
            }
        }

        public override bool Connect()
        {
            if (base.Connect())
            {
                // Connect reports true only when the login succeeds.
                return Login(Password);
            }

            return false;
        }

        public bool Login(string Password)
        {
            LoginStatus = LoginStatusEnum.LoggingIn;

            // A null from Read counts as empty text, which fails the ':' test below.
            string strResult = Read() ?? "";

            if (!strResult.TrimEnd().EndsWith(":"))
            {
                if (LoginFailed_NotRequested != null)
                {
                    LoginFailed_NotRequested("Password not requested");
                }

                CallErrorRaised("Password not requested");

                Disconnect();

                return false;
            }

            WriteLine(Password);

            strResult = Read() ?? "";


            string strCheck = strResult.TrimEnd();
            // Keeps only the last character after trailing whitespace is removed; an empty reply
            // gives "" and counts as a bad password.
            strCheck = strCheck.Length > 0 ? strCheck.Substring(strCheck.Length - 1, 1) : "";
            if (strCheck != ">" && strCheck != "#" )
            {
                if (LoginFailed_BadPW != null)
                    LoginFailed_BadPW("Bad password");

                CallErrorRaised("Bad Password");
                Disconnect();

                return false;
            }
            
            // Reached only after both prompts match.
            LoginStatus = LoginStatusEnum.LoggedIn;
            return true;
        }
    }
}
