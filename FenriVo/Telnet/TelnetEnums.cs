/*
 * Connection and login states, plus the byte values used in Telnet option negotiation.
 */
namespace FenriVo.Telnet
{
    public enum TelnetStateEnum
    {
        NA,
        Connecting,
        Connected,
        Disconnecting,
        Disconnected,
        AssumeDisconnected
    }

    public enum LoginStatusEnum
    {
        LoggedOut,
        LoggingIn,
        LoggedIn,
        LoggingOut
    }

    /// <summary>
    /// Telnet protocol bytes (RFC 854 commands, RFC 858 option).
    /// </summary>
    public class Enums
    {
        /// <summary>
        /// A command goes out as IAC, then the verb, then the option byte; for example, 255 251 3
        /// is WILL for SGA.
        /// </summary>
        public enum Verbs
        {
            WILL = 251,
            WONT = 252,
            DO = 253,
            DONT = 254,
            IAC = 255
        }

        public enum Options
        {
            SGA = 3
        }
    }
}
