// Stand-in for the COM objects that raise the events of these libraries: the dialogs and timer
// objects of WelraVan and the quantity object of ConceptComTimeSurvey. The Windows components
// themselves can't be had here; this source plays their part for the event providers.
namespace Stubs
{
    using System;
    using System.Collections.Generic;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.ComTypes;

    /// <summary>
    /// A connection point container with the one connection point of its source interface. A
    /// caller raises an event by calling the source interface's method on each of Sinks.
    /// </summary>
    public sealed class ComEventSource : IConnectionPointContainer, IConnectionPoint
    {
        private const int CONNECT_E_NOCONNECTION = unchecked((int)0x80040200);
        private readonly Type sourceInterface;
        private readonly Dictionary<int, object> sinks = new Dictionary<int, object>();
        private int lastCookie;

        public ComEventSource(Type sourceInterface)
        {
            this.sourceInterface = sourceInterface;
        }

        /// <summary>
        /// The sinks still advised.
        /// </summary>
        public ICollection<object> Sinks
        {
            get { return this.sinks.Values; }
        }

        /// <summary>
        /// Answers the source interface's IID alone, with this source's connection point handed
        /// out as a COM object, as a real server does.
        /// </summary>
        public void FindConnectionPoint(ref Guid riid, out IConnectionPoint ppCP)
        {
            if (riid != this.sourceInterface.GUID)
                throw new COMException("No connection point for " + riid, CONNECT_E_NOCONNECTION);
            IntPtr unknown = Marshal.GetIUnknownForObject(this);
            try
            {
                ppCP = (IConnectionPoint)Marshal.GetTypedObjectForIUnknown(unknown, Type.GetType("System.__ComObject"));
            }
            finally
            {
                Marshal.Release(unknown);
            }
        }

        /// <summary>
        /// Keeps the sink under a new cookie.
        /// </summary>
        public void Advise(object pUnkSink, out int pdwCookie)
        {
            pdwCookie = ++this.lastCookie;
            this.sinks.Add(pdwCookie, pUnkSink);
        }

        public void Unadvise(int dwCookie)
        {
            this.sinks.Remove(dwCookie);
        }

        public void EnumConnectionPoints(out IEnumConnectionPoints ppEnum)
        {
            throw new NotSupportedException();
        }

        public void GetConnectionInterface(out Guid pIID)
        {
            throw new NotSupportedException();
        }

        public void GetConnectionPointContainer(out IConnectionPointContainer ppCPC)
        {
            throw new NotSupportedException();
        }

        public void EnumConnections(out IEnumConnections ppEnum)
        {
            throw new NotSupportedException();
        }
    }
}
