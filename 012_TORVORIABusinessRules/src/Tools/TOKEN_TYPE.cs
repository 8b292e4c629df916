namespace TORVORIA.BusinessRules.Tools {
    /// <summary>
    /// The TOKEN_TYPE enumeration contains values that differentiate between a primary token and an impersonation token.
    /// </summary>
    internal enum TOKEN_TYPE : int {
        
        /// <summary>
        /// Indicates a primary token.
        /// </summary>
        TokenPrimary = 1,
        
        /// <summary>
        /// Indicates an impersonation token.
        /// </summary>
        TokenImpersonation = 2,
    }
}
