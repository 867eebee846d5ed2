/*
 * Runs an action once after a delay: a Windows Forms timer stops and disposes itself on its first
 * tick, then calls the action.
 */
using System;
using System.Windows.Forms;

namespace EVREVIA.Core.Evlaren.Outlook.helpers
{
	internal class DelayHelper
	{
		public static void DelayAction(int millisecond, Action action)
		{
			Timer timer = new Timer();
			timer.Tick += delegate
			{
				timer.Stop();
				timer.Enabled = false;
				timer.Dispose();
				action();
			};
			timer.Interval = millisecond;
			timer.Start();
		}
	}
}
