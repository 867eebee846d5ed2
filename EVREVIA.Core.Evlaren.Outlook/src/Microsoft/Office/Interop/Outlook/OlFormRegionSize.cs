/*
 * Form region placement: on its own page (0) or adjoining the form (1).
 */
using System.Runtime.InteropServices;

namespace Microsoft.Office.Interop.Outlook
{
    public enum OlFormRegionSize
{

    olFormRegionTypeSeparate = 0,
    olFormRegionTypeAdjoining = 1
}
}
