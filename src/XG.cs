/*
 * Deferred action queue. VJ enqueues an action and Z runs the queued actions in FIFO order until
 * the queue is empty. Actions enqueued during Z therefore run in the same call. If an action
 * throws, the remaining actions stay queued.
 */
using System;
using System.Collections.Generic;

namespace A
{
	public sealed class XG : TG, WG
	{
		private Queue<Action> actions = new Queue<Action>();
		public XG()
		{
		}
		public void VJ(Action action)
		{
			actions.Enqueue(action);
		}
		public void Z()
		{
			while (actions.Count > 0)
			{
				Action action = actions.Dequeue();
				action();
			}
		}
	}
}
