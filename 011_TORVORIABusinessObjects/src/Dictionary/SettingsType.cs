/*
 * Holds settings group keys as upper-case strings. SupervisorInbox's value carries the PORTAL_
 * prefix even though its name does not.
 */
using System.Collections.Generic;

namespace TORVORIA.BusinessObjects.Dictionary
{
	public struct SettingsType
	{
		public const string SELNERIOClientSettings = "SELNERIO_CLIENT_SETTINGS";
		public const string PortalSettings = "PORTAL_SETTINGS";
		public const string PortalFileDownloadPath = "PORTAL_FILE_DOWNLOAD_PATH";
        public const string SupervisorInbox = "PORTAL_SUPERVISOR_INBOX";
    }
}
