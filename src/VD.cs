/*
 * AB and BB each take an event name and an EventHandler of T, where T must derive from or
 * implement WD.
 */
using System;
namespace A
{
	public interface VD
	{
		void AB<T>(string eventName, EventHandler<T> handler) where T : WD;
		void BB<T>(string eventName, EventHandler<T> handler) where T : WD;
	}
}
