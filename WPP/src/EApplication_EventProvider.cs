/*
 * Connects .NET delegate handlers to the event connection point of a COM source object. The
 * constructor keeps the source as a connection point container. The first add call runs Init,
 * which looks up one connection point and creates a helper list that all event kinds share. Each
 * add advises a new sink helper that carries the handler and its cookie. Each remove unadvises the
 * first matching helper, and once the last helper is gone it releases the connection point so a
 * later add starts over. Every add and remove locks on this instance.
 */
namespace WPP {
using System;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;
internal sealed partial class EApplication_EventProvider : WPP.EApplication_Event, IDisposable {
	/// <summary>
	/// Set only by the constructor. Init reads it each time the connection point has to be looked
	/// up again.
	/// </summary>
	private IConnectionPointContainer m_ConnectionPointContainer;
	/// <summary>
	/// Holds one sink helper per successful add, across every event kind, so its count decides in
	/// each remove whether the connection point is still needed. It is null before the first add
	/// and again after the last helper is removed.
	/// </summary>
	private System.Collections.ArrayList m_aEventSinkHelpers;
	/// <summary>
	/// Null until Init runs and again after the last helper is removed. The add methods test it to
	/// decide whether Init must run first.
	/// </summary>
	private IConnectionPoint m_ConnectionPoint;
	/// <summary>
	/// Called only from an add method, under its lock, when the connection point is null. The
	/// lookup result is stored only after FindConnectionPoint returns, so if the lookup throws, the
	/// field stays null and the next add tries again. A new, empty helper list replaces whatever
	/// the field held.
	/// </summary>
	private void Init() {
	    IConnectionPoint icp = null; 
		// Interface id of the event source, passed by reference to FindConnectionPoint.
		Guid g = new Guid(new byte[] {0xC2, 0x04, 0x72, 0x44, 0xBF, 0x94, 0x40, 0x49, 0x92, 0x6D, 0x4F, 0x38, 0xFE, 0xCF, 0x2A, 0x47});
		m_ConnectionPointContainer.FindConnectionPoint(ref g, out icp);
		m_ConnectionPoint = icp;
		m_aEventSinkHelpers = new System.Collections.ArrayList();
	}

	/// <summary>
	/// Each call advises a separate sink helper. Adding the same handler twice therefore gives two
	/// helpers with two cookies, and the handler must be removed twice to stop both.
	/// </summary>
	public void add_NewPresentation(WPP.EApplication_NewPresentationEventHandler handler) {
		// Locking on this makes Init, Advise and the list update one step as seen by other add and
		// remove callers. The finally releases the lock even when Init or Advise throws.
		System.Threading.Monitor.Enter(this);
	    try {
			if (m_ConnectionPoint == null) {
				Init();
			}
			WPP.EApplication_SinkHelper helper = new WPP.EApplication_SinkHelper();
			int cookie;
			// Unadvise later needs the cookie returned here, so it is stored on the helper. If
			// Advise throws, the helper never reaches the list.
			m_ConnectionPoint.Advise(helper, out cookie);
			helper.m_dwCookie = cookie;
			helper.m_NewPresentationDelegate = handler;
			m_aEventSinkHelpers.Add(helper);
		} finally {
		    System.Threading.Monitor.Exit(this);
		}
	}

	/// <summary>
	/// Does nothing if no add has run yet, if the list was cleared, or if no helper holds an equal
	/// delegate. Only the first match is removed.
	/// </summary>
	public void remove_NewPresentation(WPP.EApplication_NewPresentationEventHandler handler) {
		System.Threading.Monitor.Enter(this);
	    try {
			if (m_aEventSinkHelpers != null) {
				// The count is taken before the loop and includes helpers for every event kind.
				// Example: with three helpers and a match at index 1, RemoveAt(1) and Unadvise
				// run, 3 > 1 so the loop breaks and the connection point stays. With a single
				// helper, the same match leads to the release below.
				int numHelpers = m_aEventSinkHelpers.Count;
				int i = 0;
				while(i < numHelpers) {
					WPP.EApplication_SinkHelper helper = (WPP.EApplication_SinkHelper) m_aEventSinkHelpers[i];
					// Delegate Equals compares target and method, so a different delegate instance
					// that wraps the same method on the same object still matches.
					if ((helper.m_NewPresentationDelegate != null) && (helper.m_NewPresentationDelegate.Equals(handler))) {
						m_aEventSinkHelpers.RemoveAt(i);
						m_ConnectionPoint.Unadvise(helper.m_dwCookie);
						if (numHelpers > 1) {
							break;
						}
						// Reached only when the removed helper was the only one in the list.
						// Releasing the connection point and nulling both fields puts the object
						// back in its state before the first add, so the next add runs Init again.
						System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
						m_ConnectionPoint = null;
						m_aEventSinkHelpers = null;
					break;
					}
					i++;
				}
			}
		} finally {
			System.Threading.Monitor.Exit(this);
		}
	}

	/// <summary>
	/// Same steps as add_NewPresentation, but the handler goes into the helper's WindowActivate
	/// delegate, which is the field remove_WindowActivate searches.
	/// </summary>
	public void add_WindowActivate(WPP.EApplication_WindowActivateEventHandler handler) {
		System.Threading.Monitor.Enter(this);
	    try {
			if (m_ConnectionPoint == null) {
				Init();
			}
			WPP.EApplication_SinkHelper helper = new WPP.EApplication_SinkHelper();
			int cookie;
			m_ConnectionPoint.Advise(helper, out cookie);
			helper.m_dwCookie = cookie;
			helper.m_WindowActivateDelegate = handler;
			m_aEventSinkHelpers.Add(helper);
		} finally {
		    System.Threading.Monitor.Exit(this);
		}
	}

	/// <summary>
	/// The null check skips helpers whose WindowActivate delegate was never set, so only helpers
	/// made by add_WindowActivate can match here.
	/// </summary>
	public void remove_WindowActivate(WPP.EApplication_WindowActivateEventHandler handler) {
		System.Threading.Monitor.Enter(this);
	    try {
			if (m_aEventSinkHelpers != null) {
				int numHelpers = m_aEventSinkHelpers.Count;
				int i = 0;
				while(i < numHelpers) {
					WPP.EApplication_SinkHelper helper = (WPP.EApplication_SinkHelper) m_aEventSinkHelpers[i];
					if ((helper.m_WindowActivateDelegate != null) && (helper.m_WindowActivateDelegate.Equals(handler))) {
						m_aEventSinkHelpers.RemoveAt(i);
						m_ConnectionPoint.Unadvise(helper.m_dwCookie);
						if (numHelpers > 1) {
							break;
						}
						System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
						m_ConnectionPoint = null;
						m_aEventSinkHelpers = null;
					break;
					}
					i++;
				}
			}
		} finally {
			System.Threading.Monitor.Exit(this);
		}
	}

	/// <summary>
	/// Whichever add method runs first triggers Init. Later adds of any kind reuse the same
	/// connection point.
	/// </summary>
	public void add_PresentationBeforeSave(WPP.EApplication_PresentationBeforeSaveEventHandler handler) {
		System.Threading.Monitor.Enter(this);
	    try {
			if (m_ConnectionPoint == null) {
				Init();
			}
			WPP.EApplication_SinkHelper helper = new WPP.EApplication_SinkHelper();
			int cookie;
			m_ConnectionPoint.Advise(helper, out cookie);
			helper.m_dwCookie = cookie;
			helper.m_PresentationBeforeSaveDelegate = handler;
			m_aEventSinkHelpers.Add(helper);
		} finally {
		    System.Threading.Monitor.Exit(this);
		}
	}

	/// <summary>
	/// Removing a handler that was never added leaves the list and the connection point untouched,
	/// because the loop ends without a match.
	/// </summary>
	public void remove_PresentationBeforeSave(WPP.EApplication_PresentationBeforeSaveEventHandler handler) {
		System.Threading.Monitor.Enter(this);
	    try {
			if (m_aEventSinkHelpers != null) {
				int numHelpers = m_aEventSinkHelpers.Count;
				int i = 0;
				while(i < numHelpers) {
					WPP.EApplication_SinkHelper helper = (WPP.EApplication_SinkHelper) m_aEventSinkHelpers[i];
					if ((helper.m_PresentationBeforeSaveDelegate != null) && (helper.m_PresentationBeforeSaveDelegate.Equals(handler))) {
						m_aEventSinkHelpers.RemoveAt(i);
						m_ConnectionPoint.Unadvise(helper.m_dwCookie);
						if (numHelpers > 1) {
							break;
						}
						System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
						m_ConnectionPoint = null;
						m_aEventSinkHelpers = null;
					break;
					}
					i++;
				}
			}
		} finally {
			System.Threading.Monitor.Exit(this);
		}
	}

	/// <summary>
	/// Only the SlideShowBegin delegate is set on this new helper, so remove_SlideShowBegin is the
	/// remove that can find it.
	/// </summary>
	public void add_SlideShowBegin(WPP.EApplication_SlideShowBeginEventHandler handler) {
		System.Threading.Monitor.Enter(this);
	    try {
			if (m_ConnectionPoint == null) {
				Init();
			}
			WPP.EApplication_SinkHelper helper = new WPP.EApplication_SinkHelper();
			int cookie;
			m_ConnectionPoint.Advise(helper, out cookie);
			helper.m_dwCookie = cookie;
			helper.m_SlideShowBeginDelegate = handler;
			m_aEventSinkHelpers.Add(helper);
		} finally {
		    System.Threading.Monitor.Exit(this);
		}
	}

	/// <summary>
	/// The release depends on the shared count. Removing the last SlideShowBegin handler while
	/// helpers for other events remain keeps the connection point alive.
	/// </summary>
	public void remove_SlideShowBegin(WPP.EApplication_SlideShowBeginEventHandler handler) {
		System.Threading.Monitor.Enter(this);
	    try {
			if (m_aEventSinkHelpers != null) {
				int numHelpers = m_aEventSinkHelpers.Count;
				int i = 0;
				while(i < numHelpers) {
					WPP.EApplication_SinkHelper helper = (WPP.EApplication_SinkHelper) m_aEventSinkHelpers[i];
					if ((helper.m_SlideShowBeginDelegate != null) && (helper.m_SlideShowBeginDelegate.Equals(handler))) {
						m_aEventSinkHelpers.RemoveAt(i);
						m_ConnectionPoint.Unadvise(helper.m_dwCookie);
						if (numHelpers > 1) {
							break;
						}
						System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
						m_ConnectionPoint = null;
						m_aEventSinkHelpers = null;
					break;
					}
					i++;
				}
			}
		} finally {
			System.Threading.Monitor.Exit(this);
		}
	}

	/// <summary>
	/// If Advise throws after Init succeeded, the connection point stays set and the list stays
	/// unchanged, so the next add skips Init.
	/// </summary>
	public void add_SlideShowEnd(WPP.EApplication_SlideShowEndEventHandler handler) {
		System.Threading.Monitor.Enter(this);
	    try {
			if (m_ConnectionPoint == null) {
				Init();
			}
			WPP.EApplication_SinkHelper helper = new WPP.EApplication_SinkHelper();
			int cookie;
			m_ConnectionPoint.Advise(helper, out cookie);
			helper.m_dwCookie = cookie;
			helper.m_SlideShowEndDelegate = handler;
			m_aEventSinkHelpers.Add(helper);
		} finally {
		    System.Threading.Monitor.Exit(this);
		}
	}

	/// <summary>
	/// The index advances only when there is no match, and every match ends with a break, so
	/// RemoveAt never shifts an element the loop still has to visit.
	/// </summary>
	public void remove_SlideShowEnd(WPP.EApplication_SlideShowEndEventHandler handler) {
		System.Threading.Monitor.Enter(this);
	    try {
			if (m_aEventSinkHelpers != null) {
				int numHelpers = m_aEventSinkHelpers.Count;
				int i = 0;
				while(i < numHelpers) {
					WPP.EApplication_SinkHelper helper = (WPP.EApplication_SinkHelper) m_aEventSinkHelpers[i];
					if ((helper.m_SlideShowEndDelegate != null) && (helper.m_SlideShowEndDelegate.Equals(handler))) {
						m_aEventSinkHelpers.RemoveAt(i);
						m_ConnectionPoint.Unadvise(helper.m_dwCookie);
						if (numHelpers > 1) {
							break;
						}
						System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
						m_ConnectionPoint = null;
						m_aEventSinkHelpers = null;
					break;
					}
					i++;
				}
			}
		} finally {
			System.Threading.Monitor.Exit(this);
		}
	}

	/// <summary>
	/// The helper is added to the list only after its cookie and delegate are set, so each listed
	/// helper has both.
	/// </summary>
	public void add_PresentationBeforeClose(WPP.EApplication_PresentationBeforeCloseEventHandler handler) {
		System.Threading.Monitor.Enter(this);
	    try {
			if (m_ConnectionPoint == null) {
				Init();
			}
			WPP.EApplication_SinkHelper helper = new WPP.EApplication_SinkHelper();
			int cookie;
			m_ConnectionPoint.Advise(helper, out cookie);
			helper.m_dwCookie = cookie;
			helper.m_PresentationBeforeCloseDelegate = handler;
			m_aEventSinkHelpers.Add(helper);
		} finally {
		    System.Threading.Monitor.Exit(this);
		}
	}

	/// <summary>
	/// Duplicate registrations of one handler are undone one per call, oldest first, because the
	/// scan starts at index 0 and stops at the first equal delegate.
	/// </summary>
	public void remove_PresentationBeforeClose(WPP.EApplication_PresentationBeforeCloseEventHandler handler) {
		System.Threading.Monitor.Enter(this);
	    try {
			if (m_aEventSinkHelpers != null) {
				int numHelpers = m_aEventSinkHelpers.Count;
				int i = 0;
				while(i < numHelpers) {
					WPP.EApplication_SinkHelper helper = (WPP.EApplication_SinkHelper) m_aEventSinkHelpers[i];
					if ((helper.m_PresentationBeforeCloseDelegate != null) && (helper.m_PresentationBeforeCloseDelegate.Equals(handler))) {
						m_aEventSinkHelpers.RemoveAt(i);
						m_ConnectionPoint.Unadvise(helper.m_dwCookie);
						if (numHelpers > 1) {
							break;
						}
						System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
						m_ConnectionPoint = null;
						m_aEventSinkHelpers = null;
					break;
					}
					i++;
				}
			}
		} finally {
			System.Threading.Monitor.Exit(this);
		}
	}

	/// <summary>
	/// Fills the PresentationBeforeSaveAs delegate, which is separate from the
	/// PresentationBeforeSave one, so handlers for the two events are added and removed
	/// independently.
	/// </summary>
	public void add_PresentationBeforeSaveAs(WPP.EApplication_PresentationBeforeSaveAsEventHandler handler) {
		System.Threading.Monitor.Enter(this);
	    try {
			if (m_ConnectionPoint == null) {
				Init();
			}
			WPP.EApplication_SinkHelper helper = new WPP.EApplication_SinkHelper();
			int cookie;
			m_ConnectionPoint.Advise(helper, out cookie);
			helper.m_dwCookie = cookie;
			helper.m_PresentationBeforeSaveAsDelegate = handler;
			m_aEventSinkHelpers.Add(helper);
		} finally {
		    System.Threading.Monitor.Exit(this);
		}
	}

	/// <summary>
	/// After the only helper is removed, the list field is nulled as well. Later removes then stop
	/// at the null check and never reach the released connection point.
	/// </summary>
	public void remove_PresentationBeforeSaveAs(WPP.EApplication_PresentationBeforeSaveAsEventHandler handler) {
		System.Threading.Monitor.Enter(this);
	    try {
			if (m_aEventSinkHelpers != null) {
				int numHelpers = m_aEventSinkHelpers.Count;
				int i = 0;
				while(i < numHelpers) {
					WPP.EApplication_SinkHelper helper = (WPP.EApplication_SinkHelper) m_aEventSinkHelpers[i];
					if ((helper.m_PresentationBeforeSaveAsDelegate != null) && (helper.m_PresentationBeforeSaveAsDelegate.Equals(handler))) {
						m_aEventSinkHelpers.RemoveAt(i);
						m_ConnectionPoint.Unadvise(helper.m_dwCookie);
						if (numHelpers > 1) {
							break;
						}
						System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
						m_ConnectionPoint = null;
						m_aEventSinkHelpers = null;
					break;
					}
					i++;
				}
			}
		} finally {
			System.Threading.Monitor.Exit(this);
		}
	}

	/// <summary>
	/// A null handler is stored as given. The matching remove skips helpers with a null delegate,
	/// so such a helper is never unadvised by remove_PresentationPrint.
	/// </summary>
	public void add_PresentationPrint(WPP.EApplication_PresentationPrintEventHandler handler) {
		System.Threading.Monitor.Enter(this);
	    try {
			if (m_ConnectionPoint == null) {
				Init();
			}
			WPP.EApplication_SinkHelper helper = new WPP.EApplication_SinkHelper();
			int cookie;
			m_ConnectionPoint.Advise(helper, out cookie);
			helper.m_dwCookie = cookie;
			helper.m_PresentationPrintDelegate = handler;
			m_aEventSinkHelpers.Add(helper);
		} finally {
		    System.Threading.Monitor.Exit(this);
		}
	}

	/// <summary>
	/// Unadvise runs after the helper has left the list. If it throws, the helper stays removed and
	/// the lock is still released.
	/// </summary>
	public void remove_PresentationPrint(WPP.EApplication_PresentationPrintEventHandler handler) {
		System.Threading.Monitor.Enter(this);
	    try {
			if (m_aEventSinkHelpers != null) {
				int numHelpers = m_aEventSinkHelpers.Count;
				int i = 0;
				while(i < numHelpers) {
					WPP.EApplication_SinkHelper helper = (WPP.EApplication_SinkHelper) m_aEventSinkHelpers[i];
					if ((helper.m_PresentationPrintDelegate != null) && (helper.m_PresentationPrintDelegate.Equals(handler))) {
						m_aEventSinkHelpers.RemoveAt(i);
						m_ConnectionPoint.Unadvise(helper.m_dwCookie);
						if (numHelpers > 1) {
							break;
						}
						System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
						m_ConnectionPoint = null;
						m_aEventSinkHelpers = null;
					break;
					}
					i++;
				}
			}
		} finally {
			System.Threading.Monitor.Exit(this);
		}
	}

	/// <summary>
	/// Follows the same lock, Init-on-demand, Advise and add sequence as the other add methods,
	/// using the WindowSelectionChange delegate.
	/// </summary>
	public void add_WindowSelectionChange(WPP.EApplication_WindowSelectionChangeEventHandler handler) {
		System.Threading.Monitor.Enter(this);
	    try {
			if (m_ConnectionPoint == null) {
				Init();
			}
			WPP.EApplication_SinkHelper helper = new WPP.EApplication_SinkHelper();
			int cookie;
			m_ConnectionPoint.Advise(helper, out cookie);
			helper.m_dwCookie = cookie;
			helper.m_WindowSelectionChangeDelegate = handler;
			m_aEventSinkHelpers.Add(helper);
		} finally {
		    System.Threading.Monitor.Exit(this);
		}
	}

	/// <summary>
	/// Matches only on the WindowSelectionChange delegate, so it removes nothing that was
	/// registered for another event.
	/// </summary>
	public void remove_WindowSelectionChange(WPP.EApplication_WindowSelectionChangeEventHandler handler) {
		System.Threading.Monitor.Enter(this);
	    try {
			if (m_aEventSinkHelpers != null) {
				int numHelpers = m_aEventSinkHelpers.Count;
				int i = 0;
				while(i < numHelpers) {
					WPP.EApplication_SinkHelper helper = (WPP.EApplication_SinkHelper) m_aEventSinkHelpers[i];
					if ((helper.m_WindowSelectionChangeDelegate != null) && (helper.m_WindowSelectionChangeDelegate.Equals(handler))) {
						m_aEventSinkHelpers.RemoveAt(i);
						m_ConnectionPoint.Unadvise(helper.m_dwCookie);
						if (numHelpers > 1) {
							break;
						}
						System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
						m_ConnectionPoint = null;
						m_aEventSinkHelpers = null;
					break;
					}
					i++;
				}
			}
		} finally {
			System.Threading.Monitor.Exit(this);
		}
	}

	/// <summary>
	/// Stores the handler in the SlideSelectionChanged delegate of a new helper that has its own
	/// cookie.
	/// </summary>
	public void add_SlideSelectionChanged(WPP.EApplication_SlideSelectionChangedEventHandler handler) {
		System.Threading.Monitor.Enter(this);
	    try {
			if (m_ConnectionPoint == null) {
				Init();
			}
			WPP.EApplication_SinkHelper helper = new WPP.EApplication_SinkHelper();
			int cookie;
			m_ConnectionPoint.Advise(helper, out cookie);
			helper.m_dwCookie = cookie;
			helper.m_SlideSelectionChangedDelegate = handler;
			m_aEventSinkHelpers.Add(helper);
		} finally {
		    System.Threading.Monitor.Exit(this);
		}
	}

	/// <summary>
	/// Searches only the SlideSelectionChanged delegates. Like every remove, it releases the
	/// connection point only when the shared list drops from one helper to none.
	/// </summary>
	public void remove_SlideSelectionChanged(WPP.EApplication_SlideSelectionChangedEventHandler handler) {
		System.Threading.Monitor.Enter(this);
	    try {
			if (m_aEventSinkHelpers != null) {
				int numHelpers = m_aEventSinkHelpers.Count;
				int i = 0;
				while(i < numHelpers) {
					WPP.EApplication_SinkHelper helper = (WPP.EApplication_SinkHelper) m_aEventSinkHelpers[i];
					if ((helper.m_SlideSelectionChangedDelegate != null) && (helper.m_SlideSelectionChangedDelegate.Equals(handler))) {
						m_aEventSinkHelpers.RemoveAt(i);
						m_ConnectionPoint.Unadvise(helper.m_dwCookie);
						if (numHelpers > 1) {
							break;
						}
						System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
						m_ConnectionPoint = null;
						m_aEventSinkHelpers = null;
					break;
					}
					i++;
				}
			}
		} finally {
			System.Threading.Monitor.Exit(this);
		}
	}

	/// <summary>
	/// Adding after a full release works because Init recreates both the connection point and the
	/// helper list.
	/// </summary>
	public void add_PresentationAfterSave(WPP.EApplication_PresentationAfterSaveEventHandler handler) {
		System.Threading.Monitor.Enter(this);
	    try {
			if (m_ConnectionPoint == null) {
				Init();
			}
			WPP.EApplication_SinkHelper helper = new WPP.EApplication_SinkHelper();
			int cookie;
			m_ConnectionPoint.Advise(helper, out cookie);
			helper.m_dwCookie = cookie;
			helper.m_PresentationAfterSaveDelegate = handler;
			m_aEventSinkHelpers.Add(helper);
		} finally {
		    System.Threading.Monitor.Exit(this);
		}
	}

	/// <summary>
	/// Scans for the PresentationAfterSave delegate under the same lock that the add methods use,
	/// so a concurrent add cannot change the count between the snapshot and RemoveAt.
	/// </summary>
	public void remove_PresentationAfterSave(WPP.EApplication_PresentationAfterSaveEventHandler handler) {
		System.Threading.Monitor.Enter(this);
	    try {
			if (m_aEventSinkHelpers != null) {
				int numHelpers = m_aEventSinkHelpers.Count;
				int i = 0;
				while(i < numHelpers) {
					WPP.EApplication_SinkHelper helper = (WPP.EApplication_SinkHelper) m_aEventSinkHelpers[i];
					if ((helper.m_PresentationAfterSaveDelegate != null) && (helper.m_PresentationAfterSaveDelegate.Equals(handler))) {
						m_aEventSinkHelpers.RemoveAt(i);
						m_ConnectionPoint.Unadvise(helper.m_dwCookie);
						if (numHelpers > 1) {
							break;
						}
						System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
						m_ConnectionPoint = null;
						m_aEventSinkHelpers = null;
					break;
					}
					i++;
				}
			}
		} finally {
			System.Threading.Monitor.Exit(this);
		}
	}

	/// <summary>
	/// The cast throws InvalidCastException if source does not implement IConnectionPointContainer.
	/// No connection point is looked up here, only on the first add.
	/// </summary>
	public EApplication_EventProvider(object source) 
	{ 
	m_ConnectionPointContainer = (IConnectionPointContainer)source; 
	} 


	public void Dispose() {
		Finalize();
		GC.SuppressFinalize(this);
	}
}
} // namespace
