// Stands in for the native component: activation of its classes and the COM event binding.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using PriraRex;

namespace PriraRexServer
{
    /// <summary>
    /// Supplies what Mono's COM runtime lacks here: it creates the stand-in behind each creatable
    /// class of the interop assembly, and binds an RCW's events to their provider.
    /// </summary>
    public static class Server
    {
        internal const int E_INVALIDARG = unchecked((int)0x80070057);

        private static readonly ConditionalWeakTable<object, Dictionary<Type, object>> providers =
            new ConditionalWeakTable<object, Dictionary<Type, object>>();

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
                table[typeof(acStatusCtrlClass)] = Creates(() => new StatusCtrl());
                table[typeof(acBookmarkCtrlClass)] = Creates(() => new BookmarkCtrl());
                table[typeof(acPropCtrlClass)] = Creates(() => new PropCtrl());
                table[typeof(acThumbnailCtrlClass)] = Creates(() => new ThumbnailCtrl());
                table[typeof(acLayersCtrlClass)] = Creates(() => new LayersCtrl());
                table[typeof(acPropertiesDlgClass)] = Creates(() => new PropertiesDlg());
                table[typeof(acDocSettingsDlgClass)] = Creates(() => new DocSettingsDlg());
                table[typeof(acGridUnitsDlgClass)] = Creates(() => new GridUnitsDlg());
                table[typeof(acPluginUIDialogsClass)] = Creates(() => new PluginUIDialogs());
            }
        }

        /// <summary>
        /// The event binding: the provider named by the ComEventInterface attribute of the _Event
        /// interface T, created with the RCW, one per RCW and interface, as the CLR keeps it.
        /// </summary>
        public static T Events<T>(object comObject) where T : class
        {
            lock (providers)
            {
                Dictionary<Type, object> bound = providers.GetOrCreateValue(comObject);
                if (!bound.TryGetValue(typeof(T), out object provider))
                {
                    Type type = typeof(T).GetCustomAttribute<ComEventInterfaceAttribute>().EventProvider;
                    provider = Activator.CreateInstance(type, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic,
                        null, new[] { comObject }, null);
                    bound.Add(typeof(T), provider);
                }
                return (T)provider;
            }
        }

        /// <summary>
        /// The stand-in behind an RCW, so that a caller can raise its events and read what the
        /// calls changed. Mono unwraps its own COM wrappers.
        /// </summary>
        public static T StandIn<T>(object comObject)
        {
            IntPtr unknown = Marshal.GetIUnknownForObject(comObject);
            try
            {
                return (T)Marshal.GetObjectForIUnknown(unknown);
            }
            finally
            {
                Marshal.Release(unknown);
            }
        }

        private static ObjectCreationDelegate Creates(Func<object> standIn) =>
            aggregator => Marshal.GetIUnknownForObject(standIn());
    }
}
