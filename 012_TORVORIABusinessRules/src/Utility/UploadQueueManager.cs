/*
 * Runs one background loop per process that uploads queued patients and transcriptions while the
 * client is connected to the server. The first constructor call stores the user name and
 * DataManager in static fields, builds both queues and starts the thread; later instances only
 * trace and share that state. Every six seconds the loop refreshes each queue, sends items from
 * the head and pops them, updating the counters the properties expose and raising the upload
 * events.
 */
using System;
using System.Collections;
using System.Diagnostics;
using System.IO;
using System.Threading;
using log4net;
using log4net.Config;
using TORVORIA.BusinessObjects.TORVORIAServices;
using TORVORIA.BusinessRules.UI;
using TORVORIA.BusinessObjects.Entities;
using TORVORIA.BusinessObjects.Services;

namespace TORVORIA.BusinessRules.Utilities
{
	public class UploadQueueManager
	{
		/// <summary>
		/// Guards the one-time start; it is never reset, so a thread that has exited is not
		/// restarted by a later constructor.
		/// </summary>
		private static bool queueInitialized = false;
		private static ILog log = LogManager.GetLogger(typeof(UploadQueueManager));
		/// <summary>
		/// Raised on the loop's thread, with null event args, and only on the instance whose
		/// constructor started the thread.
		/// </summary>
		public event EventHandler PatientUploaded;
		public event EventHandler TranscriptionUploaded;
		public event EventHandler ItemUploaded;
		private static Patient patientQueue;
		private static Transcription transcriptionQueue;
		private static string userName;
		private static DataManager dataManager;
		/// <summary>
		/// Totals are set after each Refresh while the current counts reset to zero and rise per
		/// uploaded item, so readers can show progress as current of total.
		/// </summary>
		private static int totalPatientCount;
		private static int totalTranscriptionCount;
		private static int currentPatientCount;
		private static int currentTranscriptionCount;
		private static System.Threading.Thread t;

		// Constructor
		public UploadQueueManager(string username, DataManager datamanager)
		{
			XmlConfigurator.Configure();
			datamanager.FunctionName = "UploadQueueManager";
			datamanager.ClassName = "UploadQueueManager";
			datamanager.Trace("Entry", "");
			if(!queueInitialized)
			{
				datamanager.Trace("Queue not initialized", "queueInitialized: "+queueInitialized.ToString());
				userName = username;
				dataManager = datamanager;
				patientQueue = new Patient(username);
				transcriptionQueue = new Transcription(username);
				t = new Thread(new ThreadStart(UploadThread));
				t.Start();
				queueInitialized = true;
				datamanager.Trace("queueInitialization complete", "queueInitialized: "+queueInitialized.ToString());
			}
			datamanager.Trace("Exit", "");
		}

		// Properties
		public int TotalPatientCount
		{
			get
			{
				return totalPatientCount;
			}
		}

		public int TotalTranscriptionCount
		{
			get
			{
				return totalTranscriptionCount;
			}
		}

		public int CurrentPatientCount
		{
			get
			{
				return currentPatientCount;
			}
		}

		public int CurrentTranscriptionCount
		{
			get
			{
				return currentTranscriptionCount;
			}
		}

		private void UploadThread()
		{
			try
			{
				dataManager.ClassName = "UploadQueueManager";
				dataManager.FunctionName = "UploadThread";
				dataManager.Trace("Entry", "");
				TORVORIAServices ws = new TORVORIAServices();
				UtilityClass.SetWebserviceUrl(ref ws);
				while(true)
				{
					if(TORVORIA.BusinessObjects.Utility.ConnectedToServer)
					{
						dataManager.Trace("ConnectedToServer", "");
						try
						{
							patientQueue.Refresh();
							totalPatientCount = patientQueue.PatientItems.Count;
							currentPatientCount = 0;
							dataManager.Trace("Patient Queue is Refreshed", "totalPatientCount: "+totalPatientCount.ToString());
							while(patientQueue.Peek() != null)
							{
								PatientItem pi = (PatientItem)patientQueue.Peek();
								dataManager.Trace("Adding Patient", "pi: "+pi.ToString());
								// A patient with DictationID 0 is logged as fatal with the user
								// name and popped, so it does not hold up the queue.
								if(pi.DictationID == 0)
								{
									Exception pie = new Exception("Logged in as: "+dataManager.AuthObject.Username+"; Error uploading patient: "+pi.ToString());
									dataManager.LogException(pie , "UploadQueueManager::UploadThread");
									log.Fatal("UploadQueueManager::UploadThread -> Exception", pie);
									patientQueue.Pop();
								}
								else
								{
									// When _AddPatient returns false the item is not popped, so
									// the inner loop peeks and retries the same patient at once.
									if(dataManager._AddPatient(pi.DictationID, pi.PatientID, pi.FirstName, pi.LastName, pi.DOB, pi.Notes))
									{
										dataManager.Trace("Patient added successfully!", "");
										patientQueue.Pop();
										currentPatientCount++;
										if(PatientUploaded != null)
											PatientUploaded(this, null);
										if(ItemUploaded != null)
											ItemUploaded(this, null);
									}
								}
							}
							transcriptionQueue.Refresh();
							totalTranscriptionCount = transcriptionQueue.TranscriptionItems.Count;
							currentTranscriptionCount = 0;
							dataManager.Trace("Transcription Queue is Refreshed", "totalTranscriptionCount: "+totalTranscriptionCount.ToString());
							while(transcriptionQueue.Peek() != null)
							{
								TranscriptionItem ti = (TranscriptionItem)transcriptionQueue.Peek();
								dataManager.Trace("Adding Transcription", "DictationID: "+ti.DictationID+" QARouteTo: "+ti.QARouteTo);
								try
								{
									// The return value only chooses the trace message; the item is
									// popped and counted below whether the call returns true or
									// false.
									if(ws.ws_AddTranscription(ti.DictationID, ti.TranscriptionFileName, ti.TranscriptionData, ti.DOV, ti.MRN, ti.ReportType, ti.TranscriptionMIMEType, ti.QARouteTo, ti.Comments, ti.TranscriptionTime, ti.TemplateData, dataManager.AuthObject.Serialize(),dataManager.AuthObject.Username,dataManager.AuthObject.PasswordHash))
									{
										dataManager.Trace("Transcription added successfully!", "");
									}
								}
								catch (Exception x)
								{
									// log it, and save the file locally
									dataManager.Trace(x);
									// write out the file
			
									// determine path
									string savePath = Environment.GetFolderPath(Environment.SpecialFolder.Personal)+@"\FenreRo\Transcriptions\"+userName+@"\";
									// If the web service call throws, the transcription bytes are
									// written as a hidden file named TranscriptionFileName in the
									// user's Transcriptions folder, overwriting any file of that
									// name, before the item is popped.
									string tmpFile = savePath+ti.TranscriptionFileName;
									FileStream fs = new FileStream(tmpFile, FileMode.Create);
									fs.Write(ti.TranscriptionData, 0, ti.TranscriptionData.Length);
									fs.Flush();
									fs.Close();
									FileAttributes attributes = FileAttributes.Hidden;
									File.SetAttributes(tmpFile, attributes);
									dataManager.Trace("Transcription was not added to the database", "filename: "+ti.TranscriptionFileName);
								}
								transcriptionQueue.Pop();
								currentTranscriptionCount++;
								if(TranscriptionUploaded != null)
									TranscriptionUploaded(this, null);
								if(ItemUploaded != null)
									ItemUploaded(this, null);
							}
						}
						catch(Exception e)
						{
							// A failure anywhere in one pass is logged and the loop carries on to
							// the sleep; the next pass starts again with a Refresh.
							dataManager.Trace(e);
							dataManager.LogException(e, "UploadQueueManager::UploadThread");
						}
					}
					dataManager.Trace("ThreadSleep", "");
					// The six-second pause applies whether or not the server was reachable.
					Thread.Sleep(6000);
				}
			}
			catch(Exception e)
			{
				// Only exceptions from outside the per-pass catch land here, such as from creating
				// the web service proxy; they end the thread for good.
				dataManager.Trace(e);
				dataManager.LogException(e, "UploadQueueManager::UploadThread");
				/* exit loop */
			}
		}
	}
}
