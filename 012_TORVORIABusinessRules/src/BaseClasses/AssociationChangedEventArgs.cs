using System;

namespace TORVORIA.BusinessRules.BaseClasses
{
    /// <summary>
    /// Tells the toolbars which dictation is now associated; 0 when the association was cleared.
    /// </summary>
    public class AssociationChangedEventArgs : EventArgs
    {
        private readonly long newDictationID;

        public AssociationChangedEventArgs(long newDictationID)
        {
            this.newDictationID = newDictationID;
        }

        public long NewDictationID
        {
            get { return newDictationID; }
        }
    }
}
