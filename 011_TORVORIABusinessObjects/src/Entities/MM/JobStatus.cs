using System;
using TORVORIA.BusinessObjects;
using TORVORIA.BusinessObjects.Dictionary;
using TORVORIA.BusinessObjects.BaseClasses;

namespace TORVORIA.BusinessObjects.Entities.MM
{
	/// <summary>
	/// Holds the status flags of one dictation. Each boolean property sets or clears one flag and
	/// saves at once, while the Status property replaces all flags without saving.
	/// </summary>
	public class JobStatus : EntityBase
	{
		#region Private members
		private JobStatusStates jobStatus;
		private long dictationID;
		#endregion

		#region Constructors
		/// <summary>
		/// Initializes the dictation state.  Since the API is designed to record
		/// flags, we can start off by setting the status to 0, which indicates
		/// there is nothing to report.
		/// </summary>
		public JobStatus(long dictationID)
		{
			this.dictationID = dictationID;
			jobStatus = JobStatusStates.NoInfo;
			Initialize(false, null, null);
		}
		/// <summary>
		/// Initializes the dictation status.  This constructor assumes that the job
		/// information has already been created and is simply passing in the status.
		/// </summary>
		/// <param name="dictationID">Dictation transaction ID</param>
		/// <param name="jobStatus">Job status state</param>
		public JobStatus(long dictationID, JobStatusStates jobStatus)
		{
			// The value is stored as given. Nothing is written to the database until a flag
			// property is set or SaveStatus is called.
			this.jobStatus = jobStatus;
			this.dictationID = dictationID;
			Initialize(false, null, null);
		}

		/// <summary>
		/// This constructor takes a UI numeric value representing the job status and
		/// maps it to the enumerated job status value.  This is essentially a duplicate
		/// of the constructor that takes the job status state, but this one takes an
		/// integer, which makes it more versatile until a UI library is created.
		/// </summary>
		/// <param name="dictationID">Dictation transaction ID</param>
		/// <param name="jobStatus">UI Job status state</param>
		public JobStatus(long dictationID, int jobStatus)
		{
			// The cast does no range check, so any integer is accepted, including flag
			// combinations and values with no named flag.
			this.jobStatus = (JobStatusStates)jobStatus;
			this.dictationID = dictationID;
			Initialize(false, null, null);
		}
		#endregion

		#region Public methods
		/// <summary>
		/// A wrapper for saving the job status to the database.
		/// </summary>
		public void SaveStatus()
		{
			// A dictation ID below 1 throws here. When a flag setter calls this, the in-memory
			// flag has already changed, so the object then differs from the database.
			if(dictationID < 1)
			{
				throw new Exception("There is no DID associated with this job information");
			}
			else
			{
				this.dataWriter.UpdateJob(dictationID, null, null, null, 
					null, null, null, null, jobStatus, null);
			}
		}
		#endregion

		#region Public properties
		/// <summary>
		/// This compares the whole value for equality rather than testing one bit. It is true only
		/// when the status equals NoInfo exactly, not when it merely includes it.
		/// </summary>
		public bool NoInfo { get { return (jobStatus == JobStatusStates.NoInfo); } }
		/// <summary>
		/// Set/unset the status widget as being in process.
		/// </summary>
		public bool InProcess
		{
			get { return ((jobStatus & JobStatusStates.InProcess) > 0); }
			set
			{
				// Clearing ANDs with the complement, so only this flag changes and every other
				// flag keeps its value.
				if(value)
					jobStatus |= JobStatusStates.InProcess;
				else
					jobStatus &= ~JobStatusStates.InProcess;
				// Every flag setter writes the whole status to the database at once, even when the
				// flag already had the requested value. Setting several flags costs one write
				// each.
				SaveStatus();
			}
		}
		/// <summary>
		/// Set/unset the status of the job as being a bad Q1 score.
		/// </summary>
		public bool BadQ1Score
		{
			get { return ((jobStatus & JobStatusStates.BadQ1Score) > 0); }
			set
			{
				if(value)
					jobStatus |= JobStatusStates.BadQ1Score;
				else
					jobStatus &= ~JobStatusStates.BadQ1Score;
				SaveStatus();
			}
		}

		/// <summary>
		/// Set/unset the status of the job as being a bad Q2 score.
		/// </summary>
		public bool BadQ2Score
		{
			get { return ((jobStatus & JobStatusStates.BadQ2Score) > 0); }
			set
			{
				if(value)
					jobStatus |= JobStatusStates.BadQ2Score;
				else
					jobStatus &= ~JobStatusStates.BadQ2Score;
				SaveStatus();
			}
		}

		/// <summary>
		/// Set/unset editing status
		/// </summary>
		public bool Editing
		{
			get { return ((jobStatus & JobStatusStates.Editing) > 0); }
			set
			{
				if(value)
					jobStatus |= JobStatusStates.Editing;
				else
					jobStatus &= ~JobStatusStates.Editing;
				SaveStatus();
			}
		}

		/// <summary>
		/// Set/unset typing status
		/// </summary>
		public bool Typing
		{
			get { return ((jobStatus & JobStatusStates.Typing) > 0); }
			set
			{
				if(value)
					jobStatus |= JobStatusStates.Typing;
				else
					jobStatus &= ~JobStatusStates.Typing;
				SaveStatus();
			}
		}
		/// <summary>
		/// Set/unset the status of the job being ready for finalize
		/// </summary>
		public bool ReadyForFinalize
		{
			get { return ((jobStatus & JobStatusStates.ReadyForFinalize) > 0); }
			set
			{
				if(value)
					jobStatus |= JobStatusStates.ReadyForFinalize;
				else
					jobStatus &= ~JobStatusStates.ReadyForFinalize;
				SaveStatus();
			}
		}

		/// <summary>
		/// Set/unset the job status as being finalized
		/// </summary>
		public bool Finalized
		{
			get { return ((jobStatus & JobStatusStates.Finalized) > 0); }
			set
			{
				if(value)
					jobStatus |= JobStatusStates.Finalized;
				else
					jobStatus &= ~JobStatusStates.Finalized;
				SaveStatus();
			}
		}
		/// <summary>
		/// Set/unset the job status as being timed out.  If the file is timed out, the
		/// file should be stopped from triggering from the job server.
		/// </summary>
		public bool Timeout
		{
			// This property reads and writes the DraftTimeout flag, whose name differs from the
			// property name.
			get { return ((jobStatus & JobStatusStates.DraftTimeout) > 0); }
			set
			{
				if(value)
					jobStatus |= JobStatusStates.DraftTimeout;
				else
					jobStatus &= ~JobStatusStates.DraftTimeout;
				SaveStatus();
			}
		}
		/// <summary>
		/// Set/unset the job state as having had a database error in the Microsoft Word
		/// add-in (TORVORIAAddin, TORVORIATyper.dll)
		/// </summary>
		public bool DbError
		{
			get { return ((jobStatus & JobStatusStates.DbError) > 0); }
			set
			{
				if(value)
					jobStatus |= JobStatusStates.DbError;
				else
					jobStatus &= ~JobStatusStates.DbError;
				SaveStatus();
			}
		}

		/// <summary>
		/// Set/unset the job status as being timed out due to medical entity extraction.
		/// If the file is timed out, the file should be stopped from triggering from the
		/// job server.
		/// </summary>
		public bool CdsTimeout
		{
			// Backed by the CdsErrorTimeout flag.
			get { return ((jobStatus & JobStatusStates.CdsErrorTimeout) > 0); }
			set
			{
				if(value)
					jobStatus |= JobStatusStates.CdsErrorTimeout;
				else
					jobStatus &= ~JobStatusStates.CdsErrorTimeout;
				SaveStatus();
			}
		}
		/// <summary>
		/// Set/unset the job as having been cancelled.  This status should typically
		/// only be used in cases that the audio file is a test file and/or cannot
		/// generate a job ID.
		/// </summary>
		public bool Cancelled
		{
			get { return ((jobStatus & JobStatusStates.Cancelled) > 0); }
			set
			{
				if(value)
					jobStatus |= JobStatusStates.Cancelled;
				else
					jobStatus &= ~JobStatusStates.Cancelled;
				SaveStatus();
			}
		}
		/// <summary>
		/// Set/unset the job as a split job
		/// </summary>
		public bool SplitJob
		{
			get { return ((jobStatus & JobStatusStates.SplitJob) > 0); }
			set
			{
				if(value)
					jobStatus |= JobStatusStates.SplitJob;
				else
					jobStatus &= ~JobStatusStates.SplitJob;
				SaveStatus();
			}
		}

		/// <summary>
		/// Set/unset the job as being queued to go back to QA.
		/// </summary>
		public bool ReturnToQA
		{
			get { return ((jobStatus & JobStatusStates.ReturnToQA) > 0); }
			set
			{
				if(value)
					jobStatus |= JobStatusStates.ReturnToQA;
				else
					jobStatus &= ~JobStatusStates.ReturnToQA;
				SaveStatus();
			}
		}

		/// <summary>
		/// The job status has gotten hung up trying to get a job ID from the EMR
		/// during the process of generating and typing a clinical document.
		/// </summary>
		public bool JobIDGenerationError
		{
			get { return ((jobStatus & JobStatusStates.JobIDGenerationError) > 0); }
			set
			{
				if(value)
					jobStatus |= JobStatusStates.JobIDGenerationError;
				else
					jobStatus &= ~JobStatusStates.JobIDGenerationError;
				SaveStatus();
			}
		}

		/// <summary>
		/// There was an error in medical entity extraction in trying to generate a
		/// typing document
		/// </summary>
		public bool CdsErrorGenerateTyping
		{
			get { return ((jobStatus & JobStatusStates.CdsErrorGenerateTyping) > 0); }
			set
			{
				if(value)
					jobStatus |= JobStatusStates.CdsErrorGenerateTyping;
				else
					jobStatus &= ~JobStatusStates.CdsErrorGenerateTyping;
				SaveStatus();
			}
		}
		/// <summary>
		/// Set/unset the job status as grinding on media generation
		/// </summary>
		public bool MediaGenerationError
		{
			get { return ((jobStatus & JobStatusStates.MediaGenerationError) > 0); }
			set
			{
				if(value)
					jobStatus |= JobStatusStates.MediaGenerationError;
				else
					jobStatus &= ~JobStatusStates.MediaGenerationError;
				SaveStatus();
			}
		}

		/// <summary>
		/// The complete set of status flags.
		/// </summary>
		public JobStatusStates Status 
		{ 
			get
			{
				return jobStatus;
			} 
			// Unlike the flag properties, this setter does not save. Call SaveStatus afterwards to
			// persist the new value.
			set 
			{ 
				jobStatus = value; 
			} 
		}
		
		#endregion
	}
}
