/*
 * Keeps a per-user first-in-first-out list of pending patient records and mirrors it to a data
 * file after every change. The constructor calls Initialize before LoadVariables, which reads the
 * file at dataPath or starts an empty list when none exists. AddPatient appends at the end and Pop
 * removes from the front, and each rewrites the whole file through SaveVariables. Peek and Refresh
 * do not write.
 */
using System;
using System.IO;
using System.Collections;
using TORVORIA.BusinessObjects.Services;

namespace TORVORIA.BusinessObjects.Entities
{
	public class Patient: BaseEntity
	{
		#region local vars	

		private ArrayList patientItems;

		#endregion

		#region constructor

		public Patient(string username)
		{
			Initialize(username, "PendingPatientUploads.dat");

			this.LoadVariables();
		}

		#endregion

		#region public methods

		public ArrayList PatientItems
		{
			get
			{
				return this.patientItems;
			}
		}

		public object Peek()
		{
			if (patientItems.Count > 0)
                return patientItems[0];
			else
                return null;
		}

		/// <summary>
		/// Returns null rather than throwing when the list is empty. Otherwise the front item is
		/// removed and the file is rewritten before the item is returned, so a later reload no
		/// longer sees it.
		/// </summary>
		public object Pop()
		{
			if (patientItems.Count > 0)
			{
                object item = patientItems[0];
				patientItems.RemoveAt(0);
				SaveVariables();
				return item;
			}
			else
                return null;
		}

		/// <summary>
		/// Replaces the in-memory list with the file's contents, so changes made directly through
		/// PatientItems without a save are lost.
		/// </summary>
		public void Refresh()
		{
			LoadVariables();
		}

		/// <summary>
		/// Adds a Patient to the List and saves the List.
		/// </summary>
		public void AddPatient(int dictationID, string patientID, string firstName, string lastName, object dob, string notes)
		{
            PatientItem item = new PatientItem(dictationID, patientID, firstName, lastName, dob, notes);

            patientItems.Add(item);

			SaveVariables();
		}

		#endregion

		#region persistence

		private void SaveVariables()
		{
            byte[] dataArray = Serialize(patientItems);
            // FileMode.Create truncates any existing file, so each save writes the full list
            // rather than an increment.
            FileStream fStream = new FileStream(dataPath, FileMode.Create);
            fStream.Write(dataArray, 0, dataArray.Length);
            fStream.Close();
		}


		private void LoadVariables()
		{
			if (File.Exists(dataPath))
			{
                FileStream fStream = File.OpenRead(dataPath);
                byte[] dataArray = new byte[fStream.Length];
                fStream.Read(dataArray, 0, (int)fStream.Length);
                fStream.Close();
                patientItems = (ArrayList)DeserializeObject(dataArray); 
			}
			else
			{
				// A missing file yields an empty list, so Peek and Pop return null instead of
				// failing.
				patientItems = new ArrayList();
			}
		}

		#endregion
    }

    [Serializable]
    public struct PatientItem
    {
        public int DictationID;		// dictation ID
        public string PatientID;	// PatientID
        public string FirstName;	// first name
        public string LastName;	    // last name
        public object DOB;			// date of birth
        public string Notes;	    // notes
			
        public PatientItem(int dictationID, string patientID, string firstName, string lastName, object dob, string notes)
        {
            DictationID = dictationID;
            PatientID = patientID;
            FirstName = firstName;
            LastName = lastName;
            DOB = dob;
            Notes = notes;
        }

        public override string ToString()
        {
            string rv;
            try
            {
                // The cast to DateTime throws when DOB holds any other type, and the catch then
                // builds the same text with DOB shown as <error>. Notes is left out of both forms.
                rv =
                    "DictationID: " + this.DictationID + ", " +
                    "PatientID: " + this.PatientID + ", " +
                    "FirstName: " + this.FirstName + ", " +
                    "LastName: " + this.LastName + ", " +
                    "DOB: " + (this.DOB == null ? "<null>" : ((DateTime)this.DOB).ToShortDateString());
            }
            catch
            {
                rv =
                    "DictationID: " + this.DictationID + ", " +
                    "PatientID: " + this.PatientID + ", " +
                    "FirstName: " + this.FirstName + ", " +
                    "LastName: " + this.LastName + ", " +
                    "DOB: <error>";
            }
            return rv;
        }
    }
    
}
