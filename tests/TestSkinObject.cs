using System;
using System.Runtime.Remoting.Messaging;
using System.Runtime.Remoting.Proxies;
using ACTIVESKINLib;

// A skin object for a stand-in to pass along with an event: only its identity is looked at.
internal class TestSkinObject : RealProxy
{
    public static readonly SkinObject Instance = (SkinObject)new TestSkinObject().GetTransparentProxy();

    private TestSkinObject() : base(typeof(SkinObject)) { }

    public override IMessage Invoke(IMessage msg) { throw new NotSupportedException(); }
}
