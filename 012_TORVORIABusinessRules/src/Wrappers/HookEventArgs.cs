using System;
using System.Windows.Forms;

namespace TORVORIA.BusinessRules.Wrappers
{
    /// <summary>
    /// A key released anywhere in Windows, with the modifier keys held at that moment.
    /// </summary>
    public class HookEventArgs : EventArgs
    {
        private readonly Keys key;
        private readonly bool control;
        private readonly bool alt;
        private readonly bool shift;

        public HookEventArgs(Keys key, bool control, bool alt, bool shift)
        {
            this.key = key;
            this.control = control;
            this.alt = alt;
            this.shift = shift;
        }

        public Keys Key { get { return key; } }
        public bool Control { get { return control; } }
        public bool Alt { get { return alt; } }
        public bool Shift { get { return shift; } }
    }
}
