using System;
using System.Collections;
using System.Data;
using System.IO;
using System.Threading;
using System.Diagnostics;
using System.Management;
using TORVORIA.BusinessObjects;
using TORVORIA.BusinessObjects.Entities;
using TORVORIA.BusinessObjects.XSD;
using TORVORIA.BusinessRules.BaseClasses;
using TORVORIA.BusinessRules.Security;
using TORVORIA.DataAccess;
using Utility = TORVORIA.BusinessObjects.Utility;

namespace TORVORIA.BusinessRules.Managers
{
	/// <summary>
	/// Polls the user's inbox, QA and rejected lists on background threads, downloads inbox audio,
	/// keeps a filtered list of files ready to type, and raises events when any of these change.
	/// </summary>
	public class FolderPoller : ManagerBase
	{
		public event EventHandler AvailableFilesChanged;
		public event EventHandler FolderContentsChanged;
		public event EventHandler STATItemPresent;
		public event EventHandler QueuePolled;

		/// <summary>
		/// Number of fast-repeat polls allowed; with a SHORT_INTERVAL of 30 seconds this would be
		/// 120000 / 30000 = 4 runs.
		/// </summary>
		private readonly int MAX_RUN_COUNT = Utility.GetMilliseconds("2m") / SHORT_INTERVAL;
		private readonly int HOLD_LIST_TIMEOUT = Utility.GetMilliseconds("5m");
		private readonly int UPLOAD_LIST_TIMEOUT = Utility.GetMilliseconds("30m");
		private readonly int CHECK_QAREJECTED_INTERVAL = Utility.GetMilliseconds("5m");
		private readonly int UPDATE_POOLING_INTERVAL = Utility.GetMilliseconds("2m");
		
		public bool ignorePollDelay;
		public bool showPopupAnyway;

		private int newInboxCount;
		private int newQACount;
		private int newRejectedCount;
		private int statCount;
		private int qaSTATCount;
		private int rejectedSTATCount;
		private int pollerRunCount;

		private int poolDictationCount;
		private int poolMinuteTotal;
		private int poolMTCount;

		private bool statItemsPresent = false;
		private bool paused = false;
		
		private string sortCriteria;
		
		private UserFolders userFolders;
		private UserFolders availableFiles;
		
		/// <summary>
		/// Static, so every poller instance shares one QA/Rejected schedule.
		/// </summary>
		private static DateTime lastCheckQARejected;

		private ArrayList mtInbox;
		private ArrayList mtQA;
		private ArrayList mtRejected;
		
		/// <summary>
		/// Maps dictation ID to the DateTime its suppression expires. Static and shared, and
		/// reassigned by each new poller.
		/// </summary>
		private static Hashtable uploadedDictations;

		public bool IgnorePollDelay
		{
			get{ return ignorePollDelay; }
			set{ ignorePollDelay = value; }
		}

		public bool ShowPopupAnyway
		{
			get{ return showPopupAnyway; }
			set{ showPopupAnyway = value; }
		}

		public FolderPoller(Authentication authObject, bool useWebServices) : base(true)
		{
			try
			{
				//Initialize objects for WebService access and security information
				Initialize(useWebServices, authObject);
				this.authObject = authObject;

				//Create the user folders object and initialize
				userFolders = new UserFolders();
				availableFiles = new UserFolders();
			
				//List of dictations in the MT Folders 
				mtInbox = new ArrayList();
				mtQA = new ArrayList();
				mtRejected = new ArrayList();
			
				//List of uploaded dictations to suppress
				uploadedDictations = new Hashtable();
				pollerRunCount = 0;
	
				//Start out polling the TORVORIA folders
				paused = false;
			
				//Create the threads for polling
				Thread poller = new Thread(new ThreadStart(this.InboxPoll));
				Thread statPoller = new Thread(new ThreadStart(this.StatPoll));
				Thread availFiles = new Thread(new ThreadStart(this.GetAvailableFiles));
				// This thread is created but never started here, so expired entries are only
				// removed if it is started somewhere.
				Thread clearUploads = new Thread(new ThreadStart(this.ClearExpiredUploadsFromList));
			
				//Set the start time of the QA/Rejected check interval to ensure that the first run checks QA and rejected
				lastCheckQARejected = DateTime.Now.AddMilliseconds(0 - CHECK_QAREJECTED_INTERVAL);

				//Start the pollers
				poller.Start();
				statPoller.Start();
				availFiles.Start();
			}
			catch(Exception ex)
			{
				log.Error("Error in FolderPoller::FolderPoller()", ex);
			}
		}

		/// <summary>
		/// Stop the main polling loop (and any auxiliary pollers) after the next iteration
		/// </summary>
		public override void Stop()
		{
			base.Stop ();
		}

		/// <summary>
		/// Sets the inbox poll interval from the user's poll delay setting ("1m" to "10m"); with no
		/// setting the default stays.
		/// </summary>
		public void SetPollOverride(string pollDelay)
		{
			if(!string.IsNullOrEmpty(pollDelay))
				POLL_INTERVAL_OVERRIDE = Utility.GetMilliseconds(pollDelay);
		}

		public void Pause()
		{
			paused = true;
		}

		public void Resume()
		{
			paused = false;
		}

		/// <summary>
		/// True if the ID is in the upload suppression list, the user's inbox or the available
		/// files.
		/// </summary>
		public bool HasDictation(long dictationID)
		{
			//First check to see if it's been recently uploaded and the server cache hasn't purged yet
			if(uploadedDictations.Contains(dictationID))
				return true;

			UserFolders.TranscriberInbox2Row userRow = userFolders.TranscriberInbox2.FindByDictationID(dictationID);
			if(userRow != null)
				return true;

			UserFolders.TranscriberInbox2Row availRow = availableFiles.TranscriberInbox2.FindByDictationID(dictationID);
			if(availRow != null)
				return true;

			return false;
		}

		public void DictationUploaded(long did)
		{
			DictationUploaded(did, false);
		}

		/// <summary>
		/// Adds the ID to the suppression list, then removes it from the available files. A hold
		/// expires after 5 minutes, an upload after 30. An ID already present keeps its original
		/// expiry.
		/// </summary>
		public void DictationUploaded(long did, bool hold)
		{
			bool retry = false;
			// Tries up to three times, 50 ms apart, because the Hashtable is also written by the
			// poller threads and may throw during concurrent changes. The loop stops once "retry"
			// becomes true on success.
			for(int i = 0; !retry && i < 3; i++)
			{
				try
				{
					DateTime expires;

					if(hold)
						expires = DateTime.Now.AddMilliseconds(HOLD_LIST_TIMEOUT);
					else
						expires = DateTime.Now.AddMilliseconds(UPLOAD_LIST_TIMEOUT);

					if(!uploadedDictations.Contains(did))
						uploadedDictations.Add(did, expires);

					retry = true;
				}
				catch 
				{}

				Thread.Sleep(50);
			}		

			try 
			{
				//Remove the dictation from the available files (only applies to MWP)
				UserFolders.TranscriberInbox2Row row = availableFiles.TranscriberInbox2.FindByDictationID(did);
				// If the row is not found, this throws and the empty catch skips it.
				availableFiles.TranscriberInbox2.RemoveTranscriberInbox2Row(row);
				((DataSet)availableFiles).AcceptChanges();
					
			}
			catch {}

			// Rebuilds the available list straight away so the uploaded item drops out without
			// waiting for the next poll.
			UpdateAvailableFiles(); //Will raise the event if something changed
		}

		/// <summary>
		/// Looks in the available files first, then in the full inbox. Returns null if the ID is in
		/// neither.
		/// </summary>
		public string GetDictationFileName(long did)
		{
			UserFolders.TranscriberInbox2Row row = availableFiles.TranscriberInbox2.FindByDictationID(did);
			if(row == null)
				row = userFolders.TranscriberInbox2.FindByDictationID(did);

			if(row != null)
				return row.DictationFileName;
			else
				return null;
		}

		/// <summary>
		/// One full refresh. It replaces the inbox table, refreshes QA and Rejected at most every 5
		/// minutes, counts new and STAT items against the previous poll, downloads missing audio
		/// and deletes audio no longer listed.
		/// </summary>
		public void DoPoll()
		{
			try
			{
				FileManager filemgr = new FileManager(this.authObject, this.useWebServices);
				ArrayList curInbox = new ArrayList();
				ArrayList curQA = new ArrayList();
				ArrayList curRejected = new ArrayList();
				ArrayList localAudioFiles = new ArrayList();
				
				newInboxCount = 0;
				newQACount = 0;
				newRejectedCount = 0;
				statCount = 0;
				qaSTATCount = 0;
				rejectedSTATCount = 0;
				statItemsPresent = false;

				UserFolders newFolders;
				bool doQAandRejected = false;

				//Get a list of all inbox dictations later than the most recent poll
				newFolders = this.dataReader.GetTranscriberInbox2(this.authObject.UserID, "","",null,null,this.authObject.UserID,"");

				//Clear the TranscriberInbox table for a fresh version
				userFolders.TranscriberInbox2.Clear();
				// The inbox is cleared before the merge, so rows that left the server inbox
				// disappear here too.
				userFolders.Merge(newFolders);

				try
				{
					dataWriter.ResetLastPoll(authObject.UserID);
				}
				catch {}

				//Poll the QA and Rejected folders less frequently
				if(DateTime.Now.Subtract(lastCheckQARejected).TotalMilliseconds >= CHECK_QAREJECTED_INTERVAL)
				{
					//Modify check interval time
					lastCheckQARejected = DateTime.Now;

					//Only do it this time to prevent unnecessary updates every poll 
					doQAandRejected = true;

					//Clear the old tables
					userFolders.TranscriberQA.Clear();
					userFolders.TranscriberRejected.Clear();

					//Ger QA dictations
					try
					{
						// Clearing this reused DataSet also empties the copy that was just
						// fetched, which has already been merged.
						newFolders.Clear();
						newFolders = this.dataReader.GetTranscriberQA(this.authObject.UserID,"","","","");
						userFolders.Merge(newFolders);
					}
					catch(Exception qaException)
					{
						log.Warn("Unable to update QA file count", qaException);
					}

					//Get Rejected dictations
					try
					{
						newFolders.Clear();
						newFolders = this.dataReader.GetTranscriberRejected(this.authObject.UserID,"","","","");
						userFolders.Merge(newFolders);
					}
					catch(Exception rejectException)
					{
						log.Warn("Unable to update Rejected file count", rejectException);
					}
				}
			
				//Serve the changes up in a dataset
				userFolders.AcceptChanges();

				//Iterate through the DataSet and tell the caller what's happening
				foreach(UserFolders.TranscriberInbox2Row row in userFolders.TranscriberInbox2)
				{
					// Pausing stops the counts part-way, but the inbox list is still replaced
					// below with only the rows seen so far.
					if(paused)
						break;

					//Get a STAT count
					if(row.Priority.ToLower() != "Standard".ToLower())
						statCount++;

					//Get the count of new dictations
					if(!mtInbox.Contains(row.DictationID))
						newInboxCount++;

					//Download the file if it doesn't already exist
					if(!File.Exists(torvoriaAudioFolder + row.DictationFileName))
					{
						log.Debug("Downloading new dictation file: " + row.DictationID.ToString());
						filemgr.DownloadFile(row.DictationID, true);
					}

					//Add this audio file to the list (so we don't delete it later)
					localAudioFiles.Add(torvoriaAudioFolder + row.DictationFileName);
					curInbox.Add(row.DictationID);
				}

				//Only loop through the rows if we refreshed
				if(doQAandRejected)
				{
					foreach(UserFolders.TranscriberQARow row in userFolders.TranscriberQA)
					{
						if(paused)
							break;

						if(row.Priority.ToLower() != "Standard".ToLower())
							qaSTATCount++;
					
						if(!mtQA.Contains(row.DictationID))
							newQACount++;

						curQA.Add(row.DictationID);
					}

					foreach(UserFolders.TranscriberRejectedRow row in userFolders.TranscriberRejected)
					{
						if(paused)
							break;

						if(row.Priority.ToLower() != "Standard".ToLower())
							rejectedSTATCount++;
					
						if(!mtRejected.Contains(row.DictationID))
							newRejectedCount++;

						curRejected.Add(row.DictationID);
					}
				}

				if(statCount > 0 || qaSTATCount > 0 || rejectedSTATCount > 0)
					statItemsPresent = true;

				mtInbox.Clear();
				// QA and Rejected lists are only replaced on refresh runs, so their "new" counts
				// always compare against the last refresh, not the last poll.
				if(doQAandRejected)
				{
					mtQA.Clear();
					mtRejected.Clear();
				}

				mtInbox.AddRange(curInbox);

				if(doQAandRejected)
				{
					mtQA.AddRange(curQA);
					mtRejected.AddRange(curRejected);
				}

				curInbox.Clear();
				curQA.Clear();
				curRejected.Clear();

				//Clean up local audio so we don't end up with thousands of audio files
				Thread localAudioCleanup = new Thread(new ParameterizedThreadStart(this.RemoveUnnecessaryLocalAudio));
				// A clone is passed so the cleanup thread's list stays the same while this method
				// returns.
				localAudioCleanup.Start(localAudioFiles.Clone());

				//Notify caller to update screen
				if(newInboxCount > 0 || newQACount > 0 || newRejectedCount > 0 || showPopupAnyway)
				{
					if(this.FolderContentsChanged != null)
						this.FolderContentsChanged(this, null);

					// Reset after use, so a forced popup fires only once.
					showPopupAnyway = false;
				}
			}
			catch(Exception ex)
			{
				log.Warn("FolderPoller::Poll -> Exception",ex);
			}
		}

		private void UpdatePoolMetrics()
		{
			try
			{
				poolMTCount = dataReader.GetActiveMTCountForSharedPools(authObject.UserID, false);
		
				DictationPool2 availableCounts = dataReader.GetMTPoolJobAvailableCounts(authObject.UserID);
				// If no row comes back, the previous pool counts are kept.
				if(availableCounts.AvailableCounts.Rows.Count > 0)
				{
					DictationPool2.AvailableCountsRow row = availableCounts.AvailableCounts[0];

					poolDictationCount = row.Count;
					poolMinuteTotal = row.Minutes;
				}
			}
			catch(Exception ex)
			{
				log.Error("Error updating pool metrics", ex);
			}
		}

		/// <summary>
		/// Deletes every file in the audio folder whose full path is not in the list. The paths
		/// must be built the same way as in DoPoll, or wanted files are deleted.
		/// </summary>
		private void RemoveUnnecessaryLocalAudio(object listObject)
		{
			try
			{
				if(listObject.GetType()== typeof(ArrayList))
				{
					ArrayList fileList = (ArrayList) listObject;

					foreach(string file in Directory.GetFiles(torvoriaAudioFolder))
					{
						if(paused)
							break;

						try
						{
							// The list holds torvoriaAudioFolder + name, which GetFiles spells otherwise under Mono
							if(!fileList.Contains(torvoriaAudioFolder + Path.GetFileName(file)))
								File.Delete(file);
						}
						catch(Exception fileError)
						{
							log.Error("Unable to cleanup old dictation file: " + file, fileError);
						}
					}
				}
				else
					log.Warn("Unable to clear old local audio files, invalid parameter passed");
			}
			catch(Exception ex)
			{
				log.Error("Error cleanup unnecessary audio", ex);
			}
		}
		
		/// <summary>
		/// Polls once on a new thread after sleepTime milliseconds, without blocking the caller.
		/// </summary>
		public void DoPoll(int sleepTime)
		{
			Thread pollThread = new Thread(new ParameterizedThreadStart(this.DoPollSleep));
			pollThread.Start(sleepTime);
		}
		
		private void DoPollSleep(object o)
		{
			if(o.GetType() == typeof(int))
			{
				Thread.Sleep((int) o);
				DoPoll();
			}
			else
				log.Error("Unable to do delayed poll because an invalid sleep time was entered");
		}

		public long GetNextDictationID()
		{
			ArrayList temp = new ArrayList();
			return GetNextDictationID(false, temp);
		}

		/// <summary>
		/// Walks the available files in SortOrder and returns the first one with no .doc or .docx
		/// in the user's Documents folder. If all have a document, it returns the first such one.
		/// If none qualify, it returns 0. IDs in "exclude" are skipped.
		/// </summary>
		public long GetNextDictationID(bool miniClient, ArrayList exclude)
		{
			try 
			{
			
				DataView view = new DataView(availableFiles.TranscriberInbox2);
				view.Sort = this.sortCriteria;

				if(view.Count > 0)
				{
					string baseDir = appSettings.BaseDirectory + "Documents\\" + this.authObject.Username + "\\";
					string fileName,fileBase;
					long? lastFileId = null;
					
					for(int j = 0;j<view.Count;j++)
					{
						//Check the exclusion list, skip 
						if(!exclude.Contains(Convert.ToInt64(view[j]["DictationID"])))
						{
							//Ohsnap we have files!
							fileName = Path.GetFileName((string)view[j]["DictationFileName"]);
							// Cuts at the first dot, so "a.b.wav" gives "a". UpdateAvailableFiles
							// cuts at the last dot instead.
							fileName = fileName.Remove(fileName.IndexOf('.'));
							fileBase = baseDir + fileName;
						
							if(!File.Exists(fileBase + ".doc") && !File.Exists(fileBase + ".docx"))
								return Convert.ToInt64(view[j]["DictationID"]); 

							if(!lastFileId.HasValue)
								lastFileId = Convert.ToInt64(view[j]["DictationID"]);
						}
					}

					//Otherwise return the first item that already has a document
					if(lastFileId.HasValue)
						return lastFileId.Value;
				}
			
				//Otherwise we don't have any more available files, return 0
				return 0;
			}
			catch(Exception ex)
			{
				log.Error(ex);
				// "throw ex" resets the stack trace to this method.
				throw ex;
			}
		}

		#region Properties

		public UserFolders AvailableFiles
		{
			get{ return availableFiles; }
		}

		public UserFolders MTFolders
		{
			get{ return userFolders; }
		}

		/// <summary>
		/// Gets the count of new Inbox dictations from the last poll
		/// </summary>
		public int NewInboxCount
		{
			get{ return newInboxCount; }
		}

		/// <summary>
		/// Gets the count of new QA dictations from the last poll
		/// </summary>
		public int NewQACount
		{
			get{ return newQACount; }
		}

		/// <summary>
		/// Gets the count of new Rejected dictations from the last poll
		/// </summary>
		public int NewRejectedCount
		{
			get{ return newRejectedCount; }
		}

		/// <summary>
		/// Gets a count of new STAT items fromt he last poll
		/// </summary>
		public int STATCount
		{
			get{ return statCount; }
		}

		/// <summary>
		/// Gets a value indicating whether STAT items are present or not
		/// </summary>
		public bool STATItemsPresent
		{
			get{ return statItemsPresent; }
		}
		
		public string SortOrder
		{
			get{ return sortCriteria; }
			set{ sortCriteria = value; }
		}

		/// <summary>
		/// Gets a count of STAT dictations in QA
		/// </summary>
		public int QASTATCount
		{
			get{ return qaSTATCount; }
		}

		/// <summary>
		/// Gets a count of STAT dictations in Rejected
		/// </summary>
		public int RejectedSTATCount
		{
			get{ return rejectedSTATCount; }
		}

		public Hashtable UploadedDictations
		{
			get{ return uploadedDictations; }
		}

		/// <summary>
		/// Gets a count of available pool dictations
		/// </summary>
		public int PoolDictationCount
		{
			get{ return poolDictationCount; }
		}

		/// <summary>
		/// Gets a minute total of available pool dictations
		/// </summary>
		public int PoolMinuteTotal
		{
			get{ return poolMinuteTotal; }
		}

		/// <summary>
		/// Gets a count of MTs currently logged in for possible pool cherry/selection
		/// </summary>
		public int PoolMTCount
		{
			get{ return poolMTCount; }
		}
	
		#endregion

		#region Polling threads
	
		/// <summary>
		/// Runs under its own thread and is used to check for STAT items and raises an event notifying the status
		/// It runs on a faster timer than the "STAT alarm" timer because if the user snoozes an alarm, we want
		/// to know right away if STAT items are still there.
		/// </summary>
		private void StatPoll()
		{
			DateTime statTime = DateTime.Now;

			while(runThread)
			{
				//Check the STAT queue on a shorter interval than the alert interval
				if(DateTime.Now.Subtract(statTime).TotalMilliseconds >= LONG_INTERVAL)
				{
					statTime = DateTime.Now;
					
					try
					{
						if(statItemsPresent && this.STATItemPresent != null)
							this.STATItemPresent(this,null);
					}
					catch(Exception ex)
					{
						// After a failure, the next check is moved half an interval sooner.
						statTime = DateTime.Now.AddMilliseconds(-(LONG_INTERVAL/2));
						log.Error("FolderPoller::Poll -> Exception",ex);
					}
				}

				Thread.Sleep(500);
			}
		}

		/// <summary>
		/// Runs under its own thread and polls the server for new MT Inbox dictations
		/// </summary>
		private void InboxPoll()
		{
			// Starting one interval in the past makes the first poll and the first pool update run
			// at once.
			DateTime pollTime = DateTime.Now.AddMilliseconds(-(POLL_INTERVAL_OVERRIDE));
			DateTime updateTime = DateTime.Now.AddMilliseconds(-(UPDATE_POOLING_INTERVAL));

			while(runThread)
			{	
				//Check whether we should update pooling info
				if(DateTime.Now.Subtract(updateTime).TotalMilliseconds >= UPDATE_POOLING_INTERVAL)
				{
					updateTime = DateTime.Now;

					if(paused)
					{
						updateTime = DateTime.Now.AddMilliseconds(-(UPDATE_POOLING_INTERVAL - SHORT_INTERVAL));
						// Skipping with continue also skips the Sleep below. While paused it
						// rechecks once SHORT_INTERVAL has passed.
						continue;
					}

					UpdatePoolMetrics();
				}

				//Check whether it is time to poll or to exit
				if(DateTime.Now.Subtract(pollTime).TotalMilliseconds >= POLL_INTERVAL_OVERRIDE || this.ignorePollDelay)
				{
					pollTime = DateTime.Now;

					try
					{
						if(paused)
						{
							// While paused, the poll is retried after SHORT_INTERVAL instead of a
							// full interval.
							pollTime = DateTime.Now.AddMilliseconds((0-(POLL_INTERVAL_OVERRIDE-SHORT_INTERVAL)));
							continue;
						}

						DoPoll();

						// The first MAX_RUN_COUNT polls repeat on SHORT_INTERVAL. After that,
						// polls use the full POLL_INTERVAL_OVERRIDE.
						if(pollerRunCount < MAX_RUN_COUNT)
							pollTime = DateTime.Now.AddMilliseconds((0-(POLL_INTERVAL_OVERRIDE-SHORT_INTERVAL)));

						pollerRunCount++;
					}
					catch(Exception ex)
					{
						log.Error("Error in main folder poll", ex);
					}

					ignorePollDelay = false;
				}

				Thread.Sleep(500);
			}
		}

		/// <summary>
		/// Seconds to "hh:mm:ss". For example, 3725 gives 1 h, 125 % 60 -&gt; 2 min and 5 s, so
		/// "01:02:05". Zero or a negative value gives "0". Fractional seconds are rounded by
		/// Convert.ToInt32, so 59.6 gives "00:00:60".
		/// </summary>
		private static string GetDisplayLength(decimal input)
		{
			if(input == 0 || input < 0)
				return "0";

			string returnVal = "";

			int hours = 0, min = 0,sec = 0;

			if(input >= 3600)
				hours = Convert.ToInt32(Math.Floor(input/3600));

			input %= 3600;

			if(input >= 60)
				min = Convert.ToInt32(Math.Floor(input/60));

			input %= 60;

			if(input >= 0)
				sec = Convert.ToInt32(input);

			//Build the leading zeroes
			if(hours < 10) returnVal += "0";
			returnVal += hours + ":";

			if(min < 10) returnVal += "0";
			returnVal += min + ":";

			if(sec < 10) returnVal += "0";
			returnVal += sec;

			return returnVal;
		}

		private void GetAvailableFiles()
		{
			DateTime pollTime = DateTime.Now.AddMilliseconds(0 - SHORT_INTERVAL);

			while(runThread)
			{
				//Check whether it is time to poll or to exit
				if(DateTime.Now.Subtract(pollTime).TotalMilliseconds >= SHORT_INTERVAL)
				{
					pollTime = DateTime.Now;

					try
					{
						UpdateAvailableFiles();
					}
					catch(Exception ex)
					{
						pollTime = DateTime.Now.AddMilliseconds(-(SHORT_INTERVAL/2));
						log.Error("Error getting available files", ex);
					}
				}

				Thread.Sleep(500);
			}
		}

		private void UpdateAvailableFiles()
		{
			try
			{
				//Update the available files.  Find out what's present on one list and not the other.
				UserFolders inbox = new UserFolders();
				UserFolders allFiles = new UserFolders();
	
				//Prevent the inbox from stomping on the available files...
				if(userFolders.TranscriberInbox2.Rows.Count == 0 && (availableFiles == null || availableFiles.TranscriberInbox2 == null || availableFiles.TranscriberInbox2.Rows == null || (availableFiles != null && availableFiles.TranscriberInbox2 != null && availableFiles.TranscriberInbox2.Rows != null && availableFiles.TranscriberInbox2.Rows.Count == 0)))
				{
					return;
				}

				allFiles.TranscriberInbox2.Merge(userFolders.TranscriberInbox2);
				allFiles.AcceptChanges();

				//Skip the uploaded dictations listed in the Hashtable
				foreach(UserFolders.TranscriberInbox2Row row in allFiles.TranscriberInbox2)
				{
					//Only if it exists in the audio folder
					if(File.Exists(torvoriaAudioFolder + row.DictationFileName) && !uploadedDictations.Contains(row.DictationID))
					{
						string filebase = row.DictationFileName.Substring(0,row.DictationFileName.LastIndexOf('.'));
						
						//And not if it exists in the document folder
						if(!File.Exists(torvoriaDocumentPendingFolder + filebase + ".doc") && !File.Exists(torvoriaDocumentPendingFolder + filebase + ".docx"))
						{
							inbox.TranscriberInbox2.AddTranscriberInbox2Row(
								row.DictationID, row.DictationUploadTime, row.DictatedDate, 
								row.PracticeName, row.DictationFileName, row.DoctorName, 
								row.TranscriberName, row.DictationStatus, row.Priority, 
								row.DictationLength, row.PractitionerID, GetDisplayLength(row.DictationLength), 
								row.TemplateName, row.FirstName, row.LastName, row.MRN, row.LocationName, 
								row.VRType);
						}
					}
				}

				inbox.AcceptChanges();

				//Overly elaborate way of comparing XML representations, that's it.
				StringWriter compareInbox = new StringWriter();
				StringWriter compareAvail = new StringWriter();

				inbox.WriteXml(compareInbox);
				availableFiles.WriteXml(compareAvail);
            
				//Only clear and rebuild the available files if something changed
				if(!compareInbox.ToString().Equals(compareAvail.ToString()))
				{
					availableFiles.Clear();
					availableFiles.TranscriberInbox2.Merge(inbox.TranscriberInbox2);
					availableFiles.AcceptChanges();

					//Tell them what newness we found
					if(this.AvailableFilesChanged != null)
						this.AvailableFilesChanged(this,null);
				}
				
				//Tell them whether the poll found any new dictations or not
				else if(this.QueuePolled != null)
					this.QueuePolled(this, null);
			}
			catch(Exception ex)
			{
				log.Error("FolderPoller::AvailableFiles -> Exception",ex);
			}
		}

		/// <summary>
		/// Runs under its own thread and clears expired uploads out of the uploadedDictations table
		/// </summary>
		private void ClearExpiredUploadsFromList()
		{
			// Sweeps every third of the hold timeout, about 100 s, so a hold outlives its expiry
			// by at most that long.
			DateTime cleanenUpTime = DateTime.Now.AddMilliseconds(-(HOLD_LIST_TIMEOUT/3));

			while(runThread)
			{
				//Check whether it is time to clear expired entries, every third of the hold timeout
				if(DateTime.Now.Subtract(cleanenUpTime).TotalMilliseconds >= HOLD_LIST_TIMEOUT/3)
				{
					cleanenUpTime = DateTime.Now;

					//Iterate over a clone of the hashtable
					Hashtable iterateTable = (Hashtable)uploadedDictations.Clone();

					foreach(DictionaryEntry entry in iterateTable)
					{
						try 
						{
							if(DateTime.Now >= (DateTime) entry.Value && uploadedDictations.Contains(entry.Key))
								uploadedDictations.Remove(entry.Key);
						}
						catch {}
					}
					iterateTable.Clear();
				}

				Thread.Sleep(500);
			}
		}
		#endregion
	}
}
