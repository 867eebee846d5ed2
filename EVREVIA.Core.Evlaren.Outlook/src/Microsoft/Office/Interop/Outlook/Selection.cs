/*
 * Items selected in an Outlook explorer, which can be counted and enumerated; the indexer returns
 * each item as a late-bound object that the caller casts by type.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace Microsoft.Office.Interop.Outlook
{
    [ComImport]
    [Guid("00063087-0000-0000-C000-000000000046")]
    public interface Selection : IEnumerable
{
    [DispId(80)]
    int Count { [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(80)]
    get; }
    /// <summary>
    /// Index is passed as a VARIANT, and Outlook counts from 1, so valid indexes run from 1 to
    /// Count.
    /// </summary>
    [DispId(0)]
    object this[[In][MarshalAs(UnmanagedType.Struct)] object Index] { [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0)]
    [return: MarshalAs(UnmanagedType.IDispatch)] get; }
}
}
