/*
 * Subfolder collection of a folder that can be enumerated with foreach, indexed by a VARIANT (a
 * 1-based position or a folder name), and can create new subfolders.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace Microsoft.Office.Interop.Outlook
{
    [ComImport]
    [Guid("00063040-0000-0000-C000-000000000046")]
    public interface _Folders : IEnumerable
{
    [DispId(0)]
    MAPIFolder this[[In][MarshalAs(UnmanagedType.Struct)] object Index] { [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0)]
    [return: MarshalAs(UnmanagedType.Interface)] get; }
    /// <summary>
    /// Add creates and returns a new subfolder called Name; Type is optional and can be left out.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(95)]
    [return: MarshalAs(UnmanagedType.Interface)]
    MAPIFolder Add([In][MarshalAs(UnmanagedType.BStr)] string Name, [In][Optional][MarshalAs(UnmanagedType.Struct)] object Type);
}
}
