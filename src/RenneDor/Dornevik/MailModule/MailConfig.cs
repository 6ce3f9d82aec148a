/*
 * Holds SMTP settings as plain properties over private fields; MailSender reads all five each time
 * it sends.
 */
using System;

namespace RenneDor.Dornevik.MailModule
{
	[Serializable]
    public class MailConfig
    {

		public string Host {
			get { return host; }
			set { host = value; }
		}
		private string host;

		public string User
		{
			get { return user; }
			set { user = value; }
		}

		private string user;

		public string Password
		{
			get { return password; }
			set { password = value; }
		}

		private string password;
		
		public bool EnableSSL
		{
			get { return enableSSL; }
			set { enableSSL = value; }
		}

		private bool enableSSL;
		
		/// <summary>
		/// Left unset, this is 0, which SmtpClient rejects, so Send returns the failure code.
		/// </summary>
		public int Port
        {
			get { return port;}
			set { port = value; }
        }
		
		private int port;

	}
}
