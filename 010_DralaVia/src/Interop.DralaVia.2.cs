namespace DralaVia
{
    using System;
    internal sealed partial class __COMFootPedal_EventProvider : DralaVia.__COMFootPedal_Event, IDisposable
    {
        /// <summary>
        /// Source of connection points, cast from the object passed to the constructor and kept for
        /// the provider's lifetime.
        /// </summary>
        private System.Runtime.InteropServices.ComTypes.IConnectionPointContainer m_ConnectionPointContainer;
        /// <summary>
        /// One sink helper per added handler, in add order; null until the first add and again
        /// after the last matching remove.
        /// </summary>
        private System.Collections.ArrayList m_aEventSinkHelpers;
        /// <summary>
        /// Connection point for the event interface; null means not connected, and each add checks
        /// it to decide whether to call Init.
        /// </summary>
        private System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;
        private void Init()
        {
            System.Runtime.InteropServices.ComTypes.IConnectionPoint pIConnectionPoint = null;
            // This interface ID selects which outgoing interface FindConnectionPoint returns.
            System.Guid tmpGuid = new System.Guid(@"adf372d6-43ae-4ef2-bb0e-7e5fda5ecf47");
            ((System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)(m_ConnectionPointContainer)).FindConnectionPoint(ref tmpGuid, out pIConnectionPoint);
            m_ConnectionPoint = pIConnectionPoint;
            m_aEventSinkHelpers = new System.Collections.ArrayList();
        }
        /// <summary>
        /// Each call subscribes separately: a new sink is advised, so adding the same handler twice
        /// makes two COM connections that need two removes.
        /// </summary>
        public void add_ButtonDown(__COMFootPedal_ButtonDownEventHandler handler)
        {
            // Locks on this instance so that adds, removes and the lazy Init do not interleave
            // across threads.
            System.Threading.Monitor.Enter(this);
            try
            {
                if (m_ConnectionPoint == null)
                {
                    this.Init();
                }
                __COMFootPedal_SinkHelper sinkHelper = new __COMFootPedal_SinkHelper();
                int cookie;
                // Advise hands back a cookie, which is the only way Unadvise can later detach this
                // particular sink.
                m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                sinkHelper.m_ButtonDownDelegate = handler;
                m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }
        /// <summary>
        /// Removes only the first sink whose ButtonDown delegate equals the handler (same target
        /// and method); an unknown handler, or a call before any add, changes nothing.
        /// </summary>
        public void remove_ButtonDown(__COMFootPedal_ButtonDownEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if (m_aEventSinkHelpers != null)
                {
                    int len = m_aEventSinkHelpers.Count;
                    // The count is taken once; this is fine because the loop breaks straight after
                    // the single RemoveAt.
                    for (int i = 0; i < len; i++)
                    {
                        __COMFootPedal_SinkHelper sinkHelper = ((__COMFootPedal_SinkHelper)(m_aEventSinkHelpers[i]));
                        // Sinks added for ButtonUp have a null ButtonDown delegate, so the null
                        // check skips them here.
                        if ((sinkHelper.m_ButtonDownDelegate != null) && ((sinkHelper.m_ButtonDownDelegate.Equals(handler) == true)))
                        {
                            m_aEventSinkHelpers.RemoveAt(i);
                            m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                            // len is the count before removal, so 1 means the list is now empty,
                            // for example one add then one remove; with two adds the connection
                            // point stays live.
                            if (len <= 1)
                            {
                                // Releasing and nulling both fields returns the provider to its
                                // starting state, so the next add runs Init again.
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }
        public void add_ButtonUp(__COMFootPedal_ButtonUpEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if (m_ConnectionPoint == null)
                {
                    this.Init();
                }
                __COMFootPedal_SinkHelper sinkHelper = new __COMFootPedal_SinkHelper();
                int cookie;
                m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                sinkHelper.m_ButtonUpDelegate = handler;
                m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }
        /// <summary>
        /// Mirrors remove_ButtonDown but matches on the ButtonUp delegate; both events share the
        /// sink list and connection point, so emptying it from either side releases the connection.
        /// </summary>
        public void remove_ButtonUp(__COMFootPedal_ButtonUpEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if (m_aEventSinkHelpers != null)
                {
                    int len = m_aEventSinkHelpers.Count;
                    for (int i = 0; i < len; i++)
                    {
                        __COMFootPedal_SinkHelper sinkHelper = ((__COMFootPedal_SinkHelper)(m_aEventSinkHelpers[i]));
                        if ((sinkHelper.m_ButtonUpDelegate != null) && ((sinkHelper.m_ButtonUpDelegate.Equals(handler) == true)))
                        {
                            m_aEventSinkHelpers.RemoveAt(i);
                            m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                            if (len <= 1)
                            {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }
        /// <summary>
        /// Throws InvalidCastException at once if node does not implement
        /// IConnectionPointContainer; no connection is made until the first add.
        /// </summary>
        public __COMFootPedal_EventProvider(object node)
        {
            m_ConnectionPointContainer = (System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)node;
        }
        public void Dispose()
        {
            // Calls Finalize on this instance through reflection, then SuppressFinalize keeps the
            // garbage collector from running finalization for it again.
            typeof(object).GetMethod("Finalize", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(this, null);
            System.GC.SuppressFinalize(this);
        }
    }
}
