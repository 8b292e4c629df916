namespace TORVORIA.BusinessRules.ProcessElevation {
    /// <summary>
    /// The TOKEN_MANDATORY_LABEL structure specifies the mandatory integrity level for the token.
    /// </summary>
    internal struct TOKEN_MANDATORY_LABEL {
        
        /// <summary>
        /// A SID_AND_ATTRIBUTES structure that specifies the mandatory integrity level SID and its
        /// associated attributes.
        /// </summary>
        public SID_AND_ATTRIBUTES Label;
    }
}
