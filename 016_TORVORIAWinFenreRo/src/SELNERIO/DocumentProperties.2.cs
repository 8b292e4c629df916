/*
 * Copies the patient, location, template and date-of-visit selections from the form's controls
 * into currentProperties, one field group at a time. Each group runs in its own try/catch, so a
 * failure in one group is logged and recorded as false in a list while the later groups still run.
 * Possible failures include a missing selected row, a missing column or a value that will not
 * convert. Most optional grid columns are first checked with Cells.Exists, and blank values become
 * null (or 0 for the visit ID), so missing data clears a field instead of leaving an earlier
 * value. After all groups have run, the method scans the list and returns false if any step failed
 * and true otherwise. The report-type step also reads propertiesBeforeEdit and the template grid's
 * selection.
 */
using System;
using System.Collections;
using System.Windows.Forms;

using Infragistics.Win.UltraWinToolbars;
using log4net;

using TORVORIA.BusinessObjects.Entities;
using TORVORIA.BusinessRules.BaseClasses;
using Infragistics.Win.UltraWinSchedule;
using Infragistics.Win.UltraWinGrid;
using TORVORIA.BusinessObjects.Structures;

namespace TORVORIA.Win.FenreRo.SELNERIO
{
    /// <summary>
    /// Sets Dictation Properties data that is to be associated to a single dictation's output files.
    /// </summary>
    public partial class DocumentProperties : WinFormBase
    {
        /// <summary>
        /// Returns true only when every step succeeded. Fields assigned by the steps that did
        /// succeed stay on currentProperties even when the result is false, so a false result does
        /// not roll anything back.
        /// </summary>
        private bool UpdateCurrentProperties()
        {
            // Holds one boolean per step, in the order the steps run. The index is the step's
            // position: 0 MRN, 1 location, 2 DOB, 3 visit ID, 4 encounter, 5 admit date, 6
            // department name, 7 department ID, 8 template, 9 DOV, 10 name, 11 notes, 12 sex, 13
            // CC data, 14 report type, 15 discharge date, 16 point of care, 17 room, 18 bed, 19
            // facility.
            ArrayList successAllSteps = new ArrayList();
            //Load Current Properties
            //Patient MRN
            try
            {
                // Throws if no patient row is selected or the MRN column is absent, and that
                // exception is recorded as a failed step. A database null cell gives an empty MRN
                // rather than an error, because DBNull.ToString returns an empty string.
                currentProperties.MRN = ucPatient.SelectedRow.Cells["MRN"].Value.ToString();
                successAllSteps.Add(true);
            }
            catch (Exception ex)
            {
                log.Error("DocumentProperties::btnOk_Click -- Load Current Properties -> MRN", ex);
                successAllSteps.Add(false);
            }
            //Patient Location
            try
            {
                // Convert.ToInt32 turns a null SelectedValue into 0 instead of throwing, but a
                // value that cannot be converted raises an exception and fails this step.
                currentProperties.LocationID = Convert.ToInt32(this.cbLocations.SelectedValue);
                currentProperties.LocationName = this.cbLocations.Text;
                successAllSteps.Add(true);
            }
            catch (Exception ex)
            {
                log.Error("DocumentProperties::btnOk_Click -- Load Current Properties -> Patient Location", ex);
                successAllSteps.Add(false);
            }
            //Patient DOB
            try
            {
                // The string test runs first so that a DBNull cell, whose string form is empty,
                // stores a null DOB instead of failing in Convert.ToDateTime.
                if (!String.IsNullOrEmpty(this.ucPatient.SelectedRow.Cells["DOB"].Value.ToString()))
                {
                    currentProperties.DOB = Convert.ToDateTime(this.ucPatient.SelectedRow.Cells["DOB"].Value);
                }
                else
                {
                    currentProperties.DOB = null;
                }
                successAllSteps.Add(true);
            }
            catch (Exception ex)
            {
                log.Error("DocumentProperties::btnOk_Click -- Load Current Properties -> DOB", ex);
                successAllSteps.Add(false);
            }
            //Patient Visit ID
            try
            {
                // Reset to 0 before reading, so a grid without this column or a blank cell never
                // leaves a visit ID from an earlier selection.
                currentProperties.PatientVisitID = 0;
                if (this.ucPatient.SelectedRow.Cells.Exists("PatientVisitID"))
                {
                    string visitID = this.ucPatient.SelectedRow.Cells["PatientVisitID"].Value.ToString();
                    // Whitespace-only text counts as absent, so "  " leaves the ID at 0. Text such
                    // as "12a" makes Convert.ToInt64 throw, which fails the step while the ID
                    // stays at the 0 set above.
                    if (!String.IsNullOrEmpty(visitID) && visitID.Trim() != "")
                    {
                        currentProperties.PatientVisitID = Convert.ToInt64(visitID);
                    }
                }
                successAllSteps.Add(true);
            }
            catch (Exception ex)
            {
                log.Error("DocumentProperties::btnOk_Click -- Load Current Properties -> Patient Visit ID", ex);
                successAllSteps.Add(false);
            }
            //Encounter ID
            try
            {
                // Cleared first, like the other optional columns, so the property ends up null
                // whenever the column is missing or its text is blank.
                currentProperties.EncounterID = null;
                if (this.ucPatient.SelectedRow.Cells.Exists("EncounterID"))
                {
                    string encounterID = this.ucPatient.SelectedRow.Cells["EncounterID"].Value.ToString();
                    if (!String.IsNullOrEmpty(encounterID) && encounterID.Trim() != "")
                    {
                        currentProperties.EncounterID = encounterID;
                    }
                }
                successAllSteps.Add(true);
            }
            catch (Exception ex)
            {
                log.Error("DocumentProperties::btnOk_Click -- Load Current Properties -> Encounter ID", ex);
                successAllSteps.Add(false);
            }
            //Admit Date
            try
            {
                // When the column exists with non-blank text, Convert.ToDateTime parses that text
                // with the current culture. Text it cannot parse fails this step and leaves
                // AdmitDate null.
                currentProperties.AdmitDate = null;
                if (this.ucPatient.SelectedRow.Cells.Exists("AdmitDate"))
                {
                    string admitDate = this.ucPatient.SelectedRow.Cells["AdmitDate"].Value.ToString();
                    if (!String.IsNullOrEmpty(admitDate) && admitDate.Trim() != "")
                    {
                        currentProperties.AdmitDate = Convert.ToDateTime(admitDate);
                    }
                }
                successAllSteps.Add(true);
            }
            catch (Exception ex)
            {
                log.Error("DocumentProperties::btnOk_Click -- Load Current Properties -> Admit Date", ex);
                successAllSteps.Add(false);
            }
            //Department Name
            try
            {
                currentProperties.DepartmentName = null;
                if (this.ucPatient.SelectedRow.Cells.Exists("DepartmentName"))
                {
                    string departmentName = this.ucPatient.SelectedRow.Cells["DepartmentName"].Value.ToString();
                    if (!String.IsNullOrEmpty(departmentName) && departmentName.Trim() != "")
                    {
                        currentProperties.DepartmentName = departmentName;
                    }
                }
                successAllSteps.Add(true);
            }
            catch (Exception ex)
            {
                log.Error("DocumentProperties::btnOk_Click -- Load Current Properties -> Department Name", ex);
                successAllSteps.Add(false);
            }
            //Department ID
            try
            {
                currentProperties.DepartmentID = null;
                if (this.ucPatient.SelectedRow.Cells.Exists("DepartmentID"))
                {
                    string departmentID = this.ucPatient.SelectedRow.Cells["DepartmentID"].Value.ToString();
                    if (!String.IsNullOrEmpty(departmentID) && departmentID.Trim() != "")
                    {
                        currentProperties.DepartmentID = departmentID;
                    }
                }
                successAllSteps.Add(true);
            }
            catch (Exception ex)
            {
                log.Error("DocumentProperties::btnOk_Click -- Load Current Properties -> Department ID", ex);
                successAllSteps.Add(false);
            }
            //Template ID
            try
            {
                // This step has no blank check, so an empty template selection or a DBNull
                // TemplateID throws, because Convert cannot cast DBNull to an integer. That makes
                // step 8 fail.
                currentProperties.TemplateID = Convert.ToInt32(this.ucTemplate.SelectedRow.Cells["TemplateID"].Value);
                successAllSteps.Add(true);
            }
            catch (Exception ex)
            {
                log.Error("DocumentProperties::btnOk_Click -- Load Current Properties -> Template ID", ex);
                successAllSteps.Add(false);
            }
            //DOV
            try
            {
                currentProperties.DOV = null;
                // A null or empty date-of-visit control leaves DOV null; anything else must
                // convert to a DateTime or the step fails.
                if (this.uccDOV.Value != null && !String.IsNullOrEmpty(this.uccDOV.Value.ToString()))
                {
                    currentProperties.DOV = Convert.ToDateTime(this.uccDOV.Value);
                }
                successAllSteps.Add(true);
            }
            catch (Exception ex)
            {
                log.Error("DocumentProperties::btnOk_Click -- Load Current Properties -> DOV", ex);
                successAllSteps.Add(false);
            }
            //Name
            try
            {
                // All three name columns must exist. If any is missing, the constructor is never
                // reached and PatientName keeps whatever value it had before.
                currentProperties.PatientName = new PatientName(this.ucPatient.SelectedRow.Cells["FirstName"].Value.ToString(), this.ucPatient.SelectedRow.Cells["MiddleName"].Value.ToString(), this.ucPatient.SelectedRow.Cells["LastName"].Value.ToString());
                successAllSteps.Add(true);
            }
            catch (Exception ex)
            {
                log.Error("DocumentProperties::btnOk_Click -- Load Current Properties -> Name", ex);
                successAllSteps.Add(false);
            }
            //Notes
            try
            {
                currentProperties.Notes = this.ucPatient.SelectedRow.Cells["Notes"].Value.ToString();
                successAllSteps.Add(true);
            }
            catch (Exception ex)
            {
                log.Error("DocumentProperties::btnOk_Click -- Load Current Properties -> Notes", ex);
                successAllSteps.Add(false);
            }
            //Sex
            try
            {
                currentProperties.PatientSex = ucPatient.SelectedRow.Cells["Sex"].Value.ToString();
                successAllSteps.Add(true);
            }
            catch (Exception ex)
            {
                log.Error("DocumentProperties::btnOk_Click -- Load Current Properties -> Sex", ex);
                successAllSteps.Add(false);
            }
            //CC / Primary CC
            try
            {
                // Both values are derived from currentProperties.CCPhysicianList, which no step
                // here reads from the controls. That list must already be filled before this
                // method runs.
                currentProperties.CCList = GetCCList(currentProperties.CCPhysicianList);
                currentProperties.PrimaryCC = GetPrimaryCC(currentProperties.CCPhysicianList);
                successAllSteps.Add(true);
            }
            catch (Exception ex)
            {
                log.Error("DocumentProperties::btnOk_Click -- Load Current Properties -> CC Data", ex);
                successAllSteps.Add(false);
            }
            //Report Type
            try
            {
                // The report type is replaced only when it is empty or when it still equals the
                // previous template's name, meaning it was not edited by hand. For example, if
                // before the edit the template was named "A" and the report type was also "A",
                // choosing template "B" sets the report type to "B". A custom report type is kept.
                // If ReportType is empty, short-circuiting skips the propertiesBeforeEdit lookup.
                if (String.IsNullOrEmpty(currentProperties.ReportType) || propertiesBeforeEdit.ReportType == GetTemplateName(propertiesBeforeEdit.TemplateID))
                {
                    // Even when the condition above holds, the report type is overwritten only
                    // when TemplateAsReportType is set. Otherwise the step succeeds and changes
                    // nothing.
                    if (currentProperties.TemplateAsReportType)
                    {
                        currentProperties.ReportType = this.ucTemplate.SelectedRow.Cells["TemplateName"].Value.ToString();
                    }
                }
                successAllSteps.Add(true);
            }
            catch (Exception ex)
            {
                log.Error("DocumentProperties::btnOk_Click -- Load Current Properties -> Report Type", ex);
                successAllSteps.Add(false);
            }
            //Discharge Date
            try
            {

                // Same pattern as the admit date: cleared first, then parsed only when the column
                // exists and holds non-blank text.
                currentProperties.DischargeDate = null;
                if (this.ucPatient.SelectedRow.Cells.Exists("DischargeDate"))
                {
                    string dischargeDate = this.ucPatient.SelectedRow.Cells["DischargeDate"].Value.ToString();
                    if (!String.IsNullOrEmpty(dischargeDate) && dischargeDate.Trim() != "")
                    {
                        currentProperties.DischargeDate = Convert.ToDateTime(dischargeDate);
                    }
                }
                successAllSteps.Add(true);
            }
            catch (Exception ex)
            {
                log.Error("DocumentProperties::btnOk_Click -- Load Current Properties -> Discharge Date", ex);
                successAllSteps.Add(false);
            }
            //Point Of Care
            try
            {

                // Cleared first so a missing column or blank cell yields null. Non-blank text is
                // stored as is, without trimming.
                currentProperties.PointOfCare = null;
                if (this.ucPatient.SelectedRow.Cells.Exists("PointOfCare"))
                {
                    string pointOfCare = this.ucPatient.SelectedRow.Cells["PointOfCare"].Value.ToString();
                    if (!String.IsNullOrEmpty(pointOfCare) && pointOfCare.Trim() != "")
                    {
                        currentProperties.PointOfCare = pointOfCare;
                    }
                }
                successAllSteps.Add(true);
            }
            catch (Exception ex)
            {
                log.Error("DocumentProperties::btnOk_Click -- Load Current Properties -> Point Of Care", ex);
                successAllSteps.Add(false);
            }
            //Room Number
            try
            {

                // Same clear-then-fill pattern; a room number of whitespace only is treated as
                // absent and stays null.
                currentProperties.RoomNumber = null;
                if (this.ucPatient.SelectedRow.Cells.Exists("RoomNumber"))
                {
                    string roomNumber = this.ucPatient.SelectedRow.Cells["RoomNumber"].Value.ToString();
                    if (!String.IsNullOrEmpty(roomNumber) && roomNumber.Trim() != "")
                    {
                        currentProperties.RoomNumber = roomNumber;
                    }
                }
                successAllSteps.Add(true);
            }
            catch (Exception ex)
            {
                log.Error("DocumentProperties::btnOk_Click -- Load Current Properties -> Room Number", ex);
                successAllSteps.Add(false);
            }
            //Bed Number
            try
            {

                // Same clear-then-fill pattern as the room number, stored as the raw cell text
                // when non-blank.
                currentProperties.BedNumber = null;
                if (this.ucPatient.SelectedRow.Cells.Exists("BedNumber"))
                {
                    string bedNumber = this.ucPatient.SelectedRow.Cells["BedNumber"].Value.ToString();
                    if (!String.IsNullOrEmpty(bedNumber) && bedNumber.Trim() != "")
                    {
                        currentProperties.BedNumber = bedNumber;
                    }
                }
                successAllSteps.Add(true);
            }
            catch (Exception ex)
            {
                log.Error("DocumentProperties::btnOk_Click -- Load Current Properties -> Bed Number", ex);
                successAllSteps.Add(false);
            }
            //Facility ID
            try
            {

                // Last step, at index 19 in the result list. It follows the same clear-then-fill
                // pattern as the other optional columns.
                currentProperties.FacilityID = null;
                if (this.ucPatient.SelectedRow.Cells.Exists("FacilityID"))
                {
                    string facilityID = this.ucPatient.SelectedRow.Cells["FacilityID"].Value.ToString();
                    if (!String.IsNullOrEmpty(facilityID) && facilityID.Trim() != "")
                    {
                        currentProperties.FacilityID = facilityID;
                    }
                }
                successAllSteps.Add(true);
            }
            catch (Exception ex)
            {
                log.Error("DocumentProperties::btnOk_Click -- Load Current Properties -> Facility ID", ex);
                successAllSteps.Add(false);
            }




            // The check runs only after every step has been attempted, so one failure never stops
            // later fields from being filled. The loop returns at the first false entry.
            for (int i = 0; i < successAllSteps.Count; i++)
            {
                if (!(bool)successAllSteps[i])
                {
                    // Only the first failed index is logged here, using the zero-based step
                    // positions listed where the list is created. Each failure's exception was
                    // already logged in its own catch block.
                    log.Debug("Load Current Properties: " + i + " failed");
                    return false;
                }
            }



            return true;
        }
    }
}
