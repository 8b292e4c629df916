using TORVORIA.BusinessRules.BaseClasses;
using TORVORIA.BusinessObjects;
using TORVORIA.BusinessObjects.XSD;

namespace TORVORIA.BusinessRules.Security.RBAC
{
    using RBAC = TORVORIA.BusinessObjects.XSD.RBAC;
    using ElementCodes = TORVORIA.BusinessObjects.RBAC.ElementCodes;

    /// <summary>
    /// This class manages access to Document->Demographic elements
    /// </summary>
    public class DemographicElements : RBACBase
    {

        /// <summary>
        /// Constructor, assigns the rbacData dataset
        /// </summary>
        public DemographicElements(RBAC rbacData)
        {
            // DocumentElements passes in its own rbacData, so both objects answer from the same
            // dataset.
            this.rbacData = rbacData;
        }


        /// <summary>
        /// Gets if user can change the patient on a document
        /// </summary>
        /// <value>True if user is authorized to change patient</value>
        public bool CanChangePatient
        {
            get
            {
                // Each Change* property below maps to exactly one code under
                // Document.Demographics, and each read asks again without caching.
                return GetElementAccess(ElementCodes.Document.Demographics.ChangePatient);
            }
        }

        /// <summary>
        /// Gets if user can change the date of visit on a document
        /// </summary>
        /// <value>True if user is authorized to change date of visit</value>
        public bool CanChangeDOV
        {
            get
            {
                // DOV here is its own element, separate from the DOV grid column in
                // PortalColumnElements.
                return GetElementAccess(ElementCodes.Document.Demographics.ChangeDOV);
            }
        }

        /// <summary>
        /// Gets if user can change the documents patient details
        /// </summary>
        /// <value>True if user is authorized to patient details</value>
        public bool CanChangePatientDetails
        {
            get
            {
                // This is separate from ChangePatient, so a user may edit the current patient's
                // details without being allowed to pick a different patient.
                return GetElementAccess(ElementCodes.Document.Demographics.ChangePatientDetails);
            }
        }

        /// <summary>
        /// Gets if user can change the CC on a document
        /// </summary>
        /// <value>True if user is authorized to change the CC</value>
        public bool CanChangeCC
        {
            get
            {
                return GetElementAccess(ElementCodes.Document.Demographics.ChangeCC);
            }
        }

        /// <summary>
        /// Gets if user can change the report type
        /// </summary>
        /// <value>True if user is authorized to change report type</value>
        public bool CanChangeReportType
        {
            get
            {
                return GetElementAccess(ElementCodes.Document.Demographics.ChangeReportType);
            }
        }

        /// <summary>
        /// Gets if user can change thw work type
        /// </summary>
        /// <value>True if user is authorized to change work type</value>
        public bool CanChangeWorkType
        {
            get
            {
                return GetElementAccess(ElementCodes.Document.Demographics.ChangeWorkType);
            }
        }

        /// <summary>
        /// Gets if user can change the QA comment
        /// </summary>
        /// <value>True if user is authorized to change QA comment</value>
        public bool CanChangeQAComment
        {
            get
            {
                return GetElementAccess(ElementCodes.Document.Demographics.ChangeQAComment);
            }
        }

        /// <summary>
        /// Gets if user can change the Clinic note
        /// </summary>
        /// <value>True if user is authorized to change clinic note</value>
        public bool CanChangeClinicNote
        {
            get
            {
                return GetElementAccess(ElementCodes.Document.Demographics.ChangeClinicNote);
            }
        }

        /// <summary>
        /// Gets if user can change the Encounter Number
        /// </summary>
        /// <value>True if user is authorized to change Encounter Number</value>
        public bool CanChangeEncounter
        {
            get
            {
                return GetElementAccess(ElementCodes.Document.Demographics.ChangeEncounter);
            }
        }

        /// <summary>
        /// Gets if user can change the Attending Physician
        /// </summary>
        /// <value>True if user is authorized to change Attending Physician</value>
        public bool CanChangeAttendingPhysician
        {
            get
            {
                return GetElementAccess(ElementCodes.Document.Demographics.ChangeAttendingPhysician);
            }
        }

        /// <summary>
        /// Gets if user can change the document location
        /// </summary>
        /// <value>True if user is authorized to change document location</value>
        public bool CanChangeLocation
        {
            get
            {
                // CanChangeDemographics in DocumentElements does not include this element, so a
                // user with only this grant gets false there.
                return GetElementAccess(ElementCodes.Document.Demographics.ChangeLocation);
            }
        }
        
        /// <summary>
        /// Gets if user can Add new patient info
        /// </summary>
        /// <value>True if user is authorized to add new patient</value>
        public bool CanAddNewPatient
        {
            get
            {
                // CanChangeDemographics does not check this element either.
                return GetElementAccess(ElementCodes.Document.Demographics.AddNewPatient);
            }
        }

        /// <summary>
        /// Gets if user can change Co-Signer
        /// </summary>
        /// <value>True if user is authorized to change Co-Signer</value>
        public bool CanChangeCoSigner
        {
            get
            {
                // CanChangeDemographics does not check this element either.
                return GetElementAccess(ElementCodes.Document.Demographics.ChangeCoSigner);
            }
        }
    }
}
