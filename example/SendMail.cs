#:project ../src/RenneDor/Dornevik/Dornevik.csproj
using System.Net.Mail;
using RenneDor.Dornevik.MailModule;

// dotnet run example/SendMail.cs -- HOST PORT USER PASSWORD FROM TO SUBJECT BODY [ssl]
IMailSender sender = new MailSender();
// Any ninth argument, whatever its text, turns SSL on.
sender.Config = new MailConfig
{
	Host = args[0],
	Port = int.Parse(args[1]),
	User = args[2],
	Password = args[3],
	EnableSSL = args.Length > 8
};
// Prints 0 when the mail was sent and 1 on any failure.
Console.WriteLine(sender.Send(new MailMessage(args[4], args[5], args[6], args[7])));
