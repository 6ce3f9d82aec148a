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
}
