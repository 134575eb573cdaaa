using System;
using System.Collections;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;
using System.Threading;

namespace WPS {
  /// <summary>
  /// A document's events as .NET events. The runtime routes them to the provider named here, which
  /// advises one DocumentEvents_SinkHelper per handler on the document's DocumentEvents point.
  /// </summary>
  [ComEventInterface(typeof(DocumentEvents), typeof(DocumentEvents_EventProvider))]
  [ComVisible(false)]
  public interface DocumentEvents_Event {
    event DocumentEvents_NewEventHandler New;

    event DocumentEvents_OpenEventHandler Open;

    event DocumentEvents_CloseEventHandler Close;
  }

  /// <summary>
  /// Receives the document's event calls through DocumentEvents and forwards each one to its
  /// delegate; a field left null means that event is ignored.
  /// </summary>
  [ClassInterface(ClassInterfaceType.None)]
  [TypeLibType(TypeLibTypeFlags.FHidden)]
  public sealed class DocumentEvents_SinkHelper : DocumentEvents {
    /// <summary>
    /// The cookie that Advise returned for this sink; Unadvise needs it to detach the sink.
    /// </summary>
    public int m_dwCookie;

    public DocumentEvents_NewEventHandler m_NewDelegate;

    public DocumentEvents_OpenEventHandler m_OpenDelegate;

    public DocumentEvents_CloseEventHandler m_CloseDelegate;

    internal DocumentEvents_SinkHelper() {
      m_dwCookie = 0;
      m_NewDelegate = null;
      m_OpenDelegate = null;
      m_CloseDelegate = null;
    }

    public void New() {
      if (m_NewDelegate != null) {
        m_NewDelegate();
      }
    }

    public void Open() {
      if (m_OpenDelegate != null) {
        m_OpenDelegate();
      }
    }

    public void Close() {
      if (m_CloseDelegate != null) {
        m_CloseDelegate();
      }
    }
  }

  /// <summary>
  /// Connects handlers of DocumentEvents_Event to a document's connection point: one sink helper
  /// per handler, each advised with its own cookie. Add and remove lock on the provider.
  /// </summary>
  internal sealed class DocumentEvents_EventProvider : DocumentEvents_Event, IDisposable {
    private IConnectionPointContainer m_ConnectionPointContainer;

    private ArrayList m_aEventSinkHelpers;

    private IConnectionPoint m_ConnectionPoint;

    public DocumentEvents_EventProvider(object container) {
      // The cast throws InvalidCastException if the object is not a connection point container.
      m_ConnectionPointContainer = (IConnectionPointContainer)container;
    }

    private void Init() {
      IConnectionPoint ret = null;
      Guid guid = typeof(DocumentEvents).GUID;
      // FindConnectionPoint throws if the document has no such point; m_ConnectionPoint then stays
      // null, so the next add looks it up again.
      m_ConnectionPointContainer.FindConnectionPoint(ref guid, out ret);
      m_ConnectionPoint = ret;
      m_aEventSinkHelpers = new ArrayList();
    }

    /// <summary>
    /// Advises a new sink helper for one handler; setDelegate sets its one delegate only after
    /// Advise, so a call arriving in between finds it null and does nothing.
    /// </summary>
    private void Add(Action<DocumentEvents_SinkHelper> setDelegate) {
      Monitor.Enter(this);
      try {
        if (m_ConnectionPoint == null) {
          Init();
        }
        DocumentEvents_SinkHelper helper = new DocumentEvents_SinkHelper();
        int dwCookie = 0;
        m_ConnectionPoint.Advise(helper, out dwCookie);
        helper.m_dwCookie = dwCookie;
        setDelegate(helper);
        m_aEventSinkHelpers.Add(helper);
      } finally {
        Monitor.Exit(this);
      }
    }

    /// <summary>
    /// Unadvises the first helper whose delegate, read by getDelegate, equals the handler. The
    /// last removal releases the connection point and clears both fields.
    /// </summary>
    private void Remove(Func<DocumentEvents_SinkHelper, Delegate> getDelegate, Delegate value) {
      Monitor.Enter(this);
      try {
        if (m_aEventSinkHelpers != null) {
          int count = m_aEventSinkHelpers.Count;
          for (int i = 0; i < count; i++) {
            DocumentEvents_SinkHelper helper = (DocumentEvents_SinkHelper)m_aEventSinkHelpers[i];
            Delegate current = getDelegate(helper);
            if (current != null && current.Equals(value)) {
              m_aEventSinkHelpers.RemoveAt(i);
              m_ConnectionPoint.Unadvise(helper.m_dwCookie);
              if (count <= 1) {
                Marshal.ReleaseComObject(m_ConnectionPoint);
                m_ConnectionPoint = null;
                m_aEventSinkHelpers = null;
              }
              break;
            }
          }
        }
      } finally {
        Monitor.Exit(this);
      }
    }

    public event DocumentEvents_NewEventHandler New {
      add { Add(helper => helper.m_NewDelegate = value); }
      remove { Remove(helper => helper.m_NewDelegate, value); }
    }

    public event DocumentEvents_OpenEventHandler Open {
      add { Add(helper => helper.m_OpenDelegate = value); }
      remove { Remove(helper => helper.m_OpenDelegate, value); }
    }

    public event DocumentEvents_CloseEventHandler Close {
      add { Add(helper => helper.m_CloseDelegate = value); }
      remove { Remove(helper => helper.m_CloseDelegate, value); }
    }

    /// <summary>
    /// Unadvises every helper and releases the connection point.
    /// </summary>
    public void Dispose() {
      Monitor.Enter(this);
      try {
        if (m_ConnectionPoint != null) {
          foreach (DocumentEvents_SinkHelper helper in m_aEventSinkHelpers) {
            m_ConnectionPoint.Unadvise(helper.m_dwCookie);
          }
          Marshal.ReleaseComObject(m_ConnectionPoint);
          m_ConnectionPoint = null;
          m_aEventSinkHelpers = null;
        }
      } finally {
        Monitor.Exit(this);
      }
    }
  }
}
