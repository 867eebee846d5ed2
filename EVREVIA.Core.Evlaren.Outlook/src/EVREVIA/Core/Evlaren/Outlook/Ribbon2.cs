/*
 * Supplies Outlook's ribbon with its custom UI markup from a string resource and handles the
 * ribbon's callbacks. It keeps the ribbon interface passed on load. It toggles the add-in's custom
 * task panes and saves the new visibility to the per-user registry through RegistryHelper. It also
 * converts an embedded icon for the ribbon image.
 */
using System;
using System.Runtime.InteropServices;
using System.IO;
using System.Linq;
using System.Reflection;
using Microsoft.Office.Core;
using Microsoft.Office.Tools.Ribbon;
using EVREVIA.Core.Evlaren.Outlook.Properties;
using EVREVIA.Core.Evlaren.Outlook.settings;
using Office = Microsoft.Office.Core;

using EVREVIA.Core.Evlaren.Outlook.utils;


namespace EVREVIA.Core.Evlaren.Outlook
{
    /// <summary>
    /// COM visibility lets Office call GetCustomUI and the ribbon callbacks on this object through
    /// COM.
    /// </summary>
    [ComVisible(true)]
    public class Ribbon2 : Office.IRibbonExtensibility
    {
        /// <summary>
        /// Set only by Ribbon_Load, so it stays null until Office has loaded the ribbon.
        /// </summary>
        private Office.IRibbonUI ribbon;

        public Ribbon2()
        {
        }

        #region IRibbonExtensibility Members

        public string GetCustomUI(string ribbonID)
        {
            // The ribbonID is not consulted, so the same markup is returned for whichever ribbon
            // Office asks about.
            return Properties.Ribbon2.RibbonEVREVIA;
        }

     

        public void Ribbon_Load(Office.IRibbonUI ribbonUI)
        {
            ribbon = ribbonUI;
        }

        public void OnPressOpen(Office.IRibbonControl control)
        {
            Logger.WriteLog(this, string.Format("OnPressOpen {0}", Globals.ThisAddIn.CustomTaskPanes.Count));
            foreach (var item in Globals.ThisAddIn.CustomTaskPanes)
            {
                Logger.WriteLog(this, string.Format("For CustomTaskPanes: {0}: {1}", item.Title, item.Visible));
                // Each pane flips on its own: with one visible and one hidden pane, a press swaps
                // them.
                item.Visible = !item.Visible;
                // Every pane writes the same registry value, so after the loop it holds the state
                // of the last pane enumerated; with no panes nothing is written.
                global::helpers.RegistryHelper.SaveSetting(RegistryConst.NAME_REGISTRY_KEY, RegistryConst.VISIBLE_PANNEL, item.Visible ? "1" : "0");
            }
        }
        #endregion

        #region Helpers

        /// <summary>
        /// Looks up an embedded manifest resource by name, ignoring case, and returns its whole
        /// text, or null when no name matches.
        /// </summary>
        private static string GetResourceText(string resourceName)
        {
            Assembly asm = Assembly.GetExecutingAssembly();
            string[] resourceNames = asm.GetManifestResourceNames();
            for (int i = 0; i < resourceNames.Length; ++i)
            {
                if (string.Compare(resourceName, resourceNames[i], StringComparison.OrdinalIgnoreCase) == 0)
                {
                    using (StreamReader resourceReader = new StreamReader(asm.GetManifestResourceStream(resourceNames[i])))
                    {
                        if (resourceReader != null)
                        {
                            return resourceReader.ReadToEnd();
                        }
                    }
                }
            }
            return null;
        }

     

        #endregion

        public stdole.IPictureDisp GetImage(string imageName)
        {
            // The imageName argument is not used; every call converts the same icon resource to an
            // IPictureDisp for Office.
            return EVREVIA.Core.Evlaren.Outlook.helpers.PictureConverter.ImageToPictureDisp(Properties.Resources.icoTCRibbon);
        }
    }
}
