/*
 * Loads the first pending e-signature row for the current server, which is identified by
 * ServerSettings.GetFQDN(), and exposes the row's dictation, practitioner, name parts, titles,
 * time zone, workflow step and signed date as read-only values. All loading happens in the
 * constructor. VerifyESign and ApplyESign then pass the loaded dictation and practitioner IDs back
 * to the data layer. Callers should check DictationID for null before calling either method.
 */
using System;
using log4net;
using System.Data;
using TORVORIA.BusinessObjects.BaseClasses;
using TORVORIA.DataAccess.EntityAccess;
using TORVORIA.BusinessObjects.Entities.Settings;

namespace TORVORIA.BusinessObjects.Entities
{
    public class ESignData 
    {
        /// <summary>
        /// Nullable so that "no pending row found" can be told apart from a real ID. It stays null
        /// when the query returns nothing.
        /// </summary>
        private long? dictationID;
        private string firstName;
        private string middleName;
        private string lastName;
        private string officialTitle;
        private string title;
        private int timeZone;
        private int practitionerID;
        private int workflowStepNumber;
        private DateTime esignedDate;

        /// <summary>
        ///     Constructor for ESignData. Loads the pending e-signature data for this server.
        /// </summary>
        public ESignData()
        {
            dictationID = null;
            System.Data.DataSet ds = TORVORIA.DataAccess.EntityAccess.ESignData.GetESignData(ServerSettings.GetFQDN());
            // Only the first row of the first table is read, and any further rows are ignored.
            // With no rows, every field keeps its default: null strings, zero numbers and
            // DateTime.MinValue for the date.
            if (ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
            {
                Utility.Log.Debug("Getting DID");
                dictationID = Convert.ToInt64(ds.Tables[0].Rows[0]["dictationID"]);
                Utility.Log.Debug("Retrieved DID: " + dictationID.ToString());

                Utility.Log.Debug("Getting practitionerID");
                practitionerID = Convert.ToInt32(ds.Tables[0].Rows[0]["practitionerID"]);

                Utility.Log.Debug("Getting firstName");
                // The cast needs the column to hold a string. Trimming runs only for a non-empty
                // value, so an empty string is kept as it is.
                firstName = (string)ds.Tables[0].Rows[0]["firstName"];
                if (!String.IsNullOrEmpty(firstName))
                    firstName = firstName.Trim();

                Utility.Log.Debug("Getting middleName");
                middleName = (string)ds.Tables[0].Rows[0]["middleName"];
                if (!String.IsNullOrEmpty(middleName))
                    middleName = middleName.Trim();

                Utility.Log.Debug("Getting lastName");
                lastName = (string)ds.Tables[0].Rows[0]["lastName"];
                if (!String.IsNullOrEmpty(lastName))
                    lastName = lastName.Trim();

                Utility.Log.Debug("Getting officialTitle");
                officialTitle = (string)ds.Tables[0].Rows[0]["officialTitle"];
                if (!String.IsNullOrEmpty(officialTitle))
                    officialTitle = officialTitle.Trim();

                Utility.Log.Debug("Getting title");
                title = (string)ds.Tables[0].Rows[0]["title"];
                if (!String.IsNullOrEmpty(title))
                    title = title.Trim();

                Utility.Log.Debug("Getting timeZone");
                // Stored exactly as the row gives it. Nothing here converts it or checks its
                // range.
                timeZone = Convert.ToInt32(ds.Tables[0].Rows[0]["timeZone"]);

                Utility.Log.Debug("Getting workflowStepNumber");
                workflowStepNumber = Convert.ToInt32(ds.Tables[0].Rows[0]["workflowStepNumber"]);

                Utility.Log.Debug("Getting eSignedDate");
                esignedDate = Convert.ToDateTime(ds.Tables[0].Rows[0]["esignedDate"]);

                Utility.Log.Debug("Data loaded");
            }
        }

        /// <summary>
        /// Reads dictationID.Value, so calling this when the constructor found no row throws
        /// InvalidOperationException.
        /// </summary>
        public void VerifyESign()
        {
            TORVORIA.DataAccess.EntityAccess.ESignData.VerifyESign(dictationID.Value, practitionerID);
        }

        /// <summary>
        /// Has the same precondition as VerifyESign and sends the same pair of IDs. Nothing here
        /// requires VerifyESign to be called first.
        /// </summary>
        public void ApplyESign()
        {
            TORVORIA.DataAccess.EntityAccess.ESignData.ApplyESign(dictationID.Value, practitionerID);
        }

        /// <summary>
        /// Null means the constructor found no pending e-signature row for this server. In that
        /// case the other properties hold only their defaults.
        /// </summary>
        public long? DictationID
        {
            get
            {
                return dictationID;
            }
        }

        public string FirstName
        {
            get
            {
                return firstName;
            }
        }

        public string MiddleName
        {
            get
            {
                return middleName;
            }
        }

        public string LastName
        {
            get
            {
                return lastName;
            }
        }

        public string OfficialTitle
        {
            get
            {
                return officialTitle;
            }
        }
        public string Title
        {
            get
            {
                return title;
            }
        }
        public int TimeZone
        {
            get
            {
                return timeZone;
            }
        }
        public int WorkflowStepNumber
        {
            get
            {
                return workflowStepNumber;
            }
        }
        public int PractitionerID
        {
            get
            {
                return practitionerID;
            }
        }
        public DateTime ESignedDate
        {
            get
            {
                return esignedDate;
            }
        }

    }
}
