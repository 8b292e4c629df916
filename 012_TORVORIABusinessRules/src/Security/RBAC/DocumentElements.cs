using TORVORIA.BusinessRules.BaseClasses;
using TORVORIA.BusinessObjects;
using TORVORIA.BusinessObjects.XSD;

namespace TORVORIA.BusinessRules.Security.RBAC
{
    using RBAC = TORVORIA.BusinessObjects.XSD.RBAC;
    using ElementCodes = TORVORIA.BusinessObjects.RBAC.ElementCodes;

    /// <summary>
    /// This class manages access to Document elements
    /// </summary>
    public class DocumentElements : RBACBase
    {
        /// <summary>
        /// Created once in the constructor and never replaced, so Demographics always returns the
        /// same instance.
        /// </summary>
        private DemographicElements demographics;

        /// <summary>
        /// Constructor, assigns the rbacData dataset
        /// </summary>
        public DocumentElements(RBAC rbacData)
        {
            this.rbacData = rbacData;
            // Built from the same rbacData, so document and demographic checks answer from one
            // dataset.
            demographics = new DemographicElements(rbacData);
        }

        /// <summary>
        /// Gets the Demographics access levels object
        /// </summary>
        /// <value>The Demographics objects</value>
        public DemographicElements Demographics
        {
            get
            {
                return demographics;
            }
        }


        /// <summary>
        /// Gets if user can open documents
        /// </summary>
        /// <value>True if user is authorized to open documents</value>
        public bool CanOpenDocument
        {
            get
            {
                // Open, Edit and Delete are separate elements; none of them implies another here.
                return this.GetElementAccess(ElementCodes.Document.Open);
            }
        }

        /// <summary>
        /// Gets if user can edit documents
        /// </summary>
        /// <value>True if user is authorized to edit documents</value>
        public bool CanEditDocument
        {
            get
            {
                return this.GetElementAccess(ElementCodes.Document.Edit);
            }
        }

        /// <summary>
        /// Gets if user can delete documents
        /// </summary>
        /// <value>True if user is authorized to delete documents</value>
        public bool CanDeleteDocument
        {
            get
            {
                return this.GetElementAccess(ElementCodes.Document.Delete);
            }
        }

        /// <summary>
        /// Gets if user can print the document
        /// </summary>
        /// <value>True if user is authorized to print the document</value>
        public bool CanPrintDocument
        {
            get
            {
                return this.GetElementAccess(ElementCodes.Document.Print);
            }
        }

        /// <summary>
        /// Gets if user can print the document and update status to "Printed"
        /// </summary>
        /// <value>True if user is authorized to print the document and update status to "Printed"</value>
        public bool CanPrintMailDocument
        {
            get
            {
                // PrintMail, PrintNotUpdate and plain Print are three distinct codes. Granting one
                // grants neither of the others.
                return this.GetElementAccess(ElementCodes.Document.PrintMail);
            }
        }

        /// <summary>
        /// Gets if user can print the document and not update status to "Printed"
        /// </summary>
        /// <value>True if user is authorized to print the document and not update status to "Printed"</value>
        public bool CanPrintNotUpdateDocument
        {
            get
            {
                return this.GetElementAccess(ElementCodes.Document.PrintNotUpdate);
            }
        }


        /// <summary>
        /// Gets if user can print the document envelope
        /// </summary>
        /// <value>True if user is authorized to print the document envelope</value>
        public bool CanPrintEnvelopeDocument
        {
            get
            {
                return this.GetElementAccess(ElementCodes.Document.PrintEnvelope);
            }
        }

        /// <summary>
        /// Gets if user can change the document provider
        /// </summary>
        /// <value>True if user is authorized to change the document provider</value>
        public bool CanChangeProvider
        {
            get
            {
                return this.GetElementAccess(ElementCodes.Document.ChangeProvider);
            }
        }

        /// <summary>
        /// Gets if user can force unlock the document
        /// </summary>
        /// <value>True if user is authorized to force unlock the document</value>
        public bool CanForceUnlock
        {
            get
            {
                // ForceUnlock is its own element and does not depend on CanEditDocument.
                return this.GetElementAccess(ElementCodes.Document.ForceUnlock);
            }
        }

        /// <summary>
        /// Gets if user can change any of the document demographic details
        /// </summary>
        /// <value>True if user is authorized to change any of the document demographic details</value>
        public bool CanChangeDemographics
        {
            get
            {
                // True if any one of these nine grants is held. The || stops at the first true
                // one, so later codes may not be looked up. ChangeLocation, AddNewPatient and
                // ChangeCoSigner are not part of this, so a user holding only those gets false.
                return (
                    demographics.CanChangeCC || demographics.CanChangeClinicNote || demographics.CanChangePatient
                    || demographics.CanChangeQAComment || demographics.CanChangeReportType
                    || demographics.CanChangePatientDetails || demographics.CanChangeDOV
                    || demographics.CanChangeEncounter || demographics.CanChangeAttendingPhysician
                    );
            }
        }

        /// <summary>
        /// Gets if user can combine documents
        /// </summary>
        /// <value>True if user is authorized to combine documents</value>
        public bool CanCombine
        {
            get
            {
                // Combine and CombineOpen are separate codes; holding one does not give the other.
                return this.GetElementAccess(ElementCodes.Document.Combine);
            }
        }

        /// <summary>
        /// Gets if user can combine open documents
        /// </summary>
        /// <value>True if user is authorized to combine open documents</value>
        public bool CanCombineOpen
        {
            get
            {
                return this.GetElementAccess(ElementCodes.Document.CombineOpen);
            }
        }

        /// <summary>
        /// Gets if user can view the document audit trail
        /// </summary>
        /// <value>True if user is authorized to view the document audit trail</value>
        public bool CanViewAuditTrail
        {
            get
            {
                return this.GetElementAccess(ElementCodes.Document.AuditTrail);
            }
        }

        /// <summary>
        /// Gets if user can fax the document
        /// </summary>
        /// <value>True if user is authorized to fax the document</value>
        public bool CanFaxDocument
        {
            get
            {
                return this.GetElementAccess(ElementCodes.Document.Fax);
            }
        }

        /// <summary>
        /// Gets if user can interface the document
        /// </summary>
        /// <value>True if user is authorized to interface the document</value>
        public bool CanInterfaceDocument
        {
            get
            {
                return this.GetElementAccess(ElementCodes.Document.Interface);
            }
        }

        /// <summary>
        /// Gets if user can download the document
        /// </summary>
        /// <value>True if user is authorized to download the document</value>
        public bool CanDownloadDocument
        {
            get
            {
                return this.GetElementAccess(ElementCodes.Document.Download);
            }
        }

        /// <summary>
        /// Gets if user can view Mark as Printed document detail view
        /// </summary>
        /// <value>True if user can view Mark as Printed document detail view</value>
        public bool CanViewMarkAsPrinted
        {
            get
            {
                // This and DocumentHistory control views in the document detail screen, not
                // document actions.
                return this.GetElementAccess(ElementCodes.Document.MarkAsPrinted);
            }
        }

        /// <summary>
        /// Gets if user can view Document History document detail view
        /// </summary>
        /// <value>True if user can view Document History document detail view</value>
        public bool CanViewDocumentHistory
        {
            get
            {
                return this.GetElementAccess(ElementCodes.Document.DocumentHistory);
            }
        }

    }
}
