namespace TORVORIA.BusinessRules.ServerManagers
{
    /// <summary>
    /// An enumeration of Subdirectory format items with base HL7 codes.
    /// </summary>
    public enum SubDirFormatItems {
        
        /// <summary>DictatedDateTime</summary>
        DT = 0,
        
        /// <summary>OriginatingInstitutionId</summary>
        OID = 1,
        
        /// <summary>OriginatingInstitutionName</summary>
        ONM = 2,
    }
}
