/*
 * Serializable holder carrying a list of dictation IDs, a one-character action code and an
 * authentication object.
 */
#region System Namespaces
using System;
using System.Collections;
#endregion

namespace TORVORIA.BusinessRules.UI
{
    [Serializable()]
    public class WordManager
    {
        public ArrayList dictationIDList;
        public char action;
        public TORVORIA.BusinessRules.Security.Authentication TORVORIAAuthObject;               
    }
}
