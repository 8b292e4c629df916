/*
 * Declares plain data structs used across the FenreRo client. They include file and recorder
 * records, and per-user association lists built from Infragistics ValueList objects, each with a
 * default value. They also hold menu button keys with tooltip text, and the state for an
 * asynchronous transcription upload.
 */
using Infragistics.Win;

public struct FileList
{
	public int folder;
	public int file;
	public byte[] fileData;
	public string fileName;
}

public struct RecorderInfo
{
	public int ID;
	public string firstName;
	public string lastName;
	public string username;
}

public struct UserAssociations
{
	public ValueList CareProviders;
	public int DefaultCareProvider;
	public ValueList Transcribers;
	public int DefaultTranscriber;
	public ValueList TATPriorities;
	public int DefaultTATPriority;
}

namespace TORVORIA.WinUI.FenreRo
{
	public struct SELNERIOMenu
	{
		#region Constants
		public const string AssociateDictation = "btnAssociate";
		public const string RemoveAssociation = "btnRemove";
		public const string PlayDictation = "btnPlayDictation";
		public const string InsertDemographics = "btnInsertDemographics";
		public const string UploadDocument = "btnUploadDocument";
		public const string CopyDictation = "btnCopyDictation";
		public const string CopyToolTip = "Make copies of dictation files";
		public const string InsertToolTop = "Insert patient information from the Demographics Database";
		public const string NoConnectionToolTip = "This feature is only available when connected to the Internet";
		#endregion
	}

	#region Async State Engines
	#region Transcription Upload 
	/// <summary>
	/// Carries the service object together with the dictation and transcription identifiers, so one
	/// value can travel through an asynchronous call.
	/// </summary>
	public struct AsyncTranscriptionUploadState 
		{
			public object WebServ;
			public long DictationID;
			public string DictationFileName;
			public string TranscriptionFileName;
		}
	#endregion
	#endregion
}
