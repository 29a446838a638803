// Device-host plumbing: the app's UI thread, which runs posted continuations and knows when async handlers are still busy.
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Threading;

namespace DeviceHost
{
    internal sealed class UiContext : SynchronizationContext
    {
        readonly Queue<KeyValuePair<SendOrPostCallback, object>> queue = new Queue<KeyValuePair<SendOrPostCallback, object>>();
        readonly object gate = new object();
        int operations;
        Thread thread;

        /// <summary>
        /// Unlike the base SynchronizationContext, which hands each callback to the thread pool,
        /// this only queues it until Pump runs it.
        /// </summary>
        public override void Post(SendOrPostCallback d, object state)
        {
            lock (gate)
            {
                queue.Enqueue(new KeyValuePair<SendOrPostCallback, object>(d, state));
                Monitor.PulseAll(gate);
            }
        }

        /// <summary>
        /// The base class runs the callback at once on the caller's thread; here a call from any
        /// other thread waits until Pump has run it.
        /// </summary>
        public override void Send(SendOrPostCallback d, object state)
        {
            if (Thread.CurrentThread == thread)
            {
                d(state);
                return;
            }
            using (ManualResetEventSlim done = new ManualResetEventSlim())
            {
                Post(s => { try { d(s); } finally { done.Set(); } }, state);
                done.Wait();
            }
        }

        public override void OperationStarted()
        {
            Interlocked.Increment(ref operations);
        }

        public override void OperationCompleted()
        {
            lock (gate)
            {
                operations--;
                Monitor.PulseAll(gate);
            }
        }

        public override SynchronizationContext CreateCopy()
        {
            return this;
        }

        internal bool Idle
        {
            get
            {
                lock (gate)
                    return queue.Count == 0 && operations <= 0;
            }
        }

        internal void Run(Action action)
        {
            SynchronizationContext old = Current;
            thread = Thread.CurrentThread;
            SetSynchronizationContext(this);
            try
            {
                action();
            }
            finally
            {
                SetSynchronizationContext(old);
            }
        }

        internal bool Pump(TimeSpan timeout)
        {
            Stopwatch watch = Stopwatch.StartNew();
            while (true)
            {
                KeyValuePair<SendOrPostCallback, object> next;
                lock (gate)
                {
                    while (queue.Count == 0)
                    {
                        TimeSpan left = timeout - watch.Elapsed;
                        if (Volatile.Read(ref operations) <= 0)
                            return true;
                        if (left <= TimeSpan.Zero || !Monitor.Wait(gate, left))
                            return false;
                    }
                    next = queue.Dequeue();
                }
                Run(() => next.Key(next.Value));
            }
        }
    }
}
