/*
 * Connects .NET handlers to a COM object's pedal button events through the standard
 * connection-point pattern. The first add call looks up the connection point; each added handler
 * then gets its own sink helper, registered with Advise and kept in a list with its cookie. Remove
 * calls look for the first helper holding an equal delegate, unregister it, and release the
 * connection point once the last helper is gone, so a later add starts over. All of this shared
 * state is changed only under a lock on the instance.
 */
namespace VelviRio
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.ComTypes;
    using System.Reflection;
    using System.Collections;

    internal sealed partial class __USBFootPedal_EventProvider : __USBFootPedal_Event, IDisposable
    {
        /// <summary>
        /// Set by the constructor and never replaced; Init asks it for the connection point each
        /// time the list starts from empty.
        /// </summary>
        private IConnectionPointContainer m_ConnectionPointContainer;
        /// <summary>
        /// Holds one sink helper per added handler, even when the same handler is added twice; null
        /// before the first add and after the last remove.
        /// </summary>
        private ArrayList m_aEventSinkHelpers;
        private IConnectionPoint m_ConnectionPoint;

        private void Init()
        {
            IConnectionPoint cpoint = null;
            Guid guid = new Guid("4B6E243C-3684-4B9B-86FF-9A282CA0A06E");
            // The GUID names the event interface to look up; the connection point found here
            // serves both ButtonDown and ButtonUp handlers.
            this.m_ConnectionPointContainer.FindConnectionPoint(ref guid, out cpoint);
            this.m_ConnectionPoint = cpoint;
            this.m_aEventSinkHelpers = new ArrayList();
        }

        public void add_ButtonDown(__USBFootPedal_ButtonDownEventHandler handler)
        {
            lock (this)
            {
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                __USBFootPedal_SinkHelper helper = new __USBFootPedal_SinkHelper();
                // Advise writes the registration cookie into the helper, and the matching remove
                // method later passes it to Unadvise.
                this.m_ConnectionPoint.Advise(helper, out helper.m_dwCookie);
                helper.m_ButtonDownDelegate = handler;
                this.m_aEventSinkHelpers.Add(helper);
            }
        }

        public void add_ButtonUp(__USBFootPedal_ButtonUpEventHandler handler)
        {
            lock (this)
            {
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                __USBFootPedal_SinkHelper helper = new __USBFootPedal_SinkHelper();
                this.m_ConnectionPoint.Advise(helper, out helper.m_dwCookie);
                helper.m_ButtonUpDelegate = handler;
                this.m_aEventSinkHelpers.Add(helper);
            }
        }

        public void remove_ButtonDown(__USBFootPedal_ButtonDownEventHandler handler)
        {
            lock (this)
            {
                if (this.m_aEventSinkHelpers != null)
                {
                    // The count is read before RemoveAt, so a value of 1 means the matched helper
                    // was the only one left.
                    int num2 = this.m_aEventSinkHelpers.Count;
                    for (int i = 0; i < num2; i++)
                    {
                        __USBFootPedal_SinkHelper helper = (__USBFootPedal_SinkHelper) this.m_aEventSinkHelpers[i];
                        // Only the first matching helper is removed, so a handler added twice
                        // needs two removes; if nothing matches, the call does nothing.
                        if ((helper.m_ButtonDownDelegate != null) && ((bool) helper.m_ButtonDownDelegate.Equals(handler)))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(i);
                            this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            // For example, with two handlers added, the first remove sees 2 and
                            // keeps the connection; the second sees 1 and releases it.
                            if (num2 == 1)
                            {
                                Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            return;
                        }
                    }
                }
            }
        }

        public void remove_ButtonUp(__USBFootPedal_ButtonUpEventHandler handler)
        {
            lock (this)
            {
                if (this.m_aEventSinkHelpers != null)
                {
                    int num2 = this.m_aEventSinkHelpers.Count;
                    for (int i = 0; i < num2; i++)
                    {
                        __USBFootPedal_SinkHelper helper = (__USBFootPedal_SinkHelper) this.m_aEventSinkHelpers[i];
                        if ((helper.m_ButtonUpDelegate != null) && ((bool) helper.m_ButtonUpDelegate.Equals(handler)))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(i);
                            this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            if (num2 == 1)
                            {
                                Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            return;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// The object must implement IConnectionPointContainer, or this cast throws
        /// InvalidCastException.
        /// </summary>
        public __USBFootPedal_EventProvider(object pContainer)
        {
            this.m_ConnectionPointContainer = (IConnectionPointContainer) pContainer;
        }

        public void Dispose()
        {
            // Calls Finalize through reflection on this instance, then stops the runtime from
            // finalizing it again.
            typeof(object).GetMethod("Finalize", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(this, null);
            GC.SuppressFinalize(this);
        }
    }
}
