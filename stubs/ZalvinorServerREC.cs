// Stand-in for the recording server's COM object, which can't be had here (there is no COM on
// this machine). It is not the server: it only holds the connection point for
// _IZalvinorServerRECEvents, and Raise plays the server's side of an event.
namespace VelvoTor
{
    using System;
    using System.Collections.Generic;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.ComTypes;

    public sealed class ZalvinorServerREC : IConnectionPointContainer, IConnectionPoint
    {
        private readonly Dictionary<int, _IZalvinorServerRECEvents> m_Sinks = new Dictionary<int, _IZalvinorServerRECEvents>();
        private int m_LastCookie;

        public void FindConnectionPoint(ref Guid riid, out IConnectionPoint ppCP)
        {
            if (riid != typeof(_IZalvinorServerRECEvents).GUID)
            {
                // CONNECT_E_NOCONNECTION, as a COM server answers for an interface it has no point for.
                throw new COMException("No connection point for this interface.", unchecked((int)0x80040200));
            }
            ppCP = this;
        }

        public void Advise(object pUnkSink, out int pdwCookie)
        {
            _IZalvinorServerRECEvents sink = (_IZalvinorServerRECEvents)pUnkSink;
            pdwCookie = ++this.m_LastCookie;
            this.m_Sinks.Add(pdwCookie, sink);
        }

        public void Unadvise(int dwCookie)
        {
            this.m_Sinks.Remove(dwCookie);
        }

        /// <summary>
        /// Calls one event on every sink connected at this moment.
        /// </summary>
        public void Raise(Action<_IZalvinorServerRECEvents> raise)
        {
            foreach (_IZalvinorServerRECEvents sink in new List<_IZalvinorServerRECEvents>(this.m_Sinks.Values))
            {
                raise(sink);
            }
        }

        public void EnumConnectionPoints(out IEnumConnectionPoints ppEnum)
        {
            throw new NotImplementedException();
        }

        public void GetConnectionInterface(out Guid pIID)
        {
            throw new NotImplementedException();
        }

        public void GetConnectionPointContainer(out IConnectionPointContainer ppCPC)
        {
            throw new NotImplementedException();
        }

        public void EnumConnections(out IEnumConnections ppEnum)
        {
            throw new NotImplementedException();
        }
    }
}
