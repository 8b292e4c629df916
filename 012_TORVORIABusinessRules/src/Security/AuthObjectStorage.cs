/*
 * Keeps an Authentication object in storage under a fixed file name, using the base entity's save
 * and load calls, so a login can be reused later. One constructor stores a given object and the
 * other loads the stored one. Both build the inherited dataReader from the object's username and
 * password hash, or leave it null when nothing is stored. UpdatePassword uses that reader to tell
 * whether the stored credentials still work.
 */
using System;
using System.Security.Cryptography;

using TORVORIA.BusinessObjects.Services;
using TORVORIA.BusinessObjects.Entities;

namespace TORVORIA.BusinessRules.Security {
	/// <summary>
	/// Summary description for AuthObjectStorage.
	/// </summary>
	public class AuthObjectStorage : BaseEntity {

        private const string AUTH_FILENAME = "torvoriaAuthObj.dat";

        private Authentication _authObject;

        /// <summary>
        /// Accepts a valid Auth Object
        /// </summary>
		public AuthObjectStorage(Authentication authObject) {
            // Initialize is called before the save, so the object goes under this file name.
            base.Initialize(AUTH_FILENAME);
        
            _authObject = authObject;
            dataReader = new TORVORIA.BusinessObjects.Services.ReadData(true,
                _authObject.Username, _authObject.PasswordHash);
            base.SaveObject(_authObject);
        }

        /// <summary>
        /// Load a Stored Auth Object  
        /// </summary>
        public AuthObjectStorage() {
            base.Initialize(AUTH_FILENAME);
            // A null result means nothing is stored; AuthObject and dataReader then both stay
            // null.
            object auth = base.LoadObject();
            if (auth != null) { 
                _authObject = (Authentication)auth;
                dataReader = new TORVORIA.BusinessObjects.Services.ReadData(true,
                     _authObject.Username, _authObject.PasswordHash);
            }
            else { 
                _authObject = null;
                dataReader = null;
            }
        }

        public Authentication AuthObject {
            get { 
                return _authObject; 
            } 
            set { 
                _authObject = value;
                // Every assignment is written out at once, including an assignment of null.
                base.SaveObject(_authObject);
            }
        }

        /// <summary>
        /// True when no object is stored or when reading the user's details with the stored
        /// credentials fails. False only when that read succeeds.
        /// </summary>
        public bool UpdatePassword {
            get {
                if (dataReader == null)
                    return true;
                try {
                    dataReader.GetUserDetails(_authObject.Username);
                }
                catch { 
                    // failed to get user details, hence password must have been changed
                    return true;
                }

                // could get the details. password did not change
                return false;
            }
        }
	}
}
