/*
 * Carries one document template's ID, name, model and work type code as public fields. A default
 * value has ID 0 and null strings.
 */
namespace TORVORIA.BusinessObjects.Entities.MM
{
	public struct MMDocumentTemplate
	{
		public int		DocumentTemplateID;
		public string	TemplateName;
		public string	DocumentModel;
		public string	WorkTypeCode;
	}
}
