/*
 * Connects a sink through the provider to a fresh server in each test and raises events directly.
 * The main test uses reflection to pair every interface method with a handler compiled from its
 * delegate field. Each handler appends the event name and its boxed arguments to one shared list,
 * so the test can check the handler, the count and the values. Other tests cover an event with no
 * handler, disconnection, a throwing handler and combined handlers.
 */
namespace VelvoTor
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Linq.Expressions;
    using System.Reflection;
    using Xunit;

    public class EventTests
    {
        private readonly ZalvinorServerREC m_Server = new ZalvinorServerREC();
        private readonly _IZalvinorServerRECEvents_EventProvider m_Provider;
        private readonly List<(string Name, object[] Values)> m_Received = new List<(string Name, object[] Values)>();

        public EventTests()
        {
            this.m_Provider = new _IZalvinorServerRECEvents_EventProvider(this.m_Server);
        }

        [Fact]
        public void EachServerEventReachesItsHandlerOnceWithItsValuesInOrder()
        {
            _IZalvinorServerRECEvents_SinkHelper sink = this.m_Provider.Advise();
            // Only delegate-typed fields get a recorder; the int cookie field is left alone.
            foreach (FieldInfo field in typeof(_IZalvinorServerRECEvents_SinkHelper).GetFields().Where(f => f.FieldType.IsSubclassOf(typeof(Delegate))))
            {
                this.StoreRecorder(sink, field);
            }
            MethodInfo[] events = typeof(_IZalvinorServerRECEvents).GetMethods();
            Assert.Equal(26, events.Length);
            foreach (MethodInfo method in events)
            {
                object[] values = ValuesFor(method);
                this.m_Received.Clear();
                this.m_Server.Raise(s => method.Invoke(s, values));
                (string name, object[] received) = Assert.Single(this.m_Received);
                // The name comes from the field that was called, so a call routed to the wrong
                // field fails here, and Single above fails on zero or several records.
                Assert.Equal(method.Name, name);
                // Compares element by element, with boxed ints and longs equal by value, and the
                // null at position 1 matching null.
                Assert.Equal(values, received);
            }
        }

        [Fact]
        public void AnEventWithNoHandlerIsDropped()
        {
            this.m_Provider.Advise();
            foreach (MethodInfo method in typeof(_IZalvinorServerRECEvents).GetMethods())
            {
                // No handler is stored, so this fails only if raising an event on an empty sink
                // throws.
                this.m_Server.Raise(s => method.Invoke(s, ValuesFor(method)));
            }
        }

        [Fact]
        public void AdviseConnectsAndUnadviseDisconnects()
        {
            _IZalvinorServerRECEvents_SinkHelper sink = this.m_Provider.Advise();
            // The server's cookies start at 1 and count up, so a connected sink never holds 0.
            Assert.NotEqual(0, sink.m_dwCookie);
            int ticks = 0;
            sink.m_OnZalvinorServerTickDelegate = a => ticks++;
            this.m_Server.Raise(s => s.OnZalvinorServerTick(1));
            this.m_Provider.Unadvise(sink);
            Assert.Equal(0, sink.m_dwCookie);
            this.m_Server.Raise(s => s.OnZalvinorServerTick(2));
            // Only the first tick counts, because after Unadvise the server's Raise no longer
            // finds the sink.
            Assert.Equal(1, ticks);
        }

        [Fact]
        public void AHandlersExceptionReachesTheServersCall()
        {
            _IZalvinorServerRECEvents_SinkHelper sink = this.m_Provider.Advise();
            sink.m_OnCallSessionLostDelegate = a => throw new InvalidOperationException("lost " + a);
            // The event is called directly rather than through MethodInfo.Invoke, so the handler's
            // own exception arrives unwrapped.
            InvalidOperationException thrown = Assert.Throws<InvalidOperationException>(() => this.m_Server.Raise(s => s.OnCallSessionLost(3)));
            Assert.Equal("lost 3", thrown.Message);
        }

        [Fact]
        public void CombinedHandlersAllRunOnOneCall()
        {
            _IZalvinorServerRECEvents_SinkHelper sink = this.m_Provider.Advise();
            List<string> log = new List<string>();
            sink.m_OnUnRegisterUserDelegate += a => log.Add("first " + a);
            sink.m_OnUnRegisterUserDelegate += a => log.Add("second " + a);
            this.m_Server.Raise(s => s.OnUnRegisterUser("bob"));
            // The two handlers are combined with +=, and one call runs them in the order they were
            // added.
            Assert.Equal(new[] { "first bob", "second bob" }, log);
        }

        // A value for each parameter that no other position shares: longs above 2^32, and a null
        // string in second place.
        private static object[] ValuesFor(MethodInfo method)
        {
            // For OnCallSessionRecordedWaveREC(int, long, int) this yields 100, 2^40 + 1, 102;
            // position 1 becomes null only when it is a string.
            return method.GetParameters().Select(p =>
                p.ParameterType == typeof(long) ? (1L << 40) + p.Position
                : p.ParameterType == typeof(int) ? 100 + p.Position
                : p.Position == 1 ? null
                : (object)(method.Name + p.Position)).ToArray();
        }

        // Stores in the field a handler of its own type that records the field's event name and
        // the values it received.
        private void StoreRecorder(_IZalvinorServerRECEvents_SinkHelper sink, FieldInfo field)
        {
            // The parameters are taken from the field's delegate type, so the recorder's signature
            // matches the field.
            ParameterExpression[] parameters = field.FieldType.GetMethod("Invoke").GetParameters().Select(p => Expression.Parameter(p.ParameterType)).ToArray();
            // Strips "m_" and "Delegate": "m_OnCallSessionHangupDelegate" has 29 characters, so
            // Substring(2, 19) gives "OnCallSessionHangup".
            string name = field.Name.Substring("m_".Length, field.Name.Length - "m_Delegate".Length);
            Expression record = Expression.Call(
                Expression.Constant(this.m_Received),
                typeof(List<(string, object[])>).GetMethod("Add"),
                Expression.New(
                    typeof((string, object[])).GetConstructor(new[] { typeof(string), typeof(object[]) }),
                    Expression.Constant(name),
                    Expression.NewArrayInit(typeof(object), parameters.Select(p => Expression.Convert(p, typeof(object))))));
            // The lambda is given the field's own type so that the compiled delegate can be stored
            // in that field.
            field.SetValue(sink, Expression.Lambda(field.FieldType, record, parameters).Compile());
        }
    }
}
