namespace TORVORIA.BusinessRules.ProcessElevation {
    /// <summary>
    /// The TOKEN_ELEVATION_TYPE enumeration indicates the elevation type of token being queried by the GetTokenInformation
    /// function. The TOKEN_ELEVATION structure contains the elevation type information.
    /// </summary>
    internal enum TOKEN_ELEVATION_TYPE : int {
        
        /// <summary>
        /// A default token, which is used when User Account Control (UAC) is disabled, or the user
        /// is the built-in Administrator account or a local system account. An application that
        /// is started with a default token is not eligible for UAC elevation prompting, so the system
        /// does not attempt to elevate.
        /// </summary>
        TokenElevationTypeDefault = 1,
        
        /// <summary>
        /// A full token with no privileges removed or disabled, which is used when User Account
        /// Control (UAC) is enabled and an elevated application is started. This also is known as
        /// the elevated token.
        /// </summary>
        TokenElevationTypeFull = 2,
        
        /// <summary>
        /// A limited token with the primary administrator's SID removed and with administrative
        /// groups disabled, which is used when User Account Control (UAC) is enabled and a normal
        /// application is started. This is also known as the filtered token.
        /// </summary>
        TokenElevationTypeLimited = 3,
    }
}
