/*
 * Outlook account kinds as integers, from Exchange at 0 to other at 5.
 */
using System.Runtime.InteropServices;

namespace Microsoft.Office.Interop.Outlook
{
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
