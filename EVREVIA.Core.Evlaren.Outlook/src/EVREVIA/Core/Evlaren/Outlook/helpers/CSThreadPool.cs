/*
 * Runs callbacks one at a time on a named SmartThreadPool through a work-items group with
 * concurrency 1, so queued items run in order. QueueWork can first cancel whatever the group still
 * holds, then adds the callback and returns a new GUID string. A list of DTQueue records serves
 * lookups by process id and is filtered of nulls on each read.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Amib.Threading;

namespace EVREVIA.Core.Evlaren.Outlook.helpers
{
	internal class CSThreadPool
	{
		public delegate void CallbackEventHandler(object something);

		private SmartThreadPool threadPool;

		private IWorkItemsGroup itemsGroup;

		private List<DTQueue> lProcesses { get; set; } = new List<DTQueue>();


		public CSThreadPool(string proccessName)
		{
			threadPool = new SmartThreadPool();
			threadPool.Concurrency = 1;
			threadPool.Name = proccessName;
			itemsGroup = threadPool.CreateWorkItemsGroup(1);
			threadPool.OnThreadTermination += new ThreadTerminationHandler(ThreadPool_OnThreadTermination);
		}

		private List<DTQueue> getCurrentProcessList()
		{
			lock (lProcesses)
			{
				lProcesses = (from a in lProcesses
					where a != null
					select a).ToList();
			}
			return lProcesses;
		}

		private DTQueue getProcessById(Guid ThreadPoolId, int id)
		{
			DTQueue dTQueue = getCurrentProcessList().Find((DTQueue a) => a.idProcessExecution == id);
			if (dTQueue != null)
			{
				return dTQueue;
			}
			throw new Exception("No se encuentra el proceso con id " + id);
		}

		private void DoWork()
		{
		}

		public string QueueWork(Action<object> threadCallback, object param, bool killWork = true)
		{
			if (killWork)
			{
				killAllWorks();
			}
			getFirstId();
			itemsGroup.QueueWorkItem<object>(threadCallback, param, WorkItemPriority.Normal);
            return Guid.NewGuid().ToString();
		}

		/// <summary>
		/// Cancels the group's work items; passing false asks the pool not to abort items already
		/// executing.
		/// </summary>
		public void killAllWorks()
		{
			lock (itemsGroup)
			{
				itemsGroup.Cancel(false);
			}
		}

		private void ThreadPool_OnThreadTermination()
		{
		}

		/// <summary>
		/// Counts up from zero to the lowest process id absent from the list; with ids 0, 1 and 3
		/// held it returns 2, and with an empty list 0.
		/// </summary>
		private int getFirstId()
		{
			bool found = false;
			int idProccess = 0;
			while (!found)
			{
				if (getCurrentProcessList().FindIndex((DTQueue i) => i.idProcessExecution == idProccess) >= 0)
				{
					idProccess++;
				}
				else
				{
					found = true;
				}
			}
			return idProccess;
		}
	}
}
