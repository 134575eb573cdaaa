// A plain stand-in for the office application's COM side, which these machines lack. It is not
// the application: it holds only connection points, reached through a real runtime callable
// wrapper, so that the event providers run as they do against the application on Windows.
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;

namespace Stubs
{
    /// <summary>
    /// A COM object with one connection point per source interface it is made with. Its object is
    /// a System.__ComObject over native vtables whose slots call back into this class:
    /// IUnknown's three, IConnectionPointContainer.FindConnectionPoint, and
    /// IConnectionPoint.Advise and Unadvise. Slots that nothing calls are left zero.
    /// </summary>
    public sealed class StandInApplication
    {
        private const int S_OK = 0;
        private const int E_NOINTERFACE = unchecked((int)0x80004002);
        private const int CONNECT_E_NOCONNECTION = unchecked((int)0x80040200);

        private static readonly Guid IID_IUnknown = new Guid("00000000-0000-0000-C000-000000000046");
        private static readonly Guid IID_IConnectionPointContainer = new Guid("B196B284-BAB4-101A-B69C-00AA00341D07");
        private static readonly Guid IID_IConnectionPoint = new Guid("B196B286-BAB4-101A-B69C-00AA00341D07");

        private delegate int QueryInterfaceFn(IntPtr self, ref Guid iid, out IntPtr ppv);
        private delegate uint RefCountFn(IntPtr self);
        private delegate int FindConnectionPointFn(IntPtr self, ref Guid iid, out IntPtr ppCP);
        private delegate int AdviseFn(IntPtr self, IntPtr pUnkSink, out int pdwCookie);
        private delegate int UnadviseFn(IntPtr self, int dwCookie);

        // The delegates stay referenced for the life of the process: a wrapper may still call
        // Release through these vtables after the stand-in itself is gone.
        private static readonly QueryInterfaceFn s_QueryInterface = QueryInterface;
        private static readonly RefCountFn s_AddRef = AddRef;
        private static readonly RefCountFn s_Release = Release;
        private static readonly FindConnectionPointFn s_FindConnectionPoint = FindConnectionPoint;
        private static readonly AdviseFn s_Advise = Advise;
        private static readonly UnadviseFn s_Unadvise = Unadvise;

        // IConnectionPointContainer: IUnknown, EnumConnectionPoints, FindConnectionPoint.
        private static readonly IntPtr s_ContainerVtable = Vtable(5, 4, s_FindConnectionPoint);

        // IConnectionPoint: IUnknown, GetConnectionInterface, GetConnectionPointContainer, Advise,
        // Unadvise, EnumConnections.
        private static readonly IntPtr s_PointVtable = Vtable(8, 5, s_Advise, s_Unadvise);

        // Every native object made here, by its address.
        private static readonly Dictionary<IntPtr, Native> s_Objects = new Dictionary<IntPtr, Native>();

        private readonly Native m_Container;

        private readonly Dictionary<Guid, Point> m_Points = new Dictionary<Guid, Point>();

        private int m_Lookups;

        public StandInApplication(params Type[] sourceInterfaces)
        {
            m_Container = new Native(s_ContainerVtable, IID_IConnectionPointContainer, this);
            foreach (Type source in sourceInterfaces)
            {
                m_Points[source.GUID] = new Point();
            }
            ComObject = Marshal.GetObjectForIUnknown(m_Container.Address);
        }

        /// <summary>
        /// The application's object as a program receives it: a runtime callable wrapper.
        /// </summary>
        public object ComObject { get; }

        /// <summary>
        /// How many times FindConnectionPoint was called.
        /// </summary>
        public int Lookups
        {
            get { lock (s_Objects) return m_Lookups; }
        }

        /// <summary>
        /// How many sinks are advised on the point of a source interface.
        /// </summary>
        public int SinkCount(Type sourceInterface)
        {
            lock (s_Objects) return m_Points[sourceInterface.GUID].Sinks.Count;
        }

        /// <summary>
        /// Raises an event as the application does: calls a method of the source interface on
        /// every sink advised on its point, in the order they were advised. A ref argument that
        /// the call passes, such as Cancel, carries each sink's value on to the next and back.
        /// </summary>
        public void Raise<TSource>(Action<TSource> call)
        {
            List<object> sinks;
            lock (s_Objects) sinks = new List<object>(m_Points[typeof(TSource).GUID].Sinks.Values);
            foreach (object sink in sinks)
            {
                call((TSource)sink);
            }
        }

        /// <summary>
        /// The runtime's part: creates, for a source object, the event provider that the event
        /// interface's ComEventInterface attribute names.
        /// </summary>
        public static TEvents CreateEventProvider<TEvents>(object source)
        {
            ComEventInterfaceAttribute attribute = (ComEventInterfaceAttribute)Attribute.GetCustomAttribute(
                typeof(TEvents), typeof(ComEventInterfaceAttribute));
            return (TEvents)Activator.CreateInstance(attribute.EventProvider, source);
        }

        private static IntPtr Vtable(int slots, int firstOwn, params Delegate[] own)
        {
            IntPtr vtable = Marshal.AllocHGlobal(slots * IntPtr.Size);
            for (int i = 0; i < slots; i++)
            {
                Marshal.WriteIntPtr(vtable, i * IntPtr.Size, IntPtr.Zero);
            }
            Delegate[] unknown = { s_QueryInterface, s_AddRef, s_Release };
            for (int i = 0; i < unknown.Length; i++)
            {
                Marshal.WriteIntPtr(vtable, i * IntPtr.Size, Marshal.GetFunctionPointerForDelegate(unknown[i]));
            }
            for (int i = 0; i < own.Length; i++)
            {
                Marshal.WriteIntPtr(vtable, (firstOwn + i) * IntPtr.Size, Marshal.GetFunctionPointerForDelegate(own[i]));
            }
            return vtable;
        }

        private static int QueryInterface(IntPtr self, ref Guid iid, out IntPtr ppv)
        {
            lock (s_Objects)
            {
                Native native;
                if (s_Objects.TryGetValue(self, out native) && (iid == IID_IUnknown || iid == native.Iid))
                {
                    native.References++;
                    ppv = self;
                    return S_OK;
                }
            }
            ppv = IntPtr.Zero;
            return E_NOINTERFACE;
        }

        private static uint AddRef(IntPtr self)
        {
            lock (s_Objects) return (uint)++s_Objects[self].References;
        }

        private static uint Release(IntPtr self)
        {
            lock (s_Objects) return (uint)--s_Objects[self].References;
        }

        private static int FindConnectionPoint(IntPtr self, ref Guid iid, out IntPtr ppCP)
        {
            lock (s_Objects)
            {
                StandInApplication application = (StandInApplication)s_Objects[self].Owner;
                application.m_Lookups++;
                Point point;
                if (application.m_Points.TryGetValue(iid, out point))
                {
                    point.Native.References++;
                    ppCP = point.Native.Address;
                    return S_OK;
                }
            }
            ppCP = IntPtr.Zero;
            return CONNECT_E_NOCONNECTION;
        }

        private static int Advise(IntPtr self, IntPtr pUnkSink, out int pdwCookie)
        {
            // On a sink made in this process, the wrapper's pointer leads back to the managed sink.
            object sink = Marshal.GetObjectForIUnknown(pUnkSink);
            lock (s_Objects)
            {
                Point point = (Point)s_Objects[self].Owner;
                pdwCookie = ++point.LastCookie;
                point.Sinks.Add(pdwCookie, sink);
            }
            return S_OK;
        }

        private static int Unadvise(IntPtr self, int dwCookie)
        {
            lock (s_Objects)
            {
                return ((Point)s_Objects[self].Owner).Sinks.Remove(dwCookie) ? S_OK : CONNECT_E_NOCONNECTION;
            }
        }

        /// <summary>
        /// A native object: a block that holds its vtable's address, and what its calls act on.
        /// </summary>
        private sealed class Native
        {
            public readonly IntPtr Address;
            public readonly Guid Iid;
            public readonly object Owner;
            public int References = 1;

            public Native(IntPtr vtable, Guid iid, object owner)
            {
                Address = Marshal.AllocHGlobal(IntPtr.Size);
                Marshal.WriteIntPtr(Address, vtable);
                Iid = iid;
                Owner = owner;
                lock (s_Objects) s_Objects[Address] = this;
            }
        }

        private sealed class Point
        {
            public readonly Native Native;
            public readonly SortedDictionary<int, object> Sinks = new SortedDictionary<int, object>();
            public int LastCookie;

            public Point()
            {
                Native = new Native(s_PointVtable, IID_IConnectionPoint, this);
            }
        }
    }
}
