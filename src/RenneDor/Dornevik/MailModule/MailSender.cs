/*
 * Sends a mail message over SMTP using the assigned MailConfig. Send builds a new SmtpClient from
 * Config on every call, so Config must be set first. The outcome comes back as an integer code
 * rather than an exception.
 */
using System;

namespace RenneDor.Dornevik.MailModule
{
	public interface IMailSender
    {
		MailConfig Config
		{
			get;
			set;
		}

		int Send(System.Net.Mail.MailMessage message);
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
			// Any exception, including one from a null Config or a rejected port, is swallowed and
			// reported as the failure code.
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
