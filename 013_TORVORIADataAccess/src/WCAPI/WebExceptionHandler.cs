using System;
using System.Net;
using Newtonsoft.Json.Linq;
using System.IO;

namespace TORVORIA.DataAccess.WCAPI
{
	/// <summary>
	/// This class converts any WebException to a normal exception by
	/// extracting the message. WebException is not typically polular 
	/// with end users and is generally for communication/protocol errors
	/// (e.g. 404, etc)
	/// </summary>
	public static class WebExceptionHandler
	{
		// Translates the WebException (Which by nature of the inner workings of
		// the WebRequest object is generally system level messaging) to its
		// inner web response stream. If the respone is a json object with an
		// error message then that message is presented to the user.
		public static Exception HandleMaybeWebException(Exception baseEx)
		{
			if (!(baseEx is WebException))
				return baseEx;

			WebException webEx = (WebException)baseEx;

			string body;
			try
			{
				body = JObject.Parse(new StreamReader(webEx.Response.GetResponseStream()).ReadToEnd()).GetValue("error").ToString();
			}
			catch (Exception)
			{
				return webEx;
			}

			return string.IsNullOrEmpty(body) ? baseEx : new Exception(body);
		}
	}
}
