using System;
using System.Collections.Generic;

namespace A
{
    /// <summary>
    /// Work handed over from other threads (such as messages from the debug link), run on the main
    /// thread by A(), which Main calls once per frame.
    /// </summary>
    public static class ML
    {
        private static Queue<Action> queue = new Queue<Action>();

        public static void A()
        {
            while (true)
            {
                Action action;
                lock (queue)
                {
                    if (queue.Count == 0)
                    {
                        return;
                    }
                    action = queue.Dequeue();
                }
                action();
            }
        }

        public static void B(Action action)
        {
            lock (queue)
            {
                queue.Enqueue(action);
            }
        }
    }
}
