/*
 * Five single-char codes: 'N' for None and one letter per named colour.
 */
namespace TORVORIA.BusinessObjects {
    public struct Flags {
        public const char None = 'N';
        public const char Red = 'R';
        public const char Green = 'G';
        public const char Blue = 'B';
        public const char Yellow = 'Y';
    }
}
