/*
 * Loads the audit trail, template list or document history for a dictation. Each method creates a
 * fresh P4Support dataset and has the data layer fill the one table whose name it passes.
 */
using TORVORIA.BusinessObjects.P4;
using TORVORIA.BusinessObjects.XSD;
using TORVORIA.BusinessObjects.BaseClasses;

namespace TORVORIA.BusinessObjects.P4
{
    public class Document : ServicesBase
    {
        public TORVORIA.BusinessObjects.XSD.P4Support GetAuditTrail(long dictationID)
        {
            P4Support p4Support=new P4Support();
            // The same dataset object is both filled and returned, so the caller reads the results
            // from its AuditTrail table.
            DataAccess.P4.Document.GetAuditTrail(dictationID, p4Support, p4Support.AuditTrail.TableName);

            return p4Support;
        }

        public TORVORIA.BusinessObjects.XSD.P4Support GetTemplateList(long dictationID)
        {
            P4Support p4Support = new P4Support();
            DataAccess.P4.Document.GetTemplateList(dictationID, p4Support, p4Support.TemplateList.TableName);

            return p4Support;
        }

        public TORVORIA.BusinessObjects.XSD.P4Support GetDocumentHistory(long dictationID)
        {
            P4Support p4Support = new P4Support();
            DataAccess.P4.Document.GetDocumentHistory(dictationID, p4Support, p4Support.DocumentHistory.TableName);

            return p4Support;
        }
    }
}
