/*
 * Wraps the ReadData and WriteData services to carry out user, permission and dictation workflow
 * rules for one signed-in user. The constructor builds the reader, the writer, an audit policy and
 * an upload queue manager from a single Authentication object, so every later call runs under that
 * user's credentials. Most workflow methods first write a status or routing change and then an
 * audit row tagged with an access-type string and the calling method's name, and GetDictationAudit
 * turns those same strings back into display text. Permission checks read flags on authObject, and
 * ACL codes always pass through SetACLValues before they are stored.
 */
using System;
using log4net;
using System.Web;
using System.Data;
using TORVORIA.BusinessRules.Security;
using TORVORIA.BusinessRules.BaseClasses;
using TORVORIA.BusinessRules.Utilities;
using TORVORIA.BusinessRules.Policies;
using TORVORIA.SharedServices;
using TORVORIA.SharedServices.Exceptions;
using System.Collections;
using TORVORIA.BusinessObjects;
using TORVORIA.BusinessObjects.Services;
using TORVORIA.BusinessObjects.UI;
using TORVORIA.DataAccess;
using Entity = TORVORIA.BusinessObjects.Entities;
using Core = TORVORIA.BusinessObjects.Core;
namespace TORVORIA.BusinessRules.UI
{
	public class DataManager : ManagerBase
	{
		/// <summary>
		/// Passed to ExceptionHandler.WrapException as the source name when this class rethrows.
		/// </summary>
		private const string PAGENAME = "BusinessRules_UI_DataManager_cs";
		// this class reads and writes through the older ReadData/WriteData services
		protected new WriteData dataWriter;
		protected new ReadData dataReader;
		
		/// <summary>
		/// Used only by GetDictationFile, to log each file access.
		/// </summary>
		private Policies.AuditPolicy			policyManager = null;
		/// <summary>
		/// Built with a reference to this DataManager so the queue manager can call back into it.
		/// </summary>
		private UploadQueueManager				uploadQM	  = null;

		//this is a public parameter that will be set for tracing
		public string		ClassName = "";
		/// <summary>
		/// Read by the Trace overloads that take no function name, so callers set it before using
		/// them; if it is null, string concatenation prints it as empty.
		/// </summary>
		public string		FunctionName;

		/// <summary>
		/// AuthObject must not be null: its Username and PasswordHash are handed to both services,
		/// and useWebServices also decides whether RegisterUser sends a welcome email.
		/// </summary>
		public DataManager(bool useWebServices, Authentication AuthObject)
		{
			// Assigned first because the AuditPolicy and UploadQueueManager constructors below
			// read the authObject field.
			authObject		= AuthObject;
			dataWriter		= new WriteData(useWebServices, AuthObject.Username, AuthObject.PasswordHash);
			dataReader		= new ReadData(useWebServices, AuthObject.Username, AuthObject.PasswordHash);
			policyManager	= new AuditPolicy(authObject, useWebServices);
			useWS			= useWebServices;
			uploadQM		= new UploadQueueManager(authObject.Username, this);
		}
		
		public UploadQueueManager UploadQM
		{
			get { return uploadQM; }
		}

		public TORVORIA.BusinessRules.Security.Authentication AuthObject
		{
			get { return authObject; }
		}


		/// <summary>
		/// Decodes the ACL code; users who can access client folders keep their manager
		/// associations, and all others have every association deleted. Returns true on either path
		/// and false only when an exception was caught and logged.
		/// </summary>
		private bool EstablishMTCPAssociation(int userID, int acl)
		{
			try
			{
				Acl uAcl = new Acl();
				uAcl.PermissionCode = acl;
				
				if(uAcl.CanAccessClientFolders)
				{
					return true;
				}
				else
				{
					dataWriter.DeleteManager(userID);//remove all associations
					return true;
				}

			}
			catch(Exception ex)
			{
				LogException(ex, "EstablishMTCPAssociation");
				return false;
			}
		}

		/// <summary>
		/// Adds the permissions implied by a role to an ACL code and returns the new code.
		/// Transcribers and transcription managers gain play, edit and upload, and transcription
		/// managers also become administrators. In the office branch only office managers change,
		/// by becoming administrators.
		/// </summary>
		private int SetACLValues(int acl)
		{
			Acl uAcl = new Acl();
			uAcl.PermissionCode = acl;
									
			if(uAcl.IsTranscriber || uAcl.IsTranscriptionManager)
			{
				uAcl.CanPlayAudio		= true;
				uAcl.CanEdit			= true;
				uAcl.CanUploadDocument	= true;
				
				if(uAcl.IsTranscriptionManager)
					uAcl.IsAdministrator	= true;
			}
			else if(uAcl.IsOfficeManager || uAcl.IsOfficeStaff || uAcl.IsPractitioner)
			{
				if(uAcl.IsOfficeManager)
					uAcl.IsAdministrator	= true;
			}
			
			//need to set this from Req params directly since ACL can be overridden by params
			uAcl.InCareProviderOffice		= authObject.InCareProviderOffice;

			return uAcl.PermissionCode;
		}

		#region Trace Utility functions

		//short of a Trace buffering mechanism, we will have to catch errors on inserting to Trace tables in logs
		public void Trace(string functionName, string summary, string details)
		{
			// Writes nothing unless tracing is on. Example: FriendlyName "App.exe", ClassName
			// "Foo", function "Bar" and summary "x" give "App.exe: Foo::Bar -> x".
			if(authObject.TraceEnabled)
			{
				//add the Application Name to the front....
				string appName = System.AppDomain.CurrentDomain.FriendlyName;
				summary = appName + ": " + ClassName + "::" + functionName + " -> " + summary;
				dataWriter.Trace(authObject.UserID, summary, details);
			}
		}

		/// <summary>
		/// Same format as the overload above, but takes the function name from the FunctionName
		/// field.
		/// </summary>
		public void Trace(string summary, string details)
		{
			if(authObject.TraceEnabled)
			{
				//add the Application Name to the front....
				string appName = System.AppDomain.CurrentDomain.FriendlyName;
				summary = appName + ": " + ClassName + "::" + FunctionName + " -> " + summary;
				dataWriter.Trace(authObject.UserID, summary, details);
			}
		}

		public void Trace(Exception ex)
		{
			if(authObject.TraceEnabled)
			{
				//add the Application Name to the front....
				string appName = System.AppDomain.CurrentDomain.FriendlyName;
				string summary = appName + ": " + ClassName + "::" + FunctionName + " -> Exception";
				dataWriter.Trace(authObject.UserID, summary, ex.Message);
				// Recurses so each nested exception gets its own trace row with the same summary
				// and its own message, outermost first.
				if(ex.InnerException != null)
				{
					//go down
					Trace(ex.InnerException);
				}
			}
		}

		#endregion

		#region Demographic Business Rules

		/// <summary>
		/// Rewrites the audio file name so its prefix before the first dash becomes the new
		/// practitioner's username.
		/// </summary>
		public void ChangeDictationProvider(long dictationID, int practitionerID)
		{
			//we need to append the user name here
			Entity.Dictation d = new TORVORIA.BusinessObjects.Entities.Dictation(dictationID);

			string fileName = d.DictationFileName;

			Authentication a = new Authentication(practitionerID);
			//remove the username from the file name
			int dash = fileName.IndexOf('-');
			// Example: "olduser-0042.wav" has its dash at 7, keeps "-0042.wav", and becomes
			// "newuser-0042.wav". A name with no dash gives -1 here and Substring throws.
			fileName = fileName.Substring(dash);
			//add the new username to the file name
			fileName = a.Username + fileName;

			dataWriter.ChangeDictationProvider(dictationID, practitionerID, fileName);
		}

		public void GetDictationAudit(int dictationID, dsCommon ds)
		{
			// Fills ds first; the loop then sets display text for each known access type and
			// leaves rows with any other type unchanged.
			dataReader.GetDictationAudit(dictationID, ds);

			foreach(dsCommon.DictationAuditRow dictAudit in ds.DictationAudit.Rows)
			{
				if(dictAudit.accessType == "ADD_ACCESS")
					dictAudit.accessDisplayText = "Upload dictation";
				else if(dictAudit.accessType == "APPROVE_ACCESS")
					dictAudit.accessDisplayText = "Finalize transcription";
				else if(dictAudit.accessType == "DELETE_ACCESS")
					dictAudit.accessDisplayText = "Delete transcription";
				else if(dictAudit.accessType == "CHANGE_DEMOGRAPHICS")
					dictAudit.accessDisplayText = "Edit demographics";
				else if(dictAudit.accessType == "AUDIO_LISTEN")
					dictAudit.accessDisplayText = "Play dictation";
				else if(dictAudit.accessType == "PRINT_ACCESS")
					dictAudit.accessDisplayText = "Print";
				else if(dictAudit.accessType == "READ_ACCESS")
					dictAudit.accessDisplayText = "Open";
				else if(dictAudit.accessType == "REJECT_ACCESS")
					dictAudit.accessDisplayText = "Reject";
				else if(dictAudit.accessType == "ROUTE_ACCESS")
					dictAudit.accessDisplayText = "Change routing";
				else if(dictAudit.accessType == "SUBMIT_ACCESS")
					dictAudit.accessDisplayText = "Submit to QA";
				else if(dictAudit.accessType == "SUBMIT_PROVIDER")
					dictAudit.accessDisplayText = "Submit to Inbox";
				else if(dictAudit.accessType == "WRITE_ACCESS")
					dictAudit.accessDisplayText = "Edit";
				else if(dictAudit.accessType == "FAX_ACCESS")
					dictAudit.accessDisplayText = "Fax";
			}

			// Marks the display-text edits as unchanged, so a later update of this dataset does
			// not treat them as modifications.
			ds.AcceptChanges();
		}
		
		public void ValidateMTCPAssociations()	//make sure that all MTs have PCP association
		{
			// Users inside a care provider office are skipped, so only other logins have their
			// associations checked against the ACL.
			if(authObject.InCareProviderOffice == false)		//carepro only logins get ACL precedence
				EstablishMTCPAssociation(authObject.UserID, authObject.PermissionCode);
		}

		/// <summary>
		/// careProviders is a pipe-separated ID list. Example: "12|34||x" deletes every
		/// association, then adds 12 and 34; the empty entry is skipped and "x" fails conversion,
		/// which the empty catch swallows. Always returns true.
		/// </summary>
		public bool AssociateProvider(int officeUserID, string careProviders)
		{
			//remove all associations first
			this.dataWriter.DeleteManager(officeUserID);

			//now add selected associations
			string[] personIDs = careProviders.Split('|');

			foreach(string personID in personIDs)
			{
				try
				{
					if(personID != "" && personID != null)
						dataWriter.AddManager(officeUserID, Convert.ToInt32(personID));
				}
				catch{}
			}
			return true;
		}

		public int RegisterUser(string personStr, string pwString, int acl, object approverID, int officeID)
		{
			Entity.Person p = new Entity.Person(personStr);
			
			// The Person constructor parses personStr; an empty first name is taken to mean the
			// parse failed.
			if(p.FirstName == null || p.FirstName.Length == 0)
			{
				Exception coreEx = new Exception("Unable to initialze the Person object from input: " + personStr);
				throw ExceptionHandler.WrapException(coreEx, PAGENAME, (System.Reflection.MethodBase.GetCurrentMethod()).Name, false);
			}
			// Expects exactly "username|password", that is, one pipe.
			if(pwString == null || pwString.Split('|').Length != 2)
			{
				Exception coreEx = new Exception("Wrong number of args for username/password object from input: " + pwString);
				throw ExceptionHandler.WrapException(coreEx, PAGENAME, (System.Reflection.MethodBase.GetCurrentMethod()).Name, false);
			}

			string[] usrPw = pwString.Split('|');
			string pwHash = "";
			string pwSalt = "";
			
			p.Username = usrPw[0];
			// Creates a fresh hash and salt for the new password; the ACL is then normalised
			// before the writer stores the user.
			authObject.CreatePasswordHash(usrPw[1], out pwHash, out pwSalt);
			acl = SetACLValues(acl);
			
			int pID = dataWriter.RegisterUser(p, usrPw[1], pwHash, pwSalt, authObject.LocationID, acl, approverID, officeID, authObject.Username, authObject.PasswordHash);

			// The welcome email goes out only when the writer returned a positive ID and web
			// services are not in use.
			if(pID > 0 && useWS == false)
			{
				MailManager.SendWelcomeEmail(p, usrPw[0], usrPw[1], acl, authObject.OfficeID);
			}

			return pID;
		}

		public bool ChangeMTApprover(int transcriberID, int approverID)
		{
			return dataWriter.ChangeMTApprover(transcriberID, approverID);
		}

		public int ChangeDefaultMTRouting(int practitionerID, int transcriberID, int poolID)
		{
			// A pool ID of 0 means route to the single transcriber, whose ID is returned;
			// otherwise the result comes from the pool routing write.
			if(poolID == 0)
			{
				dataWriter.ChangeDefaultMTRouting(practitionerID, transcriberID);
				return transcriberID;
			}
			else
			{
				return dataWriter.ChangeDefaultPoolRouting(practitionerID, poolID);
			}
		}

		public bool DeleteUser(int userID)
		{
			// Sets the status to 'I' rather than removing the record, so UndeleteUser can restore
			// it with 'A'.
			return dataWriter.ChangeUserStatus(userID, 'I');
		}

		public bool UndeleteUser(int userID)
		{
			return dataWriter.ChangeUserStatus(userID, 'A');
		}

		public bool AddUser(int personID, string username, string password)
		{
			string hash = "";
			string salt = "";
			authObject.CreatePasswordHash(password, out hash, out salt);
			// The current user's ID is passed along with the new account's person ID, username and
			// fresh hash and salt.
			return dataWriter.AddUser(authObject.UserID, personID, username, hash, salt);
		}

		/// <summary>
		/// Returns false when the ACL write fails. After a successful write it returns true at once
		/// for users inside a care provider office; otherwise it returns the result of the
		/// association check.
		/// </summary>
		public bool ChangeUserACL(int userID, int acl)
		{
			acl = SetACLValues(acl);
				
			if(dataWriter.ChangeUserACL(authObject.UserID, userID, acl))
			{
				//dont worry about trying to transfer the users...
				//if user is in the recursive care provider path...then they have to have correct ACL
				if(authObject.InCareProviderOffice == true)
				{
					return true;
				}
				else if(EstablishMTCPAssociation(userID, acl) == true)
				{	
					return true;
				}
			}
			
			return false;

		}
		
		public bool CanEditPatientInfo(long dictationID, string mrn)
		{
			// A patient who is not yet approved can be edited by anyone; once approved, only
			// office managers and practitioners may edit.
			if(dataReader.IsPatientApproved(dictationID, mrn) == false)
				return true;

			if(authObject.IsOfficeManager || authObject.IsPractitioner)
				return true;

			return false;
		}

		public bool CopyDictationFile(int dictationID, int numberOfCopies)
		{
			// Zero or a negative count copies nothing but still returns true; an exception from
			// any copy stops the loop and propagates.
			for(int i=0;i<numberOfCopies;i++)
				CopyDictationFile(dictationID);

			return true;
		}

		public bool CopyDictationFile(int dictationID)
		{

			// The FileManager loads the source audio into its AudioFile property, which becomes
			// the body of the new dictation row.
			FileManager fileManager = new FileManager(this.useWS, this.authObject, true);
			
			fileManager.RetrieveDictationFile(dictationID);

			string fileName = dataReader.GetNextFileName(dictationID);

			// An empty name from the reader stops the copy before any row is written.
			if(fileName.Length <= 0)
				throw new Exception("Unable to retrieve new file name - CopyDictationFile with dictationID:" + dictationID.ToString());

			dataWriter.AddDictationRow(dictationID, fileManager.AudioFile, fileName, authObject.UserID);
			return true;
		}

		public void LogException(Exception ex, string callingFunction)
		{
			dataWriter.LogException(ex, callingFunction, this.authObject.UserID);
		}

		public bool eSignDocument(long dictationID)
		{
			// The && short-circuits, so the signature record is written only after the signing
			// call succeeds.
			bool retVal = DataWriteAccess.torvoria_eSignDictation(dictationID, authObject.UserID, authObject.PasswordHash)
					&& dataWriter.eSignDocument(dictationID, authObject.Serialize()); //store the Auth object XML in the signature Div
			return retVal;
		}
		public bool eSignDocument(ArrayList dictationIDList)
		{
			//submit these first...so routing/status is update to date
			ApproveDocument(dictationIDList);
			
			bool retVal = true;
			foreach(int dictationID in dictationIDList)
			{
				// A failure marks the result false but does not stop the remaining IDs from being
				// signed.
				if(!eSignDocument(dictationID))
				{
					retVal = false;
				}
			}
			return retVal;
		}

		public DataSet GetTranscriptionByID(int transcriptionID)
		{
			DataSet ds = null;
			ds = dataReader.GetTranscriptionByID(transcriptionID);
			// The READ_ACCESS audit row is written only when a dataset came back.
			if(ds != null)
			{
				//only audit if able to retrieve 
				dataWriter.AuditTranscription(transcriptionID, authObject.UserID,
					"READ_ACCESS", (System.Reflection.MethodBase.GetCurrentMethod()).Name);
				
				return ds;
			}
			else
				return null;
		}


		public bool ChangeDictationDemographics(long dictationID, string firstName, string lastName, object dob, object dov, string mrn, string reportType)
		{
			bool retVal = true;

			// Null names become empty strings before the change check and the write.
			if(firstName == null)
				firstName = "";

			if(lastName == null)
				lastName = "";

			// Only a changed name on an existing MRN needs the edit permission; any other change
			// goes straight to the write.
			if(MRNNameChanged(dictationID, mrn, firstName, lastName))
			{
				if(CanEditPatientInfo(dictationID, mrn))
					retVal = true;
				else
					retVal = false;
			}

			if(retVal)
			{
				if(dataWriter.ChangeDictationDemographics(dictationID, firstName, lastName, dob, dov, mrn, reportType))
				{
					// Convert.ToInt32 throws OverflowException for IDs beyond the int range, after
					// the write has already succeeded.
					dataWriter.AuditDictation(Convert.ToInt32(dictationID), authObject.UserID,
						"CHANGE_DEMOGRAPHICS", (System.Reflection.MethodBase.GetCurrentMethod()).Name);
					
					retVal = true;
				}
				else
					retVal = false;
			}

			return retVal;
		}

		public bool MRNNameChanged(long dictationID, string mrn, string firstName, string lastName)
		{
			// Returns false when both names are blank, so an update without names never counts as
			// a change.
			if((firstName == null || firstName == "") && (lastName == null || lastName == ""))
				return false;

			if(firstName == null)
				firstName = "";

			if(lastName == null)
				lastName = "";

			//we have names...check if the ones in the system are the same
			Core.dsTORVORIA.torvoria_getMRNsDataTable dt =	dataReader.GetMRNs(dictationID, mrn);
            
			// Compares only the first row whose MRN matches, ignoring case. Example: stored
			// "Ann"/"Lee" with input "ANN"/"lee" gives false; input "Ann"/"Li" gives true. No
			// matching row gives false.
			foreach(Core.dsTORVORIA.torvoria_getMRNsRow mrnRow in dt)
			{
				//if we find the same MRN, then check if the names are diff
				if(mrnRow.mrn == mrn)
				{
					if(mrnRow.firstName.ToLower() == firstName.ToLower() && mrnRow.lastName.ToLower() == lastName.ToLower())
						return false;
					else
						return true;
				 }
			}
			
			return false;

		}

		public bool ChangeDictationDemographics(long dictationID, PatientDemographics demographics)
		{
			bool retVal = ChangeDictationDemographics(dictationID, demographics.FirstName, demographics.LastName, demographics.DOB, demographics.DOV, demographics.MRN, demographics.ReportType);
			// The clinic note and ICD9 are written even when the demographics change was refused
			// or failed.
			dataWriter.ChangeClinicNote(dictationID, demographics.ClinicNote);
			dataWriter.ChangeICD9(dictationID, demographics.ICD9);
			return retVal;
		}

		
		public bool ChangePassword(string newPassword)
		{
			return ChangePassword(authObject.UserID, newPassword);
		}

		public bool ChangePassword(int userID, string newPassword)
		{
			string tmpPwHash = "";
			string tmpPwSalt = "";
			authObject.CreatePasswordHash(newPassword, out tmpPwHash, out tmpPwSalt);

			// Both a hash and a salt must come back before the writer is called; the current
			// session's password hash is passed along with them.
			if(tmpPwHash.Length > 0 && tmpPwSalt.Length > 0)
			{
				return dataWriter.ChangePassword(userID, authObject.PasswordHash, tmpPwHash, tmpPwSalt);
			}
			else
			{
				return false;
			}
		}

		public bool SubmitDocument(int dictationID)
		{
			// Users who are neither transcribers nor transcription managers change nothing, yet
			// the method still returns true.
			if(authObject.IsTranscriptionManager || authObject.IsTranscriber)
			{	
				if(authObject.CanSubmit)
				{
					//this is an approver - strait to inbox
					dataWriter.ChangeDictationStatus(dictationID, "N");
					dataWriter.AuditDictation(dictationID, authObject.UserID, "SUBMIT_PROVIDER", (System.Reflection.MethodBase.GetCurrentMethod()).Name);
				}
				else
				{
					int approverID = -1;

					try
					{
						//look up the approver for this transcriber
						approverID = dataReader.GetApprover(authObject.UserID);

						// A nonzero approver sends the dictation to QA with status "Q", routed to
						// that approver.
						if(approverID != 0)
						{
							//this is ok to submit to QA queue
							//make sure to chanage routing to a specific QA listed in the AclTransToRole
							dataWriter.ChangeDictationStatus(dictationID, "Q");
							dataWriter.ChangeDictationRouting(dictationID, approverID);
							dataWriter.AuditDictation(dictationID, authObject.UserID, "SUBMIT_ACCESS", (System.Reflection.MethodBase.GetCurrentMethod()).Name);
						}
						else
						{
							//transcriber is unassigned or assigned to "none"
							//straight to provider
							dataWriter.ChangeDictationStatus(dictationID, "N");
							dataWriter.AuditDictation(dictationID, authObject.UserID, "SUBMIT_PROVIDER", (System.Reflection.MethodBase.GetCurrentMethod()).Name);
						}
					}
					catch
					{
						//assume there is no approver set up correctly if cant get approver
						dataWriter.ChangeDictationStatus(dictationID, "N");
						dataWriter.AuditDictation(dictationID, authObject.UserID, "SUBMIT_PROVIDER", (System.Reflection.MethodBase.GetCurrentMethod()).Name);
					}
				}
			}

			return true;
		}

		public bool SubmitDocument(ArrayList dictationIDList)
		{
			try
			{
				// The first exception stops the loop; earlier dictations stay submitted.
				foreach(int dictationID in dictationIDList)
				{
					SubmitDocument(dictationID);
				}
				return true;
			}
			catch(Exception ex)
			{
				throw ExceptionHandler.WrapException(ex, PAGENAME, (System.Reflection.MethodBase.GetCurrentMethod()).Name, false);
			}
		}


		public bool ApproveDocument(ArrayList dictationIDList)
		{
			try
			{
				// Without approve permission nothing changes and false is returned.
				if(authObject.CanApprove)
				{	
					foreach(int dictationID in dictationIDList)
					{
						dataWriter.ChangeDictationStatus(dictationID, "A");
						dataWriter.AuditDictation(dictationID, authObject.UserID, "APPROVE_ACCESS", (System.Reflection.MethodBase.GetCurrentMethod()).Name);
					}
					return true;
				}

				return false;
			}
			catch(Exception ex)
			{
				throw ExceptionHandler.WrapException(ex, PAGENAME, (System.Reflection.MethodBase.GetCurrentMethod()).Name, false);
			}
		}

		public bool DeleteDocuments(ArrayList dictationIDList)
		{
			
			if(authObject.CanDelete)
			{
				foreach(int dictationID in dictationIDList)
				{
					// Stops at the first failed status change and returns false; dictations before
					// it remain at status "D".
					if(dataWriter.ChangeDictationStatus(dictationID, "D"))
					{
						dataWriter.AuditDictation(dictationID, authObject.UserID, "DELETE_ACCESS",
							(System.Reflection.MethodBase.GetCurrentMethod()).Name);
					}
					else
					{
						return false;
					}
				}
				return true;
			}
			
			return false;
		}

		public bool RejectDocument(ArrayList dictationIDList, string rejectionReason)
		{
			
			// Either reject or QA permission is enough. As with deletion, the first failed
			// rejection ends the loop and leaves earlier ones rejected.
			if(authObject.CanReject || authObject.CanQATranscription)
			{
				foreach(int dictationID in dictationIDList)
				{
					if(dataWriter.RejectTranscription(dictationID, authObject.UserID, rejectionReason))
					{
						dataWriter.AuditDictation(dictationID, authObject.UserID, "REJECT_ACCESS",
							(System.Reflection.MethodBase.GetCurrentMethod()).Name);
					}
					else
					{
						return false;
					}
				}
				
				return true;
			}
			
			return false;
		}

		public bool ChangeDictationRouting(int dictationID, int routeToID)
		{
			// An audit row is written only when the routing change succeeded.
			if(dataWriter.ChangeDictationRouting(dictationID, routeToID))
			{
				dataWriter.AuditDictation(dictationID, authObject.UserID, "ROUTE_ACCESS", (System.Reflection.MethodBase.GetCurrentMethod()).Name);
				return true;
			}

			return false;
		}

		public bool ChangeDictationTAT(int dictationID, string dictationTAT)
		{
			// Unlike routing, a turnaround change writes no audit row.
			if(dataWriter.ChangeDictationTAT(dictationID, dictationTAT))
			{
				return true;
			}

			return false;
		}

		//get the dictation file 
		//getAudio - gets the audio and converts to the proper player
		public DataSet GetDictationFile(int dictationID, bool getAudio)
		{
			DataSet ds = dataReader.GetDictationFile(dictationID, getAudio);
			// Access is logged whether or not the reader returned data.
			policyManager.LogDictationFileAccess(dictationID, getAudio, "READ_ACCESS", (System.Reflection.MethodBase.GetCurrentMethod()).Name);
			return ds;
		}
		/// <summary>
		/// Adds a new patient to the business object sctructure however does not creates the physical file in the blob server
		/// </summary>
		public bool AddPatient(long dictationID, string patientID, string firstName, string lastName, object dob,string notes)
		{
			// Goes through the Patient entity under the current username and always returns true;
			// dictation IDs beyond the int range throw OverflowException.
			Entity.Patient patient = new TORVORIA.BusinessObjects.Entities.Patient(authObject.Username);
			patient.AddPatient(Convert.ToInt32(dictationID),patientID,firstName,lastName,dob,notes);
			return true;

		}

		internal bool _AddPatient(long dictationID, string patientID, string firstName, string lastName, object DOB, string notes)
		{
				// Writes directly through dataWriter and returns its result.
				return dataWriter.AddPatient(Convert.ToInt32(dictationID), patientID, firstName, lastName, DOB, notes);
		}

		public bool AddDictation(int transcriberID, int practitionerID, string priority, byte[] bData, string mimeType, string fileName, decimal dictationLength)
		{
			// Stores the audio bytes under the current user and location, and returns the writer's
			// result.
			if(dataWriter.AddDictation(transcriberID, practitionerID, authObject.UserID, authObject.LocationID, priority, bData, mimeType, fileName, dictationLength))
			{
				return true;
			}

			return false;
		}

		public bool GetQARoutingList(dsCommon ds)
		{
			// The QA routing list is limited to the current user's office.
			return dataReader.GetQARoutingList(authObject.OfficeID, ds);
		}
		#endregion
	}
}
