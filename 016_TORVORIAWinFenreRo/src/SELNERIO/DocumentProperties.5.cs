/*
 * Saves the edits made in the document properties dialog and keeps the dialog's date, location and
 * template controls in step with the properties being edited. SaveDocumentProperties checks the
 * controls and pulls the control values in through UpdateCurrentProperties. For VR providers it
 * builds the split job and stores it, then passes the pre-edit snapshot and the edited properties
 * to dataManager. Afterwards it either raises DocumentPropertiesSaved or reloads the bookmarks.
 * The flags firstLoad, dovChangedByUser, locationChanged and lastBookmarkLoadSucceeded carry state
 * between openings, and ResetLoadStatus or the FirstLoad setter must reset them before the dialog
 * is reused.
 */
#region Using Directives

using System;
using System.ComponentModel;
using System.Reflection;
using System.Windows.Forms;
using System.Xml.Serialization;


using Infragistics.Win.UltraWinGrid;

using TORVORIA.BusinessObjects.Dictionary;
using TORVORIA.BusinessObjects.Entities.MM;
using TORVORIA.BusinessObjects.Structures;
using TORVORIA.BusinessObjects.XSD;

using TORVORIA.BusinessRules;
using TORVORIA.BusinessRules.BaseClasses;

using TORVORIA.Win.FenreRo;
using System.Windows.Forms.VisualStyles;
using System.Diagnostics;
using System.Linq;
using log4net;
#endregion

namespace TORVORIA.Win.FenreRo.SELNERIO
{
	/// <summary>
	/// Properties dialog for a document
	/// </summary>
	public partial class DocumentProperties : WinFormBase
	{
		#region Methods
#region Save Document Properties

		/// <summary>
		/// This method is called to save changes made to the document properties
		/// </summary>
		private void SaveDocumentProperties()
		{
			// Any exception in the save path goes to HandleException under this method's name, so
			// DialogResult is not set to OK.
			try
			{
				// When validation fails the method returns quietly and the dialog stays open.
				if(!ValidateControls())
					return;

				// A false result skips every save step and goes to the error log and message box
				// below.
				if(UpdateCurrentProperties())
				{
					// The dialog is hidden before the database work begins, so it is already off
					// screen during retries or a failure.
					Hide();
                    if (currentProperties.IsVRProvider2)
                    {

                        //If this exists, it's being updated. If not, it's being created.
                        SplitJob oldSplitJob = null;
                        // Any exception from this lookup, such as no job at SplitIndex2, is
                        // swallowed and oldSplitJob stays null, which counts as creating a new
                        // split.
                        try
                        {
                            oldSplitJob = propertiesBeforeEdit.DictationSplits.SplitJobs[currentProperties.SplitIndex2];
                        }
                        catch { }

                        


                        //No way around this, we need to create our split job object before saving it.
                        currentProperties.TranscriptionFileName = currentProperties.MakeTranscriptionFileName2();
                        // AddSplit writes the current field values into the entry at SplitIndex2.
                        // The comparison below reads that same entry afterwards.
                        currentProperties.DictationSplits.AddSplit(
                            currentProperties.SplitIndex2,
                            currentProperties.TemplateID,
                            currentProperties.MRN,
                            currentProperties.PatientVisitID,
                            currentProperties.DOV,
                            currentProperties.ReportType,
                            currentProperties.ClinicNote,
                            currentProperties.ICD9,
                            currentProperties.BookmarkA,
                            currentProperties.BookmarkB,
                            currentProperties.BookmarkC,
                            currentProperties.BookmarkD,
                            currentProperties.BookmarkE,
                            currentProperties.BookmarkF,
                            currentProperties.BookmarkG,
                            currentProperties.LocationID,
                            currentProperties.Flag,
                            currentProperties.AttendingProvider,
                            currentProperties.CoSigner);


                        // The split job is stored when there was no earlier job or when the
                        // rebuilt job is not Equal to the earlier one. Otherwise only its
                        // HasChanges flag is cleared.
                        if (oldSplitJob == null || (oldSplitJob != null && !oldSplitJob.Equals(currentProperties.DictationSplits.SplitJobs[currentProperties.SplitIndex2])))
                        {
                            // The collection returned by SaveSplitJob5 replaces DictationSplits,
                            // so the VisitID read below comes from the saved result.
                            currentProperties.DictationSplits = dataManager.SaveSplitJob5(currentProperties.DictationSplits, currentProperties.SplitIndex2);
                        }
                        else
                        {
                            //marking it "clean" since there's really no other changes and we know for a fact that it has already been updated in the database.
                            currentProperties.DictationSplits.SplitJobs[currentProperties.SplitIndex2].HasChanges = false;
                        }


                        // The split job's VisitID is copied back to PatientVisitID. A null VisitID
                        // becomes 0, which SetDOV treats as no patient visit selected.
                        long? visitID = currentProperties.DictationSplits.SplitJobs[currentProperties.SplitIndex2].VisitID;

                        if (visitID != null)
                        {
                            currentProperties.PatientVisitID = (long)visitID;
                        }
                        else
                        {
                            currentProperties.PatientVisitID = 0;
                        }

                    }

					// Both the pre-edit snapshot and a Clone of the current properties are passed,
					// together with ERROR_OK_CLICK and the maxDBCommitRetries limit.
					dataManager.SaveDocumentProperties3(propertiesBeforeEdit, currentProperties.Clone(), ERROR_OK_CLICK, maxDBCommitRetries);


					if(currentProperties.IsVRProvider2)
					{
                        log.Debug("This is a VR provider, letting other components know we are done setting document properties");

    					//let other components know that document properties have been saved
    					//we don't use any return values currently
    					if(this.DocumentPropertiesSaved != null)
                        {
                            // The flag defaults to false, so the event is still raised with false
                            // if the check below throws.
                            bool templateChanged = false;
                            try
                            {
                                // True when TemplateID is clean on both sides but the values
                                // differ, or when only one side is clean. For example, clean 5
                                // before and clean 7 after gives true, clean before and not clean
                                // after gives true, and not clean on both sides gives false.
                                if ((propertiesBeforeEdit.IsColumnClean(DictationPropertiesColumns.TemplateID) && currentProperties.IsColumnClean(DictationPropertiesColumns.TemplateID) && propertiesBeforeEdit.TemplateID != currentProperties.TemplateID) || propertiesBeforeEdit.IsColumnClean(DictationPropertiesColumns.TemplateID) != currentProperties.IsColumnClean(DictationPropertiesColumns.TemplateID)){
                                    templateChanged = true;
                                }
                            }catch(Exception e) {
                                // A failed comparison is only logged as a warning.
                                log.Warn("Unable to determine if template changed or not",e);
                            }

    						// The event is raised only when there are subscribers, and its args
    						// carry just the template-changed flag.
    						this.DocumentPropertiesSaved(this,new DocumentPropertiesSavedEventArgs(templateChanged));
                        }
					}
					else
					{
                        
                        // Non-VR providers get bookmarks loaded instead of an event.
                        log.Debug("This is a normal provider, creating word document and filling in bookmarks");

						// Bookmarks are reloaded when the properties differ from the snapshot or
						// when the last load failed. Storing the result means a failed load
						// (false) forces another attempt on the next save even if nothing else
						// changed.
						if(!propertiesBeforeEdit.Equals(currentProperties) || !lastBookmarkLoadSucceeded)
                        {
                            lastBookmarkLoadSucceeded = LoadBookmarks();
                        }
					}

					// Setting DialogResult to OK tells a ShowDialog caller that the save
					// succeeded.
					DialogResult = DialogResult.OK;
				}
				else
				{
                    // The dictation ID is logged so the failed save can be traced. The user is
                    // only asked to retry.
                    log.Error("Unable to save document properties for DID: " + currentProperties.DictationID2.ToString());
                    MessageBox.Show("Unable to save document properties. Please wait a few seconds and try again.");
				}


			}
			catch(Exception ex)
			{
				HandleException(System.Reflection.MethodBase.GetCurrentMethod().Name, ex);
			}

		}

		#endregion 
        
        /// <summary>
        /// Chooses the value shown in uccDOV. On the first load, with no user edit yet, it takes
        /// the selected patient row's AdmitDate when a visit is set, else DOV, else DateDictated.
        /// On later loads it only applies DOV when it has one and leaves the control alone
        /// otherwise.
        /// </summary>
        private void SetDOV()
        {
            log.Debug("Setting Date");
            try
            {
                // The updatingDOV flag stops uccDOV_ValueChanged from counting these programmatic
                // changes as user edits.
                this.updatingDOV = true;

                if (firstLoad && !dovChangedByUser)
                {

                    object newDate = null;

                    // AdmitDate is read only when a patient row is selected. Otherwise newDate
                    // stays null and the visit branch below is skipped.
                    if (ucPatient.SelectedRow != null)
                    {
                        newDate = ucPatient.SelectedRow.Cells["AdmitDate"].Value;
                    }
                    

                    // Both a nonzero PatientVisitID and an admit value are needed to use the admit
                    // date.
                    if (currentProperties.PatientVisitID != 0 && newDate != null) //they have selected a patient
                    {
                        try
                        {
                            // When Convert.ToDateTime cannot convert the cell value, the catch
                            // falls back to DateDictated.
                            uccDOV.Value = Convert.ToDateTime(newDate);
                        }
                        catch
                        {
                            uccDOV.Value = currentProperties.DateDictated; //admit date has a bad value in it (meaningless for this kind of documentation)
                        }
                    }
                    else if (currentProperties.DOV != null)
                    {
                        uccDOV.Value = currentProperties.DOV.Value;
                    }
                    else
                    {
                        uccDOV.Value = currentProperties.DateDictated;
                    }
                }
                else if (currentProperties.DOV != null)
                {
                    uccDOV.Value = currentProperties.DOV.Value;
                }
                


            }
            catch { }
            finally
            {
                // The finally block clears the flag even after the swallowed exception above, so
                // later user edits are tracked again.
                this.updatingDOV = false;
            }
            

        }

		/// <summary>
		/// Click method of the carbon copy grid - checks to see if the primary ref column was clicked,
		/// this will add the primary CC physician and update the grid
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void ugCCPhysicians_ClickCell(object sender, Infragistics.Win.UltraWinGrid.ClickCellEventArgs e)
		{
			// Errors here, including an empty selection, are passed to HandleException.
			try
			{
				// The column is compared by its string form, so only clicks in the PrimaryCC
				// column do anything.
				if(e.Cell.Column.ToString()=="PrimaryCC")
				{
					// The IDs are read from the first selected grid row, not from e.Cell's row.
					long addressBookID=Convert.ToInt64(ugCCPhysicians.Selected.Rows[0].Cells["AddressBookID"].Value);
					object acbc=ugCCPhysicians.Selected.Rows[0].Cells["AddressBookContactID"].Value;
					// The inverse of the row's current PrimaryCC value is sent, so each click
					// toggles the primary state, and then the grid is reloaded.
					dataWriter.AddCCPhysicianToDictation(currentProperties.DictationID2,addressBookID,acbc,!Convert.ToBoolean(ugCCPhysicians.Selected.Rows[0].Cells["PrimaryCC"].Value),currentProperties.SplitIndex2);
					RefreshCCPhysGrid();
				}
			}
			catch(Exception ex)
			{
				HandleException(System.Reflection.MethodBase.GetCurrentMethod().Name, ex); 
			}

		}

        /// <summary>
        /// Picks the location combo selection from the current properties and keeps LocationID
        /// matching whatever ends up selected.
        /// </summary>
        private void RefreshLocation()
        {
            //apply logic to make keeping priorLocation (based off template) in properties

            if (currentProperties.LocationName == "Default" && currentProperties.PriorLocationID != 0 && cbLocations.Items.Contains(currentProperties.PriorLocationID) && !locationChanged)
            {
                // The prior location replaces "Default" only when it is nonzero, present in the
                // combo items, and the user has not changed the location since the dialog opened.
                cbLocations.SelectedValue = currentProperties.PriorLocationID;
                currentProperties.LocationID = currentProperties.PriorLocationID;
                LoadLocationName();
                //if they have a prior location, and their "default" is selected, and the location hasn't been changed after the document properties were openned
                //this will handle the case of people who have a default location and a location selected from actining as an assignee.
        
            }
            else if (currentProperties.LocationID != 0)
            {
			    // Otherwise a nonzero LocationID is shown as is.
			    cbLocations.SelectedValue = currentProperties.LocationID;
            }

            // When neither rule produced a selection, the "Default" entry is selected and its
            // value is written back to LocationID.
            if (cbLocations.SelectedValue == null)
            {
                try
                {
                    //select the "default" value
                    int defaultIndex = cbLocations.FindStringExact("Default");
                    cbLocations.SelectedIndex = defaultIndex;
                }
                catch (Exception e)
                {
                    // A failure to select "Default" is only logged at debug level.
                    log.Debug(e);
                }

                currentProperties.LocationID = (int)cbLocations.SelectedValue;
            }
        }


        /// <summary>
        /// Puts the flags back to their first-open state so the next showing reapplies the date and
        /// location defaults and counts bookmarks as loaded.
        /// </summary>
        public void ResetLoadStatus()
        {
            firstLoad = true;
            lastBookmarkLoadSucceeded = true;
            this.locationChanged = false;
            this.dovChangedByUser = false;
        }

		#endregion

        /// <summary>
        /// Marking the location as changed stops RefreshLocation from restoring the prior location
        /// over the user's choice.
        /// </summary>
        private void cbLocations_SelectionChangeCommitted(object sender, EventArgs e)
        {
            locationChanged = true;
            // The committed value is cast to int and stored before the location name is reloaded.
            currentProperties.LocationID = (int)cbLocations.SelectedValue;
            LoadLocationName();
        }

        /// <summary>
        /// Setting FirstLoad also sets locationChanged to its inverse. Setting it to true marks the
        /// bookmarks as loaded, so reopening for the same document does not force a reload.
        /// </summary>
        public bool FirstLoad {
            get { return firstLoad; }
            set { firstLoad = value;
                this.locationChanged = !value;
                if (firstLoad) //super important to properly set lastBookmarkLoadSuceeded if the document properties opens and is for the same document
                {
                    lastBookmarkLoadSucceeded = true;
                }
            }
        }

        /// <summary>
        /// Builds a new BasicEntities from newList. All CC physician rows are copied. List rows get
        /// DateTime.Now for both date fields and 0 for two numeric fields. Patient rows are kept
        /// only when patientID is 0 or matches, and template rows only when having an
        /// MMDocumentModel matches vrTemplates. For example, patientID 42 keeps only rows with
        /// PatientID 42.
        /// </summary>
        private TORVORIA.BusinessObjects.XSD.BasicEntities ParseBEData(TORVORIA.BusinessObjects.XSD.BasicEntities newList, long patientID, bool vrTemplates)
        {
            try
            {
                TORVORIA.BusinessObjects.XSD.BasicEntities beNew = new BasicEntities();

                foreach (TORVORIA.BusinessObjects.XSD.BasicEntities.CCPhysicianRow row in newList.CCPhysician)
                {
                    beNew.CCPhysician.AddCCPhysicianRow(
                        row.AddressBookID,
                        row.AddressBookContactID,
                        row.Practice,
                        row.Name,
                        row.Location,
                        row.PrimaryCC
                        );
                }

                foreach (TORVORIA.BusinessObjects.XSD.BasicEntities.CCPhysicianListRow row in newList.CCPhysicianList)
                {
                    beNew.CCPhysicianList.AddCCPhysicianListRow(
                        row.DictationID,
                        row.AddressBookID,
                        row.AddressBookContactID,
                        row.OfficeName,
                        row.OfficeLocation,
                        row.OfficeFax,
                        row.Address1,
                        row.Address2,
                        row.Address3,
                        row.Address4,
                        row.City,
                        row.State,
                        row.Zip,
                        row.RecepientName,
                        row.RecepientFaxNumber,
                        DateTime.Now,
                        DateTime.Now,
                        0,
                        0,
                        row.PrimaryCC,
                        row.RecepientPhoneNumber,
                        row.OfficePhone
                        );
                }

                foreach (TORVORIA.BusinessObjects.XSD.BasicEntities.Patient2Row row in newList.Patient2)
                {
                    if ((patientID != 0 && patientID == row.PatientID) || patientID == 0)
                    {
                        beNew.Patient2.AddPatient2Row(                            
                            row.PatientID,
                            row.MRN,
                            row.FirstName,
                            row.MiddleName,
                            row.LastName,
                            row.DOB,
                            row.Notes,
                            row.PatientString,
                            row.PatientVisitID,
                            row.EncounterID,
                            row.VisitDate,
                            row.AdmitDate,
                            row.Sex,
                            row.DepartmentID,
                            row.DepartmentName,
                            row.PointOfCare,
                            row.RoomNumber,
                            row.BedNumber,
                            row.Facility,
                            row.PatientType,
                            row.PatientClass,
                            row.ProviderFirst,
                            row.ProviderLast,
                            row.DischargeDate);
                    }
                }

                foreach (TORVORIA.BusinessObjects.XSD.BasicEntities.Template2Row row in newList.Template2)
                {

                    // With vrTemplates true only templates with an MMDocumentModel are kept. With
                    // false only those without one are kept.
                    if ((vrTemplates && 
                            (
                                !string.IsNullOrEmpty(row.MMDocumentModel)
                            )
                        ) ||
                        (!vrTemplates &&
                            (
                                string.IsNullOrEmpty(row.MMDocumentModel)
                            )))
                    {
                        beNew.Template2.AddTemplate2Row(
                            row.TemplateID,
                            row.TemplateName,
                            row.Description,
                            row.TemplateHash,
                            row.MMDocumentModel,
                            row.WorkType,
                            row.WorkTypeKey
                            );
                    }
                }

                // AcceptChanges marks every copied row as unchanged, so the new set starts with no
                // pending changes.
                beNew.AcceptChanges();

                return beNew;

            }catch(Exception e)
            {
                throw e;
            }
        }

        /// <summary>
        /// Attending and co-signer controls are shown or hidden from the auth settings each time
        /// visibility changes.
        /// </summary>
        private void DocumentProperties_VisibleChanged(object sender, EventArgs e)
        {
            cbAttending.Visible = TORVORIAAuthObject.ShowAttendingDropdown;
            lblAttending.Visible = TORVORIAAuthObject.ShowAttendingDropdown;

            cbCoSigner.Visible = TORVORIAAuthObject.ShowCoSignerDropdown;
            lblCoSigner.Visible = TORVORIAAuthObject.ShowCoSignerDropdown;

            //bring this window to the front and give it focus
            //this fixed our front/back issue when word template is too large to display
            Activate();
        }

        private void cbAttending_SelectionChangeCommitted(object sender, EventArgs e)
        {

            // The committed attending selection is cast to an int ID and stored.
            currentProperties.AttendingProvider = (int)cbAttending.SelectedValue;
            
        }

        /// <summary>
        /// Searches the loaded template list in order. It returns the first matching name, or ""
        /// for ID 0 or when no row matches.
        /// </summary>
        private string GetTemplateName(int templateID)
        {
            if (templateID != 0)
            {
                foreach (BasicEntities.Template2Row row in currentProperties.TemplateList.Template2)
                {
                    if (row.TemplateID == templateID)
                    {
                        return row.TemplateName;
                    }
                }
            }
            return "";
        }

        private void uccDOV_ValueChanged(object sender, EventArgs e)
        {
            // Only changes made outside SetDOV count as user edits. That flag keeps SetDOV from
            // overwriting the date on the first load.
            if (!updatingDOV)
            {
                dovChangedByUser = true;
            }
        }

        /// <summary>
        /// Only logs the selection. If building the log text throws, the checks below work out
        /// which piece was missing and add it to the error message.
        /// </summary>
        private void ucTemplate_RowSelected(object sender, RowSelectedEventArgs e)
        {
            //this event is called whenever a template is selected the first time, or updated
            try
            {
                log.Info("Template changed to: " + ucTemplate.SelectedRow.Cells["TemplateID"].Value.ToString() + "(" + ucTemplate.SelectedRow.Cells["TemplateName"].Value.ToString() + ")");
            }
            catch (Exception ex)
            {
                string err = "Unable to log template change.";
                if (ucTemplate != null)
                {
                    if (ucTemplate.SelectedRow != null)
                    {
                        // Cell values are checked only when the selected row has cells.
                        if (ucTemplate.SelectedRow.Cells.Count > 0)
                        {
                            if (ucTemplate.SelectedRow.Cells["TemplateID"].Value == null)
                            {
                                err += " TemplateID for selected row is null.";
                            }

                            if (ucTemplate.SelectedRow.Cells["TemplateName"].Value == null)
                            {
                                err += " TemplateName for selected row is null.";
                            }
                        }
                        else
                        {
                            err += " There are no cells for the selected row.";
                        }
                    }
                    else
                    {
                        err += " Selected template is null.";
                    }
                }
                else
                {
                    err += " Template field is null.";
                }

                log.Error(err, ex);
            }
        }

        private void cbCoSigner_SelectionChangeCommitted(object sender, EventArgs e)
        {
            // The committed co-signer selection is cast to an int ID and stored.
            currentProperties.CoSigner = (int)cbCoSigner.SelectedValue;
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose( bool disposing )
        {
            // The designer components container is disposed only on explicit disposal, and
            // base.Dispose always runs.
            if( disposing && components != null )
            {
                components.Dispose();
            }
            base.Dispose( disposing );
        }
    }
}
