/*
 * Declares the 26 events the server calls on each connected sink, one method per event, with
 * parameters that the matching handler delegate repeats in the same order. The tests enumerate
 * these methods by reflection and expect exactly 26, so adding or removing one means changing that
 * count. They also raise each method with values built from its parameter types and check that the
 * same values reach the handler.
 */
namespace VelvoTor
{
    /// <summary>
    /// The events that the recording server raises, one method an event. The sink implements it,
    /// and the server calls it on every sink connected to its connection point.
    /// </summary>
    public interface _IZalvinorServerRECEvents
    {
        void OnRegisterUser(string a, string b, string c, string d, int e, int f);
        void OnRegisterUserSuccess(string a, string b, int c, int d);
        void OnRegisterUserFailed(string a, string b, int c, int d);
        void OnUnRegisterUser(string a);
        void OnCallSessionCreated(int a, int b);
        void OnCallSessionClosed(int a, int b);
        void OnIncomingCall(int a, string b, string c, string d, string e, string f, int g, string h, string i, string j, string k, int l);
        void OnCallSessionConnected(int a);
        void OnLineRegisterTrying(string a);
        void OnLineRegisterFailed(string a, int b, string c);
        void OnLineRegisterSuccess(string a);
        void OnLineUnRegisterTrying(string a);
        void OnLineUnRegisterFailed(string a, int b, string c);
        void OnLineUnRegisterSuccess(string a);
        void OnOutgoingDiagnosticLog(string a, string b, int c);
        void OnIncomingDiagnosticLog(string a, string b, int c);
        void OnZalvinorServerTick(int a);
        void OnCallSessionLost(int a);
        void OnCallSessionHangup(int a);
        void OnCallSessionTimeout(int a);
        void OnCallSessionCancelled(int a);
        /// <summary>
        /// The second parameter is a long; the example passes 5000000000 here, which is beyond int
        /// range.
        /// </summary>
        void OnCallSessionRecordedWaveREC(int a, long b, int c);
        void OnZalvinorLicenseChannel(int a, int b);
        void OnZalvinorErrorLog(string a, int b, string c);
        void OnCallSessionErrorLog(int a, int b, string c);
        /// <summary>
        /// The third parameter is the only long among ints, so the tests give it a value above 2^32
        /// that no int could carry.
        /// </summary>
        void OnCallSessionAccessAudioPCM(int a, int b, long c, int d, int e);
    }
}
