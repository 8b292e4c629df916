/*
 * Fetches the practitioners a user may work with, either as a manager or when changing the
 * provider, only through the data-access layer. Each method refuses to run when the inherited
 * useWebServices flag is set. Otherwise it creates a fresh SystemTables dataset, has the
 * data-access call fill its Practitioner table by name, and returns it.
 */
using System;
using TORVORIA.DataAccess.Security;

namespace TORVORIA.BusinessObjects.Security
{
	public class AccessAuthorizations: BaseClasses.ServicesBase
	{
		public TORVORIA.BusinessObjects.XSD.SystemTables GetPractitionersForManager(int managerID)
		{
			if (this.useWebServices)
				throw new Exception(NO_WEB_SERVICE);

			XSD.SystemTables systemDataSet = new TORVORIA.BusinessObjects.XSD.SystemTables();

			TORVORIA.DataAccess.Security.AccessAuthorizations.GetPractitionersForManager(managerID, systemDataSet, systemDataSet.Practitioner.TableName);

			return systemDataSet;
		}

		public TORVORIA.BusinessObjects.XSD.SystemTables GetPractitionersForChangeProvider(int userID)
		{
			if (this.useWebServices)
				throw new Exception(NO_WEB_SERVICE);

			XSD.SystemTables systemDataSet = new TORVORIA.BusinessObjects.XSD.SystemTables();

			// Passing null as the dictation ID makes this overload the same as the two-argument
			// one called with no dictation.
			TORVORIA.DataAccess.Security.AccessAuthorizations.GetPractitionersForChangeProvider(userID, null, systemDataSet, systemDataSet.Practitioner.TableName);

			return systemDataSet;
		}

		public TORVORIA.BusinessObjects.XSD.SystemTables GetPractitionersForChangeProvider(int userID, long? dictationID)
		{
			if (this.useWebServices)
				throw new Exception(NO_WEB_SERVICE);

			XSD.SystemTables systemDataSet = new TORVORIA.BusinessObjects.XSD.SystemTables();

			TORVORIA.DataAccess.Security.AccessAuthorizations.GetPractitionersForChangeProvider(userID, dictationID, systemDataSet, systemDataSet.Practitioner.TableName);

			return systemDataSet;
		}

	}
}
