/*
 * Talks to a telnet server over one TcpClient and keeps a connection state and a login state that
 * raise events as they change. Connect opens the socket, and WriteLine sends a command, connecting
 * first if the client is disconnected. Read gathers the reply through ParseTelnet, which strips
 * telnet negotiation bytes out of the stream and answers them. ExecuteRawCommand pairs one
 * WriteLine with one Read. Every change of TelnetState is also copied into the static
 * GlobalTelnetState, which all instances share, so it reflects whichever instance changed state
 * last.
 */
using System;
using System.Net.Sockets;

namespace FenriVo.Telnet
{
    public class TelnetBase
    {
        public string Hostname;
        public int Port;

        protected TcpClient tcpSocket;
        /// <summary>
        /// Within this class it is used only as the pause Read takes between passes over the
        /// socket, not as a limit on Connect.
        /// </summary>
        public int ConnectionTimeout_ms = 1000;

        #region ------ Variables and Constructors ------

        private LoginStatusEnum loginStatus;
        /// <summary>
        /// Each assignment raises the event matching the new value, even when the value is
        /// unchanged.
        /// </summary>
        public LoginStatusEnum LoginStatus
        {
            get
            {
                return this.loginStatus;
            }
            set
            {
                this.loginStatus = value;
                switch (value)
                {
                    case LoginStatusEnum.LoggedOut:
                        LoggedOut?.Invoke("Logged Out");
                        break;
                    case LoginStatusEnum.LoggingIn:
                        LoggingIn?.Invoke("Logging In");
                        break;
                    case LoginStatusEnum.LoggedIn:
                        LoggedIn?.Invoke("Logged In");
                        break;
                    case LoginStatusEnum.LoggingOut:
                        LoggingOut?.Invoke("Logging Out");
                        break;
                }
            }
        }
        private TelnetStateEnum telnetState;
        public TelnetStateEnum TelnetState
        {
            get
            {
                return this.telnetState;
            }
            set
            {
                this.telnetState = value;

                // Update Global at same time
                switch (value)
                {
                    // Disconnected is the only state that also changes LoginStatus, which raises
                    // LoggedOut. AssumeDisconnected falls to the default branch, leaving
                    // LoginStatus and GlobalTelnetState as they were.
                    case TelnetStateEnum.Disconnected:
                        LoginStatus = LoginStatusEnum.LoggedOut;
                        GlobalTelnetState = TelnetStateEnum.Disconnected;
                        break;
                    case TelnetStateEnum.Connecting:
                        GlobalTelnetState = TelnetStateEnum.Connecting;
                        break;
                    case TelnetStateEnum.Connected:
                        GlobalTelnetState = TelnetStateEnum.Connected;
                        break;
                    case TelnetStateEnum.Disconnecting:
                        GlobalTelnetState = TelnetStateEnum.Disconnecting;
                        break;
                    default:
                        break;
                }
            }
        }
        // This variable is controlled by the last telnet connection to have its TelnetState set.
        private static TelnetStateEnum _GlobalTelnetState;

        public static TelnetStateEnum GlobalTelnetState
        {
            get
            {
                return _GlobalTelnetState;
            }
            set
            {
                _GlobalTelnetState = value;
            }
        }


        protected char[] delimiters = new char[] { '\r', '\n' };


        /// <summary>
        /// Only stores the target; no socket is opened until Connect or WriteLine runs.
        /// </summary>
        public TelnetBase(string Hostname, int Port)
        {
            // Store Hostname and Port in memory
            Update_ConnectionProperties(Hostname, Port);

        }

        public void Update_ConnectionProperties(string Hostname, int Port)
        {
            this.Hostname = Hostname;
            this.Port = Port;
        }

        public delegate void dResponseMessage(string EventMessage);

        public event dResponseMessage MessageReturned;

        /// <summary>
        /// These helpers are needed because C# lets only the declaring class raise its events, so a
        /// derived class must go through them.
        /// </summary>
        protected void CallData_Received(string EventMessage)
        {
            Data_Received?.Invoke(EventMessage);
        }
        protected void CallData_Requesting(string EventMessage)
        {
            Data_Requesting?.Invoke(EventMessage);
        }

        protected void CallErrorRaised(string EventMessage)
        {
            ErrorRaised?.Invoke(EventMessage);
        }
        protected void CallMessageReturned(string EventMessage)
        {
            MessageReturned?.Invoke(EventMessage);
        }

        #endregion

        #region ------ Events ------

        public event dResponseMessage Connected;

        public event dResponseMessage Connecting;

        public event dResponseMessage Disconnected;

        public event dResponseMessage Disconnecting;

        public event dResponseMessage LoggedOut;

        public event dResponseMessage LoggingIn;

        public event dResponseMessage LoggedIn;

        public event dResponseMessage LoggingOut;
        public event dResponseMessage Data_Requesting;
        public event dResponseMessage Data_Received;
        public event dResponseMessage ErrorRaised;

        #endregion

        #region ------ Connection Subs ------

        public virtual bool Connect()
        {
            try
            {
                TelnetState = TelnetStateEnum.Connecting;
                Connecting?.Invoke("Connecting");
                // This constructor connects at once and throws if the host cannot be reached,
                // which sends control to the catch.
                tcpSocket = new TcpClient(Hostname, Port);
                TelnetState = TelnetStateEnum.Connected;
                Connected?.Invoke("Connected");
                return true; ;
            }
            catch (Exception ex)
            {
                // Setting Disconnected also raises LoggedOut through LoginStatus, before the
                // Disconnected and ErrorRaised events fire.
                TelnetState = TelnetStateEnum.Disconnected;
                Disconnected?.Invoke("Disconnected");
                ErrorRaised?.Invoke(ex.Message);
                return false;
            }

        }

        public bool Disconnect()
        {
            try
            {
                TelnetState = TelnetStateEnum.Disconnecting;
                Disconnecting?.Invoke("Disconnecting");
                if (tcpSocket != null)
                {
                    tcpSocket.Close();
                    Disconnecting?.Invoke("Tcp Socket Closed");
                    // The socket is polled until it no longer reports Connected, with a progress
                    // event on each pass, so this call blocks until then.
                    FenriVo.CommonClasses.DateMethods.Pause(4);
                    while (tcpSocket.Connected)
                    {
                        FenriVo.CommonClasses.DateMethods.Pause(1);
                        Disconnecting?.Invoke("Tcp Socket Still Closing");
                    }                                    
                }
                TelnetState = TelnetStateEnum.Disconnected;
                Disconnected?.Invoke("Disconnected");
                return true;
            }
            catch (Exception ex)
            {
                // On failure the state becomes AssumeDisconnected, from which WriteLine neither
                // writes nor reconnects.
                TelnetState = TelnetStateEnum.AssumeDisconnected;
                Disconnected?.Invoke("Assume Disconnected");
                ErrorRaised?.Invoke(ex.Message);
                return false;
            }


        }

        #endregion

        #region ------ Read & Write Subs ------

        public virtual void WriteLine(string cmd)
        {

            if (TelnetState == TelnetStateEnum.Connecting || TelnetState == TelnetStateEnum.Disconnecting) return;

            // Connect runs only when the state is Disconnected, and the command is sent only if it
            // succeeds; in AssumeDisconnected nothing is sent.
            if (TelnetState == TelnetStateEnum.Connected || (TelnetState == TelnetStateEnum.Disconnected && Connect()))
            {
                Write(cmd + "\n");
            }

        }
        /// <summary>
        /// Raises ErrorRaised and returns null when not connected; otherwise it returns all the
        /// text read, which may be empty.
        /// </summary>
        public virtual string Read()
        {
            if (TelnetState != TelnetStateEnum.Connected)
            {
                ErrorRaised?.Invoke("Cannot read where there is no connection");
                return null;
            }

            System.Text.StringBuilder RawTelnetLogReturn = new System.Text.StringBuilder();
            // Each pass reads whatever bytes are waiting, sleeps ConnectionTimeout_ms, and loops
            // again only if more bytes arrived in the meantime. With the default 1000 ms, a reply
            // that has not started within the first second gives an empty result. A reply whose
            // pieces each arrive before the next check is joined into one. MessageReturned fires
            // after every pass with the text gathered so far.
            do
            {
                ParseTelnet(RawTelnetLogReturn);
                System.Threading.Thread.Sleep(this.ConnectionTimeout_ms);
                MessageReturned?.Invoke(RawTelnetLogReturn.ToString());
            } while (tcpSocket.Available > 0);

            return RawTelnetLogReturn.ToString();
        }
        protected void Write(string cmd)
        {
            if (TelnetState != TelnetStateEnum.Connected)
            {
                ErrorRaised?.Invoke("Cannot write where there is no connection");
                return;
            }

            // Encoding.ASCII turns any character outside ASCII into a question mark, so only ASCII
            // commands reach the server unchanged.
            byte[] buf = System.Text.Encoding.ASCII.GetBytes(cmd.Replace("\0xFF", "\0xFF\0xFF"));
            tcpSocket.GetStream().Write(buf, 0, buf.Length);
        }

        /// <summary>
        /// Reads only the bytes already waiting and never blocks for more. Plain bytes are appended
        /// to the builder as characters. An IAC byte starts a command sequence, which is consumed
        /// and not appended.
        /// </summary>
        protected void ParseTelnet(System.Text.StringBuilder sb)
        {
            while (tcpSocket.Available > 0)
            {
                int input = tcpSocket.GetStream().ReadByte();
                switch (input)
                {
                    case -1:
                        break;
                    case (int)Enums.Verbs.IAC:
                        // interpret as command
                        int inputverb = tcpSocket.GetStream().ReadByte();
                        // ReadByte returns -1 at the end of the stream; in that case the partial
                        // sequence is dropped.
                        if (inputverb == -1) break;
                        switch (inputverb)
                        {
                            case (int)Enums.Verbs.IAC:
                                //literal IAC = 255 escaped, so append char 255 to string
                                sb.Append((char)inputverb);
                                break;
                            // A verb not listed here is read and discarded, with no reply.
                            case (int)Enums.Verbs.DO:
                            case (int)Enums.Verbs.DONT:
                            case (int)Enums.Verbs.WILL:
                            case (int)Enums.Verbs.WONT:
                                // reply to all options with "WONT", unless it is SGA (suppress go ahead)
                                int inputoption = tcpSocket.GetStream().ReadByte();
                                if (inputoption == -1) break;
                                tcpSocket.GetStream().WriteByte((byte)Enums.Verbs.IAC);
                                // SGA is accepted: DO SGA is answered with WILL SGA, and any other
                                // verb with DO SGA. Every other option is refused: DO X gets WONT
                                // X, while DONT, WILL or WONT X all get DONT X. The option byte is
                                // sent back after the verb.
                                if (inputoption == (int)Enums.Options.SGA)
                                    tcpSocket.GetStream().WriteByte(inputverb == (int)Enums.Verbs.DO ? (byte)Enums.Verbs.WILL : (byte)Enums.Verbs.DO);
                                else
                                    tcpSocket.GetStream().WriteByte(inputverb == (int)Enums.Verbs.DO ? (byte)Enums.Verbs.WONT : (byte)Enums.Verbs.DONT);
                                tcpSocket.GetStream().WriteByte((byte)inputoption);
                                break;
                        }
                        break;
                    // Each byte is cast straight to a char, so it maps to the character with the
                    // same code.
                    default:
                        sb.Append((char)input);
                        break;
                }
            }
        }

        #endregion




        /// <summary>
        /// Returns false when nothing could be read, for example because the command was not sent
        /// and no connection exists. The full reply goes to MessageReturned once more, after the
        /// per-pass events that Read has already raised.
        /// </summary>
        public bool ExecuteRawCommand(string Command)
        {
            try
            {
                Data_Requesting?.Invoke("Requesting Data");
                WriteLine(Command);
                // Clear Buffer before new command into line - sooo important
                string dataReceived = Read();
                if (dataReceived == null) return false;
                MessageReturned?.Invoke(dataReceived);
                Data_Received?.Invoke("Data Returned from TCPIP Loop");
                return true;
            }
            catch (Exception ex)
            {
                ErrorRaised?.Invoke(ex.Message);
                MessageReturned?.Invoke(ex.Message);
                return false;
            }

        }

    }
}
