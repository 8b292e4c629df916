/*
 * Two char codes marking an ID as a user or practitioner ID.
 */
namespace TORVORIA.BusinessObjects {
    public struct IdType {
        public const char UserID = 'U';
        public const char PractitionerID = 'P';
    }
}
