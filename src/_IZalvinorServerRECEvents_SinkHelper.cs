/*
 * Receives the callbacks of the _IZalvinorServerRECEvents COM event interface and forwards each
 * one to a .NET delegate kept in a matching public field. Each interface method has its own
 * delegate field: the method reads that field once into a local, returns at once if it is null,
 * and otherwise invokes it with the same arguments in the same order. Handlers are attached or
 * detached by assigning those fields directly. The constructor starts every handler field at null
 * and the int field at zero. No method returns a value or keeps other state, so what a callback
 * does depends only on which delegate sits in its field at the moment it is read.
 */
namespace VelvoTor
{
    using System.Runtime.InteropServices;

    /// <summary>
    /// With ClassInterfaceType.None, no class interface is generated, so COM clients can reach this
    /// object only through _IZalvinorServerRECEvents. FHidden keeps the type out of type-library
    /// browsers.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None), TypeLibType(TypeLibTypeFlags.FHidden)]
    public sealed class _IZalvinorServerRECEvents_SinkHelper : _IZalvinorServerRECEvents
    {
        /// <summary>
        /// Each public field below holds the handler for the callback with the same stem. A null
        /// field means that callback is ignored. A delegate combined from several handlers makes
        /// the callback invoke each of them in turn.
        /// </summary>
        public _IZalvinorServerRECEvents_OnRegisterUserEventHandler m_OnRegisterUserDelegate;
        public _IZalvinorServerRECEvents_OnRegisterUserSuccessEventHandler m_OnRegisterUserSuccessDelegate;
        public _IZalvinorServerRECEvents_OnRegisterUserFailedEventHandler m_OnRegisterUserFailedDelegate;
        public _IZalvinorServerRECEvents_OnUnRegisterUserEventHandler m_OnUnRegisterUserDelegate;
        public _IZalvinorServerRECEvents_OnCallSessionCreatedEventHandler m_OnCallSessionCreatedDelegate;
        public _IZalvinorServerRECEvents_OnCallSessionClosedEventHandler m_OnCallSessionClosedDelegate;
        public _IZalvinorServerRECEvents_OnIncomingCallEventHandler m_OnIncomingCallDelegate;
        public _IZalvinorServerRECEvents_OnCallSessionConnectedEventHandler m_OnCallSessionConnectedDelegate;
        public _IZalvinorServerRECEvents_OnLineRegisterTryingEventHandler m_OnLineRegisterTryingDelegate;
        public _IZalvinorServerRECEvents_OnLineRegisterFailedEventHandler m_OnLineRegisterFailedDelegate;
        public _IZalvinorServerRECEvents_OnLineRegisterSuccessEventHandler m_OnLineRegisterSuccessDelegate;
        public _IZalvinorServerRECEvents_OnLineUnRegisterTryingEventHandler m_OnLineUnRegisterTryingDelegate;
        public _IZalvinorServerRECEvents_OnLineUnRegisterFailedEventHandler m_OnLineUnRegisterFailedDelegate;
        public _IZalvinorServerRECEvents_OnLineUnRegisterSuccessEventHandler m_OnLineUnRegisterSuccessDelegate;
        public _IZalvinorServerRECEvents_OnOutgoingDiagnosticLogEventHandler m_OnOutgoingDiagnosticLogDelegate;
        public _IZalvinorServerRECEvents_OnIncomingDiagnosticLogEventHandler m_OnIncomingDiagnosticLogDelegate;
        public _IZalvinorServerRECEvents_OnZalvinorServerTickEventHandler m_OnZalvinorServerTickDelegate;
        public _IZalvinorServerRECEvents_OnCallSessionLostEventHandler m_OnCallSessionLostDelegate;
        public _IZalvinorServerRECEvents_OnCallSessionHangupEventHandler m_OnCallSessionHangupDelegate;
        public _IZalvinorServerRECEvents_OnCallSessionTimeoutEventHandler m_OnCallSessionTimeoutDelegate;
        public _IZalvinorServerRECEvents_OnCallSessionCancelledEventHandler m_OnCallSessionCancelledDelegate;
        public _IZalvinorServerRECEvents_OnCallSessionRecordedWaveRECEventHandler m_OnCallSessionRecordedWaveRECDelegate;
        public _IZalvinorServerRECEvents_OnZalvinorLicenseChannelEventHandler m_OnZalvinorLicenseChannelDelegate;
        public _IZalvinorServerRECEvents_OnZalvinorErrorLogEventHandler m_OnZalvinorErrorLogDelegate;
        public _IZalvinorServerRECEvents_OnCallSessionErrorLogEventHandler m_OnCallSessionErrorLogDelegate;
        public _IZalvinorServerRECEvents_OnCallSessionAccessAudioPCMEventHandler m_OnCallSessionAccessAudioPCMDelegate;
        /// <summary>
        /// The constructor sets this to zero, and no callback in this class touches it. Any other
        /// value comes from code outside this class that assigns it, since the field is public.
        /// </summary>
        public int m_dwCookie;

        /// <summary>
        /// Internal, so only code in the same assembly can create a sink. Code outside the assembly
        /// can still assign the public handler fields on an instance it is given.
        /// </summary>
        internal _IZalvinorServerRECEvents_SinkHelper()
        {
            // These assignments repeat the C# defaults for int and reference fields. A freshly
            // built sink therefore forwards nothing until a handler field is set, and dropping
            // them would not change behavior.
            this.m_dwCookie = 0;
            this.m_OnRegisterUserDelegate = null;
            this.m_OnRegisterUserSuccessDelegate = null;
            this.m_OnRegisterUserFailedDelegate = null;
            this.m_OnUnRegisterUserDelegate = null;
            this.m_OnCallSessionCreatedDelegate = null;
            this.m_OnCallSessionClosedDelegate = null;
            this.m_OnIncomingCallDelegate = null;
            this.m_OnCallSessionConnectedDelegate = null;
            this.m_OnLineRegisterTryingDelegate = null;
            this.m_OnLineRegisterFailedDelegate = null;
            this.m_OnLineRegisterSuccessDelegate = null;
            this.m_OnLineUnRegisterTryingDelegate = null;
            this.m_OnLineUnRegisterFailedDelegate = null;
            this.m_OnLineUnRegisterSuccessDelegate = null;
            this.m_OnOutgoingDiagnosticLogDelegate = null;
            this.m_OnIncomingDiagnosticLogDelegate = null;
            this.m_OnZalvinorServerTickDelegate = null;
            this.m_OnCallSessionLostDelegate = null;
            this.m_OnCallSessionHangupDelegate = null;
            this.m_OnCallSessionTimeoutDelegate = null;
            this.m_OnCallSessionCancelledDelegate = null;
            this.m_OnCallSessionRecordedWaveRECDelegate = null;
            this.m_OnZalvinorLicenseChannelDelegate = null;
            this.m_OnZalvinorErrorLogDelegate = null;
            this.m_OnCallSessionErrorLogDelegate = null;
            this.m_OnCallSessionAccessAudioPCMDelegate = null;
        }

        /// <summary>
        /// Typical of every callback here: a COM call arrives and the handler field is read once.
        /// The call then either ends quietly or is forwarded with its six arguments unchanged and
        /// in order.
        /// </summary>
        public void OnRegisterUser(string a, string b, string c, string d, int e, int f)
        {
            // Copying the field into a local first protects the call against another thread
            // clearing the field between the null check and the invocation. The delegate that
            // passed the check is the one invoked.
            _IZalvinorServerRECEvents_OnRegisterUserEventHandler onRegisterUserDelegate = this.m_OnRegisterUserDelegate;
            // With no handler attached, the callback returns normally. The caller sees no error
            // and the event is simply dropped.
            if (onRegisterUserDelegate == null)
            {
                return;
            }
            // The handler runs synchronously on the thread that made the COM call. With a
            // multicast delegate, handlers run in the order they were combined. An exception from
            // one skips the rest and propagates back out of this method.
            onRegisterUserDelegate(a, b, c, d, e, f);
        }

        public void OnRegisterUserSuccess(string a, string b, int c, int d)
        {
            _IZalvinorServerRECEvents_OnRegisterUserSuccessEventHandler onRegisterUserSuccessDelegate = this.m_OnRegisterUserSuccessDelegate;
            if (onRegisterUserSuccessDelegate == null)
            {
                return;
            }
            onRegisterUserSuccessDelegate(a, b, c, d);
        }

        public void OnRegisterUserFailed(string a, string b, int c, int d)
        {
            _IZalvinorServerRECEvents_OnRegisterUserFailedEventHandler onRegisterUserFailedDelegate = this.m_OnRegisterUserFailedDelegate;
            if (onRegisterUserFailedDelegate == null)
            {
                return;
            }
            onRegisterUserFailedDelegate(a, b, c, d);
        }

        public void OnUnRegisterUser(string a)
        {
            _IZalvinorServerRECEvents_OnUnRegisterUserEventHandler onUnRegisterUserDelegate = this.m_OnUnRegisterUserDelegate;
            if (onUnRegisterUserDelegate == null)
            {
                return;
            }
            onUnRegisterUserDelegate(a);
        }

        /// <summary>
        /// Both int arguments pass straight through with no range check. Any int, including zero or
        /// a negative value, reaches the handler as received.
        /// </summary>
        public void OnCallSessionCreated(int a, int b)
        {
            _IZalvinorServerRECEvents_OnCallSessionCreatedEventHandler onCallSessionCreatedDelegate = this.m_OnCallSessionCreatedDelegate;
            if (onCallSessionCreatedDelegate == null)
            {
                return;
            }
            onCallSessionCreatedDelegate(a, b);
        }

        public void OnCallSessionClosed(int a, int b)
        {
            _IZalvinorServerRECEvents_OnCallSessionClosedEventHandler onCallSessionClosedDelegate = this.m_OnCallSessionClosedDelegate;
            if (onCallSessionClosedDelegate == null)
            {
                return;
            }
            onCallSessionClosedDelegate(a, b);
        }

        /// <summary>
        /// Twelve positional arguments arrive here, nine of them strings. The compiler would accept
        /// an invoke line that swaps two strings, so the argument order below must stay identical
        /// to the parameter list.
        /// </summary>
        public void OnIncomingCall(int a, string b, string c, string d, string e, string f, int g, string h, string i, string j, string k, int l)
        {
            _IZalvinorServerRECEvents_OnIncomingCallEventHandler onIncomingCallDelegate = this.m_OnIncomingCallDelegate;
            if (onIncomingCallDelegate == null)
            {
                return;
            }
            onIncomingCallDelegate(a, b, c, d, e, f, g, h, i, j, k, l);
        }

        /// <summary>
        /// A one-argument forwarder. Replacing the field with a new delegate takes effect on the
        /// next call, because each call reads the field afresh.
        /// </summary>
        public void OnCallSessionConnected(int a)
        {
            _IZalvinorServerRECEvents_OnCallSessionConnectedEventHandler onCallSessionConnectedDelegate = this.m_OnCallSessionConnectedDelegate;
            if (onCallSessionConnectedDelegate == null)
            {
                return;
            }
            onCallSessionConnectedDelegate(a);
        }

        public void OnLineRegisterTrying(string a)
        {
            _IZalvinorServerRECEvents_OnLineRegisterTryingEventHandler onLineRegisterTryingDelegate = this.m_OnLineRegisterTryingDelegate;
            if (onLineRegisterTryingDelegate == null)
            {
                return;
            }
            onLineRegisterTryingDelegate(a);
        }

        /// <summary>
        /// String arguments are neither checked nor replaced. Whatever the caller passes, including
        /// null or an empty string, goes to the handler unchanged.
        /// </summary>
        public void OnLineRegisterFailed(string a, int b, string c)
        {
            _IZalvinorServerRECEvents_OnLineRegisterFailedEventHandler onLineRegisterFailedDelegate = this.m_OnLineRegisterFailedDelegate;
            if (onLineRegisterFailedDelegate == null)
            {
                return;
            }
            onLineRegisterFailedDelegate(a, b, c);
        }

        public void OnLineRegisterSuccess(string a)
        {
            _IZalvinorServerRECEvents_OnLineRegisterSuccessEventHandler onLineRegisterSuccessDelegate = this.m_OnLineRegisterSuccessDelegate;
            if (onLineRegisterSuccessDelegate == null)
            {
                return;
            }
            onLineRegisterSuccessDelegate(a);
        }

        public void OnLineUnRegisterTrying(string a)
        {
            _IZalvinorServerRECEvents_OnLineUnRegisterTryingEventHandler onLineUnRegisterTryingDelegate = this.m_OnLineUnRegisterTryingDelegate;
            if (onLineUnRegisterTryingDelegate == null)
            {
                return;
            }
            onLineUnRegisterTryingDelegate(a);
        }

        public void OnLineUnRegisterFailed(string a, int b, string c)
        {
            _IZalvinorServerRECEvents_OnLineUnRegisterFailedEventHandler onLineUnRegisterFailedDelegate = this.m_OnLineUnRegisterFailedDelegate;
            if (onLineUnRegisterFailedDelegate == null)
            {
                return;
            }
            onLineUnRegisterFailedDelegate(a, b, c);
        }

        public void OnLineUnRegisterSuccess(string a)
        {
            _IZalvinorServerRECEvents_OnLineUnRegisterSuccessEventHandler onLineUnRegisterSuccessDelegate = this.m_OnLineUnRegisterSuccessDelegate;
            if (onLineUnRegisterSuccessDelegate == null)
            {
                return;
            }
            onLineUnRegisterSuccessDelegate(a);
        }

        public void OnOutgoingDiagnosticLog(string a, string b, int c)
        {
            _IZalvinorServerRECEvents_OnOutgoingDiagnosticLogEventHandler onOutgoingDiagnosticLogDelegate = this.m_OnOutgoingDiagnosticLogDelegate;
            if (onOutgoingDiagnosticLogDelegate == null)
            {
                return;
            }
            onOutgoingDiagnosticLogDelegate(a, b, c);
        }

        /// <summary>
        /// This has the same shape as the outgoing diagnostic callback but its own field. Attaching
        /// a handler to one does not route calls of the other.
        /// </summary>
        public void OnIncomingDiagnosticLog(string a, string b, int c)
        {
            _IZalvinorServerRECEvents_OnIncomingDiagnosticLogEventHandler onIncomingDiagnosticLogDelegate = this.m_OnIncomingDiagnosticLogDelegate;
            if (onIncomingDiagnosticLogDelegate == null)
            {
                return;
            }
            onIncomingDiagnosticLogDelegate(a, b, c);
        }

        /// <summary>
        /// Because the handler runs inside this call, a slow handler delays the return to the COM
        /// caller on every tick.
        /// </summary>
        public void OnZalvinorServerTick(int a)
        {
            _IZalvinorServerRECEvents_OnZalvinorServerTickEventHandler onZalvinorServerTickDelegate = this.m_OnZalvinorServerTickDelegate;
            if (onZalvinorServerTickDelegate == null)
            {
                return;
            }
            onZalvinorServerTickDelegate(a);
        }

        public void OnCallSessionLost(int a)
        {
            _IZalvinorServerRECEvents_OnCallSessionLostEventHandler onCallSessionLostDelegate = this.m_OnCallSessionLostDelegate;
            if (onCallSessionLostDelegate == null)
            {
                return;
            }
            onCallSessionLostDelegate(a);
        }

        /// <summary>
        /// A handler that throws here does not reset or clear the field. The same delegate is
        /// invoked again on the next call.
        /// </summary>
        public void OnCallSessionHangup(int a)
        {
            _IZalvinorServerRECEvents_OnCallSessionHangupEventHandler onCallSessionHangupDelegate = this.m_OnCallSessionHangupDelegate;
            if (onCallSessionHangupDelegate == null)
            {
                return;
            }
            onCallSessionHangupDelegate(a);
        }

        public void OnCallSessionTimeout(int a)
        {
            _IZalvinorServerRECEvents_OnCallSessionTimeoutEventHandler onCallSessionTimeoutDelegate = this.m_OnCallSessionTimeoutDelegate;
            if (onCallSessionTimeoutDelegate == null)
            {
                return;
            }
            onCallSessionTimeoutDelegate(a);
        }

        public void OnCallSessionCancelled(int a)
        {
            _IZalvinorServerRECEvents_OnCallSessionCancelledEventHandler onCallSessionCancelledDelegate = this.m_OnCallSessionCancelledDelegate;
            if (onCallSessionCancelledDelegate == null)
            {
                return;
            }
            onCallSessionCancelledDelegate(a);
        }

        /// <summary>
        /// The long argument is handed on as a 64-bit value with no narrowing, so no bits are lost
        /// between the COM call and the handler.
        /// </summary>
        public void OnCallSessionRecordedWaveREC(int a, long b, int c)
        {
            _IZalvinorServerRECEvents_OnCallSessionRecordedWaveRECEventHandler onCallSessionRecordedWaveRECDelegate = this.m_OnCallSessionRecordedWaveRECDelegate;
            if (onCallSessionRecordedWaveRECDelegate == null)
            {
                return;
            }
            onCallSessionRecordedWaveRECDelegate(a, b, c);
        }

        /// <summary>
        /// Like every callback here, it changes no state in the sink. The sink itself imposes no
        /// order between this and the other callbacks.
        /// </summary>
        public void OnZalvinorLicenseChannel(int a, int b)
        {
            _IZalvinorServerRECEvents_OnZalvinorLicenseChannelEventHandler onZalvinorLicenseChannelDelegate = this.m_OnZalvinorLicenseChannelDelegate;
            if (onZalvinorLicenseChannelDelegate == null)
            {
                return;
            }
            onZalvinorLicenseChannelDelegate(a, b);
        }

        /// <summary>
        /// The two strings and the int in the middle are passed in their original positions. The
        /// handler must accept that exact order.
        /// </summary>
        public void OnZalvinorErrorLog(string a, int b, string c)
        {
            _IZalvinorServerRECEvents_OnZalvinorErrorLogEventHandler onZalvinorErrorLogDelegate = this.m_OnZalvinorErrorLogDelegate;
            if (onZalvinorErrorLogDelegate == null)
            {
                return;
            }
            onZalvinorErrorLogDelegate(a, b, c);
        }

        public void OnCallSessionErrorLog(int a, int b, string c)
        {
            _IZalvinorServerRECEvents_OnCallSessionErrorLogEventHandler onCallSessionErrorLogDelegate = this.m_OnCallSessionErrorLogDelegate;
            if (onCallSessionErrorLogDelegate == null)
            {
                return;
            }
            onCallSessionErrorLogDelegate(a, b, c);
        }

        /// <summary>
        /// Five arguments, one of them long, are forwarded exactly as received. The sink keeps no
        /// reference to any argument after the handler returns.
        /// </summary>
        public void OnCallSessionAccessAudioPCM(int a, int b, long c, int d, int e)
        {
            _IZalvinorServerRECEvents_OnCallSessionAccessAudioPCMEventHandler onCallSessionAccessAudioPCMDelegate = this.m_OnCallSessionAccessAudioPCMDelegate;
            if (onCallSessionAccessAudioPCMDelegate == null)
            {
                return;
            }
            onCallSessionAccessAudioPCMDelegate(a, b, c, d, e);
        }
    }
}
