using System.Runtime.InteropServices;

namespace Microsoft.Office.Interop.Outlook
{
    /// <summary>
    /// Raised after the explorer shows another folder. Keep the type-identifier pair unchanged.
    /// </summary>
    [TypeIdentifier("00062fff-0000-0000-c000-000000000046", "Microsoft.Office.Interop.Outlook.ExplorerEvents_10_FolderSwitchEventHandler")]
    public delegate void ExplorerEvents_10_FolderSwitchEventHandler();
}
