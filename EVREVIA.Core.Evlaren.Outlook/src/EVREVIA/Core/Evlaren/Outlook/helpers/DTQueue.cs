/*
 * Describes one queued work item: process id, result handle and a local queue time stamped by the
 * constructor; start time and time limit begin null.
 */
using System;
using Amib.Threading;

namespace EVREVIA.Core.Evlaren.Outlook.helpers
{
	public class DTQueue
	{
		public int idProcessExecution { get; set; }

		public IWorkItemResult wir { get; set; }

		public DateTime dtQueued { get; set; }

		public DateTime? dtStarted { get; set; }

		public int? iMaxTimeInSeconds { get; set; }

		public DTQueue(int pid, IWorkItemResult pwir)
		{
			idProcessExecution = pid;
			wir = pwir;
			dtQueued = DateTime.Now;
		}
	}
}
