/*
 * Outlook application entry point, trimmed to what the add-in calls: the Session namespace, the
 * active explorer window, creating new items and refreshing a form region definition.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace Microsoft.Office.Interop.Outlook
{
    [ComImport]
    [Guid("00063001-0000-0000-C000-000000000046")]
    public interface _Application
{
    [DispId(61451)]
    NameSpace Session { [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(61451)]
    [return: MarshalAs(UnmanagedType.Interface)] get; }
    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(273)]
    [return: MarshalAs(UnmanagedType.Interface)]
    Explorer ActiveExplorer();
    /// <summary>
    /// CreateItem returns an untyped object; with olMailItem, for example, the caller casts the
    /// result to a mail item before use.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(266)]
    [return: MarshalAs(UnmanagedType.IDispatch)]
    object CreateItem([In] OlItemType ItemType);
    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(64639)]
    void RefreshFormRegionDefinition([In][MarshalAs(UnmanagedType.BStr)] string RegionName);
}
}
