using System.Runtime.InteropServices;

namespace Microsoft.Office.Interop.Outlook
{
    /// <summary>
    /// Numbers must equal Outlook's own, because Outlook passes these raw values.
    /// </summary>
    [TypeIdentifier("00062fff-0000-0000-c000-000000000046", "Microsoft.Office.Interop.Outlook.OlAccountType")]
    public enum OlAccountType
{

    olExchange = 0,
    olImap = 1,
    olPop3 = 2,
    olHttp = 3,
    olEas = 4,
    olOtherAccount = 5
}
}
