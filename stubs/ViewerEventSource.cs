// Stand-in for the viewer control's event source. The control is a Windows COM server that can't be
// created here, so this plays only its side of the _IViewerEvents connection point, for the tests
// and the example. It is not part of the library.
namespace VisioViewer.Stubs
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.ComTypes;

    public sealed class ViewerEventSource : IConnectionPointContainer
    {
        const int S_OK = 0;
        const int E_NOTIMPL = unchecked((int)0x80004001);
        const int E_NOINTERFACE = unchecked((int)0x80004002);
        const int CONNECT_E_NOCONNECTION = unchecked((int)0x80040200);

        [UnmanagedFunctionPointer(CallingConvention.StdCall)]
        delegate int QueryInterfaceMethod(IntPtr self, ref Guid iid, out IntPtr result);
        [UnmanagedFunctionPointer(CallingConvention.StdCall)]
        delegate int CountMethod(IntPtr self);
        [UnmanagedFunctionPointer(CallingConvention.StdCall)]
        delegate int PointerMethod(IntPtr self, IntPtr argument);
        [UnmanagedFunctionPointer(CallingConvention.StdCall)]
        delegate int AdviseMethod(IntPtr self, IntPtr sink, out int cookie);
        [UnmanagedFunctionPointer(CallingConvention.StdCall)]
        delegate int UnadviseMethod(IntPtr self, int cookie);

        // The connection point is an unmanaged object, so that the provider gets a real COM object
        // that Marshal.ReleaseComObject takes. The delegates behind its vtable are kept here.
        readonly Delegate[] m_Methods;
        readonly IntPtr m_ConnectionPoint;
        readonly Dictionary<int, _IViewerEvents> m_Sinks = new Dictionary<int, _IViewerEvents>();
        int m_LastCookie;

        public int Sinks { get { return m_Sinks.Count; } }

        public int References { get; private set; }

        public ViewerEventSource()
        {
            PointerMethod notImplemented = (self, argument) => E_NOTIMPL;
            // IConnectionPoint's order: QueryInterface, AddRef, Release, GetConnectionInterface,
            // GetConnectionPointContainer, Advise, Unadvise, EnumConnections.
            m_Methods = new Delegate[]
            {
                new QueryInterfaceMethod(QueryInterface), new CountMethod(self => ++References), new CountMethod(self => --References),
                notImplemented, notImplemented, new AdviseMethod(Advise), new UnadviseMethod(Unadvise), notImplemented,
            };
            IntPtr vtable = Marshal.AllocHGlobal(IntPtr.Size * m_Methods.Length);
            for (int index = 0; index < m_Methods.Length; index++)
            {
                Marshal.WriteIntPtr(vtable, index * IntPtr.Size, Marshal.GetFunctionPointerForDelegate(m_Methods[index]));
            }
            m_ConnectionPoint = Marshal.AllocHGlobal(IntPtr.Size);
            Marshal.WriteIntPtr(m_ConnectionPoint, vtable);
        }

        public void FindConnectionPoint(ref Guid riid, out IConnectionPoint ppCP)
        {
            if (riid != typeof(_IViewerEvents).GUID)
            {
                throw new COMException("The control has no connection point for this interface.", CONNECT_E_NOCONNECTION);
            }
            ppCP = (IConnectionPoint)Marshal.GetObjectForIUnknown(m_ConnectionPoint);
        }

        public void EnumConnectionPoints(out IEnumConnectionPoints ppEnum)
        {
            throw new COMException("Not implemented by the stand-in.", E_NOTIMPL);
        }

        /// <summary>The control's side: calls one _IViewerEvents method on every sink it holds.</summary>
        public void Raise(Action<_IViewerEvents> call)
        {
            foreach (_IViewerEvents sink in m_Sinks.Values.ToList())
            {
                call(sink);
            }
        }

        int QueryInterface(IntPtr self, ref Guid iid, out IntPtr result)
        {
            if (iid != typeof(IConnectionPoint).GUID && iid != new Guid("00000000-0000-0000-C000-000000000046"))
            {
                result = IntPtr.Zero;
                return E_NOINTERFACE;
            }
            result = self;
            References++;
            return S_OK;
        }

        int Advise(IntPtr self, IntPtr sink, out int cookie)
        {
            cookie = ++m_LastCookie;
            m_Sinks.Add(cookie, (_IViewerEvents)Marshal.GetObjectForIUnknown(sink));
            return S_OK;
        }

        int Unadvise(IntPtr self, int cookie)
        {
            return m_Sinks.Remove(cookie) ? S_OK : CONNECT_E_NOCONNECTION;
        }
    }
}
