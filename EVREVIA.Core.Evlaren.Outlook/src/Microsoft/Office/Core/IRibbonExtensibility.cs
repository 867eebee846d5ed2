/*
 * Declares the Office ribbon callback interface: Office passes a ribbon ID to GetCustomUI and
 * receives the ribbon markup back as a BSTR string.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace Microsoft.Office.Core
{
    [ComImport]
    [Guid("000C0396-0000-0000-C000-000000000046")]
    public interface IRibbonExtensibility
{
    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(1)]
    [return: MarshalAs(UnmanagedType.BStr)]
    string GetCustomUI([In][MarshalAs(UnmanagedType.BStr)] string RibbonID);
}
}
