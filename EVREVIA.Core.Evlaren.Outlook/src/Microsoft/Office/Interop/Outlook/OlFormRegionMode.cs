/*
 * Form region display modes: read, compose and preview, numbered 0 to 2.
 */
using System.Runtime.InteropServices;

namespace Microsoft.Office.Interop.Outlook
{
    public enum OlFormRegionMode
{

    olFormRegionRead = 0,
    olFormRegionCompose = 1,
    olFormRegionPreview = 2
}
}
