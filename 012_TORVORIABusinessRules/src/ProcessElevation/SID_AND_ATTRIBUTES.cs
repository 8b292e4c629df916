using System;
namespace TORVORIA.BusinessRules.ProcessElevation {
    /// <summary>
    /// The SID_AND_ATTRIBUTES structure represents a security identifier (SID) and its attributes.
    /// SIDs are used to uniquely identify users or groups.
    /// </summary>
    internal struct SID_AND_ATTRIBUTES {
        
        /// <summary>
        /// A pointer to a SID structure.
        /// </summary>
        public System.IntPtr Sid;
        
        /// <summary>
        /// Specifies attributes of the SID. This value contains up to 32 one-bit flags. Its meaning depends on
        /// the definition and use of the SID. For more information, see Attributes. (e.g. SE_GROUP_MANDATORY,
        /// SE_GROUP_USE_FOR_DENY_ONLY etc.)
        /// </summary>
        public uint Attributes;
    }
}
