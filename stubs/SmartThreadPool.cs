// Stand-in for SmartThreadPool (namespace Amib.Threading): a small pool running at most
// MaxThreads work items at once on background threads, with the members Form1 calls.
using System;
using System.Collections.Generic;
using System.Threading;

namespace Amib.Threading
{
    public delegate object WorkItemCallback(object state);

    public class SmartThreadPool : IDisposable
    {
        private readonly Queue<KeyValuePair<WorkItemCallback, object>> queue = new Queue<KeyValuePair<WorkItemCallback, object>>();
        private readonly List<Thread> workers = new List<Thread>();
        private int running;
        private bool started;
        private bool shuttingDown;

        public int MaxThreads { get; set; } = 30;

        public void Start()
        {
            lock (queue)
            {
                started = true;
                StartWorkers();
            }
        }

        public void QueueWorkItem(WorkItemCallback callback, object state)
        {
            lock (queue)
            {
                if (shuttingDown)
                {
                    return;
                }
                queue.Enqueue(new KeyValuePair<WorkItemCallback, object>(callback, state));
                StartWorkers();
            }
        }

        /// <summary>
        /// True when nothing is queued and no work item is running.
        /// </summary>
        public bool IsIdle
        {
            get { lock (queue) { return queue.Count == 0 && running == 0; } }
        }

        public int ActiveThreads
        {
            get { lock (queue) { return workers.Count; } }
        }

        public int WaitingCallbacks
        {
            get { lock (queue) { return queue.Count; } }
        }

        public bool IsShuttingdown
        {
            get { lock (queue) { return shuttingDown; } }
        }

        /// <summary>
        /// Drops the queued work items; running ones go on.
        /// </summary>
        public void Cancel()
        {
            lock (queue)
            {
                queue.Clear();
            }
        }

        /// <summary>
        /// Drops the queue and aborts the workers; the pool takes no more work.
        /// </summary>
        public void Shutdown()
        {
            Thread[] aborted;
            lock (queue)
            {
                shuttingDown = true;
                queue.Clear();
                aborted = workers.ToArray();
                workers.Clear();
            }
            foreach (Thread worker in aborted)
            {
                worker.Abort();
            }
        }

        public void Dispose()
        {
            Shutdown();
        }

        // Called under the lock: one worker per queued item, up to MaxThreads.
        private void StartWorkers()
        {
            while (started && !shuttingDown && workers.Count < MaxThreads && workers.Count < queue.Count + running)
            {
                Thread worker = new Thread(Work);
                worker.IsBackground = true;
                workers.Add(worker);
                worker.Start();
            }
        }

        private void Work()
        {
            while (true)
            {
                KeyValuePair<WorkItemCallback, object> item;
                lock (queue)
                {
                    // Leaving in the same lock as the check, so an item queued meanwhile gets a
                    // worker of its own.
                    if (queue.Count == 0 || shuttingDown)
                    {
                        workers.Remove(Thread.CurrentThread);
                        return;
                    }
                    item = queue.Dequeue();
                    running++;
                }
                try
                {
                    item.Key(item.Value);
                }
                catch (Exception)
                {
                    // The work item's result is not read, so neither is its exception.
                }
                finally
                {
                    lock (queue)
                    {
                        running--;
                    }
                }
            }
        }
    }
}
