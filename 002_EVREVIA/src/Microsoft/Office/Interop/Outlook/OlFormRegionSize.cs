using System.Runtime.InteropServices;

namespace Microsoft.Office.Interop.Outlook
{
    [TypeIdentifier("00062fff-0000-0000-c000-000000000046", "Microsoft.Office.Interop.Outlook.OlFormRegionSize")]
    public enum OlFormRegionSize
{

    /// <summary>
    /// Values must equal Outlook's. Separate is 0 and adjoining is 1.
    /// </summary>
    olFormRegionTypeSeparate = 0,
    olFormRegionTypeAdjoining = 1
}
}
