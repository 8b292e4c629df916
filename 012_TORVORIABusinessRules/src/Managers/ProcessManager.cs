/*
 * Tracks processes of one name: Baseline snapshots the IDs already running, AddNewProcesses
 * records any started since then into pidList, and Purge pops each recorded ID and kills it, so
 * the calls belong in that order.
 */
using System.Collections;
using System.Diagnostics;
using TORVORIA.BusinessObjects.Entities;
using TORVORIA.BusinessObjects.XSD;

namespace TORVORIA.BusinessRules.Managers
{
	public class ProcessManager
	{
		private string watchedProcess;
		private GenericEntity pidList;
		private Hashtable baseline;

		public ProcessManager(string processToWatch)
		{
			watchedProcess = processToWatch;
			pidList = new GenericEntity("ProcessManager-" + watchedProcess, 1209600);
			baseline = new Hashtable();			//Time to live = 2 weeks = 1,209,600 seconds
		}

		public void Baseline()
		{
			Process[] processes = Process.GetProcessesByName(watchedProcess);

			baseline.Clear();
			foreach(Process p in processes)
			{
				try
				{
					// A process whose Handle can't be read is left out of the baseline, so
					// AddNewProcesses will later treat it as new.
					baseline.Add(p.Id, p.Handle);
				}
				catch {}
			}
		}

		public void AddNewProcesses()
		{
			Process[] processes = Process.GetProcessesByName(watchedProcess);

			foreach(Process p in processes)
			{
				if(!baseline.ContainsKey(p.Id))
				{
					pidList.AddEntity(p.Id, p.Handle);
				}
			}
		}

		public void Purge()
		{
			object id, handle;

			pidList.Pop(out id, out handle);
			// The loop ends when Pop leaves id null. Processes that have already exited or can't
			// be killed are skipped.
			while(id != null)
			{
				try
				{
					Process p = Process.GetProcessById((int) id);
					p.Kill();
				}
				catch {}
				pidList.Pop(out id, out handle);
			}
		}
	}
}
