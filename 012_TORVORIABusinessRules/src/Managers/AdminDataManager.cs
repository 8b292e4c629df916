/*
 * Administrative operations for offices, providers and document templates, built on the readers
 * and writers that ManagerBase supplies. The constructor first sets up authentication and then
 * creates `dataReader` and `dataWriter` from the same credentials, and the methods depend on both.
 * Practice lookups merge their rows into a caller-supplied AdminData set. Provider registration
 * hashes the password and runs every database write inside one TransactionScope, so an exception
 * leaves nothing committed. Template hash maintenance recomputes one template's MD5 and copies it
 * to every template in the office that shared its old hash.
 */
using System;
using System.Data;
using System.Transactions;
using TORVORIA.BusinessObjects.XSD;
using TORVORIA.BusinessObjects.Entities;
using TORVORIA.DataAccess;
using TORVORIA.BusinessRules.BaseClasses;
using TORVORIA.BusinessRules.Security;

namespace TORVORIA.BusinessRules.Managers
{
    /// <summary>
    /// Summary description for AdminDataManager.
    /// </summary>
    /// 
    public class AdminDataManager : ManagerBase
    {
        /// <summary>
        /// Cast to int when passed to the practice query, so Both is 0, Transcription 1 and
        /// Provider 2; reordering the members changes what the reader receives.
        /// </summary>
        public enum OfficeType { Both, Transcription, Provider }

        public AdminDataManager(bool useWebServices, string username, string passwordHash)
            : base(true) // do not automatically initialize
        {
            // A non-empty username is joined to the hash as "user|hash" and wrapped in an
            // Authentication object; an empty or null username goes through the plain string
            // overload instead.
            if ( !string.IsNullOrEmpty(username) )
            {
                Authentication authBypass = new Authentication(useWebServices, username + "|" + passwordHash);
                AdminInitialize(useWebServices, authBypass);
            }
            else
            {
                AdminInitialize(useWebServices, username, passwordHash);
            }

            // These are created whichever branch ran above, always from the raw username and hash
            // rather than from the Authentication object.
            this.dataReader = new TORVORIA.BusinessObjects.Services.ClientReadData(useWebServices, username, passwordHash);
            this.dataWriter = new TORVORIA.BusinessObjects.Services.ClientWriteData(useWebServices, username, passwordHash);
        }

        [Obsolete("Use method with parameter type")]
        public void GetPractices(AdminData ds, bool insertEmptyRow)
        {
            // Keeps the old behaviour by always asking for provider offices.
            GetPractices(ds, OfficeType.Provider, insertEmptyRow);
        }

        public void GetPractices(AdminData ds, OfficeType type, bool insertEmptyRow)
        {
            if (insertEmptyRow)
            {
                // The placeholder row has an empty key and a blank padded label, so a bound
                // drop-down starts with no selection; the reader then gets the flag inverted.
                ds.OfficeList.AddOfficeListRow("", "                    ");
            }

            ds.Merge(adminDataReader.GetPractices( (int)type, !insertEmptyRow ));
        }

        [Obsolete("Use overloaded method RegisterProvider2 rather than this one")]
        public int RegisterProvider(int officeID, string firstName, string middleName, string lastName, string prefix, string suffix, string title, string address1, string address2, string city, string state, string zip, string workPhone, string fax, string mobile, string homePhone, string email, string smsEmail, string username, string password, int timeZone, string interfaceID, int templateSourceProvider, int transcriberID, int poolID, string phoneUserID, string phonePasscode)
        {
            int providerID = 0;
            int personID = 0;

            // Any exception thrown before Complete, including the template-copy error below,
            // disposes the scope uncommitted and rolls back every write made in it.
            using (TransactionScope TS = new TransactionScope())
            {
                int defaultLocationID = 0;
                string passwordHash = "";
                string passwordSalt = "";

                if (!string.IsNullOrEmpty(suffix))
                {
                    // The suffix is folded into the last name, so "Smith" with "Jr" is stored as
                    // "Smith Jr".
                    lastName = lastName + " " + suffix;
                } //end if

                Authentication.CreatePasswordHash(password, out passwordHash, out passwordSalt);

                defaultLocationID = this.dataReader.GetDefaultLocationForOffice(officeID);
                providerID = this.dataWriter.RegisterProvider(officeID, firstName, middleName, lastName, prefix, address1, address2, city, state, zip, workPhone, fax, mobile, homePhone, email, smsEmail, username, timeZone, passwordHash, passwordSalt, defaultLocationID);

                // correct inconsistencies in the phone fields due to SP bug
                DataRow personR = this.dataReader.GetPerson(providerID).Tables[0].Rows[0];
                // A null personID gives 0, which is then passed on to ChangePersonInfo.
                personID = ((personR.IsNull("personID")) ? 0 : Convert.ToInt32(personR["personID"]));

                // Rewrites the person record with the caller's values right after registration, so
                // the stored phone and contact fields match what was passed in.
                this.dataWriter.ChangePersonInfo(personID, prefix, firstName, middleName, lastName,
                    address1, address2, city, state, zip,
                    workPhone, fax, mobile, homePhone,
                    email, smsEmail,
                    timeZone,
                    title);

                this.adminDataWriter.EditPractitioner(providerID, interfaceID, null, null, null, null, null, phoneUserID, phonePasscode, null, null, null, null, null, null, null);

                /* set drop down options (either pool or default routing) */
                if (poolID == 0 && transcriberID != 0)
                {
                    this.dataWriter.ChangeProviderDefaultRouting(providerID, transcriberID);
                }
                else if (poolID != 0)
                {
                    this.dataWriter.ChangeProviderPoolRouting(providerID, poolID);
                } //end if-else

                /* copy templates, if any */
                if (templateSourceProvider > 0)
                {
                    string errors = this.dataWriter.CopyTemplatesToProvider(templateSourceProvider, providerID);
                    if (!string.IsNullOrEmpty(errors))
                    {
                        // Any error text returned by the copy aborts the whole registration
                        // through the transaction.
                        throw new Exception(errors);
                    }
                } //end if

                TS.Complete();
            } //end transaction

            return providerID;
        } //end method

        public int RegisterProvider2(int officeID, string prefix, string firstName, string middleName, string lastName, string suffix, string email, int timeZone, string username, string password, int transcriberID, int poolID, int templateSourceProvider, string interfaceID, char interfaceExport, string phoneUserID, string phonePasscode, bool enableVR, bool addToAddressBook,
                                     string address1, string address2, string city, string state, string zip, string workPhone, string fax, string mobile, string homePhone, string smsEmail)
        {
            int providerID = 0;

            using (TransactionScope TS = new TransactionScope())
            {
                string passwordHash = "";
                string passwordSalt = "";

                // Only the hash and salt reach the writer; the plain password is not passed on.
                Authentication.CreatePasswordHash(password, out passwordHash, out passwordSalt);

                // AddProvider receives every field in one call, so here suffix, routing and
                // template copy are all handled by the writer.
                this.adminDataWriter.AddProvider(officeID, prefix, firstName, middleName, lastName, suffix, email, timeZone, username, passwordHash, passwordSalt, transcriberID, poolID, templateSourceProvider, interfaceID, interfaceExport, phoneUserID, phonePasscode, enableVR, addToAddressBook, address1, address2, city, state, zip, workPhone, fax, mobile, homePhone, smsEmail);

                TS.Complete();
            } //end transaction

            return providerID;
        }

        public void UpdateTemplateHash(long? dictationID, int? templateID)
        {
            if ((dictationID.HasValue == true) && (templateID.HasValue == true))
            {
                // When both IDs are given, only the template ID is used for the lookup.
                dictationID = null; //only check templateID as we already have it
            } //end if
            
            DataSet ds = adminDataReader.GetTemplateAndHash(dictationID, templateID);
            
            if ((ds.Tables.Count > 0) && (ds.Tables[0].Rows.Count > 0))
            {
                DataRow templateRow = ds.Tables[0].Rows[0];
                string hash = (string)templateRow["templateHash"];
                int officeID = Convert.ToInt32(templateRow["officeID"]);

                // The new hash comes from the stored template bytes, while `hash` is the value
                // that was stored before.
                string newhash = Utility.CalculateMD5Hash((byte[])templateRow["templateFile"]);

                // Finds the office's templates that still carry the old hash, so copies of the
                // same file are updated together.
                DataSet ds2 = adminDataReader.GetAllTemplatesWithSameHash(officeID, hash);
                
                if ((ds2.Tables.Count > 0) && (ds2.Tables[0].Rows.Count > 0))
                {
                    foreach (DataRow dr in ds2.Tables[0].Rows)
                    {
                        int dictationTemplateID = Convert.ToInt32(dr["documentTemplateID"]);

                        // Writes only rows whose stored hash differs from the new one, so a second
                        // run makes no changes.
                        if (dr["templateHash"].ToString() != newhash)
                        {
                            this.adminDataWriter.ChangeTemplateHash(dictationTemplateID, newhash);
                        } //end if
                    } //end foreach
                }
                else
                {
                    throw new System.Exception("Unable to locate additional templates with the specified information");
                } //end if-else
            }
            else
            {
                throw new System.Exception("Unable to locate template with the specified information");
            } //end if-else
        } //end method
    } //end class
} //end namespace
