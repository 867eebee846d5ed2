using System;
using System.Linq;
using System.Xml.Linq;
using EVREVIA.Core.Evlaren.Outlook;
using Microsoft.Office.Core;

namespace AddInHost
{
    /// <summary>
    /// Plays Outlook's part and no more: loads the add-in as the VSTO runtime does, asks it for its
    /// ribbon, and runs the ribbon's onLoad and the button's onAction as the XML names them.
    /// </summary>
    public static class Program
    {
        public static void Main()
        {
            ThisAddIn addIn = new ThisAddIn();
            addIn.FinishInitialization();

            IRibbonExtensibility ribbon = (IRibbonExtensibility)addIn.RequestService(typeof(IRibbonExtensibility).GUID);
            string xml = ribbon.GetCustomUI("Microsoft.Outlook.Explorer");
            Console.WriteLine(xml);

            XElement customUI = XDocument.Parse(xml).Root;
            string onLoad = (string)customUI.Attribute("onLoad");
            string onAction = customUI.Descendants().Select(e => (string)e.Attribute("onAction")).First(a => a != null);
            ribbon.GetType().GetMethod(onLoad).Invoke(ribbon, new object[] { null });

            var pane = addIn.CustomTaskPanes.First();
            Console.WriteLine("Task pane \"{0}\" visible: {1}", pane.Title, pane.Visible);
            ribbon.GetType().GetMethod(onAction).Invoke(ribbon, new object[] { null });
            Console.WriteLine("After {0}: visible: {1}", onAction, pane.Visible);
        }
    }
}
