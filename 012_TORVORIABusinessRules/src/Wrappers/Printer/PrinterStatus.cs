namespace TORVORIA.BusinessRules.Wrappers.Printer
{
    using System.Linq;
    using System.Drawing.Printing;
    
    
    /// <summary>
    /// An enumeration of Printer Status taken from the WMI Printer Class documentation.
    /// </summary>
    public enum PrinterStatus {
        
        /// <summary>OK</summary>
        OK = 0,
        
        /// <summary>Other</summary>
        Other = 1,
        
        /// <summary>Unknown</summary>
        Unknown = 2,
        
        /// <summary>Idle</summary>
        Idle = 3,
        
        /// <summary>Printing</summary>
        Printing = 4,
        
        /// <summary>Warmup</summary>
        Warmup = 5,
        
        /// <summary>Stopped</summary>
        Stopped = 6,
        
        /// <summary>Degraded</summary>
        Degraded = 7,
        
        /// <summary>Offline</summary>
        Offline = 8,
    }
}
