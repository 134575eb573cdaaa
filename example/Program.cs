// Subscribes handlers to the suite's events and shows them called. The application itself is not
// on this machine: Stubs.StandInApplication plays its COM side, and also does the runtime's part
// of creating the event provider that each event interface names.
using System;
using Stubs;

static class Program
{
    static void Main()
    {
        // Presentation application: a handler that vetoes the save, and one that sees a slide show.
        StandInApplication presentations = new StandInApplication(typeof(WPP.EApplication));
        WPP.EApplication_Event application = StandInApplication.CreateEventProvider<WPP.EApplication_Event>(presentations.ComObject);
        WPP.EApplication_PresentationBeforeSaveEventHandler beforeSave = (WPP.Presentation Pres, ref bool Cancel) =>
        {
            Console.WriteLine("PresentationBeforeSave: presentation {0}, cancelling", Pres == null ? "none" : "given");
            Cancel = true;
        };
        WPP.EApplication_SlideShowEndEventHandler showEnd = Pres => Console.WriteLine("SlideShowEnd");
        application.PresentationBeforeSave += beforeSave;
        application.SlideShowEnd += showEnd;

        bool cancel = false;
        presentations.Raise<WPP.EApplication>(sink => sink.PresentationBeforeSave(null, ref cancel));
        Console.WriteLine("Save cancelled: {0}", cancel);
        presentations.Raise<WPP.EApplication>(sink => sink.SlideShowEnd(null));

        application.PresentationBeforeSave -= beforeSave;
        application.SlideShowEnd -= showEnd;
        Console.WriteLine("Sinks left after removal: {0}", presentations.SinkCount(typeof(WPP.EApplication)));

        // Spreadsheet: a sheet change.
        StandInApplication spreadsheet = new StandInApplication(typeof(ET._ApplicationEvents));
        ET._ApplicationEvents_Event sheets = StandInApplication.CreateEventProvider<ET._ApplicationEvents_Event>(spreadsheet.ComObject);
        object sheet = "Sheet1";
        sheets.SheetChange += (Sh, Target) => Console.WriteLine("SheetChange on {0}", Sh);
        spreadsheet.Raise<ET._ApplicationEvents>(sink => sink.SheetChange(sheet, null));
        ((IDisposable)sheets).Dispose();

        // Word processor: a document opened.
        StandInApplication document = new StandInApplication(typeof(WPS.DocumentEvents));
        WPS.DocumentEvents_Event documentEvents = StandInApplication.CreateEventProvider<WPS.DocumentEvents_Event>(document.ComObject);
        documentEvents.Open += () => Console.WriteLine("Document Open");
        document.Raise<WPS.DocumentEvents>(sink => sink.Open());
        ((IDisposable)documentEvents).Dispose();
    }
}
