/*
 * Bridges .NET event subscription to COM connection points for a foot pedal. Each added ButtonDown
 * or ButtonUp handler gets its own sink helper, which is advised on the connection point, and the
 * returned cookie is kept so that sink can be unadvised later. The connection point is looked up
 * lazily on the first add and released when the last sink is removed, after which the next add
 * looks it up again. Add and remove calls lock on the instance.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;
using System.Security.Permissions;
using System.Collections;


namespace DalsaVo {
	internal sealed partial class __Footpedal_EventProvider : __Footpedal_Event, IDisposable  {
		/// <summary>
		/// Set once by the constructor; Init queries it for the connection point.
		/// </summary>
		private IConnectionPointContainer m_ConnectionPointContainer;
		private ArrayList m_aEventSinkHelpers;
		private IConnectionPoint m_ConnectionPoint;

		private void Init()  {
			IConnectionPoint tmp = null;
			// Interface ID passed to FindConnectionPoint; the sink list is recreated together with
			// the connection point.
			Guid tmp2 = new Guid(new byte[]{ (byte) 0x71, (byte) 0x4A, (byte) 0x5E, (byte) 0x8E, (byte) 0x8F, (byte) 0x95, (byte) 0x50, (byte) 0x48, (byte) 0x8C, (byte) 0x6, (byte) 0x6F, (byte) 0x90, (byte) 0x10, (byte) 0xE8, (byte) 0x5A, (byte) 0x73 });
			m_ConnectionPointContainer.FindConnectionPoint(ref tmp2, out tmp);
			this.m_ConnectionPoint = (IConnectionPoint)tmp;
			this.m_aEventSinkHelpers = new ArrayList();
		}

		public  void add_ButtonDown(__Footpedal_ButtonDownEventHandler value)  {
			lock(this) {			
				if (m_ConnectionPoint == null) Init();
				
				__Footpedal_SinkHelper tmpEventSink = new __Footpedal_SinkHelper();
				int tmpCookie = 0;
				// The cookie returned by Advise is the only key Unadvise accepts, so it is stored
				// on the sink. Adding the same delegate twice advises two separate sinks.
				m_ConnectionPoint.Advise(tmpEventSink, out tmpCookie);
				tmpEventSink.m_dwCookie = tmpCookie;
				tmpEventSink.m_ButtonDownDelegate = value;
				m_aEventSinkHelpers.Add(tmpEventSink);
			}
		}

		public  void remove_ButtonDown(__Footpedal_ButtonDownEventHandler value)  {
			lock(this) {

				if (m_aEventSinkHelpers == null) return; 
				int len = m_aEventSinkHelpers.Count;
				
				
				for (int i=0; i<len; i++) {					
					__Footpedal_SinkHelper tmp = (__Footpedal_SinkHelper)m_aEventSinkHelpers[i];
					// Delegate equality compares target and method, and only the first matching
					// sink is removed.
					if (tmp.m_ButtonDownDelegate != null && tmp.m_ButtonDownDelegate.Equals(value)) {
						m_aEventSinkHelpers.RemoveAt(i);
						m_ConnectionPoint.Unadvise(tmp.m_dwCookie);

						// len was read before RemoveAt, so 1 means the list has just become empty.
						// Nulling both fields makes the next add call Init again.
						if (len == 1) {
							Marshal.ReleaseComObject(m_ConnectionPoint);
							m_ConnectionPoint = null;
							m_aEventSinkHelpers = null;
						}				
						break;
					}
				}
			}
		}

		public  void add_ButtonUp(__Footpedal_ButtonUpEventHandler value)  {
			lock(this) {			
				if (m_ConnectionPoint == null) Init();
				
				__Footpedal_SinkHelper tmpEventSink = new __Footpedal_SinkHelper();
				int tmpCookie = 0;
				m_ConnectionPoint.Advise(tmpEventSink, out tmpCookie);
				tmpEventSink.m_dwCookie = tmpCookie;
				tmpEventSink.m_ButtonUpDelegate = value;
				m_aEventSinkHelpers.Add(tmpEventSink);
			}
		}

		public  void remove_ButtonUp(__Footpedal_ButtonUpEventHandler value)  {
			lock(this) {

				if (m_aEventSinkHelpers == null) return; 
				int len = m_aEventSinkHelpers.Count;
				
				
				for (int i=0; i<len; i++) {					
					__Footpedal_SinkHelper tmp = (__Footpedal_SinkHelper)m_aEventSinkHelpers[i];
					if (tmp.m_ButtonUpDelegate != null && tmp.m_ButtonUpDelegate.Equals(value)) {
						m_aEventSinkHelpers.RemoveAt(i);
						m_ConnectionPoint.Unadvise(tmp.m_dwCookie);

						if (len == 1) {
							Marshal.ReleaseComObject(m_ConnectionPoint);
							m_ConnectionPoint = null;
							m_aEventSinkHelpers = null;
						}				
						break;
					}
				}
			}
		}

		public __Footpedal_EventProvider(Object objToWrap) {  
			this.m_ConnectionPointContainer = (IConnectionPointContainer)objToWrap;
		}

		public void Dispose()  {
			// Invokes Finalize through reflection, which dispatches to this instance's override.
			// SuppressFinalize then stops the garbage collector from running it a second time.
			typeof(object).GetMethod("Finalize", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(this, null);
			GC.SuppressFinalize(this);
		}	
	}	
}
