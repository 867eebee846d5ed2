/*
 * Callback signature for an explorer's view-switch event; it takes no arguments.
 */
using System.Runtime.InteropServices;

namespace Microsoft.Office.Interop.Outlook
{
    public delegate void ExplorerEvents_10_ViewSwitchEventHandler();
}
