/*
 * Recipient collection of a mail item; only Count is declared, and IEnumerable lets callers walk
 * the recipients with foreach.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace Microsoft.Office.Interop.Outlook
{
    [ComImport]
    [Guid("0006303B-0000-0000-C000-000000000046")]
    [DefaultMember("Item")]
    public interface Recipients : IEnumerable
{
    [DispId(80)]
    int Count { [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(80)]
    get; }
}
}
