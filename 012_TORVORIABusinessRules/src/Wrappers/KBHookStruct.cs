namespace TORVORIA.BusinessRules.Wrappers
{
    using System;
    
    
    /// <summary>
    /// An internal structure used for tracking keyboard events.
    /// </summary>
    internal struct KBHookStruct {
        
        /// <summary>
        /// Field order and uint sizes must match the native keyboard hook structure, since it is
        /// read from a pointer.
        /// </summary>
        internal uint vkCode;
        
        internal uint scanCode;
        
        internal uint flags;
        
        internal uint time;
        
        /// <summary>
        /// Pointer-sized, so the struct layout differs between 32-bit and 64-bit processes.
        /// </summary>
        internal System.IntPtr extraInfo;
    }
}
