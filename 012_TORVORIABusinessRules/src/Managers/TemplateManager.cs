using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Threading;
using TORVORIA.BusinessObjects.XSD;
using TORVORIA.BusinessRules.BaseClasses;
using TORVORIA.BusinessRules.Security;
using TORVORIA.BusinessRules.Tools;

namespace TORVORIA.BusinessRules.Managers
{
    /// <summary>
    /// Keeps a local copy of the report templates of the transcriptionist's practitioners (one file
    /// per template under BaseDirectory\Templates\user\, named by its hash as DictationProperties
    /// looks for it), fetched again when its hash no longer
    /// matches the server's, so Word can make new documents from them.
    /// </summary>
    public class TemplateManager : ManagerBase
    {
        private readonly string templateFolder;
        private readonly object pullLock = new object();
        private readonly Dictionary<int, string> fileNames = new Dictionary<int, string>();
        private Thread pullThread;

        /// <param name="pullTemplates">true pulls the templates now and then every LONG_INTERVAL</param>
        public TemplateManager(Authentication authObject, bool useWebServices, bool pullTemplates) : base(true)
        {
            Initialize(useWebServices, authObject);
            templateFolder = appSettings.BaseDirectory + @"Templates\" + authObject.Username + @"\";
            if (!Directory.Exists(templateFolder))
            {
                Directory.CreateDirectory(templateFolder);
            }

            if (pullTemplates)
            {
                pullThread = new Thread(new ThreadStart(PullThread));
                pullThread.IsBackground = true;
                pullThread.Start();
            }
        }

        private void PullThread()
        {
            while (runThread)
            {
                PullTemplates();
                for (int waited = 0; waited < LONG_INTERVAL && runThread; waited += 500)
                {
                    Thread.Sleep(500);
                }
            }
        }

        /// <summary>
        /// Brings the local templates up to date now (before an association).
        /// </summary>
        public void PullTemplatesOnEvent()
        {
            PullTemplates();
        }

        private void PullTemplates()
        {
            lock (pullLock)
            {
                try
                {
                    BasicEntities templates = dataReader.GetTemplatesForMT2(authObject.UserID);
                    foreach (BasicEntities.Template2Row row in templates.Template2)
                    {
                        string path = FindTemplate(row.TemplateID);
                        if (path == null || row.TemplateHash == null || TORVORIA.DataAccess.Utility.CalculateMD5Hash(path) != row.TemplateHash)
                        {
                            Download(row.TemplateID);
                        }
                    }
                }
                catch (Exception ex)
                {
                    log.Warn("Unable to pull the templates", ex);
                }
            }
        }

        /// <summary>
        /// The local file of a template, fetched from the server when there is none yet.
        /// </summary>
        public string GetTemplatePath(int templateID)
        {
            lock (pullLock)
            {
                string path = FindTemplate(templateID);
                if (path == null)
                {
                    path = Download(templateID);
                }
                return path;
            }
        }

        private string FindTemplate(int templateID)
        {
            string name;
            if (!fileNames.TryGetValue(templateID, out name))
            {
                return null;
            }
            foreach (string extension in new string[] { ".dot", ".dotx" })
            {
                if (File.Exists(templateFolder + name + extension))
                {
                    return templateFolder + name + extension;
                }
            }
            return null;
        }

        private string Download(int templateID)
        {
            DataSet ds = dataReader.GetTemplateFile(templateID);
            if (ds.Tables.Count == 0 || ds.Tables[0].Rows.Count == 0 || ds.Tables[0].Rows[0].IsNull("templateFile"))
            {
                throw new Exception("Template " + templateID + " is not on the server");
            }
            byte[] file = (byte[])ds.Tables[0].Rows[0]["templateFile"];

            string old = FindTemplate(templateID);
            if (old != null)
            {
                File.Delete(old);
            }
            // The name DictationProperties.MakeTranscriptionFileName2 looks for: the hash with '/' and
            // '\\' as '-' and '=' as '_'.
            fileNames[templateID] = Convert.ToString(ds.Tables[0].Rows[0]["templateHash"]).Trim().Replace('/', '-').Replace('=', '_').Replace('\\', '-');
            string path = templateFolder + fileNames[templateID] + DocOrDocx.GetTemplateExtension(file);
            File.WriteAllBytes(path, file);
            return path;
        }
    }
}
