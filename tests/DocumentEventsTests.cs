/*
 * Checks the word processor's document events through a provider made over a StandInApplication:
 * handlers run while attached and stop once removed, removal takes one matching handler, and the
 * last removal releases the connection point.
 */
using System;
using Stubs;
using WPS;
using Xunit;

public class DocumentEventsTests
{
    [Fact]
    public void DocumentEvents_ReachTheirHandlersUntilRemoved()
    {
        StandInApplication document = new StandInApplication(typeof(DocumentEvents));
        DocumentEvents_Event events = StandInApplication.CreateEventProvider<DocumentEvents_Event>(document.ComObject);
        string calls = "";
        DocumentEvents_OpenEventHandler open = () => calls += "open ";
        events.Open += open;
        events.Close += () => calls += "close ";

        document.Raise<DocumentEvents>(sink => sink.Open());
        document.Raise<DocumentEvents>(sink => sink.Close());
        events.Open -= open;
        document.Raise<DocumentEvents>(sink => sink.Open());
        Assert.Equal("open close ", calls);

        ((IDisposable)events).Dispose();
        Assert.Equal(0, document.SinkCount(typeof(DocumentEvents)));
    }

    [Fact]
    public void Removal_TakesOneMatchingHandler_AndTheLastReleasesThePoint()
    {
        StandInApplication document = new StandInApplication(typeof(DocumentEvents));
        DocumentEvents_Event events = StandInApplication.CreateEventProvider<DocumentEvents_Event>(document.ComObject);
        int calls = 0;
        DocumentEvents_NewEventHandler handler = () => calls++;
        events.New += handler;
        events.New += handler;

        // A delegate that was never added matches neither copy, so only the next line takes one
        // copy away, and the raise counts 1.
        events.New -= () => { };
        events.New -= handler;
        document.Raise<DocumentEvents>(sink => sink.New());
        Assert.Equal(1, calls);

        events.New -= handler;
        events.New += handler;
        // Removing the last copy released the point, so this add looked it up a second time and
        // advised one sink.
        Assert.Equal(2, document.Lookups);
        Assert.Equal(1, document.SinkCount(typeof(DocumentEvents)));
    }
}
