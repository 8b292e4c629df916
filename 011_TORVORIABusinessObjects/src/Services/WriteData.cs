using System;
using TORVORIA.SharedServices.Exceptions;
using System.Reflection;
using TORVORIA.BusinessObjects.Entities;
using log4net;
namespace TORVORIA.BusinessObjects.Services
{
	/// <summary>
	/// Summary description for WriteData.
	/// </summary>
	public class WriteData: ServicesBase 
	{
		#region File Info Variables
		/// <summary>
		/// PAGENAME is used in Error handling
		/// </summary>
		private const string PAGENAME="BusinessObjects_Services_WriteData_cs";
		#endregion File Info Variables

		#region Properties
		private bool traceEnabled;
		public bool TraceEnabled
		{
			get { return traceEnabled;  }
			set { traceEnabled = value; }
		}
		#endregion Properties		

		#region Constructors
		public WriteData (bool useWebServicesForDBAccess, string userName, string pwdHash)
		{
			InitializeData(useWebServicesForDBAccess, userName, pwdHash);
		}
		#endregion Constructors

		#region Methods
		/// <summary>
		/// This method is used to change the Clinic Note on a dictation.
		/// </summary>
		/// <param name="dictationID"></param>
		/// <param name="note"></param>
		/// <returns></returns>
		public void ChangeClinicNote(long dictationID, string note)
		{
			try
			{
				if (useWebServices) Utility.SetWebserviceUrl(ref webServices);
				else DataAccess.DataWriteAccess.torvoria_changeClinicNote(dictationID, note);
			}
			catch(Exception e) 
			{
				throw ExceptionHandler.WrapException(e, PAGENAME, MethodBase.GetCurrentMethod().Name, false);
			}
		}

		/// <summary>
		/// This method is used to change the ICD9 on a dictation
		/// </summary>
		/// <param name="dictationID"></param>
		/// <param name="icd9"></param>
		/// <returns></returns>
		public void ChangeICD9(long dictationID, string icd9)
		{
			try
			{
				if (useWebServices) Utility.SetWebserviceUrl(ref webServices);
				else DataAccess.DataWriteAccess.torvoria_changeICD9(dictationID, icd9);
			}
			catch(Exception e) 
			{
				throw ExceptionHandler.WrapException(e, PAGENAME, MethodBase.GetCurrentMethod().Name, false);
			}
		}

		/// <summary>
		/// This method is used to change the flag on a dictation
		/// </summary>
		/// <param name="dictationID"></param>
		/// <param name="flag"></param>
		/// <returns></returns>
		public void ChangeDictationFlag(long dictationID, char flag)
		{
			try
			{
				if (useWebServices) Utility.SetWebserviceUrl(ref webServices);
				else DataAccess.DataWriteAccess.torvoria_changeDictationFlag(dictationID, flag);
			}
			catch(Exception e) 
			{
				throw ExceptionHandler.WrapException(e, PAGENAME, MethodBase.GetCurrentMethod().Name, false);
			}
		}
		/// <summary>
		/// Updates the auth ex values.
		/// </summary>
		/// <param name="userID">User ID for the person whos auth rights will be changed.</param>
		/// <param name="acl1">Digit representing the Auth Ex first 62 user rights.</param>
		/// <param name="acl2">Digit representing the Auth Ex second 62 user rights.</param>
		public void UpdateAuthEx(int userID, long acl1, long acl2)
		{
			try
			{
				if (useWebServices) Utility.SetWebserviceUrl(ref webServices);
				else DataAccess.DataWriteAccess.torvoria_changeAuthEx(userID, acl1, acl2);
			}
			catch(Exception e) 
			{
				throw ExceptionHandler.WrapException(e, PAGENAME, MethodBase.GetCurrentMethod().Name, false);
			}
		}
		/// <summary>
		/// Updates the transcribed text index and updates the TXTIndex without updating the modstamp.  
		/// </summary>
		/// <param name="dictationID">Dictation ID.</param>
		/// <param name="textIndex">Text index is the perimeter text for the dictation.</param>
		/// <returns>Return true if updated successfully otherwise false.</returns>
		public bool UpdateTranscribedTextIndex(long dictationID, string textIndex)
		{
			if (useWebServices) 
			{
				throw new Exception("There are no web services available to service this request!");
			}
			return DataAccess.DataWriteAccess.torvoria_changeTranscribedTextIndex(dictationID, textIndex);
		}
		/// <summary>
		/// Changes a providers default pool routing.
		/// </summary>
		/// <param name="practitionerID">Identifies the ID of the person whos settings accessed.</param>
		/// <param name="poolID">Identifies the ID of the default pool router.</param>
		/// <returns>Returns 1 if changed successfully, otherwise it throws error.</returns>
		public int ChangeDefaultPoolRouting(int practitionerID, int poolID)
		{
			if (useWebServices) 
			{
				throw new Exception("There are no web services available to service this request!");
			}
			return DataAccess.DataWriteAccess.torvoria_changeDefaultPoolRouting(practitionerID, poolID);
		}
		/// <summary>
		/// Verifies that the pass code is authentic.
		/// </summary>
		/// <param name="dictationID">Dictation ID to esign</param>
		/// <param name="userID">Esigning transcriptionists ID.</param>
		/// <returns>True if allowed, otherwise exception is thrown.</returns>
		public bool VerifyESign(long dictationID, int userID)
		{
			if (useWebServices) 
			{
				throw new Exception("There are no web services available to service this request!");
			}
			return DataAccess.DataWriteAccess.torvoria_verifyESign(dictationID, userID);
		}
		/// <summary>
		/// Changes the pass code for a user.
		/// </summary>
		/// <param name="userID">User ID of user whos passcode needs to be changed.</param>
		/// <param name="passCode">The new pass code.</param>
		/// <returns>True if changed, otherwise throws exception.</returns>
		public bool ChangePassCode(int userID, int passCode)
		{
			if (useWebServices) 
			{
				throw new Exception("There are no web services available to service this request!");
			}
			return DataAccess.DataWriteAccess.torvoria_changePassCode(userID, passCode);
		}
		/// <summary>
		/// Logs a transcript to the database.
		/// </summary>
		/// <param name="userID">User ID of person who did something that needs to be logged.</param>
		/// <param name="summary">A simple description of what happened.</param>
		/// <param name="details">The exception message and stack trace.</param>
		public void Trace(int userID, string summary, string details)
		{
			if (useWebServices) 
			{
				if (Utility.ConnectedToServer)
				{
					Utility.SetWebserviceUrl(ref webServices);
					webServices.ws_Trace(userID, summary, details, "", System.Environment.WorkingSet, this.username, this.passwordHash);
				}
				else
				{					
					log.Debug("\nSummary: " + summary + "\nDetails: " + details);
				}
			}
			else
			{
				//Update Database directly
				DataAccess.AdminWriteAccess.admin_addTraceLog(userID, summary, details, "", System.Environment.WorkingSet);
			}
		}
		/// <summary>
		/// Changes the practitioner who will receive the dictation for transcription.
		/// Unrecognized Dictations are Dictations that belong to no Practitioner and are considered 
		/// in the limbo state until the practitioner is changed.  Verifying the First and Last name
		/// against drsp_verify table is advised.  It is not necessary to change the name.
		/// 
		/// It is important to note that the practitioner and the
		/// filename are required since they are always used in the QA and MTS verification.  
		/// </summary>
		/// <param name="dictationID">The ID of the Dictation.  Based on Auto num.</param>
		/// <param name="practitionerID">The ID based on Auto Num in the drsp_drser_pro table-MAST_REC_NUM.</param>
		/// <param name="fileName">The name of the file.  It is required since it is used in the QA and MTS verification types.</param>
		public void ChangeDictationProvider(long dictationID, int practitionerID, string fileName)
		{
			if (useWebServices) 
			{
				throw new Exception("There are no web services available to service this request!");
			}
			else
			{
				DataAccess.DataWriteAccess.torvoria_changeDictationProvider(dictationID, practitionerID, fileName);
			}
		}
		
		public void WSCopyDictationFile(long dictationID, int numCopies, int userID)
		{
			if (useWebServices) 
			{
				if (Utility.ConnectedToServer)
				{
					Utility.SetWebserviceUrl(ref webServices);
					webServices.ws_CopyDictation(Convert.ToInt32(dictationID), numCopies, userID, this.username, this.passwordHash);
				}
				else
				{
					throw new Exception("Unable to connect to server");
				}
			}
			else
			{
				throw new Exception("This function requires the use of a web service");
			}
		}
		/// <summary>
		/// This method Changes the User's Rate Settings.
		/// </summary>
		/// <param name="userID">The ID of the user to retrieve rate settings information for</param>
		/// <param name="ratePerLine">The user's new ratePerLine Setting.</param>
		/// <param name="ratePerHour">The user's new ratePerHour Setting.</param>
		/// <param name="lineCountSetting">The user's new LC setting.</param>
		/// <returns>
		/// Boolean true if user's rate settings retrieved successfully, otherwise throws an exception
		/// </returns>
		public bool ChangeUserRateSettings(int userID, decimal ratePerLine, decimal ratePerHour, string lineCountSetting)
		{
			if (useWebServices) 
			{
				throw new Exception("There are no web services available to service this request!");
			}
			return DataAccess.DataWriteAccess.torvoria_changeUserRate(userID, ratePerLine, ratePerHour, lineCountSetting);
		}
		/// <summary>
		/// This method Changes the User's On Time Settings.
		/// </summary>
		/// <param name="userID">The ID of the user to retrieve On Time settings information for</param>
		/// <param name="onTimeSettings">The user's on time settings.</param>
		/// <returns>
		/// Boolean true if user's on time settings retrieved successfully, otherwise throws an exception
		/// </returns>
		public bool ChangeOnTimeSettings(int userID, string onTimeSettings)
		{
			if (useWebServices) 
			{
				throw new Exception("There are no web services available to service this request!");
			}
			return DataAccess.DataWriteAccess.torvoria_changeOnTimeSettings(userID, onTimeSettings);
		}
		/// <summary>
		/// This method is used to Add a Manager to the database.
		/// </summary>
		/// <param name="managerID">The manager's ID</param>
		/// <param name="practitionerID">The managed practitioner's ID</param>
		/// <returns>
		/// Boolean true if method executed successfully, otherwise throws an exception
		/// </returns>
		public bool AddManager(int managerID, int practitionerID)
		{
			if (useWebServices) 
			{
				throw new Exception("There are no web services available to service this request!");
			}
			return DataAccess.DataWriteAccess.torvoria_addManager(managerID, practitionerID);
		}
		/// <summary>
		/// This method is used to Remove a Manager from the database.
		/// </summary>
		/// <param name="managerID">The Manager's Record Number</param>
		/// <returns>
		/// Boolean true if method executed successfully, otherwise throws an exception
		/// </returns>
		public bool DeleteManager(int managerID)
		{
			if (useWebServices) 
			{
				throw new Exception("There are no web services available to service this request!");
			}
			return DataAccess.DataWriteAccess.torvoria_deleteManager(managerID);
		}
		/// <summary>
		/// This method is used to change the LC Settings of an SELNERIO Office.
		/// </summary>
		/// <param name="officeID">The SELNERIO Office's Reference ID</param>
		/// <param name="newLineCountSettings">The Office's New Line Count Settings</param>
		/// <returns>
		/// Boolean true if method executed successfully, otherwise throws an exception
		/// </returns>
		public bool ChangeSELNERIOLineCountSettings(int officeID, string newLineCountSettings)
		{
			if (useWebServices) 
			{
				Utility.SetWebserviceUrl(ref webServices);
				return this.webServices.ws_ChangeSELNERIOLineCountSettings(officeID, newLineCountSettings, username, passwordHash);
			}
			else
			{
				return DataAccess.DataWriteAccess.torvoria_changeSELNERIOLineCount(officeID, newLineCountSettings);
			}
		}
		/// <summary>
		/// This method is used to change the LC Settings of an Office.
		/// </summary>
		/// <param name="officeID">The Office's Reference ID</param>
		/// <param name="newLineCountSettings">The Office's New Line Count Settings</param>
		/// <returns>
		/// Boolean true if method executed successfully, otherwise throws an exception
		/// </returns>
		public bool ChangeLineCountSettings(int officeID, string newLineCountSettings)
		{
			if (useWebServices) 
			{
				Utility.SetWebserviceUrl(ref webServices);
				return this.webServices.ws_ChangeLineCountSettings(officeID, newLineCountSettings, username, passwordHash);
			}
			else
			{
				return DataAccess.DataWriteAccess.torvoria_changeLineCount(officeID, newLineCountSettings);
			}
		}
		/// <summary>
		/// This method is used to Change a Transcriptionist's Approver
		/// </summary>
		/// <param name="transcriberID">The transcriberID of the Transcriptionist</param>
		/// <param name="approverID">The approverID of the Transcriptionist's Approver</param>
		/// <returns>
		/// Boolean true if method executed successfully, otherwise throws an exception
		/// </returns>
		public bool ChangeMTApprover(int transcriberID, int approverID)
		{
			if (useWebServices) 
			{
				throw new Exception("There are no web services available to service this request!");
			}
			return DataAccess.DataWriteAccess.torvoria_changeApprover(transcriberID, approverID);
		}
		/// <summary>
		/// This method is used to change a transcriptionist's QA Percentage
		/// </summary>
		/// <param name="transcriberID">The transcriberID of the Transcriptionist</param>
		/// <param name="qaPercent">The Transcriptionist's QA Percentage</param>
		/// <returns>
		/// Boolean true if method executed successfully, otherwise throws an exception
		/// </returns>
		public bool ChangeMTQAPercent(int transcriberID, int qaPercent)
		{
			if (useWebServices) 
			{
				throw new Exception("There are no web services available to service this request!");
			}
			return DataAccess.DataWriteAccess.torvoria_changeQAPercent(transcriberID, qaPercent);
		}
		/// <summary>
		/// This method is used to Change an MT's SELNERIO Vendor
		/// </summary>
		/// <param name="practitionerID">The Transcriptionist's Reference Number</param>
		/// <param name="officeUID">The SELNERIO Vendor's UID</param>
		/// <param name="officeID">The SELNERIO Vendor's ID 
		/// Note: This is nullable and may be set to NULL by passing in null or DBNull.Value</param>
		/// <returns>
		/// Boolean true if method executes successfully, otherwise throws an exception
		/// </returns>
		public bool ChangeMTVendor(int practitionerID, string officeUID, object officeID)
		{
			if (useWebServices) 
			{
				throw new Exception("There are no web services available to service this request!");
			}
			return DataAccess.DataWriteAccess.torvoria_changeMTVendor(practitionerID, officeUID, officeID);
		}
		/// <summary>
		/// This method Electronically Signs an SELNERIO Office's SLA
		/// </summary>
		/// <param name="userID">The ID of the user electronically signing the SLA</param>
		/// <param name="officeID">The ID of the Office that the SLA is signed for</param>
		/// <returns>
		/// Boolean true if method executed successfully, otherwise throws an exception
		/// </returns>
		public bool eSignSLA(int userID, int officeID)
		{
			if (useWebServices) 
			{
				throw new Exception("There are no web services available to service this request!");
			}
			return DataAccess.DataWriteAccess.torvoria_eSignSLA(userID, officeID);
		}
		/// <summary>
		/// This method changes the office's public information
		/// </summary>
		/// <param name="name">The office's name</param>
		/// <param name="description">The office's description</param>
		/// <param name="address1">The first line of the office's address</param>
		/// <param name="address2">The second line of the office's address</param>
		/// <param name="city">The office's city</param>
		/// <param name="state">The office's state</param>
		/// <param name="zip">The office's zip</param>
		/// <param name="phone1">The office's phone number</param>
		/// <param name="phone2">The office's phone number</param>
		/// <param name="fax">The office's fax</param>
		/// <param name="website">Url of the office's website</param>
		/// <param name="email">The office's email</param>
		/// <param name="slaDocument">The office's SLA document</param>
		/// <returns>
		/// Boolean true if method executed successfully, otherwise throws an exception
		/// </returns>
		public bool ChangeOfficeInfo(int officeID, string name, string description, string address1, 
					string address2, string city, string state, string zip, string phone1, string phone2,
					string fax, string website, string email, string slaDocument)
		{
			if (useWebServices) 
			{
				throw new Exception("There are no web services available to service this request!");
			}
			return DataAccess.DataWriteAccess.torvoria_changeOfficeInfo(officeID, name, description, address1, address2,
																				  		city, state, zip, phone1, phone2, fax, 
																				  		website, email, slaDocument);
		}
		/// <summary>
		/// This method is used to change a Transcriptionist's default routing for transcriptions.
		/// </summary>
		/// <param name="practitionerID">The Transcriptionist's Practitioner ID</param>
		/// <param name="transcriberID">The transcriptionist's Transcriber ID</param>
		/// <returns>
		/// Boolean true if method executes successfully, otherwise throws an exception
		/// </returns>
		public bool ChangeDefaultMTRouting(int practitionerID, int transcriberID)
		{
			if (useWebServices) 
			{
				throw new Exception("There are no web services available to service this request!");
			}
			return DataAccess.DataWriteAccess.torvoria_changeDefaultMTRouting(practitionerID, transcriberID);
		}
		/// <summary>
		/// This method is used to suspend or activate a User
		/// </summary>
		/// <param name="userID">The User's ID</param>
		/// <param name="newStatus">'' = Active, 'D' = Suspended</param>
		/// <returns></returns>
		public bool ChangeUserStatus(int userID, char newStatus)
		{
			if (useWebServices) 
			{
				throw new Exception("There are no web services available to service this request!");
			}
			return DataAccess.DataWriteAccess.torvoria_changeUserStatus(userID, newStatus);
		}
		/// <summary>
		/// Used to add a new User
		/// </summary>
		/// <param name="adminUserID">The ID of the Admin adding the User</param>
		/// <param name="personID">The ID of the Person record assigned to the new User</param>
		/// <param name="username">The new User's login Username</param>
		/// <param name="password">The new User's password</param>
		/// <param name="salt">The new User's salt</param>
		/// <returns></returns>
		public bool AddUser(int adminUserID, int personID, string username, string password, string salt)
		{
			if (useWebServices) 
			{
				throw new Exception("There are no web services available to service this request!");
			}
			return DataAccess.DataWriteAccess.torvoria_addUser(adminUserID, personID, username, password, salt);
		}
		/// <summary>
		/// This method is used to change a user's ACL
		/// </summary>
		/// <param name="adminUserID">The Admin's User ID</param>
		/// <param name="userID">The User's ID</param>
		/// <param name="acl">The new ACL of the user</param>
		/// <returns>
		/// Boolean true if method executes successfully, otherwise throws an exception
		/// </returns>
		public bool ChangeUserACL(int adminUserID, int userID, int acl)
		{
			if (useWebServices) 
			{
				throw new Exception("There are no web services available to service this request!");
			}
			return DataAccess.DataWriteAccess.torvoria_changeUserACL(adminUserID, userID, acl);
		}
		/// <summary>
		/// Changes the person's personal information
		/// </summary>
		/// <param name="personID">ID of the person whose information was getting changed</param>
		/// <param name="title">Title of this person</param>
		/// <param name="firstName">First Name</param>
		/// <param name="middleName">Middle Name</param>
		/// <param name="lastName">Last Name</param>
		/// <param name="address1">Street Address 1</param>
		/// <param name="address2">Street Address 2</param>
		/// <param name="city">City</param>
		/// <param name="state">State</param>
		/// <param name="zip">Zip Code</param>
		/// <param name="workPhone">Work Phone</param>
		/// <param name="fax">Fax</param>
		/// <param name="mobile">Mobile Phone</param>
		/// <param name="homePhone">Home Phone</param>
		/// <param name="email">Email Address</param>
		/// <param name="smsEmail">SMT Gateway Email</param>
		/// <param name="timeZone">Time Zone</param>
		/// <param name="officialTitle">Official Title</param>
		/// <returns>
		/// Boolean true if the person's information was successfully updated, otherwise throws an exception
		/// </returns>
		public int ChangePersonInfo(	int personID, string title, string firstName, string middleName, string lastName, 
			string address1, string address2, string city, string state, string zip, 
			string workPhone, string fax, string mobile, string homePhone, string email, 
			string smsEmail, int timeZone, string officialTitle)
		{
			if (useWebServices) 
			{
				throw new Exception("There are no web services available to service this request!");
			}
			return DataAccess.DataWriteAccess.torvoria_changePersonInfo(personID, title, firstName, middleName, lastName, 
																address1, address2, city, state, zip, workPhone,
																fax, mobile, homePhone, email, smsEmail, timeZone,
																officialTitle);
		}
		/// <summary>
		/// Changes the wage information for the specified transcriptionist.
		/// </summary>
		/// <param name="transcriberID">Transcriber's/Practitioner's ID</param>
		/// <param name="workDaysPerYear">Number of days this transcriber works per year</param>
		/// <param name="workWeekHours">Hours per week this transcriber works</param>
		/// <param name="workDayHours">Hours per day this transcriber works</param>
		/// <param name="wageType">Type of wage this transcriptionist receives(per hour, yearly, etc)</param>
		/// <param name="wageBaseWage">Wage the transcriptionist is paid per wageType (only needed if paid other than by line)</param>
		/// <param name="wageHealthInsurance">The employer's cost for each of this transcriptionist's health insurance</param>
		/// <param name="wageInsurance1">Insurance 1 cost</param>
		/// <param name="wageInsurance2">Insurance 2 cost</param>
		/// <param name="wageFederalTax">Federal Tax cost</param>
		/// <param name="wageSocialSecurity">Social Security (FICA) cost</param>
		/// <param name="wageStateTax">State Tax cost</param>
		/// <param name="wageWorkersComp">Workers Comp cost</param>
		/// <param name="wageUnemployment">Unemployment cost</param>
		/// <param name="wageMedicare">Medicare cost</param>
		/// <param name="wageOverheadAllocation">Overhead Allocation cost</param>
		/// <param name="wageOvertime">Overtime cost</param>
		/// <param name="wageVacation">Vacation cost</param>
		/// <param name="wageHolidays">Holidays cost</param>
		/// <param name="wageIRA">IRA cost</param>
		/// <param name="wageOther1">Other cost 1</param>
		/// <param name="wageOther2">Other cost 2</param>
		/// <param name="wageOther3">Other cost 3</param>
		/// <param name="dailyLinesTarget">The recommended daily lines transcribed by thie transcriptionist</param>
		/// <returns>
		/// Boolean true if the transcriptionist's wage information was updated, otherwise throws an exception
		/// </returns>
		public int ChangeTranscriberInfo(	int transcriberID, int workDaysPerYear, float workWeekHours, float workDayHours,
												string wageType, decimal wageBaseWage, decimal wageHealthInsurance, decimal wageInsurance1, 
												decimal wageInsurance2, decimal wageFederalTax, decimal wageSocialSecurity, 
												decimal wageStateTax, decimal wageWorkersComp,  decimal wageUnemployment, 
												decimal wageMedicare, decimal wageOverheadAllocation, decimal wageOvertime, 
												decimal wageVacation, decimal wageHolidays, decimal wageIRA, decimal wageOther1, 
												decimal wageOther2, decimal wageOther3, float dailyLinesTarget)
		{
			if (useWebServices) 
			{
				throw new Exception("There are no web services available to service this request!");
			}
			return DataAccess.DataWriteAccess.torvoria_changeTranscriberInfo(transcriberID, workDaysPerYear, workWeekHours,
																	 workDayHours, wageType, wageBaseWage, wageHealthInsurance,
																	 wageInsurance1, wageInsurance2, wageFederalTax, wageSocialSecurity, 
																	 wageStateTax, wageWorkersComp,  wageUnemployment, 
																	 wageMedicare, wageOverheadAllocation, wageOvertime, wageVacation, 
																	 wageHolidays, wageIRA, wageOther1, wageOther2, wageOther3, dailyLinesTarget);
		}
		/// <summary>
		/// Used to Register a new Office with the System
		/// </summary>
		/// <param name="name">Office's Name</param>
		/// <param name="officeType">Office Type (L,M,N,p,w) (larger,medium,small,*provider,*wholesale) *hidden from visible lists of MT offices to assign too</param>
		/// <param name="description">Office's Description</param>
		/// <param name="address1">Street Address 1</param>
		/// <param name="address2">Street Address 2</param>
		/// <param name="city">City</param>
		/// <param name="state">State</param>
		/// <param name="zip">Zip Code</param>
		/// <param name="phone1">Due Date Monitoring phone number</param>
		/// <param name="phone2">Operator phone number</param>
		/// <param name="fax">Fax</param>
		/// <param name="website">Website</param>
		/// <param name="email">Email</param>
		/// <param name="slaDocument">SLA agreement</param>
		/// <returns>
		/// Returns an integer as an Out Parameter identifying the new Office's Record Number
		/// </returns>
		public int RegisterOffice(	string name, string officeType, string description, 
											string address1, string address2, string city, string state, string zip, 
											string phone1, string phone2, string fax, string website, string email, 
											string slaDocument)
		{
			if (useWebServices) 
			{
				throw new Exception("There are no web services available to service this request!");
			}
			int officeID;
			return DataAccess.DataWriteAccess.torvoria_registerOffice(	name, officeType, description, 
				address1, address2, city, state, zip, phone1, phone2, fax, website, email, 
				slaDocument, out officeID);
		}
		/// <summary>
		/// Adds a Dictation file to the DictationFiles Table
		/// </summary>
		/// <param name="dictationID">The Dictation ID</param>
		/// <param name="dictationFile">The dictation file</param>
		/// <param name="fileName">The Dictation's file name</param>
		/// <param name="userID">The ID of the user uploading the dictation</param>
		public void AddDictationRow(int dictationID, byte[] dictationFile, string fileName, int userID)
		{
			if (useWebServices)
			{
				Utility.SetWebserviceUrl(ref webServices);
				webServices.ws_AddDictationRow(dictationID, dictationFile, fileName, userID, this.username, this.passwordHash);
				return;
			}
			//Encrypt the file content
			byte[] key = new byte[32];
			byte[] iv = new byte[16];
			for (int i = 0; i < 32; i ++)
			{
				key[i] = System.Convert.ToByte(Utility.encKey[i]);
			}
			for (int j = 0; j < 16; j ++)
			{
				iv[j] = System.Convert.ToByte(Utility.encIV[j]);
			}

			TORVORIA.SharedServices.Encryption.Encryptor en = new TORVORIA.SharedServices.Encryption.Encryptor(TORVORIA.SharedServices.Encryption.EncryptionAlgorithm.Rijndael);
			en.IV = iv;
			byte[] dictationFileCipher = en.Encrypt(dictationFile, key);
			//Now, upload the cipher
			DataAccess.DataWriteAccess.torvoria_addDictationRow(dictationID, dictationFileCipher, fileName, userID);
		}

		/// <summary>
		/// Logs an exception and its inner exceptions.
		/// </summary>
		/// <param name="ex"></param>
		/// <param name="callingFunction"></param>
		/// <param name="userID"></param>
		public void LogException(Exception ex, string callingFunction, int userID)
		{
			if (useWebServices)
			{
				if (Utility.ConnectedToServer)
				{
					Utility.SetWebserviceUrl(ref webServices);
					webServices.ws_logException(ex.Message + ex.StackTrace, callingFunction, userID, this.username, this.passwordHash);
				}
			}
			else
			{
				DataAccess.DataWriteAccess.torvoria_logException(ex.Message + ex.StackTrace, callingFunction, userID);
			}
			if (ex.InnerException != null)
			{
				this.LogException(ex.InnerException, callingFunction, userID);
			}
		}
		/// <summary>
		/// This method changes the Dictation Demographics
		/// </summary>
		/// <param name="dictationID">The Dictation ID</param>
		/// <param name="firstName">The new First Name</param>
		/// <param name="lastName">The new Last Name</param>
		/// <param name="dob">The new Date of Birth</param>
		/// <param name="dov">The new Date of Visit</param>
		/// <param name="mrn">The new MRN</param>
		/// <param name="reportType">The new Report Type</param>
		/// <returns>
		/// Returns true if the method executes successfully, otherwise throws an exception
		/// </returns>
		public bool ChangeDictationDemographics(long dictationID, string firstName, string lastName, object dob, object dov, string mrn, string reportType)
		{
			try
			{
				if (useWebServices)
				{
					Utility.SetWebserviceUrl(ref webServices);
					if (this.webServices.ws_ChangeDictationDemographics(Convert.ToInt32(dictationID), firstName, lastName, dob, dov, mrn, reportType, this.username, this.passwordHash) == "SUCCESS") 
						return true;
					return false;
				}
				else 
					return DataAccess.DataWriteAccess.torvoria_changeTranscriptionInfo(Convert.ToInt32(dictationID), firstName, lastName, dob, dov, mrn, reportType);

			}
			catch(Exception e) 
			{
				throw ExceptionHandler.WrapException(e, PAGENAME, MethodBase.GetCurrentMethod().Name, false);
			}
		}
		/// <summary>
		/// This method changes a User's password
		/// </summary>
		/// <param name="userID">The user's ID</param>
		/// <param name="oldPassword">The user's old password</param>
		/// <param name="newPassword">The user's new password</param>
		/// <param name="salt">A new User Salt</param>
		/// <returns>
		/// Returns true if the method executes successfully, otherwise throws an exception
		/// </returns>
		public bool ChangePassword(int userID, string oldPassword, string newPassword, string salt)
		{
			try
			{
				if (useWebServices)
				{
					//Only database
					throw new Exception("There are no web services available to service this request!");
				}
				else 
				{
					return DataAccess.DataWriteAccess.torvoria_changePassword(userID, oldPassword, newPassword, salt);
				}
			}
			catch(Exception e) 
			{
				throw ExceptionHandler.WrapException(e, PAGENAME, MethodBase.GetCurrentMethod().Name, false);
			}
		}
		/// <summary>
		/// This method writes the signature string into the Done folder for the particular dictation
		/// </summary>
		/// <param name="dictationID">The Dictation ID</param>
		/// <param name="authStr">The Authentication string</param>
		/// <returns>True if the method executes successfully, otherwise throws an exception</returns>
		public bool eSignDocument(long dictationID, string authStr)
		{
			try
			{
				string transcriptionDataPathDir = System.Configuration.ConfigurationSettings.AppSettings["TranscriptionDataPath"];
				
				Dictation dict = new Dictation (dictationID);

				TranscriptionMasterData ddoc = new TranscriptionMasterData(dictationID, 0, null, null, null, null, null, 
					null, null, null, 0, null, authStr, transcriptionDataPathDir,  FileNameWithoutFolder(dict.DictationFileName) + ".tdata");
				
				return true;
			}
			catch(Exception e) 
			{
				throw ExceptionHandler.WrapException(e, PAGENAME, MethodBase.GetCurrentMethod().Name, false);
			}
		}
		/// <summary>
		/// Changes the routing of a dictation.
		/// </summary>
		/// <param name="dictationID">The dictation's ID</param>
		/// <param name="routeToID">The new external assignee.</param>
		/// <returns>True if the update is successful, otherwise throws an exception</returns>
		public bool ChangeDictationRouting(int dictationID, int routeToID)
		{
			try
			{
				if (useWebServices)
				{
					Utility.SetWebserviceUrl(ref webServices);
					return this.webServices.ws_ChangeDictationRouting(dictationID, routeToID, 
						this.username, this.passwordHash);
				}
				else 
				{
					return DataAccess.DataWriteAccess.torvoria_changeDictationRouting(dictationID, routeToID);
				}
			}
			catch(Exception e) 
			{
				throw ExceptionHandler.WrapException(e, PAGENAME, MethodBase.GetCurrentMethod().Name, false);
			}
		}
		/// <summary>
		/// Changes the TAT section of a dictation from overdue or on time
		/// </summary>
		/// <param name="dictationID">The dictation's ID</param>
		/// <param name="dictationTAT">The dictation's turn around time: OVR or OT</param>
		/// <returns>True if the dictation is successfully saved, otherwise throws an exception</returns>
		public bool ChangeDictationTAT(int dictationID, string dictationTAT)
		{
			try
			{
				if (useWebServices)
				{
					throw new Exception("There are no web services available to service this request!");
				}
				else 
				{
					return DataAccess.DataWriteAccess.torvoria_changeDictationTAT((long)dictationID, dictationTAT);
				}

			}
			catch(Exception e) 
			{
				throw ExceptionHandler.WrapException(e, PAGENAME, MethodBase.GetCurrentMethod().Name, false);
			}
		}
		/// <summary>
		/// Changes the status of a dictation from Ins or Out.
		/// </summary>
		/// <param name="dictationID">The dictation's ID</param>
		/// <param name="dictationStatus">The dictation's status: I for in, O for out.</param>
		/// <returns>True if the update succeeds, otherwise throws an exception</returns>
		public bool ChangeDictationStatus(int dictationID, string dictationStatus)
		{
			try
			{
				if (useWebServices)
				{
					Utility.SetWebserviceUrl(ref webServices);
					this.webServices.ws_ChangeDictationStatus(dictationID, dictationStatus, this.username,  this.passwordHash);
					return true;
				}
				else 
				{
					return DataAccess.DataWriteAccess.torvoria_changeDictationStatus((long)dictationID, dictationStatus);
				}

			}
			catch(Exception e) 
			{
				throw ExceptionHandler.WrapException(e, PAGENAME, MethodBase.GetCurrentMethod().Name, false);
			}
		}
		/// <summary>
		/// Adds a dictation to the database for transcription, including its phone minutes
		/// </summary>
		/// <param name="transcriberID">The ID of the signed SLA MTS</param>
		/// <param name="practitionerID">The ID of the Practitioner</param>
		/// <param name="dictationUploadBy">The ID of the uploading user</param>
		/// <param name="locationID">The location ID</param>
		/// <param name="priority">The dictation's priority</param>
		/// <param name="bData">The byte file</param>
		/// <param name="mimeType">The file's mimetype</param>
		/// <param name="fileName">The file's name</param>
		/// <param name="dictationLength">The length of the dictation</param>
		/// <param name="phoneMinutes">The phone minutes used</param>
		/// <returns>The ID of the new dictation, otherwise throws an exception</returns>
		public long AddDictation2(	int transcriberID, int practitionerID, int dictationUploadBy, int locationID, string priority, 
									byte[] bData, string mimeType, string fileName, decimal dictationLength, decimal phoneMinutes)
		{
			try
			{
				if (useWebServices)
				{
					throw new Exception("There are no web services available to service this request!");
				}
				//Encrypt the file content
				byte[] key = new byte[32];
				byte[] iv = new byte[16];
				for (int i = 0; i < 32; i ++)
				{
					key[i] = System.Convert.ToByte(Utility.encKey[i]);
				}
				for (int j = 0; j < 16; j ++)
				{
					iv[j] = System.Convert.ToByte(Utility.encIV[j]);
				}

				TORVORIA.SharedServices.Encryption.Encryptor en = new TORVORIA.SharedServices.Encryption.Encryptor(TORVORIA.SharedServices.Encryption.EncryptionAlgorithm.Rijndael);
				en.IV = iv;
				byte[] bDataCipher = en.Encrypt(bData, key);
				//Now, upload the cipher
				return DataAccess.DataWriteAccess.torvoria_addDictation2(transcriberID, practitionerID, 
					locationID, priority, bDataCipher, mimeType, fileName, dictationLength, phoneMinutes, dictationUploadBy);
			}
			catch(Exception e)
			{throw ExceptionHandler.WrapException(e, PAGENAME, MethodBase.GetCurrentMethod().Name, false);}
		}
		/// <summary>
		/// Adds a dictation to the database for transcription
		/// </summary>
		/// <param name="transcriberID">The ID of the signed SLA MTS</param>
		/// <param name="practitionerID">The ID of the Practitioner</param>
		/// <param name="bData">The byte file</param>
		/// <param name="mimeType">The file's mimetype</param>
		/// <param name="fileName">The file's name</param>
		/// <param name="dictationLength">The length of the dictation</param>
		/// <returns>True if the dictation is added successfully, otherwise throws an exception</returns>
		[Obsolete]
		public bool AddDictation(	int transcriberID, int practitionerID, int dictationUploadBy, int locationID, string priority, 
									byte[] bData, string mimeType, string fileName, decimal dictationLength)
		{
			try
			{
				if (useWebServices)
				{
					Utility.SetWebserviceUrl(ref this.webServices);

					TORVORIA.BusinessObjects.DataTransfer.dsInterface dsi = new TORVORIA.BusinessObjects.DataTransfer.dsInterface();
					dsi.torvoria_addDictation.Addwcmd_addDictationRow (	transcriberID, practitionerID, 
						locationID, priority, Convert.ToBase64String(bData), mimeType, bData.Length, dictationLength, fileName, dictationUploadBy);

					this.webServices.Timeout = 1000000;
					
					this.webServices.ws_AddDictation(dsi.GetXml(), this.username, this.passwordHash);

					return true;
				}
				else 
				{
					//Encrypt the file content
					byte[] key = new byte[32];
					byte[] iv = new byte[16];
					for (int i = 0; i < 32; i ++)
					{
						key[i] = System.Convert.ToByte(Utility.encKey[i]);
					}
					for (int j = 0; j < 16; j ++)
					{
						iv[j] = System.Convert.ToByte(Utility.encIV[j]);
					}

					TORVORIA.SharedServices.Encryption.Encryptor en = new TORVORIA.SharedServices.Encryption.Encryptor(TORVORIA.SharedServices.Encryption.EncryptionAlgorithm.Rijndael);
					en.IV = iv;
					byte[] bDataCipher = en.Encrypt(bData, key);
					//Now, upload the cipher
					return DataAccess.DataWriteAccess.torvoria_addDictation(transcriberID, practitionerID, 
						locationID, priority, bDataCipher, mimeType, fileName, dictationLength, dictationUploadBy);
				}

			}
			catch(Exception e)
			{throw ExceptionHandler.WrapException(e, PAGENAME, MethodBase.GetCurrentMethod().Name, false);}
		}
		/// <summary>
		/// Used to set the transcription type to Rejected with a reason.
		/// </summary>
		/// <param name="dictationID">The dictation ID of the rejected transcription.</param>
		/// <param name="userID">The ID of the user rejecting the transcription.</param>
		/// <returns>True if successful</returns>
		public bool RejectTranscription(int dictationID, int userID, string rejectionReason)
		{
			try
			{
				if (useWebServices)
				{ throw new Exception("There are no web services available to service this request!"); }
				else 
				{return DataAccess.DataWriteAccess.torvoria_rejectTranscription(dictationID, userID, rejectionReason);}

			}
			catch(Exception e) 
			{throw ExceptionHandler.WrapException(e, PAGENAME, MethodBase.GetCurrentMethod().Name, false);}		
		}
		/// <summary>
		/// This method is used to add a transcription. It does not assume that 
		/// it can always add this right away in case the plugin is up but the SQL Server is not.
		/// </summary>
		/// <param name="dictationID"></param>
		/// <param name="tFileName"></param>
		/// <param name="tData"></param>
		/// <param name="dov"></param>
		/// <param name="mrn"></param>
		/// <param name="reportType"></param>
		/// <param name="tMimeType"></param>
		/// <param name="qaRouteTo"></param>
		/// <param name="comments"></param>
		/// <param name="transcriptionTime"></param>
		/// <param name="templateData"></param>
		/// <param name="authStr"></param>
		/// <param name="userID"></param>
		/// <returns></returns>
		public bool WsAddTranscription(
			long dictationID, string tFileName, byte[] tData, object dov,
			string mrn, string reportType, string tMimeType, object qaRouteTo, 
			string comments, long transcriptionTime, byte[] templateData, string authStr, int userID)
		{
			string pathDir = System.Configuration.ConfigurationSettings.AppSettings["TranscriptionDataPath"];
			tFileName = FileNameWithoutFolder(tFileName);
			while (System.IO.File.Exists(pathDir + tFileName + ".tdata"))
			{
				tFileName = "$" + tFileName;
			}
			long docID = 0;

			while (docID == 0)
			{	
				//if fails, docID = 0 and the add is retried
				docID = StubbornAddTranscription(  
					dictationID, tFileName, tData, dov ,
					mrn, reportType, tMimeType, qaRouteTo , 
					comments, transcriptionTime, userID);
			}
			
			TranscriptionMasterData doc = new TranscriptionMasterData( 
				dictationID, docID, tFileName, tData, dov ,
				mrn, reportType, tMimeType, qaRouteTo , 
				comments, transcriptionTime, templateData, authStr,
				pathDir, tFileName + ".tdata");

			return true;
		}

		private static string FileNameWithoutFolder(string fileName)
		{
			if (fileName != null && System.IO.Path.GetFileName(fileName) != fileName)
			{
				throw new ArgumentException("The file name must not contain a folder or drive.", "fileName");
			}
			return fileName;
		}

		private long StubbornAddTranscription(
			long dictationID, string tFileName, byte[] tData, object dov,
			string mrn, string reportType, string tMimeType, object qaRouteTo, 
			string comments, long transcriptionTime, int userID)
		{
			try
			{	
				long tDocID = AddTranscription(  
				dictationID, dov, mrn, userID, reportType, tData, tMimeType, tData.Length, tFileName, 
				0, 0, 0, 0, 0, 
				0, 0, comments, transcriptionTime);

				return tDocID;
			}
			catch(Exception e)
			{
				log.Warn("Stubborn add error:",e);
				return 0;
			}
		}

		public void UpdateLineCountInfo(long transcriptionID, decimal lineCount, decimal wordCount, decimal charCount, 
			int pageCount, decimal selnerioLineCount, decimal selnerioWordCount, decimal selnerioCharCount)
		{
			if (useWebServices) throw new Exception("There are no web services available to service this request!");
			 
			try{
				DataAccess.DataWriteAccess.torvoria_updateLineCountInfo(transcriptionID, lineCount, wordCount, charCount, pageCount, selnerioLineCount, selnerioWordCount, selnerioCharCount);
			}
			catch(Exception e) 
			{
				log.Error(e);
				throw ExceptionHandler.WrapException(e, PAGENAME, MethodBase.GetCurrentMethod().Name, false);
			}

		}
		/// <summary>
		/// Used to add a transcribed Dictation to the database.
		/// </summary>
		/// <param name="dictationID">The Dictation's ID</param>
		/// <param name="dov">The Dictation's date of visit</param>
		/// <param name="mrn">The patient's MRN</param>
		/// <param name="userID">The ID of the transcriptionist</param>
		/// <param name="reportType">The type of report</param>
		/// <param name="tData">The byte of the file</param>
		/// <param name="tMimeType">The file's mimetype</param>
		/// <param name="tFileSize">The file's size</param>
		/// <param name="tFileName">The file's name</param>
		/// <param name="lineCount">The file's number of lines</param>
		/// <param name="wordCount">The file's number of words</param>
		/// <param name="charCount">The file's number of characters</param>
		/// <param name="pageCount">The file's number of pages</param>
		/// <param name="selnerioLineCount">The file's number of SELNERIO lines</param>
		/// <param name="selnerioWordCount">The file's number of SELNERIO words</param>
		/// <param name="selnerioCharCount">The file's number of SELNERIO characters</param>
		/// <param name="comments">Comments by the transcriptionist</param>
		/// <param name="transcriptionTime">The time in seconds required to transcribe the dictation</param>
		/// <returns>The ID of the transcription doc number</returns>
		public long AddTranscription(long dictationID, object dov, string mrn, int userID, string reportType, 
			byte[] tData, string tMimeType, decimal tFileSize, string tFileName, decimal lineCount, 
			decimal wordCount, decimal charCount, int pageCount, decimal selnerioLineCount, decimal selnerioWordCount, 
			decimal selnerioCharCount, string comments, long transcriptionTime)
		{
			try
			{
				//if no dov is given, use a default date
				DateTime dateOfVisit;
				if (dov == null)
				{
					dateOfVisit = new DateTime(2000,1,1);
				}
				else
				{
					dateOfVisit = (DateTime) dov;				
				}

				if (useWebServices)
				{
					throw new Exception("There are no web services available to service this request!");
				}
				else
				{
					log.Debug("WriteData::AddTranscription (Direct) -> Encrypting data...");
					byte[] tDataCipher = EncryptData(tData);

					log.Debug("WriteData::AddTranscription (Direct) -> Adding to database...");
					return DataAccess.DataWriteAccess.torvoria_addTranscription(dictationID, dateOfVisit, mrn, userID, reportType, tDataCipher, 
						tMimeType, tFileSize, tFileName, lineCount, wordCount, charCount, pageCount, selnerioLineCount, selnerioWordCount, selnerioCharCount, comments, transcriptionTime);
				}
			}
			catch(Exception e) {throw ExceptionHandler.WrapException(e, PAGENAME, MethodBase.GetCurrentMethod().Name, false);}
		}
		/// <summary>
		/// This method adds a patient to the drsp_pat_the table.
		/// </summary>
		/// <param name="dictationID">The corresponding dictation</param>
		/// <param name="mrn">The patient's MRN</param>
		/// <param name="firstName">The patient's first name</param>
		/// <param name="lastName">The patient's last name</param>
		/// <param name="dob">The patient's date of birth</param>
		/// <param name="notes">Notes about the patient</param>
		/// <returns>True if the adding of the patient was successful, otherwise throws an exception</returns>
		public bool AddPatient(int dictationID, string mrn, string firstName, string lastName, object dob, string notes)
		{
			try
			{
				if (useWebServices)
				{
					Utility.SetWebserviceUrl(ref webServices);

					DateTime d;
					if (dob != null)
						d = (DateTime)dob;
					else
						d = new DateTime(9500,1,1);

					if (d == DateTime.MinValue)
						d = new DateTime(9500,1,1);

					TORVORIA.BusinessObjects.DataTransfer.dsInterface dsi = 
						new TORVORIA.BusinessObjects.DataTransfer.dsInterface();
					
					dsi.torvoria_addPatient.Addwcmd_addPatientRow (dictationID, mrn, firstName, lastName, d, notes);
					try
					{
						this.webServices.ws_AddPatient(dsi.GetXml(), this.username, this.passwordHash);
					}
					catch(Exception e)
					{
						throw e;
					}
					return true;
				}
				return DataAccess.DataWriteAccess.torvoria_addPatient(dictationID, mrn, firstName, lastName, dob, notes);
			}
			catch(Exception e) 
			{
				throw ExceptionHandler.WrapException(e, PAGENAME, "AddPatient", false);
			}
		}
		/// <summary>
		/// Used to add a new User to the database
		/// </summary>
		/// <param name="p">An instance of a person containing all the person's relevant info</param>
		/// <param name="password">The user's password</param>
		/// <param name="passwordHash">The user's hashed password</param>
		/// <param name="salt">The user's salt</param>
		/// <param name="locationID">The SELNERIO Office identifying number</param>
		/// <param name="acl">The user's acl rights, set by bit 0=XX8000 ... bit 7= 0x80</param>
		/// <param name="approverID">The ID of the Approver Person key, object since it can be either DBNull or Int</param>
		/// <returns>The user's new userID, -1 if failed</returns>
		public int RegisterUser(Person p, string password, string passwordHash, string salt, int locationID, int acl, 
			object approverID, int officeID, string adminName, string adminHash)
		{
			try
			{
				if (useWebServices)
				{
					Utility.SetWebserviceUrl(ref webServices);
					return webServices.ws_RegisterUser(p.ToString(), password, passwordHash, salt, locationID, acl, approverID, officeID, adminName, adminHash);
				}
				else 
				{
					return DataAccess.DataWriteAccess.torvoria_registerUser(p.FirstName, p.MiddleName, p.LastName, 
						p.Title, 
						p.Address1, p.Address2, p.City, p.State, p.Zip, p.WorkPhone, p.Fax, p.MobilePhone, p.HomePhone, 
						p.Email, p.SmsEmail, p.TimeZone, 
						p.Username, passwordHash, salt, 
						locationID, acl, approverID);
				}
			}
			catch(Exception e) {throw ExceptionHandler.WrapException(e, PAGENAME, MethodBase.GetCurrentMethod().Name, false);}
		}

		/// <summary>
		/// This method adds an audit trail of everything that the user does.
		/// </summary>
		/// <param name="dictationID">The audited dictation ID</param>
		/// <param name="userID">The person's login user ID</param>
		/// <param name="accessType">The kind of access being made</param>
		/// <param name="accessDetails">The details of what is happening/access being made</param>
		/// <returns>True if the operation completes successfully, otherwise throws an exception</returns>		
		public bool AuditDictation(int dictationID, int userID, string accessType, string accessDetails)
		{
			try
			{
				if (useWebServices)
				{
					Utility.SetWebserviceUrl(ref webServices);
					return this.webServices.ws_AuditDictation(dictationID, userID, accessType, 
						accessDetails, this.username, this.passwordHash);
				}
				else 
				{
					return DataAccess.DataWriteAccess.torvoria_addDictationAudit(dictationID, userID, accessType, accessDetails);
				}

			}
			catch(Exception e) 
			{
				throw ExceptionHandler.WrapException(e, PAGENAME, MethodBase.GetCurrentMethod().Name, false);
			}
		}

		/// <summary>
		/// This method audits a transcription.
		/// </summary>
		/// <param name="transcriptionID">The audited transcription doc ID</param>
		/// <param name="userID">The user doing the transcription</param>
		/// <param name="accessType">The type of access made</param>
		/// <param name="accessDetails">The details of the access made</param>
		/// <returns>True if the operation completes successfully, otherwise throws an exception</returns>		
		public bool AuditTranscription(int transcriptionID, int userID, string accessType, string accessDetails)
		{
			try
			{
				if (useWebServices)
				{
					Utility.SetWebserviceUrl(ref webServices);
					return this.webServices.ws_AuditTranscription(transcriptionID, userID, accessType, 
						accessDetails, this.username, this.passwordHash);
				}
				else 
				{
					return DataAccess.DataWriteAccess.torvoria_addTranscriptionAudit(transcriptionID, userID, accessType, accessDetails);
				}

			}
			catch(Exception e) 
			{
				throw ExceptionHandler.WrapException(e, PAGENAME, MethodBase.GetCurrentMethod().Name, false);
			}
		}

		/// <summary>
		/// MarkTranscription flags a dictation as viewed or printed
		/// </summary>
		/// <param name="dictationID">the dictation's ID</param>
		/// <param name="markAsViewed">true if viewed, false if printed</param>
		/// <returns>true if update successful</returns>
		public bool MarkTranscription(int dictationID, bool markAsViewed)
		{
			try
			{
				if (useWebServices)
				{

					Utility.SetWebserviceUrl(ref this.webServices);
					return this.webServices.ws_MarkTranscription(dictationID, markAsViewed,
						this.username, this.passwordHash);

				}
				else 
				{
					if (markAsViewed)
						return DataAccess.DataWriteAccess.torvoria_markTranscriptionViewed((long)dictationID);
					else
						return DataAccess.DataWriteAccess.torvoria_markTranscriptionPrinted((long)dictationID);
				}
			}
			catch(Exception e) 
			{
				throw ExceptionHandler.WrapException(e, PAGENAME, MethodBase.GetCurrentMethod().Name, false);
			}
		}
		#endregion

	}
}
