/*
 * Writes trace entries only while TraceEnabled is set, which is false by default. Entries go
 * either through the write web service or straight to the database, depending on the flag passed
 * to InitializeData.
 */
using System;
using TORVORIA.BusinessObjects.WsClientDataWriteWrapper;
using TORVORIA.BusinessObjects.Dictionary;
using TORVORIA.BusinessObjects.BaseClasses;

namespace TORVORIA.BusinessObjects.Services
{
	public class Tracer : TORVORIA.BusinessObjects.BaseClasses.ServicesBase
	{
        private string className;
        private bool traceEnabled;
        private int userID;

        public Tracer(bool useWebServices, string className, int userID)
        {
            this.className = className;
            this.userID = userID;
            this.InitializeData(useWebServices, "", "");
        }

        public bool TraceEnabled
        {
            get { return this.traceEnabled; }
            set { this.traceEnabled = value; }
        }

        public void Trace(string summary, string functionName)
        {
            if(this.traceEnabled)
            {
                string caller = System.AppDomain.CurrentDomain.FriendlyName;
                // The stored name takes the form domain:class::function, for example
                // "App.exe:Orders::Save" for app domain App.exe and class name Orders.
                functionName = caller + ":" + this.className + "::" + functionName;
                if(this.useWebServices)
                {
                    this.dataWriteService.AddTraceLog(userID, summary, functionName);
                }
                else
                {
                    TORVORIA.DataAccess.ClientWriteAccess.AddTraceLog(this.userID, summary, functionName);
                }
            }
        }

	}
}
