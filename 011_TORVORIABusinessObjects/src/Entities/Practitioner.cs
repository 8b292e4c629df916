/*
 * Loads one practitioner's profile row at construction, through a web service or directly through
 * the data layer depending on useWebServices. Its fields are read-only except for six settings
 * that can be written back. Each writable setter refuses to run in web-service mode and then calls
 * ClientWriteAccess.UpdatePractitioner with only its own argument slot filled. It retries up to
 * five times with a one-second pause, and it updates the cached field only after a write succeeds.
 * ToJSON serialises the cached fields as they stand, without reading the database again.
 */
using System;
using System.Data;
using System.Threading;
using TORVORIA.BusinessObjects.BaseClasses;
using TORVORIA.DataAccess.EntityAccess;
using TORVORIA.DataAccess;

namespace TORVORIA.BusinessObjects.Entities
{
    public class Practitioner : EntityBase
    {
        #region Member variables
        /// <summary>
        /// These initializer values remain when no practitioner row is found. Once a row loads,
        /// LoadPractitionerInfo turns database NULLs into empty strings for most text fields. Only
        /// facilityServiceObjectID and mtsoServiceObjectID keep null.
        /// </summary>
        private int practitionerID = 0;
        private string interfaceExport = null;
        private string interfaceID = null;
        private string autoFax = null;
        private string autoFaxTrigger = null;
        private string degree = null;
        private string specialty = null;
        private string instructions = null;
        private string mtsoServiceObjectID = null;
        private string facilityServiceObjectID = null;
        private string mmAuthorID = null;
        private string mmDMRepositoryID = null;
        private string firstName = null;
        private string middleName = null;
        private string lastName = null;
        private string suffix = null;
        private bool mmEnableVR = false;
        private int mmDMRChecksum = 0;
        #endregion

        public Practitioner(int practitionerID, bool useWebServices, string username, string passwordHash)
        {
            this.practitionerID = practitionerID;
            // LoadPractitionerInfo, called last, branches on useWebServices and sends
            // passwordHash, so it runs after InitializeData.
            this.InitializeData(useWebServices, username, passwordHash);
            LoadPractitionerInfo(practitionerID);
        }

        #region Properties
        public string InterfaceExport
        {
            get { return interfaceExport; }
        }

        public string InterfaceID
        {
            get { return interfaceID; }
        }

        public string AutoFax
        {
            get { return autoFax; }
        }

        public string AutoFaxTrigger
        {
            get { return autoFaxTrigger; }
        }

        public string Degree
        {
            get { return degree; }
        }

        public string Specialty
        {
            get { return specialty; }
        }

        public string Instructions
        {
            get { return instructions; }
            // Writes are allowed only on the direct data path. Up to five attempts are made, and
            // each failure is logged and followed by a one-second sleep, so the caller can block
            // for about five seconds. If all attempts fail, the setter returns without throwing
            // and the field keeps its old value. After the ID, these setters fill
            // UpdatePractitioner's slots in this order: author ID, instructions, repository ID,
            // checksum, department object ID, MTSO object ID.
            set
            {
                if (useWebServices)
                {
                    throw new Exception(NO_WEB_SERVICE);
                }

                bool complete = false;
                int retryCount = 0;

                while (!complete && retryCount < 5)
                {
                    try
                    {
                        // The field is assigned only after the call returns, so a failed write
                        // never changes it.
                        ClientWriteAccess.UpdatePractitioner(practitionerID, null, value, null, null, null, (string)null);
                        this.instructions = value;
                        complete = true;
                    }
                    catch (Exception e)
                    {
                        ServicesBase.log.Error("Error saving instructions for practitionerID " + practitionerID.ToString(), e);
                        retryCount++;
                        Thread.Sleep(1000);
                    }
                }
            }
        }

        public string MTSOServiceObjectID
        {
            get { return mtsoServiceObjectID; }
            // Follows the same retry rules as Instructions. The value goes in the last slot, the
            // one the other setters fill with a string-typed null.
            set
            {
                if (useWebServices)
                {
                    throw new Exception(NO_WEB_SERVICE);
                }

                bool complete = false;
                int retryCount = 0;

                while (!complete && retryCount < 5)
                {
                    try
                    {
                        ClientWriteAccess.UpdatePractitioner(practitionerID, null, null, null, null, null, value);
                        this.mtsoServiceObjectID = value;
                        complete = true;
                    }
                    catch (Exception e)
                    {
                        ServicesBase.log.Error("Error saving mtsoServiceObjectID for practitionerID " + practitionerID.ToString(), e);
                        retryCount++;
                        Thread.Sleep(1000);
                    }
                }
            }
        }

        /// <summary>
        /// Reads and writes facilityServiceObjectID, which ToJSON emits under that key. The value
        /// goes in the department slot, with the same retry rules as Instructions.
        /// </summary>
        public string DepartmentServiceObjectID
        {
            get { return facilityServiceObjectID; }
            set
            {
                if (useWebServices)
                {
                    throw new Exception(NO_WEB_SERVICE);
                }

                bool complete = false;
                int retryCount = 0;

                while (!complete && retryCount < 5)
                {
                    try
                    {
                        ClientWriteAccess.UpdatePractitioner(practitionerID, null, null, null, null, value, (string)null);
                        this.facilityServiceObjectID = value;
                        complete = true;
                    }
                    catch (Exception e)
                    {
                        ServicesBase.log.Error("Error saving instructions for practitionerID " + practitionerID.ToString(), e);
                        retryCount++;
                        Thread.Sleep(1000);
                    }
                }
            }
        }

        public string MMAuthorID
        {
            get { return mmAuthorID; }
            // Uses the first slot after the ID. Retry and failure behaviour match Instructions.
            set
            {
                if (useWebServices)
                {
                    throw new Exception(NO_WEB_SERVICE);
                }

                bool complete = false;
                int retryCount = 0;

                while (!complete && retryCount < 5)
                {
                    try
                    {
                        ClientWriteAccess.UpdatePractitioner(practitionerID, value, null, null, null, null, (string)null);
                        this.mmAuthorID = value;
                        complete = true;
                    }
                    catch (Exception e)
                    {
                        ServicesBase.log.Error("Error saving mmAuthorID for practitionerID " + practitionerID.ToString(), e);
                        retryCount++;
                        Thread.Sleep(1000);
                    }
                }
            }
        }

        public string MMDMRepositoryID
        {
            get { return mmDMRepositoryID; }
            // Uses the third slot after the ID. After five failed attempts the cached value stays
            // unchanged, as with the other setters.
            set
            {
                if (useWebServices)
                {
                    throw new Exception(NO_WEB_SERVICE);
                }

                bool complete = false;
                int retryCount = 0;

                while (!complete && retryCount < 5)
                {
                    try
                    {
                        ClientWriteAccess.UpdatePractitioner(practitionerID, null, null, value, null, null, (string)null);
                        this.mmDMRepositoryID = value;
                        complete = true;
                    }
                    catch (Exception e)
                    {
                        ServicesBase.log.Error("Error saving mmDMRepositoryID for practitionerID " + practitionerID.ToString(), e);
                        retryCount++;
                        Thread.Sleep(1000);
                    }
                }
            }
        }

        public int MMDMRChecksum
        {
            get { return mmDMRChecksum; }
            // The int goes in the fourth slot after the ID while the others stay null, so that
            // parameter takes an int. Retry behaviour matches Instructions.
            set
            {
                if (useWebServices)
                {
                    throw new Exception(NO_WEB_SERVICE);
                }
                
                bool complete = false;
                int retryCount = 0;

                while (!complete && retryCount < 5)
                {
                    try
                    {
                        ClientWriteAccess.UpdatePractitioner(practitionerID, null, null, null, value, null, (string)null);
                        this.mmDMRChecksum = value;
                        complete = true;
                    }
                    catch (Exception e)
                    {
                        ServicesBase.log.Error("Error saving mmDMRChecksum for practitionerID " + practitionerID.ToString(), e);
                        retryCount++;
                        Thread.Sleep(1000);
                    }
                }
            }
        }

        /// <summary>
        /// Has no setter. A NULL column loads as false.
        /// </summary>
        public bool MMEnableVR
        {
            get { return mmEnableVR; }
        }

        /// <summary>
        /// The name properties are null when the result has no such column, and empty when the
        /// column holds NULL, since DBNull.ToString returns an empty string.
        /// </summary>
        public string FirstName
        {
            get { return firstName; }
        }

        public string MiddleName
        {
            get { return middleName; }
        }

        public string LastName
        {
            get { return lastName; }
        }

        public string Suffix
        {
            get { return suffix; }
        }
        #endregion

        /// <summary>
        /// DepartmentServiceObjectID appears under the key facilityServiceObjectID. Specialty, read
        /// from the speciality column, appears under specialty. Values are the cached fields, which
        /// change only on successful writes.
        /// </summary>
        public string ToJSON()
        {
            this.StartJSONify();
            this.AddJSONColumn("interfaceExport", this.interfaceExport);
            this.AddJSONColumn("interfaceID", this.interfaceID);
            this.AddJSONColumn("autoFax", this.autoFax);
            this.AddJSONColumn("autoFaxTrigger", this.autoFaxTrigger);
            this.AddJSONColumn("degree", this.degree);
            this.AddJSONColumn("specialty", this.specialty);
            this.AddJSONColumn("instructions", this.instructions);
            this.AddJSONColumn("facilityServiceObjectID", this.facilityServiceObjectID);
            this.AddJSONColumn("mtsoServiceObjectID", this.mtsoServiceObjectID);
            this.AddJSONColumn("mmDMRepositoryID", this.mmDMRepositoryID);
            this.AddJSONColumn("mmEnableVR", this.mmEnableVR);
            this.AddJSONColumn("mmAuthorID", this.mmAuthorID);
            this.AddJSONColumn("mmDMRChecksum", this.mmDMRChecksum);
            this.AddJSONColumn("firstName", this.firstName);
            this.AddJSONColumn("middleName", this.middleName);
            this.AddJSONColumn("lastName", this.lastName);
            this.AddJSONColumn("suffix", this.suffix);

            this.EndJSONify();
            return this.JSONString;
        }

        #region Private methods
        /// <summary>
        /// Get practitioner publication/interface details from the db
        /// </summary>
        private void LoadPractitionerInfo(int practitionerID)
        {
            ServicesBase.log.Debug("Retrieving practitioner information from DB.  PractitionerID: " + practitionerID.ToString());

            // The web-service call passes ac and passwordHash along with the ID, while the direct
            // call needs only the ID.
            DataSet practitionerInfo;
            if (useWebServices)
            {
                practitionerInfo = dataReadService.GetPractitioner(practitionerID, ac, passwordHash);
            }
            else
            {
                practitionerInfo = ClientReadAccess.GetPractitioner(practitionerID);
            }
            
            ServicesBase.log.Debug("Done retrieving practitioner information from DB.  PractitionerID: " + practitionerID.ToString());

            // An empty result leaves every field at its initializer default and is not treated as
            // an error.
            if (practitionerInfo.Tables.Count == 0 || practitionerInfo.Tables[0].Rows.Count == 0)
                return; //no practitioner

            DataRow row = practitionerInfo.Tables[0].Rows[0];
            ServicesBase.log.Debug("Processing practitioner information.  PractitionerID: " + practitionerID.ToString());
            this.interfaceExport = row.IsNull("interfaceExport") ? "" : row["interfaceExport"].ToString();
            this.interfaceID = row.IsNull("interfaceID") ? "" : row["interfaceID"].ToString();
            this.autoFax = row.IsNull("autoFax") ? "" : row["autoFax"].ToString();
            this.autoFaxTrigger = row.IsNull("autoFaxTrigger") ? "" : row["autoFaxTrigger"].ToString();
            this.degree = row.IsNull("degree") ? "" : row["degree"].ToString();
            // The column is spelled speciality, while the field and the JSON key use specialty.
            this.specialty = row.IsNull("speciality") ? "" : row["speciality"].ToString();
            this.instructions = row.IsNull("instructions") ? "" : row["instructions"].ToString();
            // These two keep null for a NULL column, whereas the other strings above become empty,
            // so callers may see either null or empty.
            this.facilityServiceObjectID = row.IsNull("facilityServiceObjectID") ? null : row["facilityServiceObjectID"].ToString();
            this.mtsoServiceObjectID = row.IsNull("mtsoServiceObjectID") ? null : row["mtsoServiceObjectID"].ToString();
            this.mmDMRepositoryID = row.IsNull("mmDMRepositoryID") ? "" : row["mmDMRepositoryID"].ToString();
            this.mmEnableVR = row.IsNull("mmEnableVR") ? false : Convert.ToBoolean(row["mmEnableVR"]);
            this.mmAuthorID = row.IsNull("mmAuthorID") ? "" : row["mmAuthorID"].ToString();
            // Convert accepts any convertible column type here, unlike a direct unbox; for
            // example, a byte value of 1 becomes true.
            this.mmDMRChecksum = row.IsNull("mmDMRChecksum") ? 0 : Convert.ToInt32(row["mmDMRChecksum"]);
            // The name columns are optional in the result, so each is read only when present.
            if (row.Table.Columns.Contains("firstName"))
            {
                this.firstName = row["firstName"].ToString();
            }
            if (row.Table.Columns.Contains("middleName"))
            {
                this.middleName = row["middleName"].ToString();
            }
            if (row.Table.Columns.Contains("lastName"))
            {
                this.lastName = row["lastName"].ToString();
            }
            if (row.Table.Columns.Contains("suffix"))
            {
                this.suffix = row["suffix"].ToString();
            }
            ServicesBase.log.Debug("Done processing practitioner information.  PractitionerID: " + practitionerID.ToString());
        }
        #endregion
    }
}
