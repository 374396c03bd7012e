namespace VelvoTor
{
    using System;
    using System.Runtime.InteropServices.ComTypes;

    /// <summary>
    /// Connects sinks to the server's connection point for _IZalvinorServerRECEvents, and
    /// disconnects them by the cookie that each sink keeps.
    /// </summary>
    public sealed class _IZalvinorServerRECEvents_EventProvider
    {
        private readonly IConnectionPoint m_ConnectionPoint;

        public _IZalvinorServerRECEvents_EventProvider(object server)
        {
            Guid iid = typeof(_IZalvinorServerRECEvents).GUID;
            ((IConnectionPointContainer)server).FindConnectionPoint(ref iid, out this.m_ConnectionPoint);
        }

        /// <summary>
        /// Creates a sink and connects it. The caller stores its handlers in the sink's fields.
        /// </summary>
        public _IZalvinorServerRECEvents_SinkHelper Advise()
        {
            _IZalvinorServerRECEvents_SinkHelper sink = new _IZalvinorServerRECEvents_SinkHelper();
            this.m_ConnectionPoint.Advise(sink, out sink.m_dwCookie);
            return sink;
        }

        public void Unadvise(_IZalvinorServerRECEvents_SinkHelper sink)
        {
            this.m_ConnectionPoint.Unadvise(sink.m_dwCookie);
            sink.m_dwCookie = 0;
        }
    }
}
