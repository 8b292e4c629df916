/*
 * A managed mirror of the Win32 PRINTER_INFO_2 structure, used to marshal printer details for the
 * spooler API. Sequential layout means the field order must match the native structure.
 * CharSet.Auto with LPTStr gives the strings the platform's native character width. As a class, it
 * is marshaled by reference.
 */
using System;
using System.Runtime.InteropServices;

namespace TORVORIA.BusinessRules.Wrappers.Printer
{
	[StructLayout(LayoutKind.Sequential, CharSet = CharSet.Auto)]
		public class PRINTER_INFO_2 
	{ 
		[MarshalAs(UnmanagedType.LPTStr)]
			public string pServerName; 
		[MarshalAs(UnmanagedType.LPTStr)]
			public string pPrinterName; 
		[MarshalAs(UnmanagedType.LPTStr)]
			public string pShareName; 
		[MarshalAs(UnmanagedType.LPTStr)]
			public string pPortName; 
		[MarshalAs(UnmanagedType.LPTStr)]
			public string pDriverName; 
		[MarshalAs(UnmanagedType.LPTStr)]
			public string pComment; 
		[MarshalAs(UnmanagedType.LPTStr)]
			public string pLocation; 
		/// <summary>
		/// pDevMode and pSecurityDescriptor stay raw pointers because their native structures have
		/// variable length.
		/// </summary>
		public IntPtr pDevMode; 
		[MarshalAs(UnmanagedType.LPTStr)]
			public string pSepFile; 
		[MarshalAs(UnmanagedType.LPTStr)]
			public string pPrintProcessor; 
		[MarshalAs(UnmanagedType.LPTStr)]
			public string pDatatype; 
		[MarshalAs(UnmanagedType.LPTStr)]
			public string pParameters; 
		public IntPtr pSecurityDescriptor; 
		public uint Attributes; 
		public uint Priority; 
		public uint DefaultPriority; 
		public uint StartTime; 
		public uint UntilTime; 
		public uint Status; 
		public uint cJobs; 
		public uint AveragePPM; 
	} // class PRINTER_INFO_2 
}
