/*
 * Wraps the add-in's form regions in a typed collection whose property picks out the banner region
 * among them.
 */
using Microsoft.Office.Tools.Outlook;
using System.Collections.Generic;
using System.Diagnostics;

namespace EVREVIA.Core.Evlaren.Outlook
{
    [DebuggerNonUserCode()]
    sealed class WindowFormRegionCollection : FormRegionCollectionBase
    {
        internal BannerGestion BannerGestion
        {
            get
            {
                foreach (IFormRegion window in this)
                {
                    // Compares exact runtime types, so a subclass of BannerGestion would not
                    // match; the first match is returned, or null if there is none.
                    if (window.GetType() == typeof(BannerGestion))
                    {
                        return (BannerGestion)window;
                    }
                }
                return null;
            }
        }

        public WindowFormRegionCollection(IList<IFormRegion> list) : base(list) { }
    }
}
