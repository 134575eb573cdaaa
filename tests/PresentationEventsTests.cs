/*
 * Tests the presentation application's event providers against StandInApplication: handlers run
 * while attached and stop after removal, a ref argument carries back, removal takes one matching
 * delegate, and Dispose unadvises everything. The provider looks up its connection point only when
 * a handler is first added, and again after its last sink goes. Lookups counts FindConnectionPoint
 * calls and SinkCount counts advised sinks, which is how each test sees the provider's connection
 * state.
 */
using System;
using System.Runtime.InteropServices;
using Stubs;
using WPP;
using Xunit;

public class PresentationEventsTests
{
    private readonly StandInApplication m_Application = new StandInApplication(typeof(EApplication), typeof(OCXExtenderEvents));

    /// <summary>
    /// Each call makes a new provider over the same object, so each provider has its own connection
    /// state.
    /// </summary>
    private EApplication_Event Events()
    {
        return StandInApplication.CreateEventProvider<EApplication_Event>(m_Application.ComObject);
    }

    private int Sinks => m_Application.SinkCount(typeof(EApplication));

    [Fact]
    public void ApplicationEvents_ReachTheirHandlersUntilRemoved()
    {
        EApplication_Event events = Events();
        int saves = 0, prints = 0;
        EApplication_PresentationBeforeSaveEventHandler beforeSave = (Presentation Pres, ref bool Cancel) => { saves++; Cancel = true; };
        EApplication_PresentationPrintEventHandler print = Pres => prints++;
        events.PresentationBeforeSave += beforeSave;
        events.PresentationPrint += print;

        bool cancel = false;
        // The handler sets Cancel, and Raise passes the same ref variable to each sink, so cancel
        // comes back true.
        m_Application.Raise<EApplication>(sink => sink.PresentationBeforeSave(null, ref cancel));
        m_Application.Raise<EApplication>(sink => sink.PresentationPrint(null));
        Assert.True(cancel);
        Assert.Equal((1, 1), (saves, prints));

        events.PresentationBeforeSave -= beforeSave;
        events.PresentationPrint -= print;
        // Reset before raising again: with no sinks left nothing sets it, so it must stay false.
        cancel = false;
        m_Application.Raise<EApplication>(sink => sink.PresentationBeforeSave(null, ref cancel));
        m_Application.Raise<EApplication>(sink => sink.PresentationPrint(null));
        Assert.False(cancel);
        Assert.Equal((1, 1), (saves, prints));
        Assert.Equal(0, Sinks);
    }

    [Fact]
    public void OcxExtenderEvents_ReachTheirHandlersUntilRemoved()
    {
        OCXExtenderEvents_Event events = StandInApplication.CreateEventProvider<OCXExtenderEvents_Event>(m_Application.ComObject);
        string calls = "";
        OCXExtenderEvents_GotFocusEventHandler got = () => calls += "got ";
        OCXExtenderEvents_LostFocusEventHandler lost = () => calls += "lost ";
        events.GotFocus += got;
        events.LostFocus += lost;

        m_Application.Raise<OCXExtenderEvents>(sink => sink.GotFocus());
        m_Application.Raise<OCXExtenderEvents>(sink => sink.LostFocus());
        events.GotFocus -= got;
        m_Application.Raise<OCXExtenderEvents>(sink => sink.GotFocus());
        events.LostFocus -= lost;
        m_Application.Raise<OCXExtenderEvents>(sink => sink.LostFocus());

        Assert.Equal("got lost ", calls);
        Assert.Equal(0, m_Application.SinkCount(typeof(OCXExtenderEvents)));
    }

    [Fact]
    public void ProvidersWithoutEvents_DisposeWhileNeverConnected()
    {
        // Each provider is disposed before any handler is added, so none calls FindConnectionPoint
        // and Lookups stays 0.
        StandInApplication application = new StandInApplication(typeof(SldEvents), typeof(MasterEvents), typeof(PresEvents));

        ((IDisposable)StandInApplication.CreateEventProvider<SldEvents_Event>(application.ComObject)).Dispose();
        ((IDisposable)StandInApplication.CreateEventProvider<MasterEvents_Event>(application.ComObject)).Dispose();
        ((IDisposable)StandInApplication.CreateEventProvider<PresEvents_Event>(application.ComObject)).Dispose();

        Assert.Equal(0, application.Lookups);
    }

    [Fact]
    public void Subscribing_WithoutTheConnectionPoint_ThrowsAndLeavesTheProviderUnconnected()
    {
        // Only the OCXExtenderEvents point exists, so FindConnectionPoint for EApplication returns
        // CONNECT_E_NOCONNECTION, which surfaces as COMException.
        StandInApplication application = new StandInApplication(typeof(OCXExtenderEvents));
        EApplication_Event events = StandInApplication.CreateEventProvider<EApplication_Event>(application.ComObject);
        EApplication_NewPresentationEventHandler handler = Pres => { };

        Assert.Throws<COMException>(() => events.NewPresentation += handler);
        Assert.Throws<COMException>(() => events.NewPresentation += handler);
        // Two lookups show the failed add kept nothing: the second add looked up the point again.
        Assert.Equal(2, application.Lookups);
    }

    [Fact]
    public void Removal_TakesOneMatchingHandlerAndIgnoresOthers()
    {
        EApplication_Event events = Events();
        int calls = 0, neverAdded = 0;
        EApplication_NewPresentationEventHandler handler = Pres => calls++;
        events.NewPresentation += handler;
        events.NewPresentation += handler;

        // Removing a delegate that was never added leaves both copies attached, so the raise calls
        // the handler twice.
        events.NewPresentation -= Pres => neverAdded++;
        m_Application.Raise<EApplication>(sink => sink.NewPresentation(null));
        Assert.Equal(2, calls);

        events.NewPresentation -= handler;
        m_Application.Raise<EApplication>(sink => sink.NewPresentation(null));
        Assert.Equal(3, calls);
        Assert.Equal(0, neverAdded);
    }

    [Fact]
    public void LastRemoval_ReleasesThePoint_SoTheNextAddLooksItUpAgain()
    {
        EApplication_Event events = Events();
        EApplication_SlideShowEndEventHandler first = Pres => { }, second = Pres => { };
        events.SlideShowEnd += first;
        events.SlideShowEnd += second;
        events.SlideShowEnd -= first;
        events.SlideShowEnd += first;
        // While second stayed attached the point was kept, so re-adding first needed no new
        // lookup.
        Assert.Equal(1, m_Application.Lookups);

        events.SlideShowEnd -= first;
        events.SlideShowEnd -= second;
        events.SlideShowEnd += first;
        // Removing both released the point, so this add looked it up again and advised one sink.
        Assert.Equal(2, m_Application.Lookups);
        Assert.Equal(1, Sinks);
    }

    [Fact]
    public void Dispose_UnadvisesEverySink()
    {
        EApplication_Event events = Events();
        events.NewPresentation += Pres => { };
        events.WindowActivate += (Pres, Wn) => { };
        events.PresentationAfterSave += Pres => { };

        ((IDisposable)events).Dispose();

        // Dispose unadvised the sinks of three different events on the one interface and released
        // the point, so the next add makes the second lookup.
        Assert.Equal(0, Sinks);
        events.NewPresentation += Pres => { };
        Assert.Equal(2, m_Application.Lookups);
    }
}
