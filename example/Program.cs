// A host that listens to the viewer control's notices. The control's COM server can't be created
// here, so the stand-in from stubs/ raises the events.
using System;
using VisioViewer;
using VisioViewer.Stubs;

static class Program
{
    static void Main()
    {
        ViewerEventSource control = new ViewerEventSource();
        // CreateEventProvider reads the ComEventInterface attribute on _IViewerEvents_Event and
        // builds the provider type it names by reflection, passing the control to its constructor.
        _IViewerEvents_Event viewer = ComEventRuntime.CreateEventProvider<_IViewerEvents_Event>(control);
        _IViewerEvents_OnDocumentLoadedEventHandler loaded = () => Console.WriteLine("OnDocumentLoaded");
        _IViewerEvents_OnPageChangedEventHandler page = pageIndex => Console.WriteLine("OnPageChanged({0})", pageIndex);
        _IViewerEvents_OnViewChangedEventHandler view = (x, y, zoom) => Console.WriteLine("OnViewChanged({0}, {1}, {2})", x, y, zoom);
        _IViewerEvents_OnLayerChangedEventHandler layer = (layerIndex, visible, colorOverride, color, colorTrans) =>
            Console.WriteLine("OnLayerChanged({0}, {1}, {2}, 0x{3:X6}, {4})", layerIndex, visible, colorOverride, color, colorTrans);
        // As the tests check, each += advises its own sink on the control, so after these four
        // lines the control holds four sinks.
        viewer.OnDocumentLoaded += loaded;
        viewer.OnPageChanged += page;
        viewer.OnViewChanged += view;
        viewer.OnLayerChanged += layer;

        // Raise calls the method on every sink, but only the sink added for that event runs a
        // handler, so each call prints one line.
        control.Raise(sink => sink.OnDocumentLoaded());
        control.Raise(sink => sink.OnPageChanged(2));
        control.Raise(sink => sink.OnViewChanged(4.25, 5.5, 1.5));
        // The {3:X6} format prints the color as 0xFF8000.
        control.Raise(sink => sink.OnLayerChanged(1, true, false, 0xFF8000, 0.25));

        // Each -= unadvises its sink, and the last one releases the connection point, so the
        // Dispose below has nothing left to do.
        viewer.OnDocumentLoaded -= loaded;
        viewer.OnPageChanged -= page;
        viewer.OnViewChanged -= view;
        viewer.OnLayerChanged -= layer;
        ((IDisposable)viewer).Dispose();
        // With every handler removed, the tests show both counts return to 0, so this prints
        // "sinks: 0, references: 0".
        Console.WriteLine("sinks: {0}, references: {1}", control.Sinks, control.References);
    }
}
