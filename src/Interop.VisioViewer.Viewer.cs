/*
 * Managed COM bindings for a document viewer control whose documents have pages, shapes, layers,
 * hyperlinks and reviewers. IViewer lists the control's methods and indexed property accessors,
 * ViewerClass is the creatable class whose extern members forward each call to the COM object, and
 * _IViewerEvents is the outgoing interface the control calls back on. A caller creates the control
 * with new Viewer() or new ViewerClass(), calls index-based members, and subscribes to the events
 * declared on _IViewerEvents_Event. Every member is reached by its DispId, so those numbers, not
 * member order, must match the control. The assembly attributes tie these types to the type
 * library named, versioned and identified in them.
 */
[assembly: System.Runtime.InteropServices.ImportedFromTypeLibAttribute("VisioViewer")]
[assembly: System.Runtime.InteropServices.TypeLibVersionAttribute(1, 5)]
[assembly: System.Runtime.InteropServices.GuidAttribute("3B05C32E-75BB-4141-9C34-833C19AF593E")]

namespace VisioViewer {
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    
    
    /// <summary>
    /// The control's interface, holding the members that ViewerClass declares. The files give each
    /// member's DispId but not the control's vtable order, so the interface is bound by DispId
    /// through IDispatch.
    /// </summary>
    [ComImport()]
    [TypeLibType(TypeLibTypeFlags.FDispatchable)]
    [Guid("2B25F9AF-20C3-4428-A288-628B64ABACEC")]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface IViewer {
        
        /// <summary>
        /// Indexed property accessor declared as a plain method with SpecialName, so C# code calls
        /// get_CustomPropertyName(shape, prop) directly. The type library flags mark it bindable
        /// and request-edit, which in COM means the property takes part in change notification and
        /// edit requests. The same (ShapeIndex, PropertyIndex) pair passed to
        /// get_CustomPropertyValue reads the value that goes with this name.
        /// </summary>
        [SpecialName]
        [TypeLibFunc(TypeLibFuncFlags.FBindable | TypeLibFuncFlags.FRequestEdit)]
        [DispId(6)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string get_CustomPropertyName([In()] int ShapeIndex, [In()] int PropertyIndex);
        
        /// <summary>
        /// The BSTR result is copied into a managed string by the marshaller, so the caller
        /// receives an ordinary string and has no native memory to free.
        /// </summary>
        [SpecialName]
        [TypeLibFunc(TypeLibFuncFlags.FBindable | TypeLibFuncFlags.FRequestEdit)]
        [DispId(7)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string get_CustomPropertyValue([In()] int ShapeIndex, [In()] int PropertyIndex);
        
        /// <summary>
        /// Takes the same ShapeIndex as get_HyperlinkCount. The count for a shape gives how many
        /// HyperlinkIndex values exist for that shape, here and in FollowHyperlink.
        /// </summary>
        [SpecialName]
        [TypeLibFunc(TypeLibFuncFlags.FBindable | TypeLibFuncFlags.FRequestEdit)]
        [DispId(11)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string get_HyperlinkAddress([In()] int ShapeIndex, [In()] int HyperlinkIndex);
        
        /// <summary>
        /// Returns the number of hyperlinks on the shape at ShapeIndex. A loop over that count,
        /// with the same ShapeIndex, reads each address through get_HyperlinkAddress.
        /// </summary>
        [SpecialName]
        [TypeLibFunc(TypeLibFuncFlags.FBindable | TypeLibFuncFlags.FRequestEdit)]
        [DispId(12)]
        int get_HyperlinkCount([In()] int ShapeIndex);
        
        /// <summary>
        /// Pages are named by position. get_PageIndexToID turns the same PageIndex into the page's
        /// ID, and OnPageChanged reports pages by index too.
        /// </summary>
        [SpecialName]
        [TypeLibFunc(TypeLibFuncFlags.FBindable | TypeLibFuncFlags.FRequestEdit)]
        [DispId(18)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string get_PageName([In()] int PageIndex);
        
        /// <summary>
        /// Hit test for the point (X, Y). The returned int can be passed as a ShapeIndex to
        /// get_ShapeName, get_HyperlinkCount or SelectShape. get_SubShapeAtPoint takes the same two
        /// coordinates.
        /// </summary>
        [SpecialName]
        [TypeLibFunc(TypeLibFuncFlags.FBindable | TypeLibFuncFlags.FRequestEdit)]
        [DispId(23)]
        int get_ShapeAtPoint([In()] int X, [In()] int Y);
        
        /// <summary>
        /// Returns the shape's name as a managed string, marshalled from a BSTR like the other
        /// string getters.
        /// </summary>
        [SpecialName]
        [TypeLibFunc(TypeLibFuncFlags.FBindable | TypeLibFuncFlags.FRequestEdit)]
        [DispId(25)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string get_ShapeName([In()] int ShapeIndex);
        
        /// <summary>
        /// The methods from here through ZoomToRect have DispIds 1610743852 to 1610743868, each one
        /// higher than the one before in declaration order. IDispatch calls send these exact
        /// numbers, so changing one sends that call to a different member or to none.
        /// </summary>
        [DispId(1610743852)]
        void DisplayAbout();
        
        /// <summary>
        /// Takes two int coordinates named as screen positions; DisplayPropertyDialog below takes
        /// its coordinates as optional VARIANTs instead.
        /// </summary>
        [DispId(1610743853)]
        void DisplayContextMenu([In()] int ScreenX, [In()] int ScreenY);
        
        /// <summary>
        /// Takes one int topic id and returns nothing.
        /// </summary>
        [DispId(1610743854)]
        void DisplayHelp([In()] int TopicID);
        
        /// <summary>
        /// Both arguments are optional objects marshalled as VARIANTs. A C# caller may omit them;
        /// the runtime then passes Type.Missing, which reaches the control as a missing-parameter
        /// VARIANT rather than a number.
        /// </summary>
        [DispId(1610743855)]
        void DisplayPropertyDialog([In()] [Optional()] [MarshalAs(UnmanagedType.Struct)] object ScreenX, [In()] [Optional()] [MarshalAs(UnmanagedType.Struct)] object ScreenY);
        
        /// <summary>
        /// Takes the same (ShapeIndex, HyperlinkIndex) pair as get_HyperlinkAddress, so the address
        /// read there belongs to the link this call acts on.
        /// </summary>
        [DispId(1610743856)]
        void FollowHyperlink([In()] int ShapeIndex, [In()] int HyperlinkIndex);
        
        /// <summary>
        /// Turns an int error code into a message string; the result is a BSTR marshalled to a
        /// managed string.
        /// </summary>
        [DispId(1610743857)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetErrorMessage([In()] int ErrorCode);
        
        /// <summary>
        /// Fills three doubles through out parameters. They match SetPageView's arguments and
        /// OnViewChanged's, so a caller can read (x, y, z) here and call SetPageView(x, y, z * 2)
        /// to pass the same centre with ZoomFactor doubled.
        /// </summary>
        [DispId(1610743858)]
        void GetPageView(out double PageXAtViewCenter, out double PageYAtViewCenter, out double ZoomFactor);
        
        /// <summary>
        /// FHidden only hides the method from type browsers; it can still be called. HorizontalBar
        /// selects which scrollbar is described, and one call fills all six outs.
        /// </summary>
        [TypeLibFunc(TypeLibFuncFlags.FHidden)]
        [DispId(1610743859)]
        void GetScrollbarInfo([In()] bool HorizontalBar, out int Min, out int Max, out int Page, out int Position, out int LineDelta, out int PageDelta);
        
        /// <summary>
        /// Takes one string that may be a URL or a file name and returns a bool. The string is
        /// marshalled as a BSTR, so a managed null goes out as a null BSTR.
        /// </summary>
        [DispId(1610743860)]
        bool Load([In()] [MarshalAs(UnmanagedType.BStr)] string UrlOrFilename);
        
        /// <summary>
        /// Hidden like GetScrollbarInfo. The device context handle travels as a plain int, followed
        /// by four ints for a target area and two for a source offset.
        /// </summary>
        [TypeLibFunc(TypeLibFuncFlags.FHidden)]
        [DispId(1610743861)]
        void Paint([In()] int HDC, [In()] int X, [In()] int Y, [In()] int Width, [In()] int Height, [In()] int SrcX, [In()] int SrcY);
        
        /// <summary>
        /// Moves the view by two int deltas in one call.
        /// </summary>
        [DispId(1610743862)]
        void Pan([In()] int DeltaX, [In()] int DeltaY);
        
        /// <summary>
        /// Hidden member taking a width and height as ints.
        /// </summary>
        [TypeLibFunc(TypeLibFuncFlags.FHidden)]
        [DispId(1610743863)]
        void Render([In()] int SizeX, [In()] int SizeY);
        
        /// <summary>
        /// Selects by shape index. OnSelectionChanged reports selection with a ShapeIndex as well,
        /// so both use the same numbering.
        /// </summary>
        [DispId(1610743864)]
        void SelectShape([In()] int ShapeIndex);
        
        /// <summary>
        /// Takes the same three doubles that GetPageView returns and OnViewChanged reports.
        /// </summary>
        [DispId(1610743865)]
        void SetPageView([In()] double PageXAtViewCenter, [In()] double PageYAtViewCenter, [In()] double ZoomFactor);
        
        /// <summary>
        /// No arguments and no result. OnDocumentUnloaded is the matching event on _IViewerEvents.
        /// </summary>
        [DispId(1610743866)]
        void Unload();
        
        /// <summary>
        /// Percentage is a double, a separate measure from the ZoomFactor used by GetPageView and
        /// SetPageView.
        /// </summary>
        [DispId(1610743867)]
        void ZoomToPoint([In()] int X, [In()] int Y, [In()] double Percentage);
        
        /// <summary>
        /// Four ints, given as Left, Top, Right, Bottom rather than a position and a size.
        /// </summary>
        [DispId(1610743868)]
        void ZoomToRect([In()] int Left, [In()] int Top, [In()] int Right, [In()] int Bottom);
        
        /// <summary>
        /// DispIds pick up at 33 after the methods. Order within the interface does not matter for
        /// IDispatch binding, only each DispId. This getter maps a page's position to its ID;
        /// get_PageIDToIndex maps back.
        /// </summary>
        [SpecialName]
        [TypeLibFunc(TypeLibFuncFlags.FBindable | TypeLibFuncFlags.FRequestEdit)]
        [DispId(33)]
        int get_PageIndexToID([In()] int PageIndex);
        
        /// <summary>
        /// Reverse of get_PageIndexToID: an ID read there comes back as an index here.
        /// </summary>
        [SpecialName]
        [TypeLibFunc(TypeLibFuncFlags.FBindable | TypeLibFuncFlags.FRequestEdit)]
        [DispId(34)]
        int get_PageIDToIndex([In()] int PageID);
        
        /// <summary>
        /// Maps a shape's index to its ID. Members taking a ShapeIndex need the index, and
        /// get_ShapeIDToIndex gives it back from an ID.
        /// </summary>
        [SpecialName]
        [TypeLibFunc(TypeLibFuncFlags.FBindable | TypeLibFuncFlags.FRequestEdit)]
        [DispId(35)]
        int get_ShapeIndexToID([In()] int ShapeIndex);
        
        /// <summary>
        /// Reverse of get_ShapeIndexToID.
        /// </summary>
        [SpecialName]
        [TypeLibFunc(TypeLibFuncFlags.FBindable | TypeLibFuncFlags.FRequestEdit)]
        [DispId(36)]
        int get_ShapeIDToIndex([In()] int ShapeID);
        
        /// <summary>
        /// Takes a ShapeIndex and returns an int; DispId 38 is not declared, so the numbering skips
        /// from 37 to 39.
        /// </summary>
        [SpecialName]
        [TypeLibFunc(TypeLibFuncFlags.FBindable | TypeLibFuncFlags.FRequestEdit)]
        [DispId(37)]
        int get_ParentShape([In()] int ShapeIndex);
        
        /// <summary>
        /// Layers are addressed by LayerIndex, the same number OnLayerChanged reports.
        /// </summary>
        [SpecialName]
        [TypeLibFunc(TypeLibFuncFlags.FBindable | TypeLibFuncFlags.FRequestEdit)]
        [DispId(39)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string get_LayerName([In()] int LayerIndex);
        
        /// <summary>
        /// The getter and setter share DispId 40; IDispatch tells them apart by the property-get or
        /// property-put flag, not by the id. C# reads with get_LayerVisible(i) and writes with
        /// set_LayerVisible(i, value).
        /// </summary>
        [SpecialName]
        [TypeLibFunc(TypeLibFuncFlags.FBindable | TypeLibFuncFlags.FRequestEdit)]
        [DispId(40)]
        bool get_LayerVisible([In()] int LayerIndex);
        /// <summary>
        /// The new value is the last argument, after the index, as in every setter here.
        /// </summary>
        [SpecialName]
        [TypeLibFunc(TypeLibFuncFlags.FBindable | TypeLibFuncFlags.FRequestEdit)]
        [DispId(40)]
        void set_LayerVisible([In()] int LayerIndex, [In()] bool pVisible);
        
        /// <summary>
        /// OLE_COLOR travels as a uint. In that format the low three bytes hold red, green and
        /// blue, so 0x000000FF is red and 0x00FF0000 is blue; a high byte of 0x80 instead selects a
        /// system colour by index.
        /// </summary>
        [SpecialName]
        [TypeLibFunc(TypeLibFuncFlags.FBindable | TypeLibFuncFlags.FRequestEdit)]
        [DispId(41)]
        [return: ComAliasName("stdole.OLE_COLOR")]
        uint get_LayerColor([In()] int LayerIndex);
        /// <summary>
        /// Shares DispId 41 with the getter; pColor uses the same OLE_COLOR layout.
        /// </summary>
        [SpecialName]
        [TypeLibFunc(TypeLibFuncFlags.FBindable | TypeLibFuncFlags.FRequestEdit)]
        [DispId(41)]
        void set_LayerColor([In()] int LayerIndex, [In()] [ComAliasName("stdole.OLE_COLOR")] uint pColor);
        
        /// <summary>
        /// Reads the bool stored under DispId 42 for the layer; set_LayerColorOverride writes it
        /// under the same id.
        /// </summary>
        [SpecialName]
        [TypeLibFunc(TypeLibFuncFlags.FBindable | TypeLibFuncFlags.FRequestEdit)]
        [DispId(42)]
        bool get_LayerColorOverride([In()] int LayerIndex);
        /// <summary>
        /// Put counterpart of DispId 42.
        /// </summary>
        [SpecialName]
        [TypeLibFunc(TypeLibFuncFlags.FBindable | TypeLibFuncFlags.FRequestEdit)]
        [DispId(42)]
        void set_LayerColorOverride([In()] int LayerIndex, [In()] bool pOverride);
        
        /// <summary>
        /// A double per layer, also reported as ColorTrans in OnLayerChanged.
        /// </summary>
        [SpecialName]
        [TypeLibFunc(TypeLibFuncFlags.FBindable | TypeLibFuncFlags.FRequestEdit)]
        [DispId(43)]
        double get_LayerColorTrans([In()] int LayerIndex);
        /// <summary>
        /// Put counterpart of DispId 43.
        /// </summary>
        [SpecialName]
        [TypeLibFunc(TypeLibFuncFlags.FBindable | TypeLibFuncFlags.FRequestEdit)]
        [DispId(43)]
        void set_LayerColorTrans([In()] int LayerIndex, [In()] double pColorTrans);
        
        /// <summary>
        /// Getter only: no set_LayerDeleted is declared, so this value cannot be written through
        /// these bindings.
        /// </summary>
        [SpecialName]
        [TypeLibFunc(TypeLibFuncFlags.FBindable | TypeLibFuncFlags.FRequestEdit)]
        [DispId(44)]
        bool get_LayerDeleted([In()] int LayerIndex);
        
        /// <summary>
        /// Takes the same (X, Y) as get_ShapeAtPoint and returns an int.
        /// </summary>
        [SpecialName]
        [TypeLibFunc(TypeLibFuncFlags.FBindable | TypeLibFuncFlags.FRequestEdit)]
        [DispId(45)]
        int get_SubShapeAtPoint([In()] int X, [In()] int Y);
        
        /// <summary>
        /// Reviewers are addressed by ReviewerIndex, the same number OnReviewerChanged reports.
        /// DispIds 46 and 47 are not declared.
        /// </summary>
        [SpecialName]
        [TypeLibFunc(TypeLibFuncFlags.FBindable | TypeLibFuncFlags.FRequestEdit)]
        [DispId(48)]
        int get_ReviewerID([In()] int ReviewerIndex);
        
        /// <summary>
        /// Name of the reviewer at ReviewerIndex, marshalled from a BSTR.
        /// </summary>
        [SpecialName]
        [TypeLibFunc(TypeLibFuncFlags.FBindable | TypeLibFuncFlags.FRequestEdit)]
        [DispId(49)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string get_ReviewerName([In()] int ReviewerIndex);
        
        /// <summary>
        /// Initials of the reviewer at ReviewerIndex as a string.
        /// </summary>
        [SpecialName]
        [TypeLibFunc(TypeLibFuncFlags.FBindable | TypeLibFuncFlags.FRequestEdit)]
        [DispId(50)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string get_ReviewerInitial([In()] int ReviewerIndex);
        
        /// <summary>
        /// Same OLE_COLOR uint layout as get_LayerColor; this one has no setter.
        /// </summary>
        [SpecialName]
        [TypeLibFunc(TypeLibFuncFlags.FBindable | TypeLibFuncFlags.FRequestEdit)]
        [DispId(51)]
        [return: ComAliasName("stdole.OLE_COLOR")]
        uint get_ReviewerColor([In()] int ReviewerIndex);
        
        /// <summary>
        /// Readable and writable under DispId 52. OnReviewerChanged carries the same flag as
        /// ReviewerVisible.
        /// </summary>
        [SpecialName]
        [TypeLibFunc(TypeLibFuncFlags.FBindable | TypeLibFuncFlags.FRequestEdit)]
        [DispId(52)]
        bool get_ReviewerMarkupVisible([In()] int ReviewerIndex);
        /// <summary>
        /// Put counterpart of DispId 52; pVisible is the new value.
        /// </summary>
        [SpecialName]
        [TypeLibFunc(TypeLibFuncFlags.FBindable | TypeLibFuncFlags.FRequestEdit)]
        [DispId(52)]
        void set_ReviewerMarkupVisible([In()] int ReviewerIndex, [In()] bool pVisible);
    }
    
    /// <summary>
    /// Coclass interface: CoClass lets a caller write new Viewer(), which creates ViewerClass by
    /// its class id. It shares the GUID of IViewer, its default interface.
    /// </summary>
    [ComImport()]
    [Guid("2B25F9AF-20C3-4428-A288-628B64ABACEC")]
    [CoClass(typeof(ViewerClass))]
    public interface Viewer : IViewer, _IViewerEvents_Event {
    }
    
    
    /// <summary>
    /// Creatable class: new ViewerClass() or new Viewer() makes the runtime create the COM object
    /// from this class GUID. ComSourceInterfaces names _IViewerEvents as its outgoing interface, in
    /// the null-separated list form ending in two nulls. Since Viewer extends IViewer, one set of
    /// members implements both.
    /// </summary>
    [ComImport()]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [ClassInterface(ClassInterfaceType.None)]
    [ComSourceInterfaces("VisioViewer._IViewerEvents\0\0")]
    [Guid("F8CF7A98-2C45-4C8D-9151-2D716989DDAB")]
    public class ViewerClass : IViewer, Viewer, _IViewerEvents_Event {
        
        /// <summary>
        /// Every member is extern with InternalCall, so it has no managed body and the runtime
        /// forwards the call to the COM object. The DispIds and flags repeat the IViewer
        /// declarations and must stay in step with them.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        [TypeLibFunc(TypeLibFuncFlags.FBindable | TypeLibFuncFlags.FRequestEdit)]
        [DispId(6)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string get_CustomPropertyName([In()] int ShapeIndex, [In()] int PropertyIndex);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        [TypeLibFunc(TypeLibFuncFlags.FBindable | TypeLibFuncFlags.FRequestEdit)]
        [DispId(7)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string get_CustomPropertyValue([In()] int ShapeIndex, [In()] int PropertyIndex);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        [TypeLibFunc(TypeLibFuncFlags.FBindable | TypeLibFuncFlags.FRequestEdit)]
        [DispId(11)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string get_HyperlinkAddress([In()] int ShapeIndex, [In()] int HyperlinkIndex);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        [TypeLibFunc(TypeLibFuncFlags.FBindable | TypeLibFuncFlags.FRequestEdit)]
        [DispId(12)]
        public virtual extern int get_HyperlinkCount([In()] int ShapeIndex);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        [TypeLibFunc(TypeLibFuncFlags.FBindable | TypeLibFuncFlags.FRequestEdit)]
        [DispId(18)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string get_PageName([In()] int PageIndex);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        [TypeLibFunc(TypeLibFuncFlags.FBindable | TypeLibFuncFlags.FRequestEdit)]
        [DispId(23)]
        public virtual extern int get_ShapeAtPoint([In()] int X, [In()] int Y);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        [TypeLibFunc(TypeLibFuncFlags.FBindable | TypeLibFuncFlags.FRequestEdit)]
        [DispId(25)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string get_ShapeName([In()] int ShapeIndex);
        
        /// <summary>
        /// From here the methods carry the large consecutive DispIds, in the same order as in
        /// IViewer.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610743852)]
        public virtual extern void DisplayAbout();
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610743853)]
        public virtual extern void DisplayContextMenu([In()] int ScreenX, [In()] int ScreenY);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610743854)]
        public virtual extern void DisplayHelp([In()] int TopicID);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610743855)]
        public virtual extern void DisplayPropertyDialog([In()] [Optional()] [MarshalAs(UnmanagedType.Struct)] object ScreenX, [In()] [Optional()] [MarshalAs(UnmanagedType.Struct)] object ScreenY);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610743856)]
        public virtual extern void FollowHyperlink([In()] int ShapeIndex, [In()] int HyperlinkIndex);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610743857)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetErrorMessage([In()] int ErrorCode);
        
        /// <summary>
        /// The three out doubles are written by the control; their values before the call are not
        /// passed in.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610743858)]
        public virtual extern void GetPageView(out double PageXAtViewCenter, out double PageYAtViewCenter, out double ZoomFactor);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [TypeLibFunc(TypeLibFuncFlags.FHidden)]
        [DispId(1610743859)]
        public virtual extern void GetScrollbarInfo([In()] bool HorizontalBar, out int Min, out int Max, out int Page, out int Position, out int LineDelta, out int PageDelta);
        
        /// <summary>
        /// Returns the bool reported by the control.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610743860)]
        public virtual extern bool Load([In()] [MarshalAs(UnmanagedType.BStr)] string UrlOrFilename);
        
        /// <summary>
        /// Hidden like in IViewer; the attribute does not stop calls.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [TypeLibFunc(TypeLibFuncFlags.FHidden)]
        [DispId(1610743861)]
        public virtual extern void Paint([In()] int HDC, [In()] int X, [In()] int Y, [In()] int Width, [In()] int Height, [In()] int SrcX, [In()] int SrcY);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610743862)]
        public virtual extern void Pan([In()] int DeltaX, [In()] int DeltaY);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [TypeLibFunc(TypeLibFuncFlags.FHidden)]
        [DispId(1610743863)]
        public virtual extern void Render([In()] int SizeX, [In()] int SizeY);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610743864)]
        public virtual extern void SelectShape([In()] int ShapeIndex);
        
        /// <summary>
        /// Same arguments as GetPageView returns, so a read-modify-write round trip needs no
        /// conversion.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610743865)]
        public virtual extern void SetPageView([In()] double PageXAtViewCenter, [In()] double PageYAtViewCenter, [In()] double ZoomFactor);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610743866)]
        public virtual extern void Unload();
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610743867)]
        public virtual extern void ZoomToPoint([In()] int X, [In()] int Y, [In()] double Percentage);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610743868)]
        public virtual extern void ZoomToRect([In()] int Left, [In()] int Top, [In()] int Right, [In()] int Bottom);
        
        /// <summary>
        /// The indexed getters and setters resume here with the same DispIds as in IViewer, 33
        /// upward.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        [TypeLibFunc(TypeLibFuncFlags.FBindable | TypeLibFuncFlags.FRequestEdit)]
        [DispId(33)]
        public virtual extern int get_PageIndexToID([In()] int PageIndex);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        [TypeLibFunc(TypeLibFuncFlags.FBindable | TypeLibFuncFlags.FRequestEdit)]
        [DispId(34)]
        public virtual extern int get_PageIDToIndex([In()] int PageID);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        [TypeLibFunc(TypeLibFuncFlags.FBindable | TypeLibFuncFlags.FRequestEdit)]
        [DispId(35)]
        public virtual extern int get_ShapeIndexToID([In()] int ShapeIndex);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        [TypeLibFunc(TypeLibFuncFlags.FBindable | TypeLibFuncFlags.FRequestEdit)]
        [DispId(36)]
        public virtual extern int get_ShapeIDToIndex([In()] int ShapeID);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        [TypeLibFunc(TypeLibFuncFlags.FBindable | TypeLibFuncFlags.FRequestEdit)]
        [DispId(37)]
        public virtual extern int get_ParentShape([In()] int ShapeIndex);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        [TypeLibFunc(TypeLibFuncFlags.FBindable | TypeLibFuncFlags.FRequestEdit)]
        [DispId(39)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string get_LayerName([In()] int LayerIndex);
        
        /// <summary>
        /// Get and put for layer visibility share DispId 40, as in the interface.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        [TypeLibFunc(TypeLibFuncFlags.FBindable | TypeLibFuncFlags.FRequestEdit)]
        [DispId(40)]
        public virtual extern bool get_LayerVisible([In()] int LayerIndex);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        [TypeLibFunc(TypeLibFuncFlags.FBindable | TypeLibFuncFlags.FRequestEdit)]
        [DispId(40)]
        public virtual extern void set_LayerVisible([In()] int LayerIndex, [In()] bool pVisible);
        
        /// <summary>
        /// OLE_COLOR values in and out as uint, with the layout described on IViewer.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        [TypeLibFunc(TypeLibFuncFlags.FBindable | TypeLibFuncFlags.FRequestEdit)]
        [DispId(41)]
        [return: ComAliasName("stdole.OLE_COLOR")]
        public virtual extern uint get_LayerColor([In()] int LayerIndex);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        [TypeLibFunc(TypeLibFuncFlags.FBindable | TypeLibFuncFlags.FRequestEdit)]
        [DispId(41)]
        public virtual extern void set_LayerColor([In()] int LayerIndex, [In()] [ComAliasName("stdole.OLE_COLOR")] uint pColor);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        [TypeLibFunc(TypeLibFuncFlags.FBindable | TypeLibFuncFlags.FRequestEdit)]
        [DispId(42)]
        public virtual extern bool get_LayerColorOverride([In()] int LayerIndex);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        [TypeLibFunc(TypeLibFuncFlags.FBindable | TypeLibFuncFlags.FRequestEdit)]
        [DispId(42)]
        public virtual extern void set_LayerColorOverride([In()] int LayerIndex, [In()] bool pOverride);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        [TypeLibFunc(TypeLibFuncFlags.FBindable | TypeLibFuncFlags.FRequestEdit)]
        [DispId(43)]
        public virtual extern double get_LayerColorTrans([In()] int LayerIndex);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        [TypeLibFunc(TypeLibFuncFlags.FBindable | TypeLibFuncFlags.FRequestEdit)]
        [DispId(43)]
        public virtual extern void set_LayerColorTrans([In()] int LayerIndex, [In()] double pColorTrans);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        [TypeLibFunc(TypeLibFuncFlags.FBindable | TypeLibFuncFlags.FRequestEdit)]
        [DispId(44)]
        public virtual extern bool get_LayerDeleted([In()] int LayerIndex);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        [TypeLibFunc(TypeLibFuncFlags.FBindable | TypeLibFuncFlags.FRequestEdit)]
        [DispId(45)]
        public virtual extern int get_SubShapeAtPoint([In()] int X, [In()] int Y);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        [TypeLibFunc(TypeLibFuncFlags.FBindable | TypeLibFuncFlags.FRequestEdit)]
        [DispId(48)]
        public virtual extern int get_ReviewerID([In()] int ReviewerIndex);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        [TypeLibFunc(TypeLibFuncFlags.FBindable | TypeLibFuncFlags.FRequestEdit)]
        [DispId(49)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string get_ReviewerName([In()] int ReviewerIndex);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        [TypeLibFunc(TypeLibFuncFlags.FBindable | TypeLibFuncFlags.FRequestEdit)]
        [DispId(50)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string get_ReviewerInitial([In()] int ReviewerIndex);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        [TypeLibFunc(TypeLibFuncFlags.FBindable | TypeLibFuncFlags.FRequestEdit)]
        [DispId(51)]
        [return: ComAliasName("stdole.OLE_COLOR")]
        public virtual extern uint get_ReviewerColor([In()] int ReviewerIndex);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        [TypeLibFunc(TypeLibFuncFlags.FBindable | TypeLibFuncFlags.FRequestEdit)]
        [DispId(52)]
        public virtual extern bool get_ReviewerMarkupVisible([In()] int ReviewerIndex);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        [TypeLibFunc(TypeLibFuncFlags.FBindable | TypeLibFuncFlags.FRequestEdit)]
        [DispId(52)]
        public virtual extern void set_ReviewerMarkupVisible([In()] int ReviewerIndex, [In()] bool pVisible);
        
        /// <summary>
        /// Extern events back the _IViewerEvents_Event interface. Adding a handler is how managed
        /// code receives the calls the control makes on _IViewerEvents. Each delegate has the
        /// parameters of the sink method of the same name.
        /// </summary>
        public virtual extern event _IViewerEvents_OnDocumentLoadedEventHandler OnDocumentLoaded;
        
        public virtual extern event _IViewerEvents_OnPageChangedEventHandler OnPageChanged;
        
        public virtual extern event _IViewerEvents_OnSelectionChangedEventHandler OnSelectionChanged;
        
        public virtual extern event _IViewerEvents_OnDocumentUnloadedEventHandler OnDocumentUnloaded;
        
        public virtual extern event _IViewerEvents_OnViewChangedEventHandler OnViewChanged;
        
        public virtual extern event _IViewerEvents_OnToolbarCustomizedEventHandler OnToolbarCustomized;
        
        /// <summary>
        /// Handlers receive a layer's index and its four state values in one call.
        /// </summary>
        public virtual extern event _IViewerEvents_OnLayerChangedEventHandler OnLayerChanged;
        
        public virtual extern event _IViewerEvents_OnMarkupOverlaysVisibleChangedEventHandler OnMarkupOverlaysVisibleChanged;
        
        /// <summary>
        /// Last of the nine events, matching DispId 9 on _IViewerEvents.
        /// </summary>
        public virtual extern event _IViewerEvents_OnReviewerChangedEventHandler OnReviewerChanged;
    }

    /// <summary>
    /// Outgoing dispinterface the control invokes on connected sinks. Its DispIds 1 to 9 are
    /// separate from IViewer's, so 6 and 7 here name different members than in IViewer.
    /// </summary>
    [ComImport()]
    [TypeLibType(TypeLibTypeFlags.FDispatchable)]
    [Guid("B32C099E-C5D8-4E7C-9563-3D574C42C2FE")]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface _IViewerEvents {
        
        /// <summary>
        /// PreserveSig keeps the signature as declared. This event has no arguments; a handler that
        /// needs the document's state reads it back through IViewer.
        /// </summary>
        [DispId(1)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void OnDocumentLoaded();
        
        /// <summary>
        /// Reports a page by index, the same numbering get_PageName and get_PageIndexToID take.
        /// </summary>
        [DispId(2)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void OnPageChanged([In()] int PageIndex);
        
        /// <summary>
        /// ShapeIndex here can be passed to the IViewer members that take one.
        /// </summary>
        [DispId(3)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void OnSelectionChanged([In()] int ShapeIndex);
        
        /// <summary>
        /// No arguments; Unload is the IViewer method with the matching name.
        /// </summary>
        [DispId(4)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void OnDocumentUnloaded();
        
        /// <summary>
        /// Same three doubles as GetPageView, so a handler can keep a copy of the view without
        /// calling back into the control.
        /// </summary>
        [DispId(5)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void OnViewChanged([In()] double PageXAtViewCenter, [In()] double PageYAtViewCenter, [In()] double ZoomFactor);
        
        /// <summary>
        /// No arguments, like OnDocumentLoaded.
        /// </summary>
        [DispId(6)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void OnToolbarCustomized();
        
        /// <summary>
        /// Carries the layer's visibility, colour override flag, OLE_COLOR and ColorTrans, the
        /// values of DispIds 40 to 43, so a handler has the layer's state without four getter
        /// calls.
        /// </summary>
        [DispId(7)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void OnLayerChanged([In()] int LayerIndex, [In()] bool Visible, [In()] bool ColorOverride, [In()] [ComAliasName("stdole.OLE_COLOR")] uint Color, [In()] double ColorTrans);
        
        /// <summary>
        /// Single bool argument; no IViewer getter declared here reads this value.
        /// </summary>
        [DispId(8)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void OnMarkupOverlaysVisibleChanged([In()] bool MarkupOverlaysVisible);
        
        /// <summary>
        /// ReviewerVisible is the flag also read by get_ReviewerMarkupVisible for the same
        /// ReviewerIndex.
        /// </summary>
        [DispId(9)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void OnReviewerChanged([In()] int ReviewerIndex, [In()] bool ReviewerVisible);
    }
    
    /// <summary>
    /// Events of _IViewerEvents, one for each method. ComEventInterface names the provider that a
    /// COM runtime creates for the control's object on the first add; the provider then advises
    /// one sink helper per handler.
    /// </summary>
    [ComVisible(false)]
    [ComEventInterface(typeof(_IViewerEvents), typeof(_IViewerEvents_EventProvider))]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    public interface _IViewerEvents_Event {
        
        /// <summary>
        /// The nine events use the names of the _IViewerEvents methods, and ViewerClass implements
        /// them with its extern events.
        /// </summary>
        event _IViewerEvents_OnDocumentLoadedEventHandler OnDocumentLoaded;
        
        event _IViewerEvents_OnPageChangedEventHandler OnPageChanged;
        
        event _IViewerEvents_OnSelectionChangedEventHandler OnSelectionChanged;
        
        event _IViewerEvents_OnDocumentUnloadedEventHandler OnDocumentUnloaded;
        
        event _IViewerEvents_OnViewChangedEventHandler OnViewChanged;
        
        event _IViewerEvents_OnToolbarCustomizedEventHandler OnToolbarCustomized;
        
        event _IViewerEvents_OnLayerChangedEventHandler OnLayerChanged;
        
        event _IViewerEvents_OnMarkupOverlaysVisibleChangedEventHandler OnMarkupOverlaysVisibleChanged;
        
        event _IViewerEvents_OnReviewerChangedEventHandler OnReviewerChanged;
    }
    
    /// <summary>
    /// The delegates are ComVisible(false), so they exist only on the managed side and are not
    /// exposed to COM.
    /// </summary>
    [ComVisible(false)]
    public delegate void _IViewerEvents_OnDocumentLoadedEventHandler();
    /// <summary>
    /// Receives the page index sent with DispId 2.
    /// </summary>
    [ComVisible(false)]
    public delegate void _IViewerEvents_OnPageChangedEventHandler([In()] int PageIndex);
    [ComVisible(false)]
    public delegate void _IViewerEvents_OnSelectionChangedEventHandler([In()] int ShapeIndex);
    [ComVisible(false)]
    public delegate void _IViewerEvents_OnDocumentUnloadedEventHandler();
    /// <summary>
    /// Parameter order x, y, zoom matches OnViewChanged and GetPageView.
    /// </summary>
    [ComVisible(false)]
    public delegate void _IViewerEvents_OnViewChangedEventHandler([In()] double PageXAtViewCenter, [In()] double PageYAtViewCenter, [In()] double ZoomFactor);
    [ComVisible(false)]
    public delegate void _IViewerEvents_OnToolbarCustomizedEventHandler();
    /// <summary>
    /// ComAliasName keeps the OLE_COLOR meaning of Color on the managed side; the value arrives as
    /// uint.
    /// </summary>
    [ComVisible(false)]
    public delegate void _IViewerEvents_OnLayerChangedEventHandler([In()] int LayerIndex, [In()] bool Visible, [In()] bool ColorOverride, [In()] [ComAliasName("stdole.OLE_COLOR")] uint Color, [In()] double ColorTrans);
    [ComVisible(false)]
    public delegate void _IViewerEvents_OnMarkupOverlaysVisibleChangedEventHandler([In()] bool MarkupOverlaysVisible);
    /// <summary>
    /// Receives the reviewer index and visibility flag sent with DispId 9.
    /// </summary>
    [ComVisible(false)]
    public delegate void _IViewerEvents_OnReviewerChangedEventHandler([In()] int ReviewerIndex, [In()] bool ReviewerVisible);
}
