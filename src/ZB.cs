using System;
using System.Collections.Generic;

namespace A
{
    /// <summary>
    /// Keeps weak references to the instances of the types it was asked to track, so debug tools
    /// can find them without keeping them alive. Instances made before A(Type) are not tracked.
    /// </summary>
    public static class ZB
    {
        private static Dictionary<Type, List<WeakReference>> tracked = new Dictionary<Type, List<WeakReference>>();

        public static void A(Type type)
        {
            if (!tracked.ContainsKey(type))
            {
                tracked.Add(type, new List<WeakReference>());
            }
        }

        public static void B(object instance)
        {
            List<WeakReference> references;
            if (tracked.TryGetValue(instance.GetType(), out references))
            {
                references.Add(new WeakReference(instance));
            }
        }

        public static IEnumerable<WeakReference> A<T>()
        {
            List<WeakReference> references;
            if (tracked.TryGetValue(typeof(T), out references))
            {
                return references;
            }
            return new List<WeakReference>();
        }
    }
}
