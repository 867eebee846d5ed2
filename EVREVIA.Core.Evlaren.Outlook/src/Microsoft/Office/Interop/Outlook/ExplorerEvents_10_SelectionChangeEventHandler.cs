/*
 * Callback signature for an explorer's selection-change event; it carries no arguments, so
 * handlers read the selection themselves.
 */
using System.Runtime.InteropServices;

namespace Microsoft.Office.Interop.Outlook
{
    public delegate void ExplorerEvents_10_SelectionChangeEventHandler();
}
