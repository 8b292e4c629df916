/*
 * Carries out administrative tasks for a signed-in admin: checking usernames and registering
 * offices, billing details and users. It uses readers and writers built from the admin's own
 * username and password hash. The authObject, dataReader, dataWriter and useWS fields it sets come
 * from its base class. SetACLValues turns a chosen role into a full access code by adding the
 * rights that role implies and copying the admin's care-provider office bit. RegisterUser hashes
 * the new user's password through the admin's Authentication before handing it to the writer.
 */
using System;
using System.Reflection;
using System.Data.SqlClient;

using TORVORIA.BusinessRules.Security;
using TORVORIA.DataAccess;
using TORVORIA.SharedServices;
using TORVORIA.SharedServices.Exceptions;
using TORVORIA.SharedServices.Encryption;
using TORVORIA.BusinessObjects.Services;
using TORVORIA.BusinessObjects.Entities;
using TORVORIA.BusinessObjects.Core;
using TORVORIA.BusinessObjects;

namespace TORVORIA.BusinessRules.UI {
	/// <summary>
	/// Summary description for AdminManager.
	/// </summary>
	public class AdminManager:TORVORIA.BusinessRules.BaseClasses.AdminManagerBase {
		private const string PAGENAME = "BusinessRules_UI_AdminManager_cs";

		public AdminManager(bool useWebServices, 
			Authentication AuthObject) {
			// Every later call uses these credentials, so AuthObject must be authenticated, with a
			// username and hash.
			authObject = AuthObject;
			dataReader=new AdminReadData(useWebServices, AuthObject.Username, AuthObject.PasswordHash);
			dataWriter=new AdminWriteData(useWebServices, AuthObject.Username, AuthObject.PasswordHash);

			useWS = useWebServices;
		}

		private void TraceEnable (string userName, bool enable) {
			ReadData rData = new ReadData(useWS, authObject.Username, authObject.PasswordHash);
			int newPermCode = rData.GetUserDetails(userName).torvoria_currentUser[0].accessCode;
		}

		/// <summary>
		/// Example: acl 4, a transcriber, gains play audio 32768, print 4096, edit 8192, upload
		/// document 1024 and open 2048, giving 48132. If the admin is in a care provider office,
		/// bit 8388608 is added for 8436740. Acl 2, an office manager, gains administrator 256 and
		/// becomes 258. The transcriber test comes first, so an acl with both transcriber and
		/// office role bits takes only the first branch.
		/// </summary>
		private int SetACLValues(int acl) {
			Acl roleToSet = new Acl();
			roleToSet.PermissionCode = acl;

			if (roleToSet.IsTranscriber || roleToSet.IsTranscriptionManager) {
				roleToSet.CanPlayAudio = true;
				roleToSet.CanPrint = true;
				roleToSet.CanEdit = true;
				roleToSet.CanUploadDocument = true;
				roleToSet.CanOpen = true;

				if (roleToSet.IsTranscriptionManager) {
					roleToSet.IsAdministrator = true;
				}

			} else if (roleToSet.IsOfficeManager || roleToSet.IsOfficeStaff || roleToSet.IsPractitioner) {
                if (roleToSet.IsOfficeManager)
                    roleToSet.IsAdministrator = true;
			}

			// The new code's care-provider office bit is always replaced by the admin's, whether
			// that sets it or clears it.
			roleToSet.InCareProviderOffice = authObject.InCareProviderOffice;

			// The crux is that roleToSet.PermissionCode holds the valid permission code
			return roleToSet.PermissionCode;
		}

        #region User Admin methods

        /// <summary>
		/// Returns true if username is already in the system
		/// </summary>
		public bool DoesUserExist(string username) {
            return dataReader.DoesUserExist(username);
        }

        #endregion

        public int RegisterOffice(string name, string officeType, string description,
            string address1, string address2, string city, string state, string zip,
            string phone1, string phone2, string fax, string website, string email, string slaDocument,
			out int locationID)
		{
            locationID = 0;
            return dataWriter.RegisterOffice(name, officeType, description, address1, address2, city, state, zip,
                phone1, phone2, fax, website, email, slaDocument,
				out locationID);
		}

        public bool RegisterBilling(int officeID, string contactName, string address1, string address2, string city, string state, string zip,
           string phone1, string phone2, string email, string fax, string terms) { 

            return dataWriter.RegisterBilling(officeID, contactName, address1, address2, city, state, zip,
           phone1, phone2, email, fax, terms);
        }

        /// <summary>
        /// personStr is parsed by Person and must yield a first name. pwString must split on "|"
        /// into exactly two parts, and the second part is taken as the password. Example:
        /// "jdoe|Secret1" passes, while "jdoe" or "a|b|c" throws a wrapped exception.
        /// </summary>
        public int RegisterUser(string personStr, string pwString, int acl, int locationID,
            object approverID, int officeID) {

            Person person = new Person(personStr);
            if (person.FirstName == null || person.FirstName.Length == 0) { 
                Exception e =new Exception("Unable to initialze the Person object from input: " + personStr);
                throw TORVORIA.SharedServices.Exceptions.ExceptionHandler.WrapException(e, 
                    PAGENAME,
                    MethodBase.GetCurrentMethod().Name,
                    false);
            }
            // we may have to do some error checking wrt when and how the User is authenticated
            if (pwString == null || pwString.Split('|').Length != 2) {
                Exception e =new Exception("Wrong number of args for username/password object from input: " + pwString);
                throw TORVORIA.SharedServices.Exceptions.ExceptionHandler.WrapException(e, 
                    PAGENAME,
                    MethodBase.GetCurrentMethod().Name,
                    false);
            }


            string[] args = pwString.Split('|');
            string hashPassword = "";
            string hashSalt = "";
            // A new salt and hash for the password come from the admin's Authentication object.
            authObject.CreatePasswordHash(args[1], out hashPassword, out hashSalt);

            // A separate WriteData is built here with the admin's credentials, which are also
            // passed to RegisterUser directly. The new user's id is returned as the writer gives
            // it.
            WriteData dataWriter_M = new WriteData(useWS, authObject.Username, authObject.PasswordHash);
            int id = dataWriter_M.RegisterUser(person, args[1], hashPassword, hashSalt, locationID, acl, approverID, officeID, authObject.Username, authObject.PasswordHash);
            return id;
        }
	}
}
