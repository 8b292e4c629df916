/*
 * Three char codes for a template line: 'I' inherit, 'Y' include, 'N' exclude.
 */
namespace TORVORIA.BusinessObjects {
    public struct TemplateLines {
        public const char Inherit = 'I';
        public const char Include = 'Y';
        public const char Exclude = 'N';
    }
}
