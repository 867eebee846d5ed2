using Microsoft.Office.Tools.Outlook;
using System.Windows.Forms;

namespace EVREVIA.Core.Evlaren.Outlook
{
    /// <summary>
    /// Form region of the mail window; WindowFormRegionCollection finds it among a window's regions.
    /// </summary>
    internal partial class BannerGestion : UserControl, IFormRegion
    {
    }
}
