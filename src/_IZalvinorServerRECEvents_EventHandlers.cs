/*
 * Defines one delegate type per event, and the tests read each type's Invoke signature to build a
 * recorder for the matching sink field. Each signature must equal its interface method's, type for
 * type and in order. The recorder boxes whatever arguments it receives into an array, and the test
 * compares that array element by element with the values it passed to the interface method.
 */
namespace VelvoTor
{
    // One handler type an event: each takes the parameters of its _IZalvinorServerRECEvents method,
    // in the same order, and is the type of the sink's matching m_On...Delegate field.
    public delegate void _IZalvinorServerRECEvents_OnRegisterUserEventHandler(string a, string b, string c, string d, int e, int f);
    /// <summary>
    /// The test passes "OnRegisterUserSuccess0" for a, null for b, and 102 and 103 for the two
    /// ints.
    /// </summary>
    public delegate void _IZalvinorServerRECEvents_OnRegisterUserSuccessEventHandler(string a, string b, int c, int d);
    public delegate void _IZalvinorServerRECEvents_OnRegisterUserFailedEventHandler(string a, string b, int c, int d);
    public delegate void _IZalvinorServerRECEvents_OnUnRegisterUserEventHandler(string a);
    public delegate void _IZalvinorServerRECEvents_OnCallSessionCreatedEventHandler(int a, int b);
    public delegate void _IZalvinorServerRECEvents_OnCallSessionClosedEventHandler(int a, int b);
    /// <summary>
    /// With twelve parameters this is the longest list; the recorder makes one expression parameter
    /// per entry, so the array recorded for OnIncomingCall holds twelve values.
    /// </summary>
    public delegate void _IZalvinorServerRECEvents_OnIncomingCallEventHandler(int a, string b, string c, string d, string e, string f, int g, string h, string i, string j, string k, int l);
    public delegate void _IZalvinorServerRECEvents_OnCallSessionConnectedEventHandler(int a);
    public delegate void _IZalvinorServerRECEvents_OnLineRegisterTryingEventHandler(string a);
    public delegate void _IZalvinorServerRECEvents_OnLineRegisterFailedEventHandler(string a, int b, string c);
    public delegate void _IZalvinorServerRECEvents_OnLineRegisterSuccessEventHandler(string a);
    public delegate void _IZalvinorServerRECEvents_OnLineUnRegisterTryingEventHandler(string a);
    public delegate void _IZalvinorServerRECEvents_OnLineUnRegisterFailedEventHandler(string a, int b, string c);
    public delegate void _IZalvinorServerRECEvents_OnLineUnRegisterSuccessEventHandler(string a);
    public delegate void _IZalvinorServerRECEvents_OnOutgoingDiagnosticLogEventHandler(string a, string b, int c);
    public delegate void _IZalvinorServerRECEvents_OnIncomingDiagnosticLogEventHandler(string a, string b, int c);
    public delegate void _IZalvinorServerRECEvents_OnZalvinorServerTickEventHandler(int a);
    public delegate void _IZalvinorServerRECEvents_OnCallSessionLostEventHandler(int a);
    public delegate void _IZalvinorServerRECEvents_OnCallSessionHangupEventHandler(int a);
    public delegate void _IZalvinorServerRECEvents_OnCallSessionTimeoutEventHandler(int a);
    public delegate void _IZalvinorServerRECEvents_OnCallSessionCancelledEventHandler(int a);
    /// <summary>
    /// b is long, as in OnCallSessionRecordedWaveREC; the test passes 2^40 + 1 here, which an int
    /// parameter could not hold.
    /// </summary>
    public delegate void _IZalvinorServerRECEvents_OnCallSessionRecordedWaveRECEventHandler(int a, long b, int c);
    public delegate void _IZalvinorServerRECEvents_OnZalvinorLicenseChannelEventHandler(int a, int b);
    public delegate void _IZalvinorServerRECEvents_OnZalvinorErrorLogEventHandler(string a, int b, string c);
    public delegate void _IZalvinorServerRECEvents_OnCallSessionErrorLogEventHandler(int a, int b, string c);
    /// <summary>
    /// c is long at position 2, so the test passes 2^40 + 2 for it and 100, 101, 103 and 104 for
    /// the ints around it.
    /// </summary>
    public delegate void _IZalvinorServerRECEvents_OnCallSessionAccessAudioPCMEventHandler(int a, int b, long c, int d, int e);
}
