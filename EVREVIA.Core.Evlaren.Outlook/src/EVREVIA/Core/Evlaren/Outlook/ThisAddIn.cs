/*
 * Starts the add-in: FinishInitialization stores the instance in Globals.ThisAddIn, attaches
 * ThisAddIn_Startup to Startup and then raises it, which adds the task pane;
 * CreateRibbonExtensibilityObject gives the host a new Ribbon2 as its ribbon.
 */
using EVREVIA.Core.Evlaren.Outlook.settings;
using System;
using System.Windows.Forms;
using Office = Microsoft.Office.Core;

namespace EVREVIA.Core.Evlaren.Outlook
{
    public partial class ThisAddIn : Microsoft.Office.Tools.Outlook.OutlookAddInBase
    {
        /// <summary>
        /// Creates the add-in's task pane, shown or hidden as the saved visiblePannel says.
        /// </summary>
        private void ThisAddIn_Startup(object sender, EventArgs e)
        {
            Microsoft.Office.Tools.CustomTaskPane pane = CustomTaskPanes.Add(new UserControl(), "Gestión de correo");
            // Any saved value other than "1" hides the pane; with nothing saved, the default "1"
            // shows it.
            pane.Visible = global::helpers.RegistryHelper.GetSetting(RegistryConst.NAME_REGISTRY_KEY, RegistryConst.VISIBLE_PANNEL, "1") == "1";
        }

        protected override Office.IRibbonExtensibility CreateRibbonExtensibilityObject()
        {
            return new Ribbon2();
        }

        private void InternalStartup()
        {
            Startup += new EventHandler(ThisAddIn_Startup);
        }

        public override void FinishInitialization()
        {
            Globals.ThisAddIn = this;
            // The handler must be attached before OnStartup raises Startup, or no pane is ever
            // created.
            InternalStartup();
            OnStartup();
        }
    }

    internal sealed partial class Globals
    {
        internal static ThisAddIn ThisAddIn { get; set; }
    }
}
