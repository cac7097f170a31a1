// Stands in for the native component: activation of its classes and the COM event binding.
using System;
using System.Collections;
using System.Reflection;
using System.Runtime.InteropServices;
using PriraRex;

namespace PriraRexServer
{
    /// <summary>
    /// Supplies what Mono's COM runtime lacks here: it creates the stand-in behind each creatable
    /// class of the interop assembly.
    /// </summary>
    public static class Server
    {
        /// <summary>
        /// Registers the stand-ins with Mono's object-creation hook, so that new acXClass() (or
        /// new acX()) creates the stand-in and returns the RCW over it.
        /// </summary>
        public static void Register()
        {
            Hashtable table = (Hashtable)typeof(ExtensibleClassFactory)
                .GetField("hashtable", BindingFlags.NonPublic | BindingFlags.Static).GetValue(null);
            lock (table)
            {
                table[typeof(acFormatterClass)] = Creates(() => new Formatter());
            }
        }

        private static ObjectCreationDelegate Creates(Func<object> standIn) =>
            aggregator => Marshal.GetIUnknownForObject(standIn());
    }
}
