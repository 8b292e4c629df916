/*
 * Wraps printer queries on Windows: reading and changing the default printer, paper sources
 * through System.Drawing.Printing, and a list of installed printers read from WMI's Win32_Printer
 * class. GetList builds one PrinterManager for each WMI object and fills its public fields by
 * reflection, reading the WMI property whose name equals the field name and converting it with
 * ConvertValue. A field that fails is logged and keeps its default, so one bad property never
 * drops a printer from the list.
 */
using System;
using System.Data.SqlClient;
using System.Drawing.Printing;
using System.Collections.Generic;
using System.Management;
using System.Reflection;


namespace TORVORIA.BusinessRules.Wrappers.Printer
{
	public class PrinterManager : TORVORIA.BusinessRules.BaseClasses.WrappersBase
	{
		#region Class Variables

		/// <summary>
		/// GetList looks these public fields up by name, so each name must match a Win32_Printer
		/// property; a field without a matching property fails in GetList's loop and is logged.
		/// </summary>
		public string DriverName;
		public string Location;
		public string Name;
		public bool Network;
		public string PortName;
		public string ServerName;
		public bool Shared;
		public PrinterStatus Status;
		public bool WorkOffline;
		public PrinterAvailability Availability;
		#endregion

		#region Ctor
		public PrinterManager()
		{
		}
		#endregion

		#region Managements Methods


		/// <summary>
		/// A new PrinterSettings starts on the default printer, so its PrinterName is that
		/// printer's name; an empty string is returned if reading it throws.
		/// </summary>
		public static string GetDefaultPrinter()
		{
			PrinterSettings settings = new PrinterSettings();
			try 
			{
				return settings.PrinterName;
			}
			catch
			{
				return "";
			}
		}

		public static bool SetAsDefaultPrinter( string strPrinterName )
		{ 
			int returnCode;
			try 
			{
				// The name is placed inside a single-quoted WMI object path, where backslashes and
				// quotes need escaping; for example \\srv\lp becomes \\\\srv\\lp.
				string escapedName = strPrinterName.Replace("\\", "\\\\").Replace("'", "\\'");
				using ( ManagementObject printer = new ManagementObject("win32_printer.DeviceId='" + escapedName + "'"))
				{
					// ReturnValue comes back boxed as uint, so it is unboxed as uint before the
					// cast to int.
					returnCode = (int)(uint)printer.InvokeMethod("SetDefaultPrinter", null, null).Properties["ReturnValue"].Value;
				}
			}
			catch
			{
				returnCode = 99;
			}
			// Only an exception sets 99, so every value that WMI returns, including a nonzero
			// code, gives true.
			if ( returnCode != 99 )
				return true;
			else
				return false;
		}

		public static PrinterSettings.PaperSourceCollection GetPaperSources(string printerName)
		{
			PrinterSettings printerSettings = new PrinterSettings();
			// Assigning the name retargets the settings, so PaperSources lists that printer's
			// trays.
			printerSettings.PrinterName = printerName;
			return printerSettings.PaperSources;
		}

		public static void SetPaperSource(PaperSource source)
		{
			PrinterSettings ps = new PrinterSettings();
			ps.DefaultPageSettings.PaperSource = source;
		}

		/// <summary>
		/// Reads the paper source from the default page settings of the default printer.
		/// </summary>
		public static PaperSource GetDefaultPaperSource()
		{
			PrinterSettings ps = new PrinterSettings();
			return ps.DefaultPageSettings.PaperSource;
		}

		#endregion

		#region Public Methods
		/// <summary>
		/// Returns a list of Printer Manager objects.
		/// </summary>
		/// <returns>List Printer Manager objects.</returns>
		public static List<PrinterManager> GetList() 
		{
            string query = "Select * From Win32_Printer";
            log.Debug("Getting pritner list");
			ManagementObjectSearcher objSearcher = new ManagementObjectSearcher(query);
            log.Debug("Initialized searcher");
			ManagementObjectCollection printers = objSearcher.Get();
            log.Debug("Executed search");
			List<PrinterManager> List = new List<PrinterManager>(printers.Count);
            log.Debug("Initialized arrraylist.");
            log.Debug("Adding printers to arraylist");
            int count = 0;
			foreach (ManagementObject printer in printers) 
			{
				PrinterManager px = new PrinterManager();

				// GetFields with no flags returns the public fields, inherited ones included, and
				// each of them is looked up on the WMI object.
				foreach (FieldInfo field in typeof(PrinterManager).GetFields()) 
				{
                    try
                    {
                        log.Debug("Getting field info: " + field.Name);
                        log.Debug(" field type: " + field.FieldType.Name + " for object: " + count.ToString());
                        field.SetValue(px, ConvertValue(printer[field.Name], field.FieldType));
                    }
                    catch (Exception e)
                    {
                        log.Error("Error converting field", e);
                    }
				}
				
                log.Debug("Done building entry for object: " + count++ );
				List.Add(px);
			}

            log.Debug("list compiled");
			return List;
		}
		#endregion

		#region Conversion Methods
		/// <summary>
		/// Converts a WMI value to a field type. A CIM datetime string becomes a DateTime, integer
		/// and string types are converted directly, and the two enums go through Enum.Parse, which
		/// accepts a name or a numeric string and falls back to OK or Unknown. A null value, or any
		/// type not listed here, gives null.
		/// </summary>
		private static object ConvertValue(object value, global::System.Type type) 
		{

			if (value != null)
			{
				if (type == typeof(DateTime)) 
				{
					var X = value.ToString();
					// A CIM datetime carries fractional seconds and an offset after the dot, so
					// only the 14 digits before it are parsed; a value with no dot makes IndexOf
					// return -1 and Substring throw.
					X = X.Substring(0, X.IndexOf("."));
					return DateTime.ParseExact(X, "yyyyMMddHHmmss", null);
				}
				if (type == typeof(Int64)) return Convert.ToInt64(value);
				if (type == typeof(Int32)) return Convert.ToInt32(value);
				if (type == typeof(Int16)) return Convert.ToInt16(value);
				if (type == typeof(string))return value.ToString();

				if (type == typeof(PrinterStatus))
				{
					try
					{
						return (PrinterStatus) Enum.Parse(typeof(PrinterStatus), value.ToString()); 
					}
					catch (Exception ex)
					{
						log.Warn("Enumeration error on PrinterStatus for value: " + value.ToString() , ex);
						return PrinterStatus.OK;
					}
				}
				
				if (type == typeof(PrinterAvailability))
				{
					try
					{
						return (PrinterAvailability) Enum.Parse(typeof(PrinterAvailability), value.ToString()); 
					}
					catch (Exception ex)
					{
						log.Warn("Enumeration error on PrinterStatus for value: " + value.ToString() , ex);
						return PrinterAvailability.Unknown;
					}
				}
				
				
			}

			return null;
		} 
		#endregion
	}
}
