using System;
using System.Threading;
using TORVORIA.BusinessObjects;
using TORVORIA.BusinessObjects.Dictionary;
using TORVORIA.BusinessObjects.Entities;
using TORVORIA.BusinessObjects.Entities.MM;
using TORVORIA.BusinessObjects.Services;
using TORVORIA.BusinessObjects.XSD;
using TORVORIA.BusinessRules.BaseClasses;
using TORVORIA.BusinessRules.Security;
using DictationProperties = TORVORIA.BusinessObjects.Structures.DictationProperties;

namespace TORVORIA.BusinessRules.Managers
{
	/// <summary>
	/// The desktop client's data manager: saves document properties and split jobs, uploads
	/// documents, and traces and logs errors, as the signed-in user.
	/// </summary>
	public class DataManager : ManagerBase
	{
		/// <summary>
		/// Raised by the document properties message thread once a save went through.
		/// </summary>
		public event EventHandler<DocumentPropertiesDataSavedEventArgs> DocumentPropertiesDataSaved;

		// Trace and LogException stand on the older WriteData service only.
		private WriteData logWriter;

		public DataManager(Authentication authObject, bool useWebServices) : base(true)
		{
			Initialize(useWebServices, authObject);
			logWriter = new WriteData(useWebServices, authObject.Username, authObject.PasswordHash);
		}

		public void Trace(string summary, string details)
		{
			if (authObject.TraceEnabled)
			{
				logWriter.Trace(authObject.UserID, summary, details);
			}
		}

		public void LogException(Exception ex, string callingFunction)
		{
			log.Error(callingFunction, ex);
			logWriter.LogException(ex, callingFunction, authObject.UserID);
		}

		/// <summary>
		/// Stores a document (the VR editor's document set) for the dictation.
		/// </summary>
		public void AddDocument(long dictationID, string document, int uploadBy, string comments)
		{
			dataWriter.AddDocument(dictationID, document, uploadBy, comments);
		}

		/// <summary>
		/// Fills the list of users of the user's office that a document can be routed to for QA.
		/// </summary>
		public void GetQARoutingList(BasicEntities entityData)
		{
			dataReader.GetQARoutingList(authObject.OfficeID, entityData);
		}

		/// <summary>
		/// Writes one split job and returns the splits as the database now holds them (with the
		/// patient visit the save made).
		/// </summary>
		public MMSplitJobs SaveSplitJob5(MMSplitJobs splits, int splitIndex)
		{
			WriteSplitJob(splits, splitIndex);
			return dataReader.GetSplitJobProperties(splits.DictationID);
		}

		/// <summary>
		/// Writes every split job that has changes, then reloads them.
		/// </summary>
		public void SaveSplits(ref MMSplitJobs splits)
		{
			if (splits == null || !splits.HasChanges)
			{
				return;
			}
			for (int i = 0; i < splits.SplitJobs.Length; i++)
			{
				if (splits.SplitJobs[i].HasChanges)
				{
					WriteSplitJob(splits, i);
				}
			}
			splits = dataReader.GetSplitJobProperties(splits.DictationID);
		}

		private long WriteSplitJob(MMSplitJobs splits, int splitIndex)
		{
			SplitJob job = splits.SplitJobs[splitIndex];
			long visitID = dataWriter.AddSplitJobProperties5(splits.DictationID, splitIndex, job.TemplateID, job.MRN, job.VisitID,
				job.DOV, job.ReportType, job.ClinicNote, job.ICD9, job.Custom_A, job.Custom_B, job.Custom_C, job.Custom_D,
				job.Custom_E, job.Custom_F, job.Custom_G, job.LocationID, job.Flag, job.AttendingDoctor, job.CoSigner);
			splits.MarkSplitSaved(splitIndex);
			return visitID;
		}

		/// <summary>
		/// Saves the dictation's document properties on a message thread, so the form doesn't wait;
		/// a failed save is tried again up to maxRetries times, then logged under errorText.
		/// </summary>
		public void SaveDocumentProperties3(DictationProperties oldProperties, DictationProperties properties, string errorText, int maxRetries)
		{
			DocumentPropertiesData data = new DocumentPropertiesData();
			data.OldProperties = oldProperties;
			data.Properties = properties;
			data.ErrorText = errorText;
			data.MaxRetries = maxRetries;
			data.CurrentTry = 0;

			Thread thread = new Thread(new ParameterizedThreadStart(DocumentPropertiesThread));
			thread.IsBackground = true;
			thread.Start(data);
		}

		private void DocumentPropertiesThread(object state)
		{
			DocumentPropertiesData data = (DocumentPropertiesData)state;
			DictationProperties p = data.Properties;
			while (true)
			{
				try
				{
					data.CurrentTry++;
					long? visitID = null;
					if (p.PatientVisitID > 0)
					{
						visitID = p.PatientVisitID;
					}
					// The web service's write of a split's properties, which also puts split 0's on the dictation
					// (SaveSplitInfoToDictation has no web service).
					dataWriter.AddSplitJobProperties5(p.DictationID2, p.SplitIndex2, p.TemplateID, p.MRN, visitID, p.DOV, p.ReportType,
						p.ClinicNote, p.ICD9, p.BookmarkA, p.BookmarkB, p.BookmarkC, p.BookmarkD, p.BookmarkE, p.BookmarkF,
						p.BookmarkG, p.LocationID, p.Flag, p.AttendingProvider, p.CoSigner);

					if (DocumentPropertiesDataSaved != null)
					{
						DocumentPropertiesDataSaved(this, new DocumentPropertiesDataSavedEventArgs(visitID));
					}
					return;
				}
				catch (Exception ex)
				{
					if (data.CurrentTry >= data.MaxRetries)
					{
						LogException(ex, data.ErrorText);
						return;
					}
					Thread.Sleep(1000);
				}
			}
		}
	}
}
