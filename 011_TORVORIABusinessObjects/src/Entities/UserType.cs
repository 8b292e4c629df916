/*
 * Distinguishes care providers (0) from medical transcribers (1).
 */
namespace TORVORIA.BusinessObjects.Entities
{
	public enum UserType
	{
		CareProvider = 0, MedicalTranscriber
	}
}
