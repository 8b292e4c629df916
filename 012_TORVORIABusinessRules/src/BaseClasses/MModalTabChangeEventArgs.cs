using System;

namespace TORVORIA.BusinessRules.BaseClasses
{
    /// <summary>
    /// Raised when the VR editor changes tabs: ShowCut is true on the tab last cut from the job,
    /// where the cut can be undone.
    /// </summary>
    public class MModalTabChangeEventArgs : EventArgs
    {
        private readonly bool showCut;

        public MModalTabChangeEventArgs(bool showCut)
        {
            this.showCut = showCut;
        }

        public bool ShowCut
        {
            get { return showCut; }
        }
    }
}
