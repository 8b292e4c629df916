namespace TORVORIA.BusinessRules.Security
{
    using TORVORIA.BusinessObjects;
    
    
    /// <summary>
    /// An enumeration of the dictation rights that can be granted by a phone access code.
    /// </summary>
    /// <remarks>
    /// ReviewDictation = 2
    /// CreateDictation = 1
    /// EditDictation = 4
    /// </remarks>
    public enum PhoneAccessCodes {
        
        /// <summary>CREATE_DICTATION</summary>
        CREATE_DICTATION = 1,
        
        /// <summary>REVIEW_DICTATION</summary>
        REVIEW_DICTATION = 2,
        
        /// <summary>EDIT_DICTATION</summary>
        EDIT_DICTATION = 4,
    }
}
