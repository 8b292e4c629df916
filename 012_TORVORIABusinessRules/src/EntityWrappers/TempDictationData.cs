/*
 * Holds the metadata of one pending dictation as a value type that is saved as XML next to its
 * data file in a pending folder and read back later. Serialize writes PendingFilesPath +
 * DictationFileName + ".xml". Delete removes that XML file and the file named DictationFileName.
 * Deserialize rebuilds the struct from a given XML path. Both paths are built by plain
 * concatenation, so PendingFilesPath must end with a separator. Example: "pending\" and "job1"
 * give "pending\job1.xml".
 */
using System;
using System.IO;
using System.Threading;
using System.Xml.Serialization;
using TORVORIA.BusinessObjects;
using TORVORIA.BusinessObjects.Entities;
using TORVORIA.BusinessObjects.Services;
using TORVORIA.BusinessRules.Security;
using TORVORIA.BusinessRules.BaseClasses;
using TORVORIA.BusinessRules.Managers;

namespace TORVORIA.BusinessRules.EntityWrappers
{
    /// <summary>
    /// Sets the root element name in the XML, so files written by Serialize carry DictationData as
    /// their root.
    /// </summary>
    [XmlRoot("DictationData")]
    public struct TempDictationData
    {
        public int PractitionerID;
        public int UploadBy;
        public int TranscriberID;
        public string PendingFilesPath;
        public string DictationFileName;
        public string MIMEType;
        public string Priority;
        public string WorkTypeKey;
        public string MRN;
        public string JobNumber;
        public DateTime DictatedDate;
        public object TemplateID;
        public decimal DictationLength;
        public decimal PhoneMinutes;
        public DateTime? DOV;
        public bool IgnoreVisitProvider;
        public bool MRNIsEncounterID;

        /// <summary>
        /// A struct's default constructor leaves every field unset, so this one sets the defaults
        /// instead: Priority "Standard", DictatedDate now, and null or zero for the rest.
        /// </summary>
        public TempDictationData(string pendingFiles)
        {
            PendingFilesPath = pendingFiles;
            DictationFileName = "";
            DictatedDate = DateTime.Now;
            Priority = "Standard";
            PractitionerID = 0;
            MIMEType = "";
            UploadBy = 0;
            DictationLength = 0;
            TemplateID = null;
            TranscriberID = 0;
            PhoneMinutes = 0;
            WorkTypeKey = null;
            MRN = null;
            DOV = null;
            JobNumber = null;
            IgnoreVisitProvider = false;
            MRNIsEncounterID = false;
        }

        internal void Serialize()
        {
            XmlSerializer xSerializer = new XmlSerializer(this.GetType());
            // FileMode.Create overwrites an earlier XML file for the same dictation file name.
            // FileShare.None blocks other readers while it is written.
            Stream fileStream = new FileStream(this.PendingFilesPath + this.DictationFileName + ".xml", FileMode.Create, FileAccess.Write, FileShare.None);
            xSerializer.Serialize(fileStream, this);
            fileStream.Close();
        }

        /// <summary>
        /// Missing files count as deleted. The XML file is retried once after 500 ms and the data
        /// file is retried once at once. If either retry fails, the method returns false and error
        /// holds that exception's text, the later one if both fail.
        /// </summary>
        internal bool Delete(ref string error)
        {
            error = "";
            bool isDeleted = true;
            try
            {
                if (File.Exists(this.PendingFilesPath + this.DictationFileName + ".xml"))
                {
                    File.Delete(this.PendingFilesPath + this.DictationFileName + ".xml");
                }
            }
            catch
            {
                // sleep and try again...
                Thread.Sleep(500);
                try
                {
                    if (File.Exists(this.PendingFilesPath + this.DictationFileName + ".xml"))
                    {
                        File.Delete(this.PendingFilesPath + this.DictationFileName + ".xml");
                    }
                }
                catch (Exception ex)
                {
                    error = ex.ToString();
                    isDeleted = false;
                }
            }
            try
            {
                if (File.Exists(this.PendingFilesPath + this.DictationFileName))
                {
                    File.Delete(this.PendingFilesPath + this.DictationFileName);
                }
            }
            catch
            {
                // try again...
                try
                {
                    if (File.Exists(this.PendingFilesPath + this.DictationFileName))
                    {
                        File.Delete(this.PendingFilesPath + this.DictationFileName);
                    }
                }
                catch (Exception ex)
                {
                    error = ex.ToString();
                    isDeleted = false;
                }
            }
            return isDeleted;
        }

        /// <summary>
        /// Gets Temp object out of xml file
        /// </summary>
        /// <param name="fileName">QueueFile</param>
        /// <returns></returns>
        internal static TempDictationData Deserialize(string fileName, Type type)
        {
            // The caller passes the type for the serializer; it must produce a TempDictationData,
            // or the cast throws.
            XmlSerializer xSerializer = new XmlSerializer(type);
            Stream fileStream = new FileStream(fileName, FileMode.Open, FileAccess.Read);

            TempDictationData ttd = (TempDictationData)(xSerializer.Deserialize(fileStream));
            fileStream.Close();

            return ttd;
        }

    }
}
