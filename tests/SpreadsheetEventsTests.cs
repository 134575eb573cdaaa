/*
 * Tests the spreadsheet's application and workbook event providers against StandInApplication:
 * arguments reach handlers, a ref Cancel comes back set, removed handlers stop firing, and Dispose
 * leaves no sinks. Removal takes one matching delegate, and the last removal releases the
 * connection point.
 */
using System;
using ET;
using Stubs;
using Xunit;

public class SpreadsheetEventsTests
{
    [Fact]
    public void ApplicationEvents_ReachTheirHandlersUntilRemoved()
    {
        StandInApplication application = new StandInApplication(typeof(_ApplicationEvents));
        _ApplicationEvents_Event events = StandInApplication.CreateEventProvider<_ApplicationEvents_Event>(application.ComObject);
        object changed = null;
        // Nullable so the assertion can tell a handler that never ran from one that received
        // false.
        bool? saveAsUI = null;
        _ApplicationEvents_SheetChangeEventHandler sheetChange = (Sh, Target) => changed = Sh;
        events.SheetChange += sheetChange;
        events.WorkbookBeforeSave += (_Workbook Wb, bool SaveAsUI, ref bool Cancel) => { saveAsUI = SaveAsUI; Cancel = true; };

        object sheet = new object();
        bool cancel = false;
        application.Raise<_ApplicationEvents>(sink => sink.SheetChange(sheet, null));
        application.Raise<_ApplicationEvents>(sink => sink.WorkbookBeforeSave(null, true, ref cancel));
        // Assert.Same checks that the handler got this very object, not a copy or a wrapper.
        Assert.Same(sheet, changed);
        Assert.True(saveAsUI);
        Assert.True(cancel);

        events.SheetChange -= sheetChange;
        // Cleared so that a call reaching the removed handler would show up as a non-null value.
        changed = null;
        application.Raise<_ApplicationEvents>(sink => sink.SheetChange(sheet, null));
        Assert.Null(changed);

        ((IDisposable)events).Dispose();
        Assert.Equal(0, application.SinkCount(typeof(_ApplicationEvents)));
    }

    [Fact]
    public void WorkbookEvents_ReachTheirHandlersUntilRemoved()
    {
        StandInApplication workbook = new StandInApplication(typeof(_WorkbookEvents));
        _WorkbookEvents_Event events = StandInApplication.CreateEventProvider<_WorkbookEvents_Event>(workbook.ComObject);
        object calculated = null;
        bool? saveAsUI = null;
        _WorkbookEvents_SheetCalculateEventHandler sheetCalculate = Sh => calculated = Sh;
        events.SheetCalculate += sheetCalculate;
        events.BeforeSave += (bool SaveAsUI, ref bool Cancel) => { saveAsUI = SaveAsUI; Cancel = true; };

        object sheet = new object();
        bool cancel = false;
        workbook.Raise<_WorkbookEvents>(sink => sink.SheetCalculate(sheet));
        // SaveAsUI is false here, so Assert.False checks that the value was passed through; a
        // null, left when the handler never ran, also fails it.
        workbook.Raise<_WorkbookEvents>(sink => sink.BeforeSave(false, ref cancel));
        Assert.Same(sheet, calculated);
        Assert.False(saveAsUI);
        Assert.True(cancel);

        events.SheetCalculate -= sheetCalculate;
        calculated = null;
        workbook.Raise<_WorkbookEvents>(sink => sink.SheetCalculate(sheet));
        Assert.Null(calculated);

        ((IDisposable)events).Dispose();
        Assert.Equal(0, workbook.SinkCount(typeof(_WorkbookEvents)));
    }

    [Fact]
    public void Removal_TakesOneMatchingHandler_AndTheLastReleasesThePoint()
    {
        StandInApplication application = new StandInApplication(typeof(_ApplicationEvents));
        _ApplicationEvents_Event events = StandInApplication.CreateEventProvider<_ApplicationEvents_Event>(application.ComObject);
        int calls = 0;
        _ApplicationEvents_NewWorkbookEventHandler handler = Wb => calls++;
        events.NewWorkbook += handler;
        events.NewWorkbook += handler;

        // A lambda that was never added matches neither copy, so only the next removal takes one
        // away and NewWorkbook reaches the handler once.
        events.NewWorkbook -= Wb => { };
        events.NewWorkbook -= handler;
        application.Raise<_ApplicationEvents>(sink => sink.NewWorkbook(null));
        Assert.Equal(1, calls);

        events.NewWorkbook -= handler;
        events.NewWorkbook += handler;
        // The first lookup served both adds; removing the last copy released the point, so the
        // re-add looked it up again.
        Assert.Equal(2, application.Lookups);
        Assert.Equal(1, application.SinkCount(typeof(_ApplicationEvents)));
    }
}
