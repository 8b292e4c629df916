/*
 * Manages a document-properties dialog: it picks the patient or visit, keeps the list of CC
 * physicians, edits bookmarks, and checks required fields before saving. A patient search runs
 * dataReader.GetComboBoxItems2, passes the result through ParseBEData and binds it to ucPatient.
 * Selecting a row copies that row's visit cells into currentProperties, may set the date of visit,
 * and looks up a prior location. Each CC physician change goes through dataWriter and then
 * RefreshCCPhysGrid, which reloads the list from currentProperties. The handlers share
 * currentProperties, the patientData field and the firstLoad, dovChangedByUser and updatingDOV
 * flags.
 */
namespace TORVORIA.Win.FenreRo.SELNERIO
{
    using System;
    using System.Drawing;
    using System.Reflection;
    using System.Windows.Forms;
    using Entities = TORVORIA.BusinessObjects.Entities;
    using Dictionary = TORVORIA.BusinessObjects.Dictionary;
    using BusinessObjects = TORVORIA.BusinessObjects;
    using TORVORIA.BusinessRules;
    using TORVORIA.BusinessRules.BaseClasses;
    using System.Collections.Generic;

    /// <summary>
    /// Contains all of the SELNERIO and Provider related functionality.
    /// </summary>
    public partial class DocumentProperties : WinFormBase
    {
        private void btnOk_Click(object sender, EventArgs e)
        {
            // save properties
            this.SaveDocumentProperties();
            // Setting dovChangedByUser and clearing firstLoad stops ucPatient_RowSelected from
            // later overwriting the date of visit with a row's admit date.
            dovChangedByUser = true;
            firstLoad = false;
        }

        /// <summary>
        /// Returns false if any required field is missing and paints each failing control orange.
        /// Every check runs, so all missing fields are marked at once, not just the first.
        /// </summary>
        private bool ValidateControls()
        {
            bool valid = true;
            // Resetting the colours first clears the orange from an earlier failed check once the
            // user has fixed that field.
            ucTemplate.Appearance.BackColor = Color.White;
            ucPatient.Appearance.BackColor = Color.White;
            cbLocations.BackColor = Color.White;

            // validate controls
            if (ucTemplate.SelectedRow == null && ucTemplate.Enabled)
            {
                ucTemplate.Appearance.BackColor = Color.Orange;
                valid = false;
            }

            // A patient is always required, but a template is only required while ucTemplate is
            // enabled.
            if (ucPatient.SelectedRow == null)
            {
                ucPatient.Appearance.BackColor = Color.Orange;
                valid = false;
            }
            
            if (requireLocation)
            {
                // When a location is required, the two listed texts count as no location chosen,
                // and the label is highlighted rather than the combo.
                if (cbLocations.Text == "Default" || cbLocations.Text == "1Default")
                {
                    ultraLabel6.Appearance.BackColor = Color.Orange;
                    valid = false;
                }
            }

            //DOV validation
            if(userSettings.RequireDOV && uccDOV.Text == "" )
            {
                uccDOV.Appearance.BackColor = Color.Orange;
                valid = false;
            }

            return valid;
        }

        /// <summary>
        /// Loads the rows for an MRN into ucPatient and selects one. With patientVisitID 0 it
        /// matches on MRN and uses PatientID as the value member; otherwise it matches on
        /// PatientVisitID. The first match wins. For example, with patientVisitID 0 and mrn "A1",
        /// the first row whose MRN is "A1" is selected and the combo's value becomes that row's
        /// PatientID.
        /// </summary>
        private void SetSelectedPatient(string mrn, long patientVisitID)
        {
            try
            {
                // This local shadows the patientData field, so the field that PatientGridBinder
                // binds is left untouched here.
                TORVORIA.BusinessObjects.XSD.BasicEntities patientData;
                patientData = dataReader.GetComboBoxItems2(currentProperties.DictationID2, false, null, mrn);

                ucPatient.DataSource = ParseBEData(patientData, 0, currentProperties.IsVRProvider2);
                ucPatient.DataBind();

                if (ucPatient.Rows.Count > 0)
                    for (int i = 0; i < ucPatient.Rows.Count; i++)
                        if (patientVisitID == 0) {
                            // These are unboxing casts, so the cells must hold a string and a
                            // long. Any other type throws and goes to HandleException.
                            if ((string)ucPatient.Rows[i].Cells["MRN"].Value == mrn) {
                                ucPatient.Rows[i].Selected = true;
                                ucPatient.ValueMember = "PatientID";
                                ucPatient.Value = ucPatient.Rows[i].Cells["PatientID"].Value;
                                break;
                            }
                        }
                        else {
                            if ((long)ucPatient.Rows[i].Cells["PatientVisitID"].Value == patientVisitID) {
                                ucPatient.Rows[i].Selected = true;
                                ucPatient.ValueMember = "PatientVisitID";
                                ucPatient.Value = ucPatient.Rows[i].Cells["PatientVisitID"].Value;
                                break;
                            }
                        }
            }

            catch (Exception exc)
            {
                base.HandleException(MethodBase.GetCurrentMethod().Name, exc);
            }
        }

        /// <summary>
        /// Binds the patientData field that SetDocumentPatientID filled and selects the first row.
        /// If that selection throws, the exception is swallowed.
        /// </summary>
        private void PatientGridBinder()
        {
            ucPatient.DataSource = (object)patientData;
            ucPatient.DataBind();
            if (ucPatient.Rows.Count > 0)
            {
                try
                {
                    ucPatient.SelectedRow = ucPatient.Rows[0];
                }
                catch
                { }
            }
        }
        /// <summary>
        /// Fetches the rows for the MRN and stores them in the patientData field, passing patientID
        /// to ParseBEData. The binding is queued with BeginInvoke, so PatientGridBinder runs later
        /// on the form's message loop, after the calling handler has finished. It does not run
        /// before the caller's next line.
        /// </summary>
        private void SetDocumentPatientID(string mrn, long patientID)
        {
            try
            {
                TORVORIA.BusinessObjects.XSD.BasicEntities comboData = dataReader.GetComboBoxItems2(currentProperties.DictationID2, false, null, mrn);
                patientData = ParseBEData(comboData, patientID, currentProperties.IsVRProvider2);

                PatientBindingDelegate bind = new PatientBindingDelegate(PatientGridBinder);
                this.BeginInvoke(bind);
            }

            catch (Exception exc)
            {
                base.HandleException(MethodBase.GetCurrentMethod().Name, exc);
            }
        }

        private void btnAddCCPhysician_Click(object sender, EventArgs e)
        {
            AddCCPhysician ccPhysForm = new AddCCPhysician();
            ccPhysForm.CCPhysicianAdded += new TORVORIAEventHandler(this.ccPhysForm_CCPhysicianAdded);
            ccPhysForm.ShowDialog(this);
        }

        private void ccPhysForm_CCPhysicianAdded(object sender, Dictionary.TORVORIAEventArgs e)
        {
            try
            {
                this.RefreshCCPhysGrid();
            }

            catch (Exception exc)
            {
                base.HandleException(MethodBase.GetCurrentMethod().Name, exc);
            }
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }

        /// <summary>
        /// Opens AddPatient with the PatientID of the selected row. The ID is 0 when no row is
        /// selected, when the combo text is empty, or when the cell does not convert to a long.
        /// </summary>
        private void btnAddPatient_Click(object sender, EventArgs e)
        {
            try
            {
                long patientID = 0;
                try
                {
                    if (ucPatient.SelectedRow != null && !String.IsNullOrEmpty(ucPatient.Text))
                        patientID = Convert.ToInt64(ucPatient.SelectedRow.Cells["PatientID"].Value);
                }
                catch
                {
                
                }
                AddPatient addPatientForm = new AddPatient(patientID);
                addPatientForm.PatientAdded += new TORVORIAEventHandler(addPatientForm_PatientAdded);
                addPatientForm.ShowDialog(this);
            }

            catch (Exception exc)
            {
                base.HandleException(MethodBase.GetCurrentMethod().Name, exc);
            }
        }

        /// <summary>
        /// Runs when the AddPatient dialog reports a patient. An empty MRN leaves currentProperties
        /// unchanged, but the dialog is still closed.
        /// </summary>
        private void addPatientForm_PatientAdded(object sender, Dictionary.TORVORIAEventArgs e)
        {
            try
            {
                AddPatient addPatientForm = (AddPatient)sender;

                string origMRN = currentProperties.MRN;
                if (!String.IsNullOrEmpty(addPatientForm.MRN))
                {
                    // A different MRN clears PatientVisitID, so SetSelectedPatient below matches
                    // by MRN instead of by the old visit.
                    if (addPatientForm.MRN != origMRN)
                    {
                        currentProperties.PatientVisitID = 0;
                    }
                    // With event data, the patient ID from e.Int64Data drives a deferred rebind.
                    // Without it, the grid is reloaded and selected at once.
                    if (e != null)
                    {
                        this.SetDocumentPatientID(addPatientForm.MRN, e.Int64Data);
                    }
                    else
                    {
                        this.SetSelectedPatient(addPatientForm.MRN, currentProperties.PatientVisitID);
                    }

                    currentProperties.MRN = addPatientForm.MRN;
                    // This reads whichever ucPatient row is selected at this moment.
                    this.UpdateVisitProperties();
                }

                addPatientForm.Close();

            }

            catch (Exception exc)
            {
                base.HandleException(MethodBase.GetCurrentMethod().Name, exc);
            }
        }

        /// <summary>
        /// Enter adds the selected search result to the dictation as a CC physician. Ctrl+F
        /// searches the address book with the combo text and drops down the results.
        /// </summary>
        private void ucCCPhysicians_KeyUp(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Enter)
                {
                    try
                    {
                        if (ucCCPhysicians.SelectedRow != null)
                        {
                            long addrBookID = Convert.ToInt64(ucCCPhysicians.SelectedRow.Cells["AddressBookID"].Value);

                            object contactID = ucCCPhysicians.SelectedRow.Cells["AddressBookContactID"].Value;
                            // A contact ID of 0 is passed on as null. The cast requires the cell
                            // to hold a boxed int.
                            if (contactID != null && (int)contactID == 0)
                                contactID = null;

                            // The fourth argument is false here. The Space branch of
                            // ugCCPhysicians_KeyUp fills the same argument from the negated
                            // PrimaryCC cell.
                            dataWriter.AddCCPhysicianToDictation(currentProperties.DictationID2, addrBookID, contactID, false, currentProperties.SplitIndex2);

                            this.RefreshCCPhysGrid();
                        }
                    }

                    catch (Exception exc)
                    {
                        log.Error("Error in ucCCPhysicians_KeyUp -> Key = Enter", exc);
                        MessageBox.Show("There was an error associating this CC Physician. Please try searching and associating again.");
                    }
                }

                else if (e.Control == true && e.KeyCode == Keys.F)
                {
                    try
                    {
                        TORVORIA.BusinessObjects.XSD.BasicEntities ccPhysData = dataReader.GetComboBoxItems2(currentProperties.DictationID2, false, ucCCPhysicians.Text, null);
                        ucCCPhysicians.DataSource = ParseBEData(ccPhysData, 0, currentProperties.IsVRProvider2);

                        try
                        {
                            // If the bind fails, the error is only logged, and the dropdown below
                            // still opens with whatever the combo holds.
                            ucCCPhysicians.DataBind();
                        }

                        catch (Exception exc)
                        {
                            log.Error("Error in ucCCPhysicians_KeyUp -> DataBind", exc);
                        }

                        e.Handled = true;
                        ucCCPhysicians.PerformAction(Infragistics.Win.UltraWinGrid.UltraComboAction.Dropdown);
                    }
                    catch (Exception exc)
                    {
                        log.Error("Error in ucCCPhysicians_KeyUp -> Search", exc);
                    }
                }
            }

            catch (Exception exc)
            {
                base.HandleException(MethodBase.GetCurrentMethod().Name, exc);
            }
        }

        /// <summary>
        /// Ctrl+F runs a patient search with the typed text as the MRN argument, but only when the
        /// text contains no '-'.
        /// </summary>
        private void ucPatient_KeyUp(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.Control == true && e.KeyCode == Keys.F && ucPatient.Text.IndexOf('-') < 0)
                {
                    try
                    {
                        // The gray background shows while the search runs. If the search throws,
                        // the empty catch leaves the background gray.
                        ucPatient.Appearance.BackColor = Color.LightGray;

                        TORVORIA.BusinessObjects.XSD.BasicEntities patientData = dataReader.GetComboBoxItems2(currentProperties.DictationID2, false, null, ucPatient.Text);
                        ucPatient.DataSource = ParseBEData(patientData, 0, currentProperties.IsVRProvider2);
                        ucPatient.DataBind();
                        // Columns that are blank in every result row are hidden before the
                        // dropdown opens.
                        this.HideEmptyColumns();
                        e.Handled = true;
                        ucPatient.PerformAction(Infragistics.Win.UltraWinGrid.UltraComboAction.Dropdown);

                        ucPatient.Appearance.BackColor = Color.White;
                    }
                    catch { }
                }
            }

            catch (Exception exc)
            {
                base.HandleException(MethodBase.GetCurrentMethod().Name, exc);
            }
        }

        /// <summary>
        /// Works on the first selected CC row only. Delete removes it from the dictation. Space
        /// writes it again with the PrimaryCC flag flipped; for example, a row with PrimaryCC true
        /// is re-added with false.
        /// </summary>
        private void ugCCPhysicians_KeyUp(object sender, KeyEventArgs e)
        {
            try
            {
                if (ugCCPhysicians.Selected != null && e.KeyCode == Keys.Delete)
                {
                    if (ugCCPhysicians.Selected.Rows.Count != 0)
                    {
                        long addrBookID = Convert.ToInt64(ugCCPhysicians.Selected.Rows[0].Cells["AddressBookID"].Value);
                        object contactID = ugCCPhysicians.Selected.Rows[0].Cells["AddressBookContactID"].Value;
                        dataWriter.DelCCPhysicianFromDictation(currentProperties.DictationID2, addrBookID, contactID, currentProperties.SplitIndex2);
                    
                        // Every change is followed by a reload, so the grid shows what is stored
                        // rather than local edits.
                        this.RefreshCCPhysGrid();
                    }
                }
                else if (e.KeyCode == Keys.Space)
                {
                    if (ugCCPhysicians.Selected.Rows.Count != 0)
                    {
                        long addrBookID = Convert.ToInt64(ugCCPhysicians.Selected.Rows[0].Cells["AddressBookID"].Value);
                        object contactID = ugCCPhysicians.Selected.Rows[0].Cells["AddressBookContactID"].Value;
                        dataWriter.AddCCPhysicianToDictation(currentProperties.DictationID2, addrBookID, contactID, !Convert.ToBoolean(ugCCPhysicians.Selected.Rows[0].Cells["PrimaryCC"].Value), currentProperties.SplitIndex2);

                        this.RefreshCCPhysGrid();
                    }
                }
            }

            catch (Exception exc)
            {
                base.HandleException(MethodBase.GetCurrentMethod().Name, exc);
            }
        }

        /// <summary>
        /// Reloads the list into currentProperties before binding, so the grid matches the stored
        /// state.
        /// </summary>
        private void RefreshCCPhysGrid()
        {
            currentProperties.LoadCCPhysicians2();
            this.RefreshCCPhysGrid(currentProperties.CCPhysicianList);
        }

        private void RefreshCCPhysGrid(TORVORIA.BusinessObjects.XSD.BasicEntities ccPhysiciansList)
        {
            try
            {
                ugCCPhysicians.DataSource = ccPhysiciansList;
                ugCCPhysicians.DataBind();

                // Selects the first row only when the grid has rows and none is selected, which
                // keeps the user's selection across refreshes.
                if (ugCCPhysicians.Rows.Count > 0)
                {
                    if (ugCCPhysicians.Selected == null || ugCCPhysicians.Selected.Rows.Count == 0)
                    {
                        ugCCPhysicians.Rows[0].Selected = true;
                    }
                }
            }

            catch (Exception exc)
            {
                base.HandleException(MethodBase.GetCurrentMethod().Name, exc);
            }
        }

        /// <summary>
        /// Hides a ucPatient column when no row has text in it and shows it otherwise. Setting
        /// Hidden in both directions brings back a column that an earlier search had hidden.
        /// </summary>
        private void HideEmptyColumn(string columnName)
        {
            try
            {
                bool hasRows = false;
                // don't hide the column if there is at least 1 row with a value.
                for (int i = 0; i < ucPatient.Rows.Count && hasRows == false; i++)
                    if (!string.IsNullOrEmpty(ucPatient.Rows[i].Cells[columnName].Value.ToString()))
                        hasRows = true;
                if (!hasRows)
                    ucPatient.DisplayLayout.Bands[0].Columns[columnName].Hidden = true;
                else
                    ucPatient.DisplayLayout.Bands[0].Columns[columnName].Hidden = false;
            }

            catch (Exception exc)
            {
                base.HandleException(MethodBase.GetCurrentMethod().Name, exc);
            }
        }

        private void HideEmptyColumns()
        {
            // hide encounterID columns if they are all blank
            foreach (string columnName in patientVisitColumns)
                this.HideEmptyColumn(columnName);
        }

        /// <summary>
        /// Opens the selected CC physician for editing, but only for users who may edit the address
        /// book. rowEdited records which row was opened, and a save triggers the same refresh as
        /// adding a physician.
        /// </summary>
        private void ugCCPhysicians_DoubleClickRow(object sender, Infragistics.Win.UltraWinGrid.DoubleClickRowEventArgs e)
        {
            try
            {
                if (TORVORIAAuthObject.CanEditAddressBook)
                {
                    object contactID = e.Row.Cells["AddressBookContactID"].Value;
                    long addressBookID = Convert.ToInt64(e.Row.Cells["AddressBookID"].Value);
                    rowEdited = e.Row.Index;

                    AddCCPhysician ccPhysForm = new AddCCPhysician(addressBookID, contactID);
                    ccPhysForm.CCPhysicianAdded += new TORVORIAEventHandler(this.ccPhysForm_CCPhysicianAdded);
                    ccPhysForm.ShowDialog(this);
                }
            }

            catch (Exception exc)
            {
                base.HandleException(MethodBase.GetCurrentMethod().Name, exc);
            }
        }

        /// <summary>
        /// Passes the seven current bookmark values to the dialog and waits for it to close.
        /// </summary>
        private void btnBookmarks_Click(object sender, EventArgs e)
        {
            Bookmarks bForm = new Bookmarks(bookmarkArgs.BookmarkA, bookmarkArgs.BookmarkB, bookmarkArgs.BookmarkC, bookmarkArgs.BookmarkD, bookmarkArgs.BookmarkE, bookmarkArgs.BookmarkF, bookmarkArgs.BookmarkG);
            bForm.BookmarksAdded += new BookmarkEventHandler(bkForm_BookmarksAdded);
            bForm.ShowDialog(this);
        }

        private void bkForm_BookmarksAdded(object sender, Dictionary.BookmarkEventArgs e)
        {
            // Each value goes into both bookmarkArgs and currentProperties, so the dialog shows
            // the latest values when it is reopened and the save sees them too.
            bookmarkArgs.BookmarkA = currentProperties.BookmarkA = e.BookmarkA;
            bookmarkArgs.BookmarkB = currentProperties.BookmarkB = e.BookmarkB;
            bookmarkArgs.BookmarkC = currentProperties.BookmarkC = e.BookmarkC;
            bookmarkArgs.BookmarkD = currentProperties.BookmarkD = e.BookmarkD;
            bookmarkArgs.BookmarkE = currentProperties.BookmarkE = e.BookmarkE;
            bookmarkArgs.BookmarkF = currentProperties.BookmarkF = e.BookmarkF;
            bookmarkArgs.BookmarkG = currentProperties.BookmarkG = e.BookmarkG;
        }

        /// <summary>
        /// Reacts to a new patient row. A row with a non-empty, non-"0" PatientVisitID counts as a
        /// visit. Any other row counts as patient-only and switches the value member to PatientID.
        /// In both cases, the row's details then go into currentProperties and the prior location
        /// is reloaded. Errors are only logged here, not sent to HandleException.
        /// </summary>
        private void ucPatient_RowSelected(object sender, Infragistics.Win.UltraWinGrid.RowSelectedEventArgs e)
        {
            try
            {

                if (ucPatient.SelectedRow != null)
            {
                    object patientVisitID = ucPatient.SelectedRow.Cells["PatientVisitID"].Value;
                    object patientID = ucPatient.SelectedRow.Cells["PatientID"].Value;
                object admitDate = ucPatient.SelectedRow.Cells["AdmitDate"].Value;
                // A null PatientVisitID would make ToString throw, which ends the handler in the
                // outer catch.
                if (!String.IsNullOrEmpty(patientVisitID.ToString()) && patientVisitID.ToString() != "0")
                {
                    if (ucPatient.ValueMember != "PatientVisitID")
                    {
                        ucPatient.ValueMember = "PatientVisitID";
                    }

                    ucPatient.Value = patientVisitID;

                    // set the date of visit to the admit date                
                    if (firstLoad && !dovChangedByUser && admitDate != null)
                    {
                        updatingDOV = true;
                            try
                            {
                                uccDOV.Value = Convert.ToDateTime(admitDate);
                            }
                            catch
                            {
                                // An admit date that cannot convert clears the date of visit
                                // instead of keeping the old one.
                                uccDOV.Value = null;
                            }
                        updatingDOV = false;
                    }

                    // disable DOV
                        if (dovSettings.BoolValue == true || (dovSettings.BoolValue != false && TORVORIAAuthObject.EnableDOVWhenEncounterSelected))
                        {
                            uccDOV.Enabled = true;
                        }
                        else
                        {
                            uccDOV.Enabled = false;
                        }
                    }
                    else
                    {
                    if (ucPatient.ValueMember != "PatientID")
                    {
                        ucPatient.ValueMember = "PatientID";
                    }
                    ucPatient.Value = patientID;
                        // A date field disabled by an earlier visit row is reset through SetDOV
                        // and enabled again for a patient-only row.
                        if (!uccDOV.Enabled)
                        {
                            this.SetDOV();
                            uccDOV.Enabled = true; 
                        }
                   
                    }

                    // This relies on every row having an MRN cell with a non-null value.
                    currentProperties.MRN = ucPatient.SelectedRow.Cells["MRN"].Value.ToString();
                    this.UpdateVisitProperties();


                    // re-set the date of visit
                    if (uccDOV.Value != null)
                        currentProperties.DOV = (DateTime)uccDOV.Value;

                    #region Bulk VR - Set priorLocationID based upon pvID or mrn
                    // A failed prior-location lookup is only logged as a warning. The patient,
                    // visit and date values set above are kept.
                    try
                    {
                          // Update the Location for the Default Rules based on the patient selected.
                        currentProperties.PriorLocationID = dataReader.GetPriorLocationForDictation(currentProperties.DictationID2, currentProperties.MRN);
                        this.RefreshLocation();
                    }
                    catch (Exception priorLocationException)
                    {
                        log.Warn("Unable to load prior location for dictationID: " + currentProperties.DictationID2.ToString(), priorLocationException);
                    }
                    #endregion
                }
            }
                catch(Exception exc)
                {
                    log.Error(exc.Message,exc);
                }
            }

        /// <summary>
        /// Copies the selected row's visit cells into currentProperties. Each property is reset
        /// first and then filled only when the column exists and its text is not blank or
        /// whitespace, so values from the previous patient do not carry over. For example, an
        /// AdmitDate cell holding "" leaves AdmitDate null.
        /// </summary>
        private void UpdateVisitProperties()
        {
            // store the visit info for the selected patient
            try
            {
                // With no selected row, the next line throws after PatientVisitID has been reset
                // to 0, and the error is logged.
                currentProperties.PatientVisitID = 0;
                if (ucPatient.SelectedRow.Cells.Exists("PatientVisitID"))
                {
                    string pvId = ucPatient.SelectedRow.Cells["PatientVisitID"].Value.ToString();
                    if (!string.IsNullOrEmpty(pvId) && pvId.Trim() != "")
                        currentProperties.PatientVisitID = Convert.ToInt64(pvId);
                }

                currentProperties.EncounterID = null;
                if (ucPatient.SelectedRow.Cells.Exists("EncounterID"))
                {
                    string encID = ucPatient.SelectedRow.Cells["EncounterID"].Value.ToString();
                    if (!string.IsNullOrEmpty(encID) && encID.Trim() != "")
                        currentProperties.EncounterID = encID;
                }

                currentProperties.AdmitDate = null;
                if (ucPatient.SelectedRow.Cells.Exists("AdmitDate"))
                {
                    string admitDate = ucPatient.SelectedRow.Cells["AdmitDate"].Value.ToString();
                    if (!string.IsNullOrEmpty(admitDate) && admitDate.Trim() != "")
                        currentProperties.AdmitDate = Convert.ToDateTime(admitDate);
                }

                currentProperties.DepartmentName = null;
                if (ucPatient.SelectedRow.Cells.Exists("DepartmentName"))
                {
                    string depName = ucPatient.SelectedRow.Cells["DepartmentName"].Value.ToString();
                    if (!string.IsNullOrEmpty(depName) && depName.Trim() != "")
                        currentProperties.DepartmentName = depName;
                }

                currentProperties.DepartmentID = null;
                if (ucPatient.SelectedRow.Cells.Exists("DepartmentID"))
                {
                    string depID = ucPatient.SelectedRow.Cells["DepartmentID"].Value.ToString();
                    if (!string.IsNullOrEmpty(depID) && depID.Trim() != "")
                        currentProperties.DepartmentID = depID;
                }

                currentProperties.DischargeDate = null;
                if (ucPatient.SelectedRow.Cells.Exists("DischargeDate"))
                {
                    string dischargeDate = ucPatient.SelectedRow.Cells["DischargeDate"].Value.ToString();
                    if (!string.IsNullOrEmpty(dischargeDate) && dischargeDate.Trim() != "")
                        currentProperties.DischargeDate = Convert.ToDateTime(dischargeDate);
                }

                currentProperties.PointOfCare = null;
                if (ucPatient.SelectedRow.Cells.Exists("PointOfCare"))
                 {
                    string pointOfCare = ucPatient.SelectedRow.Cells["PointOfCare"].Value.ToString();
                    if (!string.IsNullOrEmpty(pointOfCare) && pointOfCare.Trim() != "")
                        currentProperties.PointOfCare = pointOfCare;
                }

                currentProperties.RoomNumber = null;
                if (ucPatient.SelectedRow.Cells.Exists("RoomNumber"))
                {
                    string roomNumber = ucPatient.SelectedRow.Cells["RoomNumber"].Value.ToString();
                    if (!string.IsNullOrEmpty(roomNumber) && roomNumber.Trim() != "")
                        currentProperties.RoomNumber = roomNumber;
                }

                currentProperties.BedNumber = null;
                if (ucPatient.SelectedRow.Cells.Exists("BedNumber"))
                {
                    string bedNumber = ucPatient.SelectedRow.Cells["BedNumber"].Value.ToString();
                    if (!string.IsNullOrEmpty(bedNumber) && bedNumber.Trim() != "")
                        currentProperties.BedNumber = bedNumber;
                }

                currentProperties.FacilityID = null;
                if (ucPatient.SelectedRow.Cells.Exists("FacilityID"))
                {
                    string bedNumber = ucPatient.SelectedRow.Cells["FacilityID"].Value.ToString();
                    if (!string.IsNullOrEmpty(bedNumber) && bedNumber.Trim() != "")
                        currentProperties.FacilityID = bedNumber;
                }
            }

            catch (Exception exc)
            {
                log.Error("Unable to update patient visit current properties data", exc);
            }
        }

        private void ucPatient_AfterDropDown(object sender, EventArgs e)
        {
            // Runs the empty-column check each time the list opens, not only after a Ctrl+F
            // search.
            this.HideEmptyColumns();
        }

        private void uccDOV_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter saves directly, without the flag changes that btnOk_Click makes after saving.
            if (e.KeyCode == Keys.Enter)
                this.SaveDocumentProperties();
        }
    }
}
