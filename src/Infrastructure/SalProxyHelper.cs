using System.Reflection;
using System.Runtime.Remoting.Messaging;
using System.Runtime.Remoting.Proxies;

namespace Rendario.Applications.SAL.Infrastructure
{
    /// <summary>
    /// Hands out a proxy of an interface that forwards every call to one instance.
    /// </summary>
    /// <typeparam name="TImpl">The type of the instance.</typeparam>
    /// <typeparam name="TInterface">The interface the proxy offers.</typeparam>
    public class SalProxyHelper<TImpl, TInterface> where TImpl : TInterface
    {
        private readonly TInterface proxy;

        /// <summary>
        /// Constructs the proxy for the given instance.
        /// </summary>
        /// <param name="instance">The instance the proxy forwards to.</param>
        public SalProxyHelper(TImpl instance)
        {
            proxy = (TInterface)new ForwardingProxy(instance).GetTransparentProxy();
        }

        /// <summary>
        /// Gets the proxy.
        /// </summary>
        public TInterface Proxy
        {
            get { return proxy; }
        }

        /// <summary>
        /// Forwards methods, properties and event subscriptions to the instance; an exception the
        /// instance throws reaches the caller as itself.
        /// </summary>
        private class ForwardingProxy : RealProxy
        {
            private readonly TImpl instance;

            public ForwardingProxy(TImpl instance)
                : base(typeof(TInterface))
            {
                this.instance = instance;
            }

            public override IMessage Invoke(IMessage message)
            {
                IMethodCallMessage call = (IMethodCallMessage)message;
                try
                {
                    object result = call.MethodBase.Invoke(instance, call.Args);
                    return new ReturnMessage(result, call.Args, call.ArgCount, call.LogicalCallContext, call);
                }
                catch (TargetInvocationException e)
                {
                    return new ReturnMessage(e.InnerException, call);
                }
            }
        }
    }
}
