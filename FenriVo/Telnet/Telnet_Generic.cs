/*
 * Logs in over telnet, sending the username and then the password, each only after the output read
 * so far ends with the expected prompt.
 */
using System;

namespace FenriVo.Telnet
{
	public class Telnet_Generic : global::FenriVo.Telnet.TelnetBase
	{
		public Telnet_Generic(string Hostname, int Port): base(Hostname, Port)
		{
		}

		public string Login(string Username, string Password)
		{
			string text = base.Read();
			if (!text.TrimEnd(new char[0]).EndsWith(global::f.a(33336)))
			{
				throw new Exception(global::f.a(36853));
			}
			base.WriteLine(Username);
			// Appending keeps the whole exchange, which is returned.
			text += base.Read();
			if (!text.TrimEnd(new char[0]).EndsWith(global::f.a(33336)))
			{
				throw new Exception(global::f.a(36825));
			}
			base.WriteLine(Password);
			text += base.Read();
			return text;
		}

	}
}
