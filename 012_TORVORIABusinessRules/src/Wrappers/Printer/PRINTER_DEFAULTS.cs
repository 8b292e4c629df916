using System;
using System.Drawing.Printing;
using TORVORIA.BusinessObjects;
namespace TORVORIA.BusinessRules.Wrappers.Printer {
    /// <summary>
    /// An internal structure used for querying potential parameters of a printer from win32 Method OpenPrinter.
    /// </summary>
    internal struct PRINTER_DEFAULTS {
        
        /// <summary>
        /// Pointers stay IntPtr so that zero can be passed for unused members.
        /// </summary>
        public System.IntPtr pDatatype;
        
        public System.IntPtr pDevMode;
        
        /// <summary>
        /// Access rights requested from OpenPrinter, as a bit mask.
        /// </summary>
        public int DesiredAccess;
    }
}
