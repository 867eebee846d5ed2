/*
 * Declares the event handler delegates and their empty argument types for page-change,
 * checked-change and click events; the click handler also takes CheckedChangedEventArgs.
 */
using System.Runtime.CompilerServices;

namespace EVREVIA.Core.Evlaren.Outlook.Components
{
	public delegate void ChangedPageEventHandler(object sender, ChangedPageEventArgs e);
	public delegate void CheckedChangedEventHandler(object sender, CheckedChangedEventArgs e);
	public delegate void ClickedEventHandler(object sender, CheckedChangedEventArgs e);
}

namespace EVREVIA.Core.Evlaren.Outlook.Components
{
	public class ChangedPageEventArgs : System.EventArgs
	{
	}

	public class CheckedChangedEventArgs : System.EventArgs
	{
	}
}
