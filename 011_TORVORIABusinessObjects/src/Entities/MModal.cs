/*
 * Gathers the document data tied to one dictation. The constructor first sets up credentials, a
 * ClientReadData reader and a Dictation built with the same credentials, and then loads the stored
 * document text and the job ID. The two template lookups also go through that reader.
 * GetDocumentTemplate also reads the practitioner ID from the Dictation object, so both lookups
 * rely on the constructor having run.
 */
using System;
using System.Data;
using TORVORIA.BusinessObjects.BaseClasses;
using TORVORIA.BusinessObjects.Services;
using TORVORIA.BusinessObjects.XSD;
using System.Web;
using TORVORIA.BusinessObjects.Entities.MM;

namespace TORVORIA.BusinessObjects.Entities
{
    public class MModal : EntityBase
    {
        /// <summary>
        /// Both stay null when the matching query returns no row or when loading fails, so callers
        /// must handle null.
        /// </summary>
        private string document = null;
        private string jobID = null;
        private Dictation dictation;

        public MModal(long dictationID, bool useWebServices, string username, string passwordHash)
        {
            this.InitializeData(useWebServices, username, passwordHash);
            // dataReader must exist before LoadDictationData and the template methods, which all
            // read through it.
            dataReader = new ClientReadData(useWebServices, username, passwordHash);
            dictation = new Dictation(dictationID, useWebServices, username, passwordHash);
            this.jobID = null;
            this.document = null;
            this.LoadDictationData(dictationID);
        }

        #region Properties
        public string JobID
        {
            get { return jobID; }
        }

        public string Document
        {
            get { return document; }
        }

        public Dictation DictationObject
        {
            get { return this.dictation; }
        }
        #endregion

        /// <summary>
        /// Looks a template up by its ID. With no matching row, the result is a new
        /// MMDocumentTemplate whose DocumentTemplateID was never set, so callers cannot rely on it
        /// echoing templateID. Null columns become null strings, and documentCodeID is exposed as
        /// WorkTypeCode.
        /// </summary>
        public BusinessObjects.Entities.MM.MMDocumentTemplate GetDocumentModel(int templateID)
        {
            MMDocumentTemplate value = new MMDocumentTemplate();

            //get template
            DataSet templateSet = dataReader.GetVRDocumentModel(templateID);
            if (templateSet.Tables[0].Rows.Count > 0)
            {
                DataRow row = templateSet.Tables[0].Rows[0];
                value.DocumentTemplateID = templateID;
                value.TemplateName = row.IsNull("templateName") ? null : row["templateName"].ToString();
                value.DocumentModel = row.IsNull("mmDocumentModel") ? null : row["mmDocumentModel"].ToString();
                value.WorkTypeCode = row.IsNull("documentCodeID") ? null : row["documentCodeID"].ToString();
            }

            return value;
        }

        /// <summary>
        /// Picks the template for this dictation's practitioner and the given work type, using only
        /// the first row returned. A null documentTemplateID becomes 0. Unlike GetDocumentModel, it
        /// leaves WorkTypeCode unset.
        /// </summary>
        public BusinessObjects.Entities.MM.MMDocumentTemplate GetDocumentTemplate(string workTypeCode)
        {
            MMDocumentTemplate template = new MMDocumentTemplate();
            DataSet dsTemplate = dataReader.GetMMTemplateInfo(dictation.PractitionerID, workTypeCode);

            if (dsTemplate.Tables[0].Rows.Count > 0)
            {
                DataRow row = dsTemplate.Tables[0].Rows[0];
                template.DocumentTemplateID = row.IsNull("documentTemplateID") ? 0 : Convert.ToInt32(row["documentTemplateID"]);
                template.TemplateName = row.IsNull("templateName") ? null : row["templateName"].ToString();
                template.DocumentModel = row.IsNull("mmDocumentModel") ? null : row["mmDocumentModel"].ToString();
            }

            return template;
        }

        private void LoadDictationData(long dictationID)
        {
            // Both queries run outside the try block, so their failures reach the caller. Only
            // errors while reading the returned tables are logged and swallowed, which leaves
            // document and jobID null.
            DataSet dictationDataVRDoc = dataReader.GetVRDocument(dictationID);
            DataSet dictationData = dataReader.GetJob(dictationID);
            try
            {
                if (dictationDataVRDoc.Tables[0].Rows.Count > 0)
                {
                    DataRow row = dictationDataVRDoc.Tables[0].Rows[0];
                    document = (row.IsNull("mmDocument") ? null : row["mmDocument"].ToString());
                }
                if (dictationData.Tables[0].Rows.Count > 0)
                {
                    DataRow row = dictationData.Tables[0].Rows[0];
                    jobID = (row.IsNull("jobID") ? null : row["jobID"].ToString());
                }
            }
            catch (Exception e)
            {
                TORVORIA.BusinessObjects.BaseClasses.ServicesBase.log.Error("Error loading MModal document and/or document model for dictationID: " + dictationID.ToString(), e);
            }
        }
    }
}
