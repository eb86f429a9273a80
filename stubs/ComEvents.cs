// Stand-in for the runtime's wiring of COM events, which .NET on Windows does for a COM object and
// Mono does not: it reads an event interface's [ComEventInterface], makes that event provider once
// per object, and hands it back so that handlers are added and removed through the interface.
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace Stubs
{
    public static class ComEvents
    {
        private static readonly ConditionalWeakTable<object, Dictionary<Type, object>> providers =
            new ConditionalWeakTable<object, Dictionary<Type, object>>();

        public static T Of<T>(object comObject) where T : class
        {
            var attribute = (ComEventInterfaceAttribute)Attribute.GetCustomAttribute(typeof(T), typeof(ComEventInterfaceAttribute));
            var byType = providers.GetOrCreateValue(comObject);
            lock (byType)
            {
                object provider;
                if (!byType.TryGetValue(attribute.EventProvider, out provider))
                {
                    provider = Activator.CreateInstance(attribute.EventProvider, comObject);
                    byType.Add(attribute.EventProvider, provider);
                }
                return (T)provider;
            }
        }
    }
}
