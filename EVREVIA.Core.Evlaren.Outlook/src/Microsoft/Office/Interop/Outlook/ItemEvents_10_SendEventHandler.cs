/*
 * Send event callback; a handler that sets Cancel to true stops the item from being sent.
 */
using System.Runtime.InteropServices;

namespace Microsoft.Office.Interop.Outlook
{
    public delegate void ItemEvents_10_SendEventHandler([In, Out] ref bool Cancel);
}
