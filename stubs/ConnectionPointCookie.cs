// Stand-in for AxHost.ConnectionPointCookie, which Mono does not implement: it advises a sink on
// a control's connection point for one event interface, as the Ax wrappers' CreateSink asks of it.
using System;
using System.Runtime.InteropServices.ComTypes;

namespace Stubs
{
    public class ConnectionPointCookie
    {
        public ConnectionPointCookie(object source, object sink, Type eventInterface)
        {
            Guid iid = eventInterface.GUID;
            IConnectionPoint connectionPoint;
            ((IConnectionPointContainer)source).FindConnectionPoint(ref iid, out connectionPoint);
            int cookie;
            connectionPoint.Advise(sink, out cookie);
        }
    }
}
