/*
 * Builds test implementations of an interface T from one delegate. Of wraps the delegate in a
 * remoting proxy, and Invoke turns each call on that proxy into the delegate's method name and
 * argument array. GetHashCode and Equals are the exceptions and are answered from identity.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.Remoting.Messaging;
using System.Runtime.Remoting.Proxies;

namespace Tests
{
    /// <summary>An interface whose calls are answered by name (properties as get_X).</summary>
    public class Fake<T> : RealProxy
    {
        private readonly Func<string, object[], object> answer;

        private Fake(Func<string, object[], object> answer) : base(typeof(T))
        {
            this.answer = answer;
        }

        public static T Of(Func<string, object[], object> answer)
        {
            return (T)new Fake<T>(answer).GetTransparentProxy();
        }

        public override IMessage Invoke(IMessage msg)
        {
            var call = (IMethodCallMessage)msg;
            // GetHashCode uses this proxy object's identity hash, and Equals is true only for this
            // same transparent proxy, so the delegate needs no case for either.
            object result = call.MethodName == "GetHashCode" ? RuntimeHelpers.GetHashCode(this)
                : call.MethodName == "Equals" ? ReferenceEquals(call.Args[0], GetTransparentProxy())
                : answer(call.MethodName, call.Args);
            return new ReturnMessage(result, null, 0, call.LogicalCallContext, call);
        }
    }
}
