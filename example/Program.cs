/*
 * Connects a sink to the server, stores console printers for three events, raises one call's
 * events, then disconnects and raises them again. Raise reaches only sinks still registered under
 * a cookie, so the second round prints nothing before "done".
 */
namespace VelvoTor
{
    using System;
    using System.Linq;

    public static class Program
    {
        public static void Main()
        {
            ZalvinorServerREC server = new ZalvinorServerREC();
            _IZalvinorServerRECEvents_EventProvider provider = new _IZalvinorServerRECEvents_EventProvider(server);
            _IZalvinorServerRECEvents_SinkHelper sink = provider.Advise();
            Console.WriteLine("advised, cookie " + sink.m_dwCookie);

            sink.m_OnIncomingCallDelegate = (a, b, c, d, e, f, g, h, i, j, k, l) => Print("OnIncomingCall", a, b, c, d, e, f, g, h, i, j, k, l);
            sink.m_OnCallSessionRecordedWaveRECDelegate = (a, b, c) => Print("OnCallSessionRecordedWaveREC", a, b, c);
            sink.m_OnCallSessionHangupDelegate = a => Print("OnCallSessionHangup", a);

            RaiseCall(server);
            // Unadvise removes the cookie from the server's table and zeroes it in the sink, so
            // the next line prints cookie 0.
            provider.Unadvise(sink);
            Console.WriteLine("unadvised, cookie " + sink.m_dwCookie + "; raising again");
            RaiseCall(server);
            Console.WriteLine("done");
        }

        private static void RaiseCall(ZalvinorServerREC server)
        {
            // Print writes the null eighth value as null and the empty eleventh one as "", so the
            // two can be told apart.
            server.Raise(s => s.OnIncomingCall(7, "alice", "bob", "sip:alice@pbx", "sip:bob@pbx", "INVITE", 2, null, "pbx", "5060", "", 1));
            // 5000000000 does not fit in an int, so it needs the event's long second parameter.
            server.Raise(s => s.OnCallSessionRecordedWaveREC(7, 5000000000L, 1));
            server.Raise(s => s.OnCallSessionHangup(7));
        }

        private static void Print(string name, params object[] values)
        {
            Console.WriteLine(name + ": " + string.Join(", ", values.Select(v => v == null ? "null" : v is string ? "\"" + v + "\"" : v.ToString())));
        }
    }
}
