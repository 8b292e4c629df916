namespace TORVORIA.BusinessRules.ProcessElevation {
    /// <summary>
    /// The TOKEN_ELEVATION structure indicates whether the token is elevated.
    /// </summary>
    internal struct TOKEN_ELEVATION {
        
        /// <summary>
        /// A nonzero value if the token is elevated; otherwise, 0.
        /// </summary>
        public int TokenIsElevated;
    }
}
