/*
 * Tests for the viewer event provider. Each test subscribes handlers through the provider, raises
 * events from the control, and then checks two things: the order of the entries in heard, and the
 * control's Sinks and References counts. The last test uses reflection to check that Viewer maps
 * to ViewerClass and that the DispIds match.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Runtime.InteropServices;
using VisioViewer;
using VisioViewer.Stubs;
using Xunit;

/// <summary>
/// xUnit builds a new instance for each test and disposes it afterwards, so every test starts with
/// a fresh control and no sinks.
/// </summary>
public class EventProviderTests : IDisposable
{
    readonly ViewerEventSource control = new ViewerEventSource();
    readonly _IViewerEvents_Event viewer;
    readonly List<string> heard = new List<string>();

    public EventProviderTests()
    {
        viewer = ComEventRuntime.CreateEventProvider<_IViewerEvents_Event>(control);
    }

    // No connection point may outlive its stand-in: Mono would release it at exit through a freed vtable.
    public void Dispose()
    {
        ((IDisposable)viewer).Dispose();
    }

    [Fact]
    public void HandlersGetTheArgumentsTheControlSent()
    {
        viewer.OnPageChanged += pageIndex => heard.Add("page " + pageIndex);
        viewer.OnViewChanged += (x, y, zoom) => heard.Add(string.Format("view {0} {1} {2}", x, y, zoom));
        viewer.OnLayerChanged += (layer, visible, colorOverride, color, trans) => heard.Add(string.Format("layer {0} {1} {2} {3} {4}", layer, visible, colorOverride, color, trans));
        viewer.OnReviewerChanged += (reviewer, visible) => heard.Add(string.Format("reviewer {0} {1}", reviewer, visible));
        // Each add advises its own sink, so four handlers on four events give four sinks.
        Assert.Equal(4, control.Sinks);

        control.Raise(sink => sink.OnPageChanged(3));
        control.Raise(sink => sink.OnViewChanged(1.5, 2.5, 0.75));
        control.Raise(sink => sink.OnLayerChanged(2, true, false, 0xFF00FFu, 0.5));
        control.Raise(sink => sink.OnReviewerChanged(1, false));
        // No handler is subscribed to OnSelectionChanged, so this call adds nothing to heard.
        control.Raise(sink => sink.OnSelectionChanged(9));

        // The color has no format string, so 0xFF00FF is written in decimal as 16711935.
        Assert.Equal(new[] { "page 3", "view 1.5 2.5 0.75", "layer 2 True False 16711935 0.5", "reviewer 1 False" }, heard);
    }

    [Fact]
    public void RemovingUnadvisesAndTheLastRemoveReleasesTheConnectionPoint()
    {
        _IViewerEvents_OnPageChangedEventHandler page = pageIndex => heard.Add("page");
        _IViewerEvents_OnDocumentLoadedEventHandler loaded = () => heard.Add("loaded");
        viewer.OnPageChanged += page;
        viewer.OnDocumentLoaded += loaded;

        // This remove unadvises only the page sink, and the loaded sink stays connected.
        viewer.OnPageChanged -= page;
        control.Raise(sink => sink.OnPageChanged(1));
        control.Raise(sink => sink.OnDocumentLoaded());
        Assert.Equal(new[] { "loaded" }, heard);
        Assert.Equal(1, control.Sinks);

        viewer.OnDocumentLoaded -= loaded;
        Assert.Equal(0, control.Sinks);
        // After the last remove the provider releases the connection point, which brings the
        // control's reference count back to 0.
        Assert.Equal(0, control.References);

        // Adding again after the release connects anew, so the handler runs once more.
        viewer.OnPageChanged += page;
        control.Raise(sink => sink.OnPageChanged(1));
        Assert.Equal(new[] { "loaded", "page" }, heard);
    }

    [Fact]
    public void EachRemoveUndoesOneAddAndUnknownHandlersChangeNothing()
    {
        _IViewerEvents_OnPageChangedEventHandler page = pageIndex => heard.Add("page");
        viewer.OnPageChanged += page;
        // The same delegate added twice gives two separate sinks.
        viewer.OnPageChanged += page;
        Assert.Equal(2, control.Sinks);

        // Removing null, a lambda that was never added, or a handler from an event with no
        // subscriptions leaves both sinks in place.
        viewer.OnPageChanged -= null;
        viewer.OnPageChanged -= pageIndex => heard.Add("never added");
        viewer.OnDocumentLoaded -= () => heard.Add("never added");
        Assert.Equal(2, control.Sinks);

        // One remove undoes one add, so the other sink still delivers once and the connection
        // point is still held.
        viewer.OnPageChanged -= page;
        control.Raise(sink => sink.OnPageChanged(1));
        Assert.Equal(new[] { "page" }, heard);
        Assert.NotEqual(0, control.References);
    }

    [Fact]
    public void DisposeEndsEverySubscriptionAndReleasesTheConnectionPoint()
    {
        viewer.OnPageChanged += pageIndex => heard.Add("page");
        viewer.OnSelectionChanged += shapeIndex => heard.Add("selection");

        ((IDisposable)viewer).Dispose();

        // Dispose unadvises every remaining sink and releases the connection point.
        Assert.Equal(0, control.Sinks);
        Assert.Equal(0, control.References);
        control.Raise(sink => sink.OnPageChanged(1));
        control.Raise(sink => sink.OnSelectionChanged(1));
        Assert.Empty(heard);
    }

    [Fact]
    public void ViewerCreatesViewerClassAndDispatchesEachMemberByTheClassDispId()
    {
        Assert.Equal(typeof(ViewerClass), ((CoClassAttribute)Attribute.GetCustomAttribute(typeof(Viewer), typeof(CoClassAttribute))).CoClass);
        Assert.Equal(typeof(IViewer).GUID, typeof(Viewer).GUID);
        InterfaceMapping map = typeof(ViewerClass).GetInterfaceMap(typeof(IViewer));
        // The number of IViewer methods mapped onto ViewerClass must equal the number of
        // ViewerClass's own public instance methods that carry a DispId.
        Assert.Equal(typeof(ViewerClass).GetMethods(BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly).Count(method => method.IsDefined(typeof(DispIdAttribute), false)), map.TargetMethods.Length);
        for (int index = 0; index < map.InterfaceMethods.Length; index++)
        {
            // Each interface method and the class method that implements it must share the same
            // DispId.
            Assert.Equal(map.InterfaceMethods[index].GetCustomAttribute<DispIdAttribute>().Value, map.TargetMethods[index].GetCustomAttribute<DispIdAttribute>().Value);
        }
    }
}
