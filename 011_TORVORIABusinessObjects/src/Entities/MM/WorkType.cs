/*
 * Pairs a code with its display name in a small value type set by its constructor.
 */
namespace TORVORIA.BusinessObjects.Entities.MM
{
    public struct WorkType
    {
        public string Code;
        public string DisplayName;

        public WorkType(string code, string displayName)
        {
            this.Code = code;
            this.DisplayName = displayName;
        }
    }
}
