/*
 * Opens or creates the Word transcription document and copies every patient, provider,
 * carbon-copy, date and job value from currentProperties into the matching properties of a
 * DocumentManager built over that document. The work runs in a fixed order. First the shared
 * wordObject is made to exist and hold a document, saving a new one from the template if none is
 * open. Then the core fields are assigned, then a group of dictation and interface fields, then
 * the client fields A to G. The second and third groups each have their own try block, so a
 * failure there clears the result but lets later groups run. A failure anywhere else stops all
 * remaining assignments, and the method returns false whenever any group threw.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Infragistics.Win;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinMaskedEdit;
using Infragistics.Win.UltraWinGrid;
using log4net.Core;
using TORVORIA.BusinessRules.BaseClasses;
using TORVORIA.BusinessObjects.Entities;
using TORVORIA.BusinessRules.Managers;
using TORVORIA.BusinessRules.Wrappers;
using Infragistics.Win.UltraWinSchedule;


namespace TORVORIA.Win.FenreRo.SELNERIO
{
    /// <summary>
    /// Displays the properties of the transcription interface the document cursor is over
    /// Also toggles the dumb text markings.
    /// </summary>
    public partial class DocumentProperties : WinFormBase
    {

        private bool LoadBookmarks()
        {
            // This local is always false, so every gated log.Debug call below is skipped; when it
            // is true, the last message logged before an exception shows which assignment failed.
            bool debug = false;
            // Starts true and is set to false by each of the three catch blocks, so the caller
            // gets true only when no group threw.
            bool success = true;

            try
            {
                // The Word wrapper is created lazily on first use and then reused by later calls,
                // since the field is only assigned when it is still null.
                if (wordObject == null)
                {
                    wordObject = new WordObject(true);
                }
                // Runs after the null check, so it always sees a constructed wordObject.
                VerifyWordObject2();

                // With no open document, a new one is added from the template for
                // currentProperties.TemplateID and saved at once, so the bookmark values below
                // always have a document to go into.
                if (TORVORIA.BusinessRules.BaseClasses.WinFormBase.wordObject.DocumentCount == 0)
                {
                    TORVORIA.BusinessRules.BaseClasses.WinFormBase.wordObject.Add(templateManager.GetTemplatePath(currentProperties.TemplateID));
                    // The generated name is stored on currentProperties before saving, so the
                    // saved file and TranscriptionFileName stay the same. The folder is joined by
                    // plain concatenation with no separator added, so torvoriaDocumentFolder must
                    // already end in one.
                    currentProperties.TranscriptionFileName = currentProperties.MakeTranscriptionFileName2();
                    wordObject.Save(torvoriaDocumentFolder + currentProperties.TranscriptionFileName);
                }

                // Every value below is assigned to this manager, which wraps the same wordObject
                // prepared above.
                DocumentManager entry = new DocumentManager(wordObject);
                
                #region Insert Document Custom Properties
                //MRN
                if (!string.IsNullOrEmpty(currentProperties.MRN) && !currentProperties.MRN.Contains("^"))
                {
                    // The MRN is skipped when it is null, empty or contains a '^' character; in
                    // that case nothing is assigned to entry.MRN.
                    if (debug) log.Debug("Loading MRN bookmark");
                    entry.MRN = currentProperties.MRN;
                }

                //patient age
                if (debug) log.Debug("Loading age bookmark");
                // The custom format "#" shows no digit for zero, so an age of 42 gives "42" but an
                // age of 0 gives an empty string rather than "0".
                entry.Age = currentProperties.PatientAge.ToString("#");

                if (debug) log.Debug("Loading DOB bookmarks");
                //DOB
                if (currentProperties.DOB.HasValue)
                {
                    // All three DOB forms are set together and only when a DOB exists; with no DOB
                    // none of them is assigned.
                    entry.DOB = FormatDate(currentProperties.DOB.Value);
                    entry.LongDOB = GetLongDate(currentProperties.DOB.Value);
                    entry.LongDOBWithSuffix = GetLongDateWithSuffix(currentProperties.DOB.Value);
                }

                //first name
                if (debug) log.Debug("Loading patient first name bookmarks");
                // PatientName is used here and below without a null check; if it is null the
                // exception goes to the outer catch and every later assignment, including the
                // client fields, is skipped.
                entry.FirstName = currentProperties.PatientName.First;

                //last name
                if (debug) log.Debug("Loading patient last name bookmarks");
                entry.LastName = currentProperties.PatientName.Last;

                //patient name variation
                if (debug) log.Debug("Loading patient name variation bookmarks");
                // Six layouts of the same name are produced by passing different NameFormat values
                // to PatientName.ToString.
                entry.Name = currentProperties.PatientName.ToString(PatientName.NameFormat.Full);
                entry.NameFirstAndLast = currentProperties.PatientName.ToString(PatientName.NameFormat.Full_FirstAndLast);
                entry.NameMiddleInitial = currentProperties.PatientName.ToString(PatientName.NameFormat.Full_MiddleInitial);
                entry.NameLastNameFirst = currentProperties.PatientName.ToString(PatientName.NameFormat.Full_LastNameFirst);//Last, First Middle 
                entry.NameLastNameFirstNoMiddle = currentProperties.PatientName.ToString(PatientName.NameFormat.Full_LastNameFirst_NoMiddle);//Last, First
                entry.NameLastNameFirstMiddleInitial = currentProperties.PatientName.ToString(PatientName.NameFormat.Full_LastNameFirst_MiddleInitial);//Last, First MI.

                //middle name
                if (debug) log.Debug("Loading patient middle name bookmarks");
                // The guard also protects Middle[0], which would throw on an empty string. For a
                // middle name of "Ann" the initial becomes "A.".
                if (!string.IsNullOrEmpty(currentProperties.PatientName.Middle))
                {
                    if (debug) log.Debug("Loading patient middle name bookmarks");
                    entry.MiddleName = currentProperties.PatientName.Middle;
                    entry.MiddleInitial = currentProperties.PatientName.Middle[0] + ".";
                }

                //Notes  -- patient identification notes
                if (debug) log.Debug("Loading notes bookmark");
                entry.Notes = currentProperties.Notes;

                //Patient sex (abbreviation (F or M))
                if (debug) log.Debug("Loading patient sex bookmark");
                entry.PatientSex = currentProperties.PatientSex;

                //Patient sex (long [Male or Female])
                if (debug) log.Debug("Loading patient sex_long bookmark");
                // The long form is derived by GetLongName_PatientSex from the same PatientSex
                // value, so the short and long fields always come from one source.
                entry.PatientSexLong = GetLongName_PatientSex(currentProperties.PatientSex);

                //Location [location code/name]
                if (debug) log.Debug("Loading location name bookmark");
                entry.Location = currentProperties.LocationName;//Required this bookmark

                //Report type -- Ambulatory, consult, etc.
                if (debug) log.Debug("Loading report type bookmark");
                entry.ReportType = currentProperties.ReportType;//Required this bookmark

                //DOV
                if (currentProperties.DOV.HasValue)
                {
                    if (debug) log.Debug("Loading DOV bookmark");
                    // DOV is passed as the nullable value itself, unlike DOB, which passes .Value;
                    // the guard above means the helpers only ever receive a DOV that has a value
                    // here.
                    entry.DOV = FormatDate(currentProperties.DOV);
                    if (debug) log.Debug("Loading DOV_long bookmark");
                    entry.LongDOV = GetLongDate(currentProperties.DOV);
                    if (debug) log.Debug("Loading DOV_long_suffix bookmark");
                    entry.LongDOVWithSuffix = GetLongDateWithSuffix(currentProperties.DOV);
                }

                //MT Initials -- Adjusting/Signature line
                if (debug) log.Debug("Loading MT intials bookmark");
                // MT and Provider are dereferenced without checks, so either being null sends
                // control to the outer catch and ends the method with false.
                entry.MTInitials = currentProperties.MT.Initials;

                //CP Initials
                if (debug) log.Debug("Loading CP intials bookmark");
                entry.CPInitials = currentProperties.Provider.Initials;

                //CP First Name
                if (debug) log.Debug("Loading CP first name bookmark");
                entry.CPFirstName = currentProperties.Provider.FirstName;

                //CP Middle Name
                if (debug) log.Debug("Loading CP middle name bookmark");
                entry.CPMiddleName = currentProperties.Provider.MiddleName;

                //CP Last Name
                if (debug) log.Debug("Loading CP last name bookmark");
                entry.CPLastName = currentProperties.Provider.LastName;

                //CP Title -- adjusting/signature line
                if (debug) log.Debug("Loading CP title bookmark");
                entry.CPSuffix = currentProperties.Provider.OfficialTitle;

                //CP Signature  
                if(debug) log.Debug("Loading CP signature bookmark");
                // The signature is built as first name, a space, the middle name plus a space if
                // present, the last name, then ", " and the title if present. For example, first
                // "Ann", no middle, last "Lee", title "MD" gives "Ann Lee, MD". An empty first
                // name leaves a leading space.
                string signature = currentProperties.Provider.FirstName + " ";
                signature += string.IsNullOrEmpty(currentProperties.Provider.MiddleName) ? "": currentProperties.Provider.MiddleName + " ";
                signature += currentProperties.Provider.LastName;
                signature += (string.IsNullOrEmpty(currentProperties.Provider.OfficialTitle) ? "" : ", " + currentProperties.Provider.OfficialTitle);
                entry.CPSignature = signature;

                //primary carbon copy (CC)
                if (debug) log.Debug("Loading primary CC bookmark");
                // Each PrimaryCC field is one rendering of the same carbon-copy provider, chosen
                // by a CarbonCopyProvider.CCStringType value.
                entry.PrimaryCC = currentProperties.PrimaryCC.ToString();

                //primary carbon copy (CC) fax number
                if (debug) log.Debug("Loading primary CC fax number bookmark");
                entry.PrimaryCCFax = currentProperties.PrimaryCC.ToString(CarbonCopyProvider.CCStringType.Fax);

                //primary CC mailing string with phone number
                if (debug) log.Debug("Loading primary CC mailing bookmark with phone number");
                entry.PrimaryCCWithPhone = currentProperties.PrimaryCC.ToString(CarbonCopyProvider.CCStringType.MailingAndPhone);

                //primary CC mailing string with fax number
                if (debug) log.Debug("Loading primary CC mailing bookmark with fax number");
                entry.PrimaryCCWithFax = currentProperties.PrimaryCC.ToString(CarbonCopyProvider.CCStringType.MailingAndFax);

                //primary CC mailing string with phone and fax number
                if (debug) log.Debug("Loading primary CC mailing bookmark with phone and fax number");
                entry.PrimaryCCWithPhoneAndFax = currentProperties.PrimaryCC.ToString(CarbonCopyProvider.CCStringType.MailingPhoneAndFax);

                //primary CC name only
                if (debug) log.Debug("Loading primary CC name bookmark");
                entry.PrimaryCCName = currentProperties.PrimaryCC.ToString(CarbonCopyProvider.CCStringType.Name);

                //primary cc name and fax number
                if (debug) log.Debug("Loading primary CC name and fax bookmark");
                entry.PrimaryCCNameAndFax = currentProperties.PrimaryCC.ToString(CarbonCopyProvider.CCStringType.NameAndFax);

                //primary CC name and fax number with FAX prefix
                if (debug) log.Debug("Loading primary CC name and fax bookmark with fax prefix");
                entry.PrimaryCCNameAndFax_Prefix = currentProperties.PrimaryCC.ToString(CarbonCopyProvider.CCStringType.NameAndFaxWithFaxPrefix);

                //primary cc name and fax number - "Below, " at beginning of string
                if (debug) log.Debug("Loading primary CC name and fax bookmark (Below)");
                // The two "Below" variants differ from their plain counterparts only by the extra
                // arguments true and false passed to ToString.
                entry.PrimaryCCNameAndFax_Below = currentProperties.PrimaryCC.ToString(CarbonCopyProvider.CCStringType.NameAndFax, true, false);

                //primary cc name and fax number - "Below, " at beginning of string
                if (debug) log.Debug("Loading primary CC name and fax bookmark (Below, with fax prefix)");
                entry.PrimaryCCNameAndFax_Below_Prefix = currentProperties.PrimaryCC.ToString(CarbonCopyProvider.CCStringType.NameAndFaxWithFaxPrefix, true, false);

                //primary CC phone only
                if (debug) log.Debug("Loading primary CC phone number bookmark");
                entry.PrimaryCCPhone = currentProperties.PrimaryCC.ToString(CarbonCopyProvider.CCStringType.Phone);

                //carbon copy string (CC) 
                if (debug) log.Debug("Loading CC bookmark");
                // The CC list fields use CarbonCopyProviderList's own CCStringType enum, a
                // separate type from the one used for PrimaryCC, so each list layout must exist in
                // that enum.
                entry.CCPhysicians = currentProperties.CCList.ToString();

                //carbon copy string with physicians fax number
                if(debug) log.Debug("Loading CC fax number bookmark");
                entry.CCFax = currentProperties.CCList.ToString(CarbonCopyProviderList.CCStringType.Fax);

                //carbon copy string with physicians phone number
                if(debug) log.Debug("Loading CC phone number bookmark");
                entry.CCPhone = currentProperties.CCList.ToString(CarbonCopyProviderList.CCStringType.Phone);

                //carbon copy name and fax 
                if (debug) log.Debug("Loading CC name and fax number bookmark");
                entry.CCPhysiciansNameAndFax = currentProperties.CCList.ToString(CarbonCopyProviderList.CCStringType.NameAndFax);

                //carbon copy name and fax with fax prefix
                if (debug) log.Debug("Loading CC name and fax number bookmark with fax prefix");
                entry.CCPhysiciansNameAndFax_Prefix = currentProperties.CCList.ToString(CarbonCopyProviderList.CCStringType.NameAndFaxWithFaxPrefix);

                //carbon copy name and fax with Below at begining of string
                if (debug) log.Debug("Loading CC name and fax number bookmark (Below)");
                entry.CCPhysiciansNameAndFax_Below = currentProperties.CCList.ToString(CarbonCopyProviderList.CCStringType.NameAndFax, true, false);

                //carbon copy name and fax fax prefix and Below at begining of string
                if (debug) log.Debug("Loading CC name and fax number bookmark (Below, with fax prefix)");
                entry.CCPhysiciansNameAndFax_Below_Prefix = currentProperties.CCList.ToString(CarbonCopyProviderList.CCStringType.NameAndFaxWithFaxPrefix, true, false);

                //carbon copy mailing string with mailing name
                if (debug) log.Debug("Loading CC mailing bookmark");
                entry.CCPhysicians_Mailing = currentProperties.CCList.ToString(CarbonCopyProviderList.CCStringType.Mailing);

                //carbon copy mailing string with mailing name and phone number
                if (debug) log.Debug("Loading CC mailing bookmark with phone number");
                entry.CCPhysicians_Mailing_WithPhone = currentProperties.CCList.ToString(CarbonCopyProviderList.CCStringType.MailingAndPhone);

                //carbon copy mailing string with mailing name and fax number
                if (debug) log.Debug("Loading CC mailing bookmark with fax number");
                entry.CCPhysicians_Mailing_WithFax = currentProperties.CCList.ToString(CarbonCopyProviderList.CCStringType.MailingAndFax);

                //carbon copy mailing string with mailing name, phone number, fax number
                if (debug) log.Debug("Loading CC mailing bookmark with phone and fax number");
                entry.CCPhysicians_Mailing_WithPhoneAndFax = currentProperties.CCList.ToString(CarbonCopyProviderList.CCStringType.MailingPhoneAndFax);

                // A throw inside this block is logged, clears success and then falls through to
                // the client-field block, so one bad value here does not stop fields A to G.
                try
                {
                    #region Custom bookmarks
                    //transcriber ID
                    if (debug) log.Debug("Loading transcriberID bookmark");
                    // The transcriber ID comes from the signed-in user through TORVORIAAuthObject,
                    // not from currentProperties.
                    entry.MTID = TORVORIAAuthObject.UserID.ToString();

                    //DictationID
                    if (debug) log.Debug("Loading DID bookmark");
                    entry.DID = currentProperties.DictationID2.ToString();

                    //Date Dictated
                    if (debug) log.Debug("Loading date dictated bookmark");
                    // Date dictated is rendered four ways from the one DateDictated value: short
                    // date, long date, long date with suffix, and time.
                    entry.DateDictated = FormatDate(currentProperties.DateDictated);

                    //Date Dictated -- Long format (January 1, 2012)
                    if (debug) log.Debug("Loading date dictated_long bookmark");
                    entry.LongDateDictated = GetLongDate(currentProperties.DateDictated);

                    //Date Dictated -- Long format w/Suffix (January 1st, 2012)
                    if (debug) log.Debug("Loading date dictated_long_suffix bookmark");
                    entry.LongDateDictatedWithSuffix = GetLongDateWithSuffix(currentProperties.DateDictated);

                    //Time Dictated
                    if (debug) log.Debug("Loading time dictated bookmark");
                    entry.TimeDictated = FormatTime(currentProperties.DateDictated);

                    //Date Uploaded
                    if (debug) log.Debug("Loading date uploaded bookmark");
                    entry.DateUploaded = FormatDate(currentProperties.DateUploaded);

                    //Date Uploaded -- Long format (January 1, 2012)
                    if (debug) log.Debug("Loading date uploaded_long bookmark");
                    entry.LongDateUploaded = GetLongDate(currentProperties.DateUploaded);

                    //Date Uploaded -- Long format w/Suffix (January 1st, 2012)
                    if (debug) log.Debug("Loading date uploaded_long_suffix bookmark");
                    entry.LongDateUploadedWithSuffix = GetLongDateWithSuffix(currentProperties.DateUploaded);

                    //MT dateTranscribed
                    if (debug) log.Debug("Loading date transcribed bookmark");
                    // The transcribed date and time come from the local clock at the moment
                    // bookmarks are loaded, not from any stored property, so loading again later
                    // gives new values.
                    entry.DateTranscribed = FormatDate(DateTime.Now);

                    //MT dateTranscribed -- Long format (January 1, 2012)
                    if (debug) log.Debug("Loading date transcribed_long bookmark");
                    entry.LongDateTranscribed = GetLongDate(DateTime.Now);

                    //MT dateTranscribed -- Long format w/Suffix (January 1st, 2012)
                    if (debug) log.Debug("Loading date transcribed_long_suffix bookmark");
                    entry.LongDateTranscribedWithSuffix = GetLongDateWithSuffix(DateTime.Now);

                    //MT timeTranscribed
                    if (debug) log.Debug("Loading time transcribed bookmark");
                    entry.TimeTranscribed = FormatTime(DateTime.Now);

                    //Interface_Physician ID
                    if (debug) log.Debug("Loading provider interfaceID bookmark");
                    // Interface, encounter and work-type values are copied across as they are,
                    // with no formatting.
                    entry.InterfacePractitionerID = currentProperties.ProviderInterfaceID;

                    //Interface_Encounter (ChartID | ReceivedID)
                    if (debug) log.Debug("Loading interface job number bookmark");
                    // Only the text before the first '|' is kept. "123|456" gives "123", and a
                    // value with no '|' is used whole; null or empty values leave the field
                    // unassigned.
                    if (!string.IsNullOrEmpty(currentProperties.InterfaceJobNumber))
                    {
                        string[] encEID = currentProperties.InterfaceJobNumber.Split('|');
                        entry.InterfaceJobNumber = encEID[0];
                    }

                    //encounter ID
                    log.Debug("Loading encounterID bookmark");
                    entry.EncounterID = currentProperties.EncounterID;

                    //Document type that will be used to determine $$WORKTYPE(key|S$)$$
                    if (debug) log.Debug("Loading WorkType bookmark");
                    // WorkType and WorkTypeKey are set as two separate fields from their matching
                    // properties.
                    entry.WorkType = currentProperties.WorkType;

                    //Document type that will be used to determine $$WORKTYPE(key|S$)$$
                    if (debug) log.Debug("Loading WorkTypeKey bookmark");
                    entry.WorkTypeKey = currentProperties.WorkTypeKey;

                    //Admit Date
                    if (currentProperties.AdmitDate != null)
                    {
                        // The admit date forms are set only when AdmitDate is not null, matching
                        // the handling of DOV and DOB.
                        if (debug) log.Debug("Loading admit date bookmark");
                        entry.AdmitDate = FormatDate(currentProperties.AdmitDate);
                        if (debug) log.Debug("Loading date admitdate_long bookmark");
                        entry.LongAdmitDate = GetLongDate(currentProperties.AdmitDate);
                        if (debug) log.Debug("Loading date admitdate_long_suffix bookmark");
                        entry.LongAdmitDateWithSuffix = GetLongDateWithSuffix(currentProperties.AdmitDate);
                    }

                    //Discharge Date
                    if (currentProperties.DischargeDate != null)
                    {
                        if (debug) log.Debug("Loading discharge date bookmark");

                        // The discharge date follows the same rule: with no discharge date, none
                        // of its three forms is assigned.
                        entry.DischargeDate = FormatDate(currentProperties.DischargeDate);

                        if (debug) log.Debug("Loading date dischargedate_long bookmark");
                        entry.LongDischargeDate = GetLongDate(currentProperties.DischargeDate);
                        if (debug) log.Debug("Loading date dischargedate_long_suffix bookmark");
                        entry.LongDischargeDateWithSuffix = GetLongDateWithSuffix(currentProperties.DischargeDate);
                    }

                    //DepartmentName -- Department the physician was in when this report was created.
                    if (debug) log.Debug("Loading department name bookmark");
                    // Department, point of care, room, bed and facility values are copied straight
                    // from currentProperties.
                    entry.DepartmentName = currentProperties.DepartmentName;

                    //DepartmentID -- Department ID that the physician was in when this report was created.
                    if (debug) log.Debug("Loading departmentID bookmark");
                    entry.DepartmentID = currentProperties.DepartmentID;

                    //Patient Point of Care Location
                    if (debug) log.Debug("Loading point of care bookmark");
                    entry.PointOfCare = currentProperties.PointOfCare;

                    //Patient Room Number
                    if (debug) log.Debug("Loading room number bookmark");
                    entry.RoomNumber = currentProperties.RoomNumber;

                    //Patient Bed
                    if (debug) log.Debug("Loading bed number bookmark");
                    entry.BedNumber = currentProperties.BedNumber;

                    //FacilityID
                    if (debug) log.Debug("Loading facility ID bookmark");
                    entry.FacilityID = currentProperties.FacilityID;//Required this bookmark

                    //WebDictate jobID
                    if (debug) log.Debug("Loading phone jobID bookmark");

                    // The phone job ID is read from the third '-' separated part of the dictation
                    // file name. A null DictationFileName throws here, which skips the rest of
                    // this block.
                    string[] temp = currentProperties.DictationFileName.Split(new char[] { '-' });

                    // With fewer than three parts, PhoneJobID is not assigned. For "A-B-1234.wav"
                    // the third part is "1234.wav"; its first '.' is at index 4, so the result is
                    // "1234".
                    if (temp.Length >= 3)//dt is in webdictate format.
                    {
                        string phoneJobID = temp[2];
                        // The test is greater than zero, so a part that starts with '.' keeps its
                        // text unchanged; only text from the first dot onward is removed.
                        if (phoneJobID.IndexOf('.') > 0)//remove .wav
                            phoneJobID = phoneJobID.Substring(0, phoneJobID.IndexOf('.'));
                        entry.PhoneJobID = phoneJobID;
                    }

                    //Dictation Line Job Id
                    if (debug) log.Debug("Loading jobID phone bookmark");
                    // JobIDPhone is assigned only when it has text, so an empty value never
                    // replaces whatever the manager already holds.
                    if (!string.IsNullOrEmpty(currentProperties.JobIDPhone))
                    {
                        entry.JobIDPhone = currentProperties.JobIDPhone;
                    }

                    #endregion
                }
                catch (Exception ex)
                {
                    // Warnings from this method are logged under the text
                    // DocumentProperties::btnOk_Click, with a suffix naming the group that failed.
                    log.Warn("DocumentProperties::btnOk_Click -- Other Bookmarks -> Exception", ex);
                    success = false;
                }

                #region Add any custom bookmarks
                // The seven client fields are copied one to one, BookmarkA to CustomA through
                // BookmarkG to CustomG. A throw stops the remaining letters but not the method.
                try
                {
                    if (debug) log.Debug("Loading custom bookmark a");
                    entry.CustomA = currentProperties.BookmarkA;

                    if (debug) log.Debug("Loading custom bookmark b");
                    entry.CustomB = currentProperties.BookmarkB;

                    if (debug) log.Debug("Loading custom bookmark c");
                    entry.CustomC = currentProperties.BookmarkC;

                    if (debug) log.Debug("Loading custom bookmark d");
                    entry.CustomD = currentProperties.BookmarkD;

                    if (debug) log.Debug("Loading custom bookmark e");
                    entry.CustomE = currentProperties.BookmarkE;

                    if (debug) log.Debug("Loading custom bookmark f");
                    entry.CustomF = currentProperties.BookmarkF;

                    if (debug) log.Debug("Loading custom bookmark g");
                    entry.CustomG = currentProperties.BookmarkG;
                }
                catch (Exception ex)
                {
                    log.Warn("DocumentProperties::btnOk_Click -- Client Bookmarks -> Exception", ex);
                    success = false;
                }
                #endregion
                
                #endregion

                // Focus is reached only when the outer block has not thrown; a failure in setup or
                // the core fields skips it.
                wordObject.Focus();
            }
            catch (Exception ex)
            {
                // This catches failures in creating or saving the document and in the core field
                // assignments, so the later groups are not attempted after such an error.
                log.Warn("DocumentProperties::btnOk_Click -- Load Bookmarks -> Exception", ex);
                success = false;
            }
            // The result reports whether every group loaded, but fields assigned before a failure
            // stay assigned even when false is returned.
            return success;
        }


    }
}
