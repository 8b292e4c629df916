/*
 * Data model for dictation records exchanged as JSON, with each property bound to a lowercase key
 * by JsonProperty. Because it derives from ApiBaseModel, its JSON also carries admin_impersonate.
 * Most fields are nullable or strings, so absent keys stay null, while DictationID, Esigned,
 * IgnoreVisitProvider and MRNIsEncounterID fall back to 0 or false. The dictationex key holds a
 * nested DictationExModel.
 */
using System;
using Newtonsoft.Json;
using System.ComponentModel;

namespace TORVORIA.DataAccess.WCAPI
{
	/// <summary>
	/// This class is similar to the TranscriptionModel with respect to the
	/// fields it holds. The difference is this class is used for dictations
	/// only. TranscriptionModel holds the transcription and dictation object
	/// both
	/// The Model is used for the communication with TAPI (TORVORIA REST Api)
	/// </summary>
	public class DictationModel : ApiBaseModel
	{
		[JsonProperty("officeid")]
		public int? OfficeID { get; set; }

		[JsonProperty("transcriberid")]
		public int? TranscriberID { get; set; }

		[JsonProperty("practitionerid")]
		public int? PractitionerID { get; set; }

		[JsonProperty("userid")]
		public int? UserID { get; set; }

		[JsonProperty("auth")]
		public string Auth { get; set; }

		[JsonProperty("dictationid")]
		public long DictationID { get; set; }

		[JsonProperty("dictationmimetype")]
		public string DictationMimeType { get; set; }

		/// <summary>
		/// Sizes and lengths are float?, so fractional values are kept and a missing value is null
		/// rather than 0.
		/// </summary>
		[JsonProperty("dictationfilesize")]
		public float? DictationFileSize { get; set; }

		[JsonProperty("dictationfilename")]
		public string DictationFileName { get; set; }

		[JsonProperty("dictationuploadtime")]
		public DateTime? DictationUploadTime { get; set; }

		[JsonProperty("dictationstatus")]
		public string DictationStatus { get; set; }

		[JsonProperty("dictationlength")]
		public float? DictationLength { get; set; }

		[JsonProperty("dictationphoneminutes")]
		public float? DictationPhoneMinutes { get; set; }

		[JsonProperty("dictationroutedate")]
		public DateTime? DictationRouteDate { get; set; }

		[JsonProperty("dictateddate")]
		public DateTime? DictatedDate { get; set; }

		[JsonProperty("dov")]
		public DateTime? DOV { get; set; }

		[JsonProperty("mrn")]
		public string MRN { get; set; }

		[JsonProperty("locationid")]
		public int? LocationID { get; set; }

		[JsonProperty("locationcode")]
		public string LocationCode { get; set; }

		[JsonProperty("finishedtime")]
		public DateTime? FinishedTime { get; set; }

		[JsonProperty("dictationuploadby")]
		public int? DictationUploadBy { get; set; }

		[JsonProperty("priority")]
		public string Priority { get; set; }

		/// <summary>
		/// DefaultValue(false) only affects output when the serializer's DefaultValueHandling is
		/// set to ignore or populate defaults; under default settings false is written like any
		/// other value.
		/// </summary>
		[DefaultValue(false)]
		[JsonProperty("esigned")]
		public bool Esigned { get; set; }

		[JsonProperty("finalizeddate")]
		public DateTime? FinalizedDate { get; set; }

		[JsonProperty("documenttemplateid")]
		public int? DocumentTemplateID { get; set; }

		[JsonProperty("esigneddate")]
		public DateTime? EsignedDate { get; set; }

		[JsonProperty("qaroutedate")]
		public DateTime? QARouteDate { get; set; }

		[JsonProperty("dictation")]
		public string Dictation { get; set; }

		/// <summary>
		/// Serialized as a nested JSON object; when this property is null, default Newtonsoft
		/// settings write dictationex as null rather than leaving it out.
		/// </summary>
		[JsonProperty("dictationex")]
		public DictationExModel DictationEx { get; set; }

		[JsonProperty("patientid")]
		public int? PatientID { get; set; }
		
		[JsonProperty("worktypekey")]
		public string WorkTypeKey { get; set; }
		
		/// <summary>
		/// This and MRNIsEncounterID are plain bools, so a payload that omits the key deserializes
		/// to false, and an unset value cannot be told apart from false.
		/// </summary>
		[JsonProperty("ignorevisitprovider")]
		public bool IgnoreVisitProvider { get; set; }
		
		[JsonProperty("mrnisencounterid")]
		public bool MRNIsEncounterID { get; set; }
		
		/// <summary>
		/// This is int? here, while DictationExModel carries workflowroutetoid as a string, so the
		/// two models accept different JSON value types for the same key.
		/// </summary>
		[JsonProperty("workflowroutetoid")]
		public int? WorkflowRouteToID { get; set; }
		
		[JsonProperty("encounterid")]
		public string EncounterID { get; set; }
		
		[JsonProperty("patientfirst")]
		public string PatientFirst { get; set; }
		
		[JsonProperty("patientlast")]
		public string PatientLast { get; set; }
		
		[JsonProperty("patientdob")]
		public DateTime? PatientDOB { get; set; }
		
		[JsonProperty("departmentid")]
		public string DepartmentID { get; set; }
	}
}
