/*
 * Declares the part of Outlook's folder interface that the add-in reads: identity, name, paths,
 * default item type and subfolders. Each member is bound by its dispatch ID, and strings come back
 * as BSTRs.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace Microsoft.Office.Interop.Outlook
{
    [ComImport]
    [Guid("00063006-0000-0000-C000-000000000046")]
    public interface MAPIFolder
{
    /// <summary>
    /// Parent is typed object because a top-level folder's parent is the namespace rather than
    /// another folder, so callers check the type before casting.
    /// </summary>
    [DispId(61441)]
    object Parent { [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(61441)]
    [return: MarshalAs(UnmanagedType.IDispatch)] get; }
    [DispId(12550)]
    OlItemType DefaultItemType { [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(12550)]
    get; }
    /// <summary>
    /// EntryID together with StoreID identifies the folder within its store, which lets it be found
    /// again later.
    /// </summary>
    [DispId(61470)]
    string EntryID { [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(61470)]
    [return: MarshalAs(UnmanagedType.BStr)] get; }
    [DispId(8451)]
    Folders Folders { [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(8451)]
    [return: MarshalAs(UnmanagedType.Interface)] get; }
    /// <summary>
    /// Name can be set, and assigning it renames the folder.
    /// </summary>
    [DispId(12289)]
    string Name { [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(12289)]
    [return: MarshalAs(UnmanagedType.BStr)] get; [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(12289)]
    [param: In][param: MarshalAs(UnmanagedType.BStr)] set; }
    [DispId(12552)]
    string StoreID { [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(12552)]
    [return: MarshalAs(UnmanagedType.BStr)] get; }
    [DispId(64120)]
    string FolderPath { [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(64120)]
    [return: MarshalAs(UnmanagedType.BStr)] get; }
    [DispId(64145)]
    string FullFolderPath { [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(64145)]
    [return: MarshalAs(UnmanagedType.BStr)] get; }
}
}
