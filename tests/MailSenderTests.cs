/*
 * Runs MailSender against a local test SMTP server and checks both the status code Send returns
 * and what the server actually stored.
 */
using System.Net.Mail;
using netDumbster.smtp;
using RenneDor.Dornevik.Core;
using RenneDor.Dornevik.MailModule;
using Xunit;

public class MailSenderTests
{
	// A fresh server each case: MailSender keeps its connection open.
	[Theory]
	[InlineData(false, OnoGameErrorMessage.ONO_EMAIL_SUCCESS, 1)]
	[InlineData(true, OnoGameErrorMessage.ONO_EMAIL_FAILED, 0)]
	public void SendReturnsCodeAndServerHoldsWhatArrived(bool ssl, int code, int received)
	{
		using var server = SimpleSmtpServer.Start();
		IMailSender sender = new MailSender();
		sender.Config = new MailConfig { Host = "localhost", Port = server.Configuration.Port, User = "u", Password = "p", EnableSSL = ssl };
		Assert.Equal(code, sender.Send(new MailMessage("a@example.com", "b@example.com", "Hello", "Body")));
		// The server's stored count checks delivery apart from the return code, so a success code
		// with no message stored still fails the case.
		Assert.Equal(received, server.ReceivedEmailCount);
		if (received > 0)
			Assert.Equal("b@example.com", server.ReceivedEmail[0].ToAddresses[0].Address);
	}
}
