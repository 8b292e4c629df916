/*
 * Logs a user in and holds the result: the user's details row, the access code and the stored
 * password hash. Three constructors reach that state: a username and password checked against the
 * stored hash and salt, a stored "username|hash" string, or a bare user id read through the admin
 * data access. A constructor whose check fails returns without filling the details, so
 * Authenticated stays false and the per-user properties throw if read. The permission properties
 * test bits of the access code, and a few options are fetched from the server on first use and
 * cached. Objects travel as Base64 text through Serialize and Deserialize.
 */
using System;
using log4net; 
using System.Data;
using System.Web;
using System.Web.Security;
using System.Reflection;
using System.Runtime.Serialization;
using System.Diagnostics;

using TORVORIA.DataAccess;
using TORVORIA.SharedServices;
using TORVORIA.SharedServices.Encryption;
using TORVORIA.SharedServices.Exceptions;
using TORVORIA.BusinessObjects;
using TORVORIA.BusinessObjects.Services;
using TORVORIA.BusinessObjects.Core;
using TORVORIA.BusinessObjects.Entities;

namespace TORVORIA.BusinessRules.Security {
	/// <summary>
	/// Summary description for Authentication.
	/// </summary>
	[Serializable()]	
	public class Authentication
	{
		/// <summary>
		/// Filled only after a successful check. Authenticated and every user property read its
		/// first currentUser row.
		/// </summary>
		private dsAuthentication userInformation;
		/// <summary>
		/// The user's access code, copied from the details row, with the same bit layout as Acl.
		/// </summary>
		private int permissionCode;
        private string passwordHash;
        private bool useWebServices;
        /// <summary>
        /// Set to true by the password constructor and cleared only when a stored salt exists and
        /// the entered password matches it.
        /// </summary>
        private bool requirePasswordChange;
        // read on first use
        private long? permissionsEx2;
        private bool? advancedPooling;

		private const string PAGENAME = "TORVORIA.BusinessRules.Security.Authentication_cs";
         
         
		/// <summary>
		/// Lower numbers mean stronger passwords; CheckPasswordStrength returns one of these four
		/// values.
		/// </summary>
		public const int PW_STRENGTH_HIGH = 1;
		public const int PW_STRENGTH_MEDIUM = 2;
		public const int PW_STRENGTH_LOW = 3;
		public const int PW_STRENGTH_VLOW = 4;

        // logging initializations
		private static readonly ILog log = LogManager.GetLogger(typeof(Authentication));

        // Serializes/Deserializes an instance of this class
		public static string Serialize(Authentication authObj)
		{
			// Writes the object to a memory stream with DataContractSerializer and Base64-encodes
			// the bytes. Deserialize reverses both steps, so the string from one is the input for
			// the other.
			DataContractSerializer formatter = new DataContractSerializer(typeof(Authentication));
			System.IO.Stream stream = new System.IO.MemoryStream();
			formatter.WriteObject(stream, authObj);
			byte[] buffer = ((System.IO.MemoryStream)stream).ToArray();
			string str = Convert.ToBase64String(buffer);
			stream.Close();
			return str;
		}
		public static Authentication Deserialize(string authStr)
		{
			DataContractSerializer formatter = new DataContractSerializer(typeof(Authentication));
			System.IO.Stream stream = new System.IO.MemoryStream();
			// A string that is not valid Base64 makes FromBase64String throw FormatException
			// before anything is read.
			byte[] buffer = Convert.FromBase64String(authStr);
			stream.Write(buffer,0,buffer.Length);
			stream.Position = 0;
			Authentication authObj = (Authentication)formatter.ReadObject(stream);
			stream.Close();
			return authObj;
		}
		public string Serialize()
		{
			return Serialize(this);
		}

        /// <summary>
        /// The stored login: "username|passwordHash", as the constructor (bool, string) reads it back.
        /// </summary>
        public string SerializeEx()
        {
            return Username + "|" + passwordHash;
        }

        /// <summary>
        /// Passed to CreateSalt each time a new password hash is made.
        /// </summary>
        private const int SALT_SIZE = 5;
        #region Constructors


        /// <summary>
        /// Main Constructor for Web use           
        /// This implementation uses Auth Web Services. Should use this constructor for external use.
        /// </summary>
        /// <param name="username">the username to follow WCM standard</param>
        /// <param name="password">the password</param>
        public Authentication(bool setUseWebServices, string username, string password) {
            try {
                // The log configuration is read again on every call of this constructor.
                log4net.Config.XmlConfigurator.Configure();
                log.Debug("Entering Authentication()");

                useWebServices = setUseWebServices;

                ReadData dataReader = new ReadData(useWebServices, username, password);
                log.Debug("DataReader loaded");

                string dbPasswordHash = "";
                string dbPasswordSalt = "";
                // ValidateUser fills the stored hash and salt through the ref arguments. If the
                // hash is still empty afterwards, the object is left unauthenticated.
                dataReader.ValidateUser(username, ref dbPasswordHash, ref dbPasswordSalt);
                // temporarily unable to perform this step - call to db failed, database is most likely down
                if (dbPasswordHash == "" || dbPasswordHash == null || dbPasswordHash.Length == 0)
                    return;

                requirePasswordChange = true;
                // With a stored salt, the entered password is hashed with that salt and must equal
                // the stored hash, and only then is RequirePasswordChange cleared. With no salt,
                // the entered value must equal the stored value itself, and RequirePasswordChange
                // stays true.
                if (dbPasswordSalt != null && dbPasswordSalt.Length > 0) {
                    string enteredPasswordHash = TORVORIA.SharedServices.Encryption.PasswordHash.CreatePasswordHash(password,dbPasswordSalt);
                    if (enteredPasswordHash != dbPasswordHash)
                        return;
                    else
                        requirePasswordChange = false;
                }
                else if(password != dbPasswordHash) {
                    return;
                }


                // now get perms for the user
                dataReader=null;
              
                // The reader is rebuilt with the stored hash in place of the entered password, the
                // same credential pair that the other constructors and later calls use.
                dataReader = new ReadData(useWebServices, username, dbPasswordHash);
                log.Debug("DataReader re-loaded");
                log.Debug("Getting user details");
                userInformation = dataReader.GetUserDetails(username);

                log.Debug("Getting permission code");
                // If GetUserDetails returns an empty table, indexing row 0 throws, and the catch
                // below wraps that exception.
                permissionCode = userInformation.torvoria_currentUser[0].accessCode;
                passwordHash = dbPasswordHash;

                
                log.Debug("Exiting Authentication");

            }
            catch (Exception ex) {
                log.Error("Authentication", ex);
                // Every failure is logged and rethrown as a wrapped exception, so the caller never
                // receives a partly built object.
                throw TORVORIA.SharedServices.Exceptions.ExceptionHandler.WrapException(ex,
					PAGENAME,
                    MethodBase.GetCurrentMethod().Name,
					false);
            }
        }


        /// <summary>
        /// Logs in from a stored login, "username|passwordHash" (SerializeEx): the hash must be the
        /// one the database holds for the user.
        /// </summary>
        public Authentication(bool setUseWebServices, string usernamePasswordHash) {
            try {
                useWebServices = setUseWebServices;
                string[] login = usernamePasswordHash.Split('|');
                string username = login[0];
                // Without a "|" the hash is empty. An empty stored hash ends the constructor, and
                // any other stored hash differs from the empty one, so such a string never
                // authenticates. Example: "jdoe" alone gives the hash "".
                string hash = login.Length > 1 ? login[1] : "";

                ReadData dataReader = new ReadData(useWebServices, username, hash);
                string dbPasswordHash = "";
                string dbPasswordSalt = "";
                dataReader.ValidateUser(username, ref dbPasswordHash, ref dbPasswordSalt);
                // On a mismatch the object stays unauthenticated and no exception is thrown.
                if (string.IsNullOrEmpty(dbPasswordHash) || hash != dbPasswordHash)
                    return;

                userInformation = dataReader.GetUserDetails(username);
                permissionCode = userInformation.torvoria_currentUser[0].accessCode;
                passwordHash = dbPasswordHash;
            }
            catch (Exception ex) {
                log.Error("Authentication", ex);
                throw TORVORIA.SharedServices.Exceptions.ExceptionHandler.WrapException(ex,
					PAGENAME,
                    MethodBase.GetCurrentMethod().Name,
					false);
            }
        }

        /// <summary>
        /// An overloaded method of constructor - performs authentication only on userID.
        /// This attempts to bypass usual authentication procedure for administrative tasks
        /// </summary>
        /// <param name="userID">the id of the user</param>
        public Authentication(int userID) {
            // Unlike the other constructors, this one has no try/catch, reads no password, and
            // leaves useWebServices and requirePasswordChange false.
            DataSet ds = TORVORIA.DataAccess.AdminReadAccess.admin_getAuthObject(userID);
            if (ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0) {
                DataRow row = ds.Tables[0].Rows[0];
                userInformation = new dsAuthentication();
                // The details row is built by hand from the first result row. A DBNull in any of
                // these columns makes its cast throw InvalidCastException.
                userInformation.torvoria_currentUser.Addwcmd_currentUserRow(userID,
                    (string)row["username"],
                    (string)row["title"], (string)row["officialTitle"],
                    (string)row["firstName"], (string)row["lastName"],
                    (int)row["accessCode"], (int)row["locationID"], (int)row["officeID"]);
                passwordHash = (string)row["passwordHash"];
                // AcceptChanges marks the added row as unchanged before the access code is read
                // back from it.
                userInformation.AcceptChanges();
                permissionCode = (int)userInformation.torvoria_currentUser[0]["accessCode"];
            }
            else
                throw new Exception("Unable to perform admin Auth");
        }
        #endregion

        /// <summary>
        /// Returns true only when the given value equals the stored hash exactly. No salt is
        /// applied, so the caller must pass the stored hash form.
        /// </summary>
        public static bool QuickAuthentication(string username, string passwordHash) {
            string dbPasswordHash = "", dbPasswordSalt = "";
            ReadData dataReader = new ReadData(false,null,null);
            dataReader.ValidateUser(username, ref dbPasswordHash, ref dbPasswordSalt);
            if (passwordHash == dbPasswordHash)
                return true;
            return false;
        }
        public void CreateUserAccount() { 
        }

        /// <summary>
        /// Counts ASCII uppercase letters, lowercase letters, digits and all other characters, then
        /// tries the rules from strongest down. Examples: "AbCd12!?" has two of each class and is
        /// HIGH. "password12" has eight letters and two digits and is MEDIUM. "Passw0rd" has seven
        /// letters and one digit, is eight characters long and has every required class, so it is
        /// LOW. "abc" is VLOW. Letters outside A to Z, such as accented ones, count as symbols.
        /// </summary>
        public static int CheckPasswordStrength(string password) { 
            int upperCaseCount = 0, lowerCaseCount = 0, numberCount = 0, otherSymbCount = 0;
            foreach (char c in password) { 
                if (c >= 'A' && c <= 'Z')       upperCaseCount++;
                else if (c >= 'a' && c <= 'z')  lowerCaseCount++;
                else if (c >= '0' && c <= '9')  numberCount++;
                else                            otherSymbCount++;
            }
            if (upperCaseCount >= 2 && lowerCaseCount >= 2 
                && numberCount >= 2 && otherSymbCount >= 2)
                return PW_STRENGTH_HIGH;
            if (upperCaseCount + lowerCaseCount >= 6 
                && numberCount + otherSymbCount >= 2)
                return PW_STRENGTH_MEDIUM;
            if (password.Length < 8)
                return PW_STRENGTH_VLOW;
            if (upperCaseCount == 0
                || lowerCaseCount == 0 
                || numberCount + otherSymbCount == 0)
                return PW_STRENGTH_VLOW;
            return PW_STRENGTH_LOW;
        }

        /// <summary>
        /// When the object is authenticated, makes a new salt of SALT_SIZE and hashes the new
        /// password with it. Both come back through the out parameters for storage.
        /// </summary>
        public void CreatePasswordHash(string newPassword, out string hashNewPassword, out string hashSalt) { 
            if (Authenticated) { 
                hashSalt = TORVORIA.SharedServices.Encryption.PasswordHash.CreateSalt(SALT_SIZE);
                hashNewPassword = TORVORIA.SharedServices.Encryption.PasswordHash.CreatePasswordHash(newPassword,hashSalt);
            }
            else { 
                hashNewPassword = newPassword;
                hashSalt = null;
            }
        }
        #region Properties
        public bool RequirePasswordChange { 
            get { return requirePasswordChange; }
        }
        public string PasswordHash { 
            get { return passwordHash; }
        }
        /// <summary>
        /// True once a details row has been loaded; constructors that return early leave it false.
        /// </summary>
        public bool Authenticated { 
            get { 
                if (userInformation != null && userInformation.torvoria_currentUser.Rows.Count > 0)
                    return true;
                return false; 
            } 
        }
				public string Title 
				{
					// Note: obviously exceptions can be thrown if no user has been authorized.
            get {return userInformation.torvoria_currentUser[0].title;}
				}
				public string OfficialTitle 
				{
					// Note: obviously exceptions can be thrown if no user has been authorized.
					get {return userInformation.torvoria_currentUser[0].officialTitle;}
				}
        /// <summary>
        /// Like Title and OfficialTitle, these read row 0 and throw when Authenticated is false.
        /// </summary>
        public int UserID {
            get {return userInformation.torvoria_currentUser[0].userID;}
        }
        public string FirstName {
            get {return userInformation.torvoria_currentUser[0].firstName;}
        }
        public string LastName {
            get {return userInformation.torvoria_currentUser[0].lastName;}
        }
        public string Username {
            get {return userInformation.torvoria_currentUser[0].username;}
        }
        public int LocationID {
            get {return userInformation.torvoria_currentUser[0].locationID;}
        }
        public int OfficeID {
            get {return userInformation.torvoria_currentUser[0].officeID;}
        }

        public int PermissionCode {
            get {return permissionCode;}
        }
        public bool IsPractitioner {
            get {
                if ((permissionCode & 1) <= 0)
                    return false;
                return true;
            }
        }
        public bool IsOfficeManager {
            get { 
                if ((permissionCode & 2) <= 0)
                    return false;
                return true;
            }
        }
        public bool IsOfficeStaff { 
            get { 
                if ((permissionCode & 8) <= 0)
                    return false;
                return true;
            }
        }
        public bool IsTranscriber { 
            get { 
                if ((permissionCode & 4) <= 0)
                    return false;
                return true;
            }
        }
        /// <summary>
        /// Unlike the other checks, this one also counts a user who holds both the transcriber bit
        /// 4 and the office manager bit 2. A code of 6 returns true without bit 128.
        /// </summary>
        public bool IsTranscriptionManager { 
            get { 
                if (IsTranscriber && IsOfficeManager)
                    return true;
                if ((permissionCode & 128) > 0)
                    return true;
                return false;
            }
        }

        public bool InCareProviderOffice { 
            get { 
                if ((permissionCode & 8388608) <= 0)
                    return false;
                return true;
            }
        }

        public bool IsAdministrator { 
            get { 
                if ((permissionCode & 256) <= 0)
                    return false;
                return true;
            }
        }
        public bool IsTORVORIASystemsAdministrator {
            get { 
                if ((permissionCode & 524288) <= 0)
                    return false;
                return true;
            }
        }

        public bool CanApprove {
            get { 
                if ((permissionCode & 16) <= 0)
                    return false;
                return true;
            }
        }
        public bool CanReject {
            get { 
                if ((permissionCode & 32) <= 0)
                    return false;
                return true;
            }

        }
        public bool CanRoute {
            get { 
                if ((permissionCode & 65536) <= 0)
                    return false;
                return true;
            }
        }
        public bool CanUploadAudio {
            get { 
                if ((permissionCode & 512) <= 0)
                    return false;
                return true;
            }
        }
        public bool CanUploadDocument {
            get { 
                if ((permissionCode & 1024) <= 0)
                    return false;
                return true;
            }
        }
        public bool CanOpen {
            get { 
                if ((permissionCode & 2048) <= 0)
                    return false;
                return true;
            }
        }
        public bool CanPrint {
            get { 
                if ((permissionCode & 4096) <= 0)
                    return false;
                return true;
            }
        }
        public bool CanEdit {
            get { 
                if ((permissionCode & 8192) <= 0)
                    return false;
                return true;
            }
        }
        public bool CanDelete {
            get { 
                if ((permissionCode & 16384) <= 0)
                    return false;
                return true;
            }
        }
        public bool CanPlayAudio {
            get { 
                if ((permissionCode & 32768) <= 0)
                    return false;
                return true;
            }
        }
        public bool CanSubmit {
            get { 
                if ((permissionCode & 131072) <= 0)
                    return false;
                return true;
            }
        }
		    public bool CanChangeLineCount {
			    get {
				    if ((permissionCode & 262144) <= 0)
					    return false;
				    return true;
			    }
		    }
        public bool CanFax {
            get { 
                if ((permissionCode & 1048576) <= 0)
                    return false;
                return true;
            }
        }
        public bool CanQATranscription {
            get { 
                if ((permissionCode & 2097152) <= 0)
                    return false;
                return true;
            }
        }
        public bool CanAccessClientFolders {
            get {
                if ((permissionCode & 4194304) <= 0)
                    return false;
                return true;
            }
        }

        /// <summary>
        /// Bit 134217728 has no matching Acl property, so it can only be changed by assigning
        /// Acl.PermissionCode as a whole.
        /// </summary>
        public bool CanEditAddressBook {
            // allow address book edits
            get {
                if ((permissionCode & 134217728) <= 0)
                    return false;
                return true;
            }
        }

        public bool TraceEnabled { 
            get { 
                if ((permissionCode & 16777216) <= 0)
                    return false;
                return true;
            }
        }

        public bool UseWebServices {
            get { return useWebServices; }
        }

        /// <summary>
        /// Tests the bit named by ePermissions.MINI_TRANSCRIBER; it is the only check here that
        /// uses the enum instead of a literal.
        /// </summary>
        public bool MiniTranscriber {
            get { return (permissionCode & (int)ePermissions.MINI_TRANSCRIBER) > 0; }
        }

        /// <summary>
        /// The user's office pools dictations by the advanced rules.
        /// </summary>
        public bool EnableAdvancedPooling {
            get {
                // The first read asks an Office built from this user's office id and credentials.
                // The answer is kept for the life of the object, so later server changes are not
                // seen.
                if (advancedPooling == null)
                    advancedPooling = new Office(OfficeID, useWebServices, Username, passwordHash).EnableAdvancedPooling;
                return advancedPooling.Value;
            }
        }

        // The desktop client's options, held in the user's second extended permission set.
        public bool EnableGrammarCheck {
            get { return HasPermissionEx2(ePermissionsEx2.ENABLE_GRAMMAR_CHECK); }
        }
        public bool ShowPoolInfoInBallonTip {
            get { return HasPermissionEx2(ePermissionsEx2.SHOW_POOL_INFO_IN_BALLOON_TIP); }
        }
        public bool EnableDOVWhenEncounterSelected {
            get { return HasPermissionEx2(ePermissionsEx2.ENABLE_DOV_WHEN_ENCOUNTER_SELECTED); }
        }
        public bool ShowAttendingDropdown {
            get { return HasPermissionEx2(ePermissionsEx2.SHOW_ATTENDING_DROPDOWN); }
        }
        public bool ShowCoSignerDropdown {
            get { return HasPermissionEx2(ePermissionsEx2.SHOW_COSIGNER_DROPDOWN); }
        }

        /// <summary>
        /// Fetches the user's extended permissions once, keeps element 1 of the returned array and
        /// ignores the speciality. Each option then tests one bit of that value. Example: a stored
        /// value of 5 makes an option whose flag is 4 true and one whose flag is 2 false.
        /// </summary>
        private bool HasPermissionEx2(ePermissionsEx2 permission) {
            if (permissionsEx2 == null) {
                string speciality;
                permissionsEx2 = new ClientReadData(useWebServices, Username, passwordHash).GetAuthExtended(UserID, out speciality)[1];
            }
            return (permissionsEx2.Value & (long)permission) > 0;
        }

        #endregion
    }
}
