/*
 * Names dictation property columns as single bits of a 64-bit ulong, so a set of columns combines
 * with | and is tested with &. For example, DictationID | MRN gives 0x4001. The top bit belongs to
 * FacilityID, so every bit position is spoken for. Further columns are therefore defined in
 * DictationPropertiesColumnsEx.
 */
using System;

namespace TORVORIA.BusinessObjects.Structures
{
    [Flags]
	public enum DictationPropertiesColumns: ulong
	{
		None				= 0x0,
		DictationID			= 0x0000_0001,
		PatientVisitID		= 0x0000_0002,
		PractitionerID		= 0x0000_0004,
		TemplateID			= 0x0000_0008,
		LocationID			= 0x0000_0010,
		SplitIndex			= 0x0000_0020,
		PriorLocationID		= 0x0000_0040,
		OfficeID			= 0x0000_0080,
		PatientAge			= 0x0000_1000,
		TranscriptionFileName = 0x0000_2000,
		MRN					= 0x0000_4000,
		PatientName			= 0x0000_8000,
		DocumentText		= 0x0001_0000,
		Notes				= 0x0002_0000,
		ReportType			= 0x0004_0000,
		PatientSex			= 0x0008_0000,
		InterfaceJobNumber	= 0x0010_0000,
		BookmarkA			= 0x0020_0000,
		BookmarkB			= 0x0040_0000,
		BookmarkC			= 0x0080_0000,
		BookmarkD			= 0x0100_0000,
		BookmarkE			= 0x0200_0000,
		BookmarkF			= 0x0400_0000,
		BookmarkG			= 0x0800_0000,
		ProviderInterfaceID = 0x1000_0000,
		LocationName		= 0x2000_0000,
		EncounterID			= 0x4000_0000,
		/// <summary>
		/// From here on the bits run past the int range into the upper half of the ulong.
		/// </summary>
		DepartmentName		= 0x0000_0000_8000_0000u,
		DepartmentID		= 0x0000_0001_0000_0000u,
		ClinicNote			= 0x0000_0002_0000_0000u,
		ICD9				= 0x0000_0004_0000_0000u,
		MT					= 0x0000_0008_0000_0000u,
		Provider			= 0x0000_0010_0000_0000u,
		DOV					= 0x0000_0020_0000_0000u,
		DOB					= 0x0000_0040_0000_0000u,
		DateDictated		= 0x0000_0080_0000_0000u,
		VisitDate			= 0x0000_0100_0000_0000u,
		/// <summary>
		/// Because AdmitDate equals VisitDate, setting either one sets both, and ToString on that
		/// bit may print either name.
		/// </summary>
		AdmitDate			= 0x0000_0100_0000_0000u, // these both maps to the same.
		DateUploaded		= 0x0000_0200_0000_0000u,
		IsVRProvider		= 0x0000_0400_0000_0000u,
		IsVRAudioLoaded		= 0x0000_0800_0000_0000u,
		IsVRTrainingJob		= 0x0000_1000_0000_0000u,

		IsUploading			= 0x0000_2000_0000_0000u,
		CCPhysicianList		= 0x0000_4000_0000_0000u,
		PrimaryCC			= 0x0000_8000_0000_0000u,
		DictationSplits     = 0x0001_0000_0000_0000u,

		TemplateList		= 0x0002_0000_0000_0000u,
		LocationList		= 0x0004_0000_0000_0000u,
		CCList				= 0x0008_0000_0000_0000u,
		WorkType			= 0x0010_0000_0000_0000u,
		WorkTypeKey			= 0x0020_0000_0000_0000u,
		Flag				= 0x0040_0000_0000_0000u,
		AttendingDoctor		= 0x0080_0000_0000_0000u,
		AttendingDoctorList = 0x0100_0000_0000_0000u,
        ProviderOfficeName  = 0x0200_0000_0000_0000u,
        TemplateName        = 0x0400_0000_0000_0000u,
        DischargeDate       = 0x0800_0000_0000_0000u,
        PointOfCare         = 0x1000_0000_0000_0000u,
        RoomNumber          = 0x2000_0000_0000_0000u,
        BedNumber           = 0x4000_0000_0000_0000u,
		FacilityID          = 0x8000_0000_0000_0000u,
		/// <summary>
		/// All sets every bit, so (All &amp; x) == x holds for any x.
		/// </summary>
		All					= 0xFFFF_FFFF_FFFF_FFFFu
	}
}
