/*
 * Data model for the extra dictation fields exchanged as JSON, with each property bound to a
 * lowercase key by JsonProperty; it appears nested under the dictationex key of both
 * DictationModel and TranscriptionModel.
 */
using System;
using Newtonsoft.Json;
using System.ComponentModel;

namespace TORVORIA.DataAccess.WCAPI
{
	/// <summary>
	/// This model represents the dictation_x information of
	/// the dictation
	/// </summary>
	public class DictationExModel
	{
		/// <summary>
		/// This property is not nullable, so a payload without dictationid deserializes to 0, while
		/// the nullable members below stay null when their key is absent.
		/// </summary>
		[JsonProperty("dictationid")]
		public long DictationID { get; set; }

		[JsonProperty("islocked")]
		public bool? IsLocked { get; set; }

		[JsonProperty("locktime")]
		public DateTime? LockTime { get; set; }

		[JsonProperty("lockby")]
		public int? LockBy { get; set; }

		[JsonProperty("clinicnote")]
		public string ClinicNote { get; set; }

		[JsonProperty("flag")]
		public string Flag { get; set; }

		[JsonProperty("transcribedtext")]
		public string TranscribedText { get; set; }

		[JsonProperty("worktypeid")]
		public long? WorkTypeID { get; set; }

		[JsonProperty("icd9codes")]
		public string ICD9Codes { get; set; }

		[JsonProperty("billingcodes")]
		public string BillingCodes { get; set; }

		/// <summary>
		/// Typed as string here, whereas DictationModel maps the same workflowroutetoid key to
		/// int?.
		/// </summary>
		[JsonProperty("workflowroutetoid")]
		public string WorkflowRouteToID { get; set; }

		[JsonProperty("interfacejobnumber")]
		public string InterfaceJobNumber { get; set; }

		[JsonProperty("exportdate")]
		public DateTime? ExportDate { get; set; }

		[JsonProperty("customtext1")]
		public string CustomText1 { get; set; }

		[JsonProperty("dictationhash")]
		public string DictationHash { get; set; }

		/// <summary>
		/// With default Newtonsoft settings this attribute has no effect and false is still
		/// written; it changes output only when DefaultValueHandling is set to ignore or populate
		/// defaults.
		/// </summary>
		[DefaultValue(false)]
		[JsonProperty("manuallyrouted")]
		public bool ManuallyRouted { get; set; }

		[JsonProperty("descriptorfile")]
		public string DescriptorFile { get; set; }

		[JsonProperty("attendingprovider")]
		public int? AttendingProvider { get; set; }

		[JsonProperty("jobidphone")]
		public string JobIDPhone { get; set; }

		[JsonProperty("originalfilename")]
		public string OriginalFileName { get; set; }

	}
}
