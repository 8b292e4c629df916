/*
 * Deletes files queued by QueueForDelete, one per call of CoreLogic, on a ServerManagerThreadBase
 * worker set here to sleep one second between passes.
 */
using System;
using System.Collections;
using System.IO;

using TORVORIA.BusinessRules.BaseClasses;

namespace TORVORIA.BusinessRules.Tools
{
	public class FileDeleter:ServerManagerThreadBase
	{
		#region Class Variables
		private Queue deleteList;
		#endregion

		#region Ctor
		public FileDeleter():base()
		{
			SleepSeconds = 1;
			deleteList = new Queue();
		}
		#endregion

		#region Public Methods
		public void QueueForDelete(string fileName)
		{
			deleteList.Enqueue(fileName);
		}
		#endregion

		#region Base Overrides
		protected override void CoreLogic()
		{
			try
			{
				if(deleteList.Count > 0)
				{
					// Peek comes before Dequeue, so a file whose delete throws stays at the head
					// and is tried again on the next pass, holding back every file queued behind
					// it.
					File.Delete((string)deleteList.Peek());	
					deleteList.Dequeue();
				}
			}
			catch(Exception e)
			{
				log.Info(e);
			}
		}
		#endregion
	}
}
