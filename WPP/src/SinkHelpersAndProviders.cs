/*
 * Bridges COM connection-point event sources to .NET delegates. Each EventProvider wraps an object
 * cast to IConnectionPointContainer, and Init looks up the connection point for one outgoing
 * interface GUID. For the focus events, each added delegate gets its own new sink helper, which is
 * passed to Advise; the returned cookie is stored on that helper so that remove can Unadvise it.
 * Removing the last registered helper releases the connection point and drops the list, so the
 * next add runs Init again. Sink helpers implement the outgoing interface and forward each
 * incoming call to their delegate when one is set.
 */
using System;
using System.Collections;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;
using System.Threading;

namespace WPP
{
	[ClassInterface(ClassInterfaceType.None)]
	[TypeLibType(TypeLibTypeFlags.FHidden)]
	public sealed class SldEvents_SinkHelper : SldEvents
	{
		/// <summary>
		/// Holds the connection cookie for this helper; it is 0 until a cookie is assigned.
		/// </summary>
		public int m_dwCookie;

		internal SldEvents_SinkHelper()
		{
			this.m_dwCookie = 0;
		}
	}

	internal sealed partial class SldEvents_EventProvider : SldEvents_Event, IDisposable
	{
		/// <summary>
		/// Set once by the constructor; Init queries it for the connection point.
		/// </summary>
		private IConnectionPointContainer m_ConnectionPointContainer;

		/// <summary>
		/// Created empty by Init, so it stays null until Init runs.
		/// </summary>
		private ArrayList m_aEventSinkHelpers;

		/// <summary>
		/// Null until Init runs.
		/// </summary>
		private IConnectionPoint m_ConnectionPoint;

		/// <summary>
		/// Looks up the connection point for the outgoing interface whose GUID is built below and
		/// starts a fresh, empty helper list. A failing HRESULT from FindConnectionPoint surfaces
		/// as an exception, and then neither field is assigned.
		/// </summary>
		private void Init()
		{
			IConnectionPoint ret = null;
			Guid guid = new Guid(new byte[]
			{
				109,
				4,
				114,
				68,
				191,
				148,
				64,
				73,
				146,
				109,
				79,
				56,
				254,
				207,
				42,
				71
			});
			this.m_ConnectionPointContainer.FindConnectionPoint(ref guid, out ret);
			this.m_ConnectionPoint = ret;
			this.m_aEventSinkHelpers = new ArrayList();
		}

		/// <summary>
		/// Only casts and stores the container, and a non-IConnectionPointContainer object throws
		/// InvalidCastException here. No connection point is looked up at this point.
		/// </summary>
		public SldEvents_EventProvider(object container)
		{
			this.m_ConnectionPointContainer = (IConnectionPointContainer)container;
		}

		/// <summary>
		/// Runs this class's Finalize cleanup directly, then SuppressFinalize keeps the garbage
		/// collector from running it a second time.
		/// </summary>
		public void Dispose()
		{
			this.Finalize();
			GC.SuppressFinalize(this);
		}
	}

	[ClassInterface(ClassInterfaceType.None)]
	[TypeLibType(TypeLibTypeFlags.FHidden)]
	public sealed class MasterEvents_SinkHelper : MasterEvents
	{
		public int m_dwCookie;

		internal MasterEvents_SinkHelper()
		{
			this.m_dwCookie = 0;
		}
	}

	internal sealed partial class MasterEvents_EventProvider : MasterEvents_Event, IDisposable
	{
		private IConnectionPointContainer m_ConnectionPointContainer;

		private ArrayList m_aEventSinkHelpers;

		private IConnectionPoint m_ConnectionPoint;

		/// <summary>
		/// Same lookup as the other providers, but for this provider's own outgoing interface GUID.
		/// </summary>
		private void Init()
		{
			IConnectionPoint ret = null;
			Guid guid = new Guid(new byte[]
			{
				210,
				4,
				114,
				68,
				191,
				148,
				64,
				73,
				146,
				109,
				79,
				56,
				254,
				207,
				42,
				71
			});
			this.m_ConnectionPointContainer.FindConnectionPoint(ref guid, out ret);
			this.m_ConnectionPoint = ret;
			this.m_aEventSinkHelpers = new ArrayList();
		}

		/// <summary>
		/// Only casts and stores the container; nothing connects here.
		/// </summary>
		public MasterEvents_EventProvider(object container)
		{
			this.m_ConnectionPointContainer = (IConnectionPointContainer)container;
		}

		public void Dispose()
		{
			this.Finalize();
			GC.SuppressFinalize(this);
		}
	}

	[ClassInterface(ClassInterfaceType.None)]
	[TypeLibType(TypeLibTypeFlags.FHidden)]
	public sealed class PresEvents_SinkHelper : PresEvents
	{
		public int m_dwCookie;

		internal PresEvents_SinkHelper()
		{
			this.m_dwCookie = 0;
		}
	}

	internal sealed partial class PresEvents_EventProvider : PresEvents_Event, IDisposable
	{
		private IConnectionPointContainer m_ConnectionPointContainer;

		private ArrayList m_aEventSinkHelpers;

		private IConnectionPoint m_ConnectionPoint;

		/// <summary>
		/// Same lookup pattern, keyed by this provider's GUID.
		/// </summary>
		private void Init()
		{
			IConnectionPoint ret = null;
			Guid guid = new Guid(new byte[]
			{
				99,
				4,
				114,
				68,
				191,
				148,
				64,
				73,
				146,
				109,
				79,
				56,
				254,
				207,
				42,
				71
			});
			this.m_ConnectionPointContainer.FindConnectionPoint(ref guid, out ret);
			this.m_ConnectionPoint = ret;
			this.m_aEventSinkHelpers = new ArrayList();
		}

		public PresEvents_EventProvider(object container)
		{
			this.m_ConnectionPointContainer = (IConnectionPointContainer)container;
		}

		public void Dispose()
		{
			this.Finalize();
			GC.SuppressFinalize(this);
		}
	}

	/// <summary>
	/// Receives GotFocus and LostFocus calls from the COM source. A helper created by the provider
	/// gets exactly one of its two delegates set.
	/// </summary>
	[ClassInterface(ClassInterfaceType.None)]
	[TypeLibType(TypeLibTypeFlags.FHidden)]
	public sealed class OCXExtenderEvents_SinkHelper : OCXExtenderEvents
	{
		/// <summary>
		/// Set by the GotFocus add accessor; the LostFocus delegate on the same helper stays null.
		/// </summary>
		public OCXExtenderEvents_GotFocusEventHandler m_GotFocusDelegate;

		public OCXExtenderEvents_LostFocusEventHandler m_LostFocusDelegate;

		/// <summary>
		/// Cookie from Advise, kept so that remove can pass it to Unadvise and detach only this
		/// helper.
		/// </summary>
		public int m_dwCookie;

		/// <summary>
		/// Called by the COM source; does nothing when this helper was registered for LostFocus
		/// instead.
		/// </summary>
		public void GotFocus()
		{
			if (this.m_GotFocusDelegate != null)
			{
				this.m_GotFocusDelegate();
			}
		}

		public void LostFocus()
		{
			if (this.m_LostFocusDelegate != null)
			{
				this.m_LostFocusDelegate();
			}
		}

		internal OCXExtenderEvents_SinkHelper()
		{
			this.m_dwCookie = 0;
			this.m_GotFocusDelegate = null;
			this.m_LostFocusDelegate = null;
		}
	}

	internal sealed partial class OCXExtenderEvents_EventProvider : OCXExtenderEvents_Event, IDisposable
	{
		private IConnectionPointContainer m_ConnectionPointContainer;

		private ArrayList m_aEventSinkHelpers;

		private IConnectionPoint m_ConnectionPoint;

		/// <summary>
		/// Runs lazily from either add accessor when no connection point is held, including after
		/// the last helper was removed.
		/// </summary>
		private void Init()
		{
			IConnectionPoint ret = null;
			Guid guid = new Guid(new byte[]
			{
				193,
				52,
				73,
				145,
				145,
				90,
				207,
				17,
				135,
				0,
				0,
				170,
				0,
				96,
				38,
				59
			});
			this.m_ConnectionPointContainer.FindConnectionPoint(ref guid, out ret);
			this.m_ConnectionPoint = ret;
			this.m_aEventSinkHelpers = new ArrayList();
		}

		public event OCXExtenderEvents_GotFocusEventHandler GotFocus
		{
			add
			{
				// Locks on the provider so that lazy Init, Advise and list changes from concurrent
				// add and remove calls are serialized.
				Monitor.Enter(this);
				try
				{
					// Only the first add, or the first add after a full teardown, looks up the
					// connection point.
					if (this.m_ConnectionPoint == null)
					{
						this.Init();
					}
					// A new helper per subscription, so adding the same delegate twice creates two
					// COM connections and two list entries.
					OCXExtenderEvents_SinkHelper helper = new OCXExtenderEvents_SinkHelper();
					int dwCookie = 0;
					// Advise runs before the delegate is set; if it throws, the helper is never
					// added to the list.
					this.m_ConnectionPoint.Advise(helper, out dwCookie);
					helper.m_dwCookie = dwCookie;
					helper.m_GotFocusDelegate = value;
					this.m_aEventSinkHelpers.Add(helper);
				}
				finally
				{
					Monitor.Exit(this);
				}
			}
			// Finds the first helper whose GotFocus delegate equals the value by Delegate.Equals,
			// detaches it and stops. An unmatched value, or a null list, leaves everything
			// unchanged.
			remove
			{
				Monitor.Enter(this);
				try
				{
					// The list is null before the first add and after a full teardown.
					if (this.m_aEventSinkHelpers != null)
					{
						int count = this.m_aEventSinkHelpers.Count;
						int i = 0;
						if (0 < count)
						{
							while (i < count)
							{
								OCXExtenderEvents_SinkHelper helper = (OCXExtenderEvents_SinkHelper)this.m_aEventSinkHelpers[i];
								// Helpers registered for LostFocus have a null GotFocus delegate
								// and are skipped here.
								if (helper.m_GotFocusDelegate != null && helper.m_GotFocusDelegate.Equals(value))
								{
									this.m_aEventSinkHelpers.RemoveAt(i);
									this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
									// The count was taken before RemoveAt, so a value of 1 means
									// the list is now empty. For example, with two helpers, the
									// first removal sees count 2 and breaks; the second sees count
									// 1 and releases the connection point.
									if (count <= 1)
									{
										// Clearing both fields returns the provider to its
										// unconnected state, so the next add calls Init.
										Marshal.ReleaseComObject(this.m_ConnectionPoint);
										this.m_ConnectionPoint = null;
										this.m_aEventSinkHelpers = null;
										return;
									}
									break;
								}
								else
								{
									i++;
								}
							}
						}
					}
				}
				finally
				{
					Monitor.Exit(this);
				}
			}
		}

		/// <summary>
		/// Shares the helper list and connection point with GotFocus, so the last removal through
		/// either event tears down the connection used by both.
		/// </summary>
		public event OCXExtenderEvents_LostFocusEventHandler LostFocus
		{
			add
			{
				Monitor.Enter(this);
				try
				{
					if (this.m_ConnectionPoint == null)
					{
						this.Init();
					}
					OCXExtenderEvents_SinkHelper helper = new OCXExtenderEvents_SinkHelper();
					int dwCookie = 0;
					this.m_ConnectionPoint.Advise(helper, out dwCookie);
					helper.m_dwCookie = dwCookie;
					helper.m_LostFocusDelegate = value;
					this.m_aEventSinkHelpers.Add(helper);
				}
				finally
				{
					Monitor.Exit(this);
				}
			}
			remove
			{
				Monitor.Enter(this);
				try
				{
					if (this.m_aEventSinkHelpers != null)
					{
						int count = this.m_aEventSinkHelpers.Count;
						int i = 0;
						if (0 < count)
						{
							while (i < count)
							{
								OCXExtenderEvents_SinkHelper helper = (OCXExtenderEvents_SinkHelper)this.m_aEventSinkHelpers[i];
								// Helpers registered for GotFocus have a null LostFocus delegate
								// and are skipped here.
								if (helper.m_LostFocusDelegate != null && helper.m_LostFocusDelegate.Equals(value))
								{
									this.m_aEventSinkHelpers.RemoveAt(i);
									this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
									if (count <= 1)
									{
										// Releases the connection point once no helper of either
										// event remains.
										Marshal.ReleaseComObject(this.m_ConnectionPoint);
										this.m_ConnectionPoint = null;
										this.m_aEventSinkHelpers = null;
										return;
									}
									break;
								}
								else
								{
									i++;
								}
							}
						}
					}
				}
				finally
				{
					Monitor.Exit(this);
				}
			}
		}

		/// <summary>
		/// Stores the container only; the first add connects.
		/// </summary>
		public OCXExtenderEvents_EventProvider(object container)
		{
			this.m_ConnectionPointContainer = (IConnectionPointContainer)container;
		}

		/// <summary>
		/// Same cleanup order as the other providers.
		/// </summary>
		public void Dispose()
		{
			this.Finalize();
			GC.SuppressFinalize(this);
		}
	}

	/// <summary>
	/// Implements the application event interface by forwarding each call to its matching delegate
	/// field. A call whose delegate is null is ignored.
	/// </summary>
	[ClassInterface(ClassInterfaceType.None)]
	[TypeLibType(TypeLibTypeFlags.FHidden)]
	public sealed class EApplication_SinkHelper : EApplication
	{
		public EApplication_NewPresentationEventHandler m_NewPresentationDelegate;

		public EApplication_WindowActivateEventHandler m_WindowActivateDelegate;

		public EApplication_PresentationBeforeSaveEventHandler m_PresentationBeforeSaveDelegate;

		public EApplication_SlideShowBeginEventHandler m_SlideShowBeginDelegate;

		public EApplication_SlideShowEndEventHandler m_SlideShowEndDelegate;

		public EApplication_PresentationBeforeCloseEventHandler m_PresentationBeforeCloseDelegate;

		public EApplication_PresentationBeforeSaveAsEventHandler m_PresentationBeforeSaveAsDelegate;

		public EApplication_PresentationPrintEventHandler m_PresentationPrintDelegate;

		public EApplication_WindowSelectionChangeEventHandler m_WindowSelectionChangeDelegate;

		public EApplication_SlideSelectionChangedEventHandler m_SlideSelectionChangedDelegate;

		public EApplication_PresentationAfterSaveEventHandler m_PresentationAfterSaveDelegate;

		/// <summary>
		/// Connection cookie for this helper, starting at 0.
		/// </summary>
		public int m_dwCookie;

		public void NewPresentation(Presentation Pres)
		{
			if (this.m_NewPresentationDelegate != null)
			{
				this.m_NewPresentationDelegate(Pres);
			}
		}

		public void WindowActivate(Presentation Pres, DocumentWindow Wn)
		{
			if (this.m_WindowActivateDelegate != null)
			{
				this.m_WindowActivateDelegate(Pres, Wn);
			}
		}

		/// <summary>
		/// Cancel is passed by ref, so a value set by the delegate reaches the caller; with no
		/// delegate, Cancel is returned unchanged.
		/// </summary>
		public void PresentationBeforeSave(Presentation Pres, ref bool Cancel)
		{
			if (this.m_PresentationBeforeSaveDelegate != null)
			{
				this.m_PresentationBeforeSaveDelegate(Pres, ref Cancel);
			}
		}

		public void SlideShowBegin(SlideShowWindow Wn)
		{
			if (this.m_SlideShowBeginDelegate != null)
			{
				this.m_SlideShowBeginDelegate(Wn);
			}
		}

		public void SlideShowEnd(Presentation Pres)
		{
			if (this.m_SlideShowEndDelegate != null)
			{
				this.m_SlideShowEndDelegate(Pres);
			}
		}

		/// <summary>
		/// Same ref-based Cancel passthrough as PresentationBeforeSave.
		/// </summary>
		public void PresentationBeforeClose(Presentation Pres, ref bool Cancel)
		{
			if (this.m_PresentationBeforeCloseDelegate != null)
			{
				this.m_PresentationBeforeCloseDelegate(Pres, ref Cancel);
			}
		}

		public void PresentationBeforeSaveAs(Presentation Pres, ref bool Cancel)
		{
			if (this.m_PresentationBeforeSaveAsDelegate != null)
			{
				this.m_PresentationBeforeSaveAsDelegate(Pres, ref Cancel);
			}
		}

		public void PresentationPrint(Presentation Pres)
		{
			if (this.m_PresentationPrintDelegate != null)
			{
				this.m_PresentationPrintDelegate(Pres);
			}
		}

		public void WindowSelectionChange(Selection Sel)
		{
			if (this.m_WindowSelectionChangeDelegate != null)
			{
				this.m_WindowSelectionChangeDelegate(Sel);
			}
		}

		public void SlideSelectionChanged(SlideRange SldRange)
		{
			if (this.m_SlideSelectionChangedDelegate != null)
			{
				this.m_SlideSelectionChangedDelegate(SldRange);
			}
		}

		public void PresentationAfterSave(Presentation Pres)
		{
			if (this.m_PresentationAfterSaveDelegate != null)
			{
				this.m_PresentationAfterSaveDelegate(Pres);
			}
		}

		/// <summary>
		/// Starts with no cookie and no delegates, so every incoming call is ignored until a
		/// delegate field is assigned.
		/// </summary>
		internal EApplication_SinkHelper()
		{
			this.m_dwCookie = 0;
			this.m_NewPresentationDelegate = null;
			this.m_WindowActivateDelegate = null;
			this.m_PresentationBeforeSaveDelegate = null;
			this.m_SlideShowBeginDelegate = null;
			this.m_SlideShowEndDelegate = null;
			this.m_PresentationBeforeCloseDelegate = null;
			this.m_PresentationBeforeSaveAsDelegate = null;
			this.m_PresentationPrintDelegate = null;
			this.m_WindowSelectionChangeDelegate = null;
			this.m_SlideSelectionChangedDelegate = null;
			this.m_PresentationAfterSaveDelegate = null;
		}
	}
}
