/*
 * Data model that carries a transcription together with selected dictation fields as JSON. Each
 * property is bound to a lowercase key by JsonProperty, and admin_impersonate comes from
 * ApiBaseModel.
 */
using System;
using Newtonsoft.Json;

namespace TORVORIA.DataAccess.WCAPI
{
	/// <summary>
	/// This model holds many information of dictation and transcription both
	/// The model is used for the communication with TAPI
	/// </summary>
	public class TranscriptionModel : ApiBaseModel
	{
		[JsonProperty("transcriptionid")]
		public long TranscriptionID { get; set; }

		[JsonProperty("dictationid")]
		public long DictationID { get; set; }

		[JsonProperty("transcriptionmimetype")]
		public string TranscriptionMimeType { get; set; }

		[JsonProperty("transcriptionfilesize")]
		public float? TranscriptionFileSize { get; set; }

		[JsonProperty("transcriptionfilename")]
		public string TranscriptionFileName { get; set; }

		/// <summary>
		/// The line, word, character and page counts are non-nullable floats, so a missing key
		/// deserializes to 0 rather than null.
		/// </summary>
		[JsonProperty("transcriptionlinecount")]
		public float TranscriptionLineCount { get; set; }

		[JsonProperty("transcriptionwordcount")]
		public float TranscriptionWordCount { get; set; }

		[JsonProperty("transcriptioncharcount")]
		public float TranscriptionCharCount { get; set; }

		[JsonProperty("transcriptionpagecount")]
		public float TranscriptionPageCount { get; set; }

		/// <summary>
		/// The JSON keys use the mls prefix while the property names use SELNERIO; only the
		/// JsonProperty value sets the wire name, so renaming these properties does not change the
		/// payload.
		/// </summary>
		[JsonProperty("transcriptionmlslinecount")]
		public float TranscriptionSELNERIOLineCount { get; set; }

		[JsonProperty("transcriptionmlswordcount")]
		public float TranscriptionSELNERIOWordCount { get; set; }

		[JsonProperty("transcriptionmlscharcount")]
		public float TranscriptionSELNERIOCharCount { get; set; }

		[JsonProperty("comments")]
		public string Comments { get; set; }

		[JsonProperty("transcriptionstatus")]
		public string TranscriptionStatus { get; set; }

		[JsonProperty("transcriptionuploadtime")]
		public DateTime? TranscriptionUploadTime { get; set; }

		[JsonProperty("transcriptionuploadby")]
		public int? TranscriptionUploadBy { get; set; }

		[JsonProperty("reporttype")]
		public string ReportType { get; set; }

		[JsonProperty("transcriptionprinted")]
		public int? TranscriptionPrinted { get; set; }

		[JsonProperty("transcriptionviewed")]
		public int? TranscriptionViewed { get; set; }

		/// <summary>
		/// A nullable long, so an absent transcriptiontime stays null instead of becoming 0.
		/// </summary>
		[JsonProperty("transcriptiontime")]
		public long? TranscriptionTime { get; set; }

		[JsonProperty("transcription")]
		public string Transcription { get; set; }

		//Model object for the dictation start
		[JsonProperty("dov")]
		public DateTime? DOV { get; set; }

		/// <summary>
		/// These dictation keys have the same JSON names as in DictationModel, so the same payload
		/// field maps to both models.
		/// </summary>
		[JsonProperty("mrn")]
		public string MRN { get; set; }

		[JsonProperty("patientfirst")]
		public string PatientFirst { get; set; }

		[JsonProperty("patientlast")]
		public string PatientLast { get; set; }

		/// <summary>
		/// A non-nullable bool, so a payload without dosubmit reads as false.
		/// </summary>
		[JsonProperty("dosubmit")]
		public bool DoSubmit { get; set; }

		[JsonProperty("qarouteto")]
		public int? QaRouteTo { get; set; }

		[JsonProperty("dictationstatus")]
		public string DictationStatus { get; set; }

		[JsonProperty("dictationex")]
		public DictationExModel DictationEx { get; set; }
	}
}
