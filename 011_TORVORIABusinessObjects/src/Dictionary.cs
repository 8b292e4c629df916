/*
 * Holds three string constants for use as lookup keys; the class has no state, so instances carry
 * nothing.
 */
using System.Collections.Generic;

namespace TORVORIA.BusinessObjects {
    public class DictionaryKeys {
        public const string SECURITY_CURRENT_USER = "torvoria_currentUser";
        public const string UI_TRANSCRIBER_INBOX = "torvoria_getTranscriberInbox";
        public const string UI_TRANSCRIBER_REJECTED = "torvoria_getTranscriberRejected";

        public DictionaryKeys() { }
    }
}
