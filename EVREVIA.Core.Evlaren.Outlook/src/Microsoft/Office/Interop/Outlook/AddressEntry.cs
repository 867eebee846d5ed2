/*
 * Outlook address entry reduced to GetExchangeUser, which returns the Exchange user details, or
 * null when the entry is not an Exchange user.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace Microsoft.Office.Interop.Outlook
{
    [ComImport]
    [Guid("0006304B-0000-0000-C000-000000000046")]
    public interface AddressEntry
{
    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(64241)]
    [return: MarshalAs(UnmanagedType.Interface)]
    ExchangeUser GetExchangeUser();
}
}
