/*
 * Numbers a thread's run state: Stopped, Starting, Running and Stopping, with Stopped as the
 * default 0.
 */
using System.Collections.Generic;

namespace TORVORIA.BusinessObjects.Dictionary
{
	public enum ThreadStatusStates
	{
		Stopped = 0,
		Starting = 1,
		Running = 2,
		Stopping = 3
	}
}
