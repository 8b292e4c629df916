/*
 * Builds plain-text emails from template files named in the application settings and sends them
 * through System.Web.Mail. SendWelcomeEmail picks a template by the new user's permission code,
 * fills in greeting, credentials and, for transcription managers, an office identifier, then mails
 * it with sender, Bcc and subject from settings or built-in defaults. SendScanEmail fills a
 * system-report template with machine details and mails it to a fixed address. Both set the SMTP
 * server from EmailServer before sending and swallow every exception, so callers never learn that
 * a mail was not sent.
 */
using System;
using System.IO;
using System.Configuration;
using System.Web.Mail;
using log4net;
using log4net.Config;
using TORVORIA.BusinessObjects.Entities;
using TORVORIA.BusinessRules.Security;

namespace TORVORIA.BusinessRules.Utilities
{
	public class MailManager
	{
		private static readonly ILog log = LogManager.GetLogger(typeof(MailManager));

		public MailManager()
		{
			// Loads log4net settings from the application config; the static send methods never
			// call this, so their debug output depends on log4net being configured elsewhere or on
			// creating an instance.
			XmlConfigurator.Configure();
		}

		/// <summary>
		/// Receives the newUser's Permission/ACL Code and according to that
		/// sends out to the particular website for the related User Account.
		/// </summary>
		/// <param name="newUser">Person Business Entity</param>
		/// <param name="userName">string</param>
		/// <param name="password">string</param>
		/// <param name="acl">int</param>
		/// <param name="officeID">int</param>
		public static void SendWelcomeEmail(Person newUser, string userName, string password, int acl, int officeID)
		{
			try
			{
				// With a null or empty Email the method returns quietly and sends nothing.
				if(newUser.Email != null && newUser.Email != "")
				{
					string strEmail = null;
					// The Acl wraps the raw permission code so the role flags below can be read.
					// The first role whose flag is true and whose template setting exists wins; a
					// role without a setting falls through to the next check, and if none match
					// strEmail stays null and no mail goes out.
					Acl acl2 = new Acl();
					acl2.PermissionCode = acl;
					// Preparing Text for MTV users
					if(acl2.IsTranscriptionManager && ConfigurationSettings.AppSettings["WelcomeEmailMTV"] != null)
					{
						// The setting's value is the path of the template file, read whole into
						// memory.
						StreamReader mySR = new StreamReader(ConfigurationSettings.AppSettings["WelcomeEmailMTV"]);
						strEmail = mySR.ReadToEnd();
					}
						// Preparing Text for SELNERIO users (Transcriber)
					else if(acl2.IsTranscriber && ConfigurationSettings.AppSettings["WelcomeEmailSELNERIO"] != null)
					{
						StreamReader mySR = new StreamReader(ConfigurationSettings.AppSettings["WelcomeEmailSELNERIO"]);
						strEmail = mySR.ReadToEnd();
					}
						// Practictioner (CP)
					else if(acl2.IsPractitioner && ConfigurationSettings.AppSettings["WelcomeEmailCP"] != null)
					{
						StreamReader mySR = new StreamReader(ConfigurationSettings.AppSettings["WelcomeEmailCP"]);
						strEmail = mySR.ReadToEnd();
					}
						// Office Manager (OM)
					else if(acl2.IsOfficeManager && ConfigurationSettings.AppSettings["WelcomeEmailOM"] != null)
					{
						StreamReader mySR = new StreamReader(ConfigurationSettings.AppSettings["WelcomeEmailOM"]);
						strEmail = mySR.ReadToEnd();
					}
						// Office Staff (OS)
					else if(acl2.IsOfficeStaff && ConfigurationSettings.AppSettings["WelcomeEmailOS"] != null)
					{
						StreamReader mySR = new StreamReader(ConfigurationSettings.AppSettings["WelcomeEmailOS"]);
						strEmail = mySR.ReadToEnd();
					}
					
					log.Debug("strEmail: "+strEmail);

					// sending email
					if(strEmail != null)
					{

						// Any title whose lowercase form contains "dr" switches the greeting to
						// the last name: Title "Dr", LastName "Lee" puts "Dr. Lee" in place of
						// %FIRSTNAME%; otherwise the first name is used. A null Title throws here
						// and the catch below drops the mail.
						if(newUser.Title.ToLower().IndexOf("dr") >= 0)
						{
							strEmail = strEmail.Replace("%FIRSTNAME%", "Dr. "+newUser.LastName);
						}
						else
						{
							strEmail = strEmail.Replace("%FIRSTNAME%", newUser.FirstName);
						}
						strEmail = strEmail.Replace("%USERNAME%", userName);
						strEmail = strEmail.Replace("%PASSWORD%", password);

						// Only transcription managers get %MTVENDORID%, filled with the OfficeUID
						// of the Office built from officeID; other templates keep the token as
						// written.
						if(acl2.IsTranscriptionManager)
						{
							Office officeObj = new Office(officeID, "");
							strEmail = strEmail.Replace("%MTVENDORID%", officeObj.OfficeUID);
						}

						MailMessage mm = new MailMessage();

						mm.From = SupportMailFrom;
						mm.To = newUser.Email;
						mm.Bcc = SupportMailBcc;
						mm.BodyFormat = MailFormat.Text;
						mm.Priority = MailPriority.Normal;
						mm.Subject = SupportMailSubject;
						mm.Body = strEmail;
						log.Debug("Old SMTP Server: "+SmtpMail.SmtpServer);
						// SmtpMail.SmtpServer is a static, process-wide setting, so it is assigned
						// right before each send.
						SmtpMail.SmtpServer = ConfigurationSettings.AppSettings["EmailServer"];
						log.Debug("New SMTP Server: "+SmtpMail.SmtpServer);
						SmtpMail.Send(mm);
						log.Debug("Welcome mail sent!");
					}
				}
			}
			catch(Exception)
			{
				/* Do nothing! We do not need to notify anyone about this 
				 * exception. */
			}
		}
		/// <summary>
		/// Sender, Bcc and subject each read their own setting and fall back to a built-in value
		/// when it is missing or empty.
		/// </summary>
		private static string SupportMailFrom
		{
			get
			{
				if(ConfigurationSettings.AppSettings["SupportMailFrom"] == null || ConfigurationSettings.AppSettings["SupportMailFrom"] == "")
					return "support@portal.example";
				else
					return ConfigurationSettings.AppSettings["SupportMailFrom"];
			}
		}

		private static string SupportMailBcc
		{
			get
			{
				if(ConfigurationSettings.AppSettings["SupportMailBcc"] == null || ConfigurationSettings.AppSettings["SupportMailBcc"] == "")
					return "staff-a@portal.example;staff-b@portal.example";
				else
					return ConfigurationSettings.AppSettings["SupportMailBcc"];
			}
		}

		private static string SupportMailSubject
		{
			get
			{
				if(ConfigurationSettings.AppSettings["SupportMailSubject"] == null || ConfigurationSettings.AppSettings["SupportMailSubject"] == "")
					return "Welcome to FenreRo!";
				else
					return ConfigurationSettings.AppSettings["SupportMailSubject"];
			}
		}

		#region SendScanEmail
		public static void SendScanEmail(string user, string cpu, string os, string ram, string hdd, string usb, string browser, string word, string dotnet, string bandwidth, string message)
		{
			try
			{
				string strEmail = null;
				// Without a ScanEmail setting strEmail stays null and the method returns without
				// sending.
				if(ConfigurationSettings.AppSettings["ScanEmail"] != null)
				{
					StreamReader mySR = new StreamReader(ConfigurationSettings.AppSettings["ScanEmail"]);
					strEmail = mySR.ReadToEnd();
				}

				// sending email
				if(strEmail != null)
				{
	
					// Each %TOKEN% is replaced everywhere it occurs with the matching argument.
					strEmail = strEmail.Replace("%USER%", user);	
					strEmail = strEmail.Replace("%CPU%", cpu);
					strEmail = strEmail.Replace("%OS%", os);
					strEmail = strEmail.Replace("%RAM%", ram);
					strEmail = strEmail.Replace("%HDD%", hdd);
					strEmail = strEmail.Replace("%USB%", usb);
					strEmail = strEmail.Replace("%BROWSER%", browser);
					strEmail = strEmail.Replace("%WORD%", word);
					strEmail = strEmail.Replace("%DOTNET%", dotnet);
					strEmail = strEmail.Replace("%BANDWIDTH%", bandwidth);
					strEmail = strEmail.Replace("%MESSAGE%", message);

					MailMessage mm = new MailMessage();

					mm.From = "systemscan@portal.example";
					mm.To = "scanreview@portal.example";
					mm.BodyFormat = MailFormat.Text;
					mm.Priority = MailPriority.Normal;
					mm.Subject = "FenreRo System Scan Results";
					mm.Body = strEmail;
					SmtpMail.SmtpServer = ConfigurationSettings.AppSettings["EmailServer"];
					SmtpMail.Send(mm);				
				}
			}
			catch (Exception)
			{
				/* Do nothing! We do not need to notify anyone about this 
				 * exception */
			}
		}
		#endregion
	}
}
