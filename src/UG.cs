/*
 * Static service registry that maps a type argument to one TG instance. A<T>(service) registers,
 * B<T> unregisters and A<T>() looks up. Entries are keyed by T, not by the runtime type, so a
 * service registered as an interface must be fetched with that same interface.
 */
using System.Collections.Generic;

namespace A
{
	public static class UG
	{
		private static LE log = ME.A(typeof(UG));
		private static Dictionary<System.Type, TG> services = new Dictionary<System.Type, TG>();
		public static void A<T>(T service) where T : TG
		{
			System.Type type = typeof(T);
			if (services.ContainsKey(type))
			{
				// Each type may hold only one service at a time. Re-registering requires B<T>
				// first.
				throw new System.Exception("There already exist a service with type " + type.FullName);
			}
			log.B("Registering service " + type.Name + ": " + service.GetType().Name);
			services[type] = service;
		}
		public static void B<T>(T service) where T : TG
		{
			System.Type type = typeof(T);
			if (!services.ContainsKey(type))
			{
				throw new System.Exception("No service registered for type " + type.FullName);
			}
			TG registered = services[type];
			// Unregistering needs the exact instance that was registered, not just one of the same
			// type.
			if (!object.ReferenceEquals(registered, service))
			{
				throw new System.Exception("The service registered is not the provided service.");
			}
			log.B("Unregistering service " + type.Name + ": " + service.GetType().Name);
			services.Remove(type);
		}
		public static T A<T>() where T : TG
		{
			System.Type type = typeof(T);
			TG service;
			if (!services.TryGetValue(type, out service))
			{
				throw new System.Exception("No service registered for type " + type.FullName + ". Have you remembered to c.f.push_service?");
			}
			// The cast cannot fail, because each entry was stored under typeof(T) with a value of
			// type T.
			return (T) service;
		}
	}
}
