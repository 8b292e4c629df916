using System;
using System.Collections;
using System.Diagnostics;

using TORVORIA.BusinessObjects.Entities;

namespace TORVORIA.BusinessRules.Utility
{
	public class ProcessManager
	{
		private string watchedProcess;
		private GenericEntity pidList;
		private Hashtable baseline;

		public ProcessManager(string processToWatch)
		{
			watchedProcess = processToWatch;
			// this list is a stack; the two-week expiration policy
			// ensures that processes that are still running will be
			// pulled out of the stack
			pidList = new GenericEntity("ProcessManager-" + watchedProcess, 1209600);
			baseline = new Hashtable();
		}
		// do this on demand
		public void Baseline()
		{
			Process[] matchingProcs = Process.GetProcessesByName(watchedProcess);
			baseline.Clear();
			foreach(Process proc in matchingProcs)
			{
				try
				{
					baseline.Add(proc.Id, proc.Handle);
				}
				catch{}
			}
		}
		// do this after the process of interest has been executed
		public void AddNewProcesses()
		{
			Process[] matchingProcs = Process.GetProcessesByName(watchedProcess);
			foreach(Process proc in matchingProcs)
			{
				if(!baseline.ContainsKey(proc.Id))
				{
					// add to the stack
					pidList.AddEntity(proc.Id, proc.Handle);
				}
			}
		}
		// this pops each process ID from the stack and kills the process
		public void Purge()
		{
			object id = null;
			object handle = null;
			pidList.Pop(out id, out handle);
			while(id != null)
			{
				try
				{
					Process proc = Process.GetProcessById(Convert.ToInt32(id));
					proc.Kill();
				}
				catch
				{
				}
				// keep popping
				pidList.Pop(out id, out handle);
			}
		}
	}
}
