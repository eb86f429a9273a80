// Stand-in for a native COM server's connection points (IConnectionPointContainer and
// IConnectionPoint), which the skin engine and the camera view control give on Windows and Mono
// on Linux cannot: one source interface per object, and Raise plays the server firing an event.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;

namespace Stubs
{
    public class ComConnectionPoints : IConnectionPointContainer, IConnectionPoint
    {
        public const int CONNECT_E_NOCONNECTION = unchecked((int)0x80040200);

        private readonly Type sourceInterface;
        private readonly SortedDictionary<int, object> sinks = new SortedDictionary<int, object>();
        private int lastCookie;

        public ComConnectionPoints(Type sourceInterface)
        {
            this.sourceInterface = sourceInterface;
        }

        public void FindConnectionPoint(ref Guid riid, out IConnectionPoint ppCP)
        {
            if (riid != sourceInterface.GUID)
            {
                throw new COMException("No connection point for " + riid, CONNECT_E_NOCONNECTION);
            }
            ppCP = this;
        }

        public void Advise(object pUnkSink, out int pdwCookie)
        {
            pdwCookie = ++lastCookie;
            sinks.Add(pdwCookie, pUnkSink);
        }

        public void Unadvise(int dwCookie)
        {
            if (!sinks.Remove(dwCookie))
            {
                throw new COMException("No connection for cookie " + dwCookie, CONNECT_E_NOCONNECTION);
            }
        }

        /// <summary>
        /// Fires the source interface's member on every advised sink, in the order they were
        /// advised, as the server does.
        /// </summary>
        public void Raise(string member, params object[] args)
        {
            var method = sourceInterface.GetMethod(member);
            foreach (var sink in sinks.Values.ToList())
            {
                method.Invoke(sink, args);
            }
        }

        // Nothing in the program calls these.
        public void EnumConnectionPoints(out IEnumConnectionPoints ppEnum) { throw new NotImplementedException(); }
        public void GetConnectionInterface(out Guid pIID) { throw new NotImplementedException(); }
        public void GetConnectionPointContainer(out IConnectionPointContainer ppCPC) { throw new NotImplementedException(); }
        public void EnumConnections(out IEnumConnections ppEnum) { throw new NotImplementedException(); }
    }
}
