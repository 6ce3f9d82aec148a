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
		
		public int Port
        {
			get { return port;}
			set { port = value; }
        }
		
		private int port;

	}

	//Defining the sender
	public class MailSender : IMailSender
    {
		private MailConfig config;

		public MailSender()
        {}
         
		public MailConfig Config
        {
			get
            {
				return config;
            }
			set
            {
				config = value;
			}
		}

		public int Send(System.Net.Mail.MailMessage message)
		{
			try
			{
		
				System.Net.Mail.SmtpClient client = new System.Net.Mail.SmtpClient(this.Config.Host);
				client.Credentials = new System.Net.NetworkCredential(this.Config.User, this.Config.Password);

				client.Port = this.Config.Port;
				client.EnableSsl = this.Config.EnableSSL;

				//Sending the email
				client.Send(message);
				return RenneDor.Dornevik.Core.OnoGameErrorMessage.ONO_EMAIL_SUCCESS;
			}
			catch (Exception)
			{
			}
			return RenneDor.Dornevik.Core.OnoGameErrorMessage.ONO_EMAIL_FAILED; 
		}


	}
}
