/*
 * Callback signature for an explorer's folder-switch event; it takes no arguments.
 */
using System.Runtime.InteropServices;

namespace Microsoft.Office.Interop.Outlook
{
    public delegate void ExplorerEvents_10_FolderSwitchEventHandler();
}
