namespace InteropTests
{
    using System;
    using System.Runtime.InteropServices;
    using Stubs;

    /// <summary>
    /// Does the runtime's part: creates the provider that an event interface's
    /// ComEventInterfaceAttribute names, on the source object, and raises events on its sinks.
    /// </summary>
    internal static class Providers
    {
        public static T Connect<T>(object source)
        {
            var attribute = (ComEventInterfaceAttribute)Attribute.GetCustomAttribute(typeof(T), typeof(ComEventInterfaceAttribute));
            return (T)Activator.CreateInstance(attribute.EventProvider, source);
        }

        public static void Raise<TSink>(ComEventSource source, Action<TSink> raise)
        {
            foreach (TSink sink in source.Sinks)
                raise(sink);
        }
    }
}
