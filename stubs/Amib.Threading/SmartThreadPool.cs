// Stand-in for the SmartThreadPool library (namespace Amib.Threading), which no package registry
// here serves. Only the members that the add-in's CSThreadPool and DTQueue use: a pool whose
// work-items groups run queued items on pool threads, at most Concurrency at a time, and whose
// Cancel(false) drops the items still waiting while letting the running one finish.
using System;
using System.Collections.Generic;
using System.Threading;

namespace Amib.Threading
{
    public delegate void ThreadTerminationHandler();

    public enum WorkItemPriority
    {
        Lowest,
        BelowNormal,
        Normal,
        AboveNormal,
        Highest
    }

    /// <summary>Handle of one queued item.</summary>
    public interface IWorkItemResult
    {
    }

    public interface IWorkItemsGroup
    {
        IWorkItemResult QueueWorkItem<T>(Action<T> action, T arg, WorkItemPriority priority);

        /// <summary>Drops the items still waiting; a running item always finishes here.</summary>
        void Cancel(bool abortExecution);
    }

    public class SmartThreadPool
    {
        public int Concurrency { get; set; } = Environment.ProcessorCount;

        public string Name { get; set; }

        public event ThreadTerminationHandler OnThreadTermination;

        public IWorkItemsGroup CreateWorkItemsGroup(int concurrency)
        {
            return new WorkItemsGroup(this, concurrency);
        }

        private class WorkItem : IWorkItemResult
        {
            public Action Run;
        }

        private class WorkItemsGroup : IWorkItemsGroup
        {
            private readonly SmartThreadPool pool;
            private readonly int concurrency;
            private readonly List<WorkItem> waiting = new List<WorkItem>();
            private int running;

            public WorkItemsGroup(SmartThreadPool pool, int concurrency)
            {
                this.pool = pool;
                this.concurrency = concurrency;
            }

            public IWorkItemResult QueueWorkItem<T>(Action<T> action, T arg, WorkItemPriority priority)
            {
                WorkItem item = new WorkItem { Run = () => action(arg) };
                lock (waiting)
                {
                    waiting.Add(item);
                }
                Dispatch();
                return item;
            }

            public void Cancel(bool abortExecution)
            {
                lock (waiting)
                {
                    waiting.Clear();
                }
            }

            private void Dispatch()
            {
                lock (waiting)
                {
                    while (waiting.Count > 0 && running < Math.Min(concurrency, pool.Concurrency))
                    {
                        WorkItem item = waiting[0];
                        waiting.RemoveAt(0);
                        running++;
                        Thread thread = new Thread(() => Execute(item));
                        thread.IsBackground = true;
                        thread.Name = pool.Name;
                        thread.Start();
                    }
                }
            }

            private void Execute(WorkItem item)
            {
                try
                {
                    item.Run();
                }
                catch (Exception)
                {
                    // A failing item does not stop the group, as in the pool it stands in for.
                }
                finally
                {
                    lock (waiting)
                    {
                        running--;
                    }
                    pool.OnThreadTermination?.Invoke();
                    Dispatch();
                }
            }
        }
    }
}
