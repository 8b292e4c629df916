using System;
using System.Collections.Generic;
using System.Configuration;
using System.Data;
using System.IO;
using System.Net.Sockets;
using System.Runtime.Serialization.Formatters.Binary;
using System.Text;
using log4net;
using TORVORIA.BusinessObjects.Dictionary;

namespace TORVORIA.BusinessObjects
{
	/// <summary>
	/// Helpers shared by the business objects and the clients: the web service addresses from the
	/// configuration, the connection state, the shared logger, and the key, decryption and format
	/// helpers. The key and decryption members are those of TORVORIA.DataAccess.Utility.
	/// SetWebserviceUrl stands in Utility.Services.cs.
	/// </summary>
	public static partial class Utility
	{
		#region Declarations

		/// <summary>
		/// The owners of the server the program talks to; TORVORIALogger works it out from the
		/// service URL and PoolManager from the OwnerName setting.
		/// </summary>
		public enum OwnerNames
		{
			FenreRo,
			Velretra,
			EvleNor,
			Solvator,
			WC,
			Memorial
		}

		private const string DEFAULT_WEBSERVICES_URL = "https://secure.fenrero.example/TORVORIA.Web.Services/";
		private const int CONNECTION_CHECK_INTERVAL = 10000;
		private const int CONNECTION_TIMEOUT = 3000;

		private static readonly ILog log = LogManager.GetLogger(typeof(Utility));
		private static bool? connectedToServer = null;
		private static bool lastConnected = true;
		private static DateTime lastConnectionCheck = DateTime.MinValue;

		#endregion

		#region Properties

		public static ILog Log
		{
			get { return log; }
		}

		/// <summary>
		/// The base address of the web services (WebServiceURL), ending with a slash; the .asmx
		/// names are added after it.
		/// </summary>
		public static string WebServicesUrl
		{
			get
			{
				string url = ConfigurationManager.AppSettings["WebServiceURL"];
				return string.IsNullOrEmpty(url) ? DEFAULT_WEBSERVICES_URL : url;
			}
		}

		/// <summary>
		/// The full address of the old TORVORIAServices.asmx (OldWebServiceURL, else under
		/// WebServicesUrl).
		/// </summary>
		public static string OldWebServicesUrl
		{
			get
			{
				string url = ConfigurationManager.AppSettings["OldWebServiceURL"];
				return string.IsNullOrEmpty(url) ? WebServicesUrl + "TORVORIAServices.asmx" : url;
			}
		}

		/// <summary>
		/// The base address of the server services (AppServiceURL, else WebServicesUrl).
		/// </summary>
		public static string AppServicesUrl
		{
			get
			{
				string url = ConfigurationManager.AppSettings["AppServiceURL"];
				return string.IsNullOrEmpty(url) ? WebServicesUrl : url;
			}
		}

		/// <summary>
		/// The WebServerDomainName setting; null when it is not set.
		/// </summary>
		public static string WebServerDomainName
		{
			get
			{
				string name = ConfigurationManager.AppSettings["WebServerDomainName"];
				return string.IsNullOrEmpty(name) ? null : name;
			}
		}

		/// <summary>
		/// The AppEnvironment setting (LOCAL, DEV, TEST, PRODUCTION).
		/// </summary>
		public static AppEnvironment CurrentEnvironment
		{
			get
			{
				string env = ConfigurationManager.AppSettings["AppEnvironment"];
				if (string.IsNullOrEmpty(env))
					return AppEnvironment.Unknown;
				switch (env.Trim().ToUpper())
				{
					case "LOCAL": return AppEnvironment.Local;
					case "DEV":
					case "DEVELOPMENT": return AppEnvironment.Development;
					case "TEST": return AppEnvironment.Test;
					case "PRODUCTION": return AppEnvironment.Production;
					default: return AppEnvironment.Unknown;
				}
			}
		}

		/// <summary>
		/// Whether the web services server answers: its host and port are tried at most every ten
		/// seconds. A value set here holds from then on (the debug connect/disconnect menu).
		/// </summary>
		public static bool ConnectedToServer
		{
			get
			{
				if (connectedToServer.HasValue)
					return connectedToServer.Value;
				if (DateTime.Now.Subtract(lastConnectionCheck).TotalMilliseconds >= CONNECTION_CHECK_INTERVAL)
				{
					lastConnected = CanConnect(WebServicesUrl);
					lastConnectionCheck = DateTime.Now;
				}
				return lastConnected;
			}
			set { connectedToServer = value; }
		}

		public static string encKey
		{
			get { return TORVORIA.DataAccess.Utility.encKey; }
		}

		public static string encIV
		{
			get { return TORVORIA.DataAccess.Utility.encIV; }
		}

		#endregion

		#region Methods

		public static byte[] DecryptData(byte[] input)
		{
			return TORVORIA.DataAccess.Utility.DecryptData(input);
		}

		public static void DecryptDataSet(ref DataSet ds)
		{
			TORVORIA.DataAccess.Utility.DecryptDataSet(ref ds);
		}

		public static byte[] Serialize(object inputTable)
		{
			using (MemoryStream ms = new MemoryStream())
			{
				new BinaryFormatter().Serialize(ms, inputTable);
				return ms.ToArray();
			}
		}

		public static byte[] GetByteArray(string value)
		{
			return Encoding.UTF8.GetBytes(value);
		}

		/// <summary>
		/// A duration such as "500ms", "30s", "2m" or "1h" in milliseconds; a bare number is
		/// taken as milliseconds.
		/// </summary>
		public static int GetMilliseconds(string duration)
		{
			string d = duration.Trim().ToLower();
			if (d.EndsWith("ms"))
				return Convert.ToInt32(d.Substring(0, d.Length - 2));
			if (d.EndsWith("s"))
				return Convert.ToInt32(d.Substring(0, d.Length - 1)) * 1000;
			if (d.EndsWith("m"))
				return Convert.ToInt32(d.Substring(0, d.Length - 1)) * 60000;
			if (d.EndsWith("h"))
				return Convert.ToInt32(d.Substring(0, d.Length - 1)) * 3600000;
			return Convert.ToInt32(d);
		}

		/// <summary>
		/// Writes a phone number as "(555) 010-0000", with " Ext. " and the digits after the
		/// tenth; a leading 1 before ten digits is dropped. Other lengths come back as given.
		/// </summary>
		public static string FormatPhoneNumber(string number)
		{
			if (string.IsNullOrEmpty(number))
				return "";
			StringBuilder digits = new StringBuilder();
			foreach (char c in number)
				if (char.IsDigit(c))
					digits.Append(c);
			string n = digits.ToString();
			if (n.Length == 11 && n[0] == '1')
				n = n.Substring(1);
			if (n.Length < 10)
				return number;
			string formatted = "(" + n.Substring(0, 3) + ") " + n.Substring(3, 3) + "-" + n.Substring(6, 4);
			if (n.Length > 10)
				formatted += " Ext. " + n.Substring(10);
			return formatted;
		}

		/// <summary>
		/// A stored or typed phone number in the form FormatPhoneNumber writes; "" for none or for
		/// the empty mask "() -".
		/// </summary>
		public static string ParsePhoneNumber(string number)
		{
			if (string.IsNullOrEmpty(number) || number.Trim() == "() -")
				return "";
			return FormatPhoneNumber(number.Trim());
		}

		/// <summary>
		/// Expands the %NAME% environment variables in the path.
		/// </summary>
		public static void ReplaceEnvironmentVariable(ref string path)
		{
			path = Environment.ExpandEnvironmentVariables(path);
		}

		/// <summary>
		/// Splits one CSV line into its fields; a field in double quotes may hold commas, and ""
		/// inside it stands for one quote.
		/// </summary>
		public static string[] SplitCSVStr(string csv)
		{
			List<string> fields = new List<string>();
			StringBuilder field = new StringBuilder();
			bool quoted = false;
			for (int i = 0; i < csv.Length; i++)
			{
				char c = csv[i];
				if (quoted)
				{
					if (c == '"' && i + 1 < csv.Length && csv[i + 1] == '"')
					{
						field.Append('"');
						i++;
					}
					else if (c == '"')
						quoted = false;
					else
						field.Append(c);
				}
				else if (c == '"')
					quoted = true;
				else if (c == ',')
				{
					fields.Add(field.ToString());
					field.Length = 0;
				}
				else
					field.Append(c);
			}
			fields.Add(field.ToString());
			return fields.ToArray();
		}

		private static bool CanConnect(string url)
		{
			try
			{
				Uri uri = new Uri(url);
				using (TcpClient client = new TcpClient())
				{
					IAsyncResult result = client.BeginConnect(uri.Host, uri.Port, null, null);
					bool connected = result.AsyncWaitHandle.WaitOne(CONNECTION_TIMEOUT) && client.Connected;
					if (connected)
						client.EndConnect(result);
					return connected;
				}
			}
			catch (Exception ex)
			{
				log.Debug("Utility::CanConnect -> " + url, ex);
				return false;
			}
		}

		#endregion
	}
}
