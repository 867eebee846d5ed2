/*
 * Declares the members of an Outlook mail item that the add-in uses: reading and setting the
 * subject, body text and format, recipients and sender details, plus the Delete, Display, Move and
 * SaveAs actions. Each member is reached through its DispId on the COM object, strings cross as
 * BSTRs, and optional parameters are VARIANTs that can be omitted.
 */
using Microsoft.Office.Interop.Outlook;
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace Microsoft.Office.Interop.Outlook
{
    [ComImport]
    [Guid("00063034-0000-0000-C000-000000000046")]
    public interface _MailItem
{
    /// <summary>
    /// Returns the Outlook application that owns the item, so code holding only a mail item can
    /// still reach the session or create items.
    /// </summary>
    [DispId(61440)]
    Application Application { [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(61440)]
    [return: MarshalAs(UnmanagedType.Interface)] get; }
    /// <summary>
    /// Body is the plain-text form; HTMLBody and BodyFormat below decide which representation the
    /// message carries.
    /// </summary>
    [DispId(37120)]
    string Body { [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(37120)]
    [return: MarshalAs(UnmanagedType.BStr)] get; [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(37120)]
    [param: In][param: MarshalAs(UnmanagedType.BStr)] set; }
    [DispId(61470)]
    string EntryID { [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(61470)]
    [return: MarshalAs(UnmanagedType.BStr)] get; }
    [DispId(55)]
    string Subject { [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(55)]
    [return: MarshalAs(UnmanagedType.BStr)] get; [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(55)]
    [param: In][param: MarshalAs(UnmanagedType.BStr)] set; }
    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(61514)]
    void Delete();
    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(61606)]
    void Display([In][Optional][MarshalAs(UnmanagedType.Struct)] object Modal);
    /// <summary>
    /// Move returns the item in its new folder as an untyped object; if the item is used
    /// afterwards, use that result rather than this reference.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(61492)]
    [return: MarshalAs(UnmanagedType.IDispatch)]
    object Move([In][MarshalAs(UnmanagedType.Interface)] MAPIFolder DestFldr);
    /// <summary>
    /// SaveAs writes the item to the file at Path; Type is an optional VARIANT that selects the
    /// file format.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(61521)]
    void SaveAs([In][MarshalAs(UnmanagedType.BStr)] string Path, [In][Optional][MarshalAs(UnmanagedType.Struct)] object Type);
    [DispId(62468)]
    string HTMLBody { [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(62468)]
    [return: MarshalAs(UnmanagedType.BStr)] get; [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(62468)]
    [param: In][param: MarshalAs(UnmanagedType.BStr)] set; }
    [DispId(63508)]
    Recipients Recipients { [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(63508)]
    [return: MarshalAs(UnmanagedType.Interface)] get; }
    /// <summary>
    /// SentOn arrives as a COM date and is converted to DateTime.
    /// </summary>
    [DispId(57)]
    DateTime SentOn { [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(57)]
    get; }
    [DispId(3588)]
    string To { [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(3588)]
    [return: MarshalAs(UnmanagedType.BStr)] get; [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(3588)]
    [param: In][param: MarshalAs(UnmanagedType.BStr)] set; }
    /// <summary>
    /// Takes OlBodyFormat values, for example 2 (olFormatHTML) for HTML mail.
    /// </summary>
    [DispId(64073)]
    OlBodyFormat BodyFormat { [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(64073)]
    get; [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(64073)]
    [param: In] set; }
    /// <summary>
    /// When SenderEmailType is EX, this holds an Exchange address rather than an SMTP one; in that
    /// case Sender.GetExchangeUser leads to the Exchange user.
    /// </summary>
    [DispId(3103)]
    string SenderEmailAddress { [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(3103)]
    [return: MarshalAs(UnmanagedType.BStr)] get; }
    [DispId(3102)]
    string SenderEmailType { [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(3102)]
    [return: MarshalAs(UnmanagedType.BStr)] get; }
    /// <summary>
    /// Gives read and write access to MAPI properties that are not declared as members here.
    /// </summary>
    [DispId(64253)]
    PropertyAccessor PropertyAccessor { [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(64253)]
    [return: MarshalAs(UnmanagedType.Interface)] get; }
    /// <summary>
    /// Selects which configured account sends the message, so it is assigned before sending.
    /// </summary>
    [DispId(64209)]
    Account SendUsingAccount { [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(64209)]
    [return: MarshalAs(UnmanagedType.Interface)] get; [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(64209)]
    [param: In][param: MarshalAs(UnmanagedType.Interface)] set; }
    [DispId(64635)]
    AddressEntry Sender { [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(64635)]
    [return: MarshalAs(UnmanagedType.Interface)] get; [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(64635)]
    [param: In][param: MarshalAs(UnmanagedType.Interface)] set; }
}
}
