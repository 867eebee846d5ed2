/*
 * Outlook message recipient exposing only its AddressEntry, which can be read or replaced;
 * AddressEntry.GetExchangeUser then leads to the recipient's Exchange details.
 */
using Microsoft.Office.Interop.Outlook;
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace Microsoft.Office.Interop.Outlook
{
    [ComImport]
    [Guid("00063045-0000-0000-C000-000000000046")]
    public interface Recipient
{
    [DispId(121)]
    AddressEntry AddressEntry { [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(121)]
    [return: MarshalAs(UnmanagedType.Interface)] get; [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(121)]
    [param: In][param: MarshalAs(UnmanagedType.Interface)] set; }
}
}
