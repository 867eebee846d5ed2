// Stand-in for the Office and VSTO runtime that hosts the add-in inside Outlook (not rebuilt here):
// the ribbon callback interfaces, the add-in base with its custom task panes, and the form-region
// types. Only what the add-in's code uses; the host's own part is played by examples/AddInHost.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Windows.Forms;

namespace Microsoft.Office.Core
{
    /// <summary>The ribbon as handed to the onLoad callback.</summary>
    public interface IRibbonUI
    {
    }

    /// <summary>The ribbon control whose callback runs.</summary>
    public interface IRibbonControl
    {
    }
}

namespace Microsoft.Office.Tools.Ribbon
{
    /// <summary>Ribbons of the visual designer; the add-in's ribbon is XML (Ribbon2) instead.</summary>
    public interface IRibbonExtension
    {
    }
}

namespace Microsoft.Office.Tools
{
    public class CustomTaskPane
    {
        public string Title { get; internal set; }

        public bool Visible { get; set; }
    }

    public class CustomTaskPaneCollection : IEnumerable<CustomTaskPane>
    {
        private readonly List<CustomTaskPane> panes = new List<CustomTaskPane>();

        public int Count => panes.Count;

        public CustomTaskPane Add(UserControl control, string title)
        {
            CustomTaskPane pane = new CustomTaskPane { Title = title };
            panes.Add(pane);
            return pane;
        }

        public IEnumerator<CustomTaskPane> GetEnumerator() => panes.GetEnumerator();

        IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();
    }
}

namespace Microsoft.Office.Tools.Outlook
{
    /// <summary>
    /// Base of ThisAddIn. The VSTO runtime creates the add-in, calls FinishInitialization once
    /// Outlook has loaded it, and asks RequestService for the ribbon.
    /// </summary>
    public class OutlookAddInBase
    {
        public Microsoft.Office.Tools.CustomTaskPaneCollection CustomTaskPanes { get; } = new Microsoft.Office.Tools.CustomTaskPaneCollection();

        public event EventHandler Startup;

        public virtual void FinishInitialization()
        {
            OnStartup();
        }

        protected void OnStartup()
        {
            Startup?.Invoke(this, EventArgs.Empty);
        }

        public object RequestService(Guid serviceGuid)
        {
            return serviceGuid == typeof(Microsoft.Office.Core.IRibbonExtensibility).GUID ? CreateRibbonExtensibilityObject() : null;
        }

        protected virtual Microsoft.Office.Core.IRibbonExtensibility CreateRibbonExtensibilityObject()
        {
            return null;
        }
    }

    /// <summary>A form region shown in an Outlook window.</summary>
    public interface IFormRegion
    {
    }

    /// <summary>The form regions open in one Outlook window.</summary>
    public class FormRegionCollectionBase : ReadOnlyCollection<IFormRegion>
    {
        public FormRegionCollectionBase(IList<IFormRegion> list) : base(list)
        {
        }
    }
}
