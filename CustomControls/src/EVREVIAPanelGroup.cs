using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using System;
using System.ComponentModel;
using System.Drawing.Design;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Windows.Forms;

namespace CustomControls
{
    [DesignerGenerated()]
    public class EVREVIAPanelGroup : Panel
    {
        public enum PANEL_ALIGNMENT
        {
            VERTICAL = 0,
            HORIZONTAL = 1
        }

        private IContainer components;

        #region "Standard methods"
        /// <summary>Clean up any resources being used.</summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        protected override void Dispose(bool disposing)
        {
            try
            {
                if (disposing && components != null)
                    components.Dispose();
            }
            finally
            {
                base.Dispose(disposing);
            }
        }

        /// <summary>Required by the Windows Form Designer</summary>
        /// <remarks>NOTE: The following procedure is required by the Windows Form Designer It can be modified using the Windows Form Designer. Do not modify it using the code editor.</remarks>
        [System.Diagnostics.DebuggerStepThrough()]
        private void InitializeComponent()
        {
            Button1 = new System.Windows.Forms.Button();
            SuspendLayout();

            //
            //Panel1
            //
            BackColor = System.Drawing.Color.White;
            ResumeLayout(false);
        }

        #endregion
        #region "Button definition and event"
        internal virtual Button Button1
        {
            get
            {
                return _Button1;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {

                _Button1 = value;
            }
        }

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        [System.Runtime.CompilerServices.AccessedThroughProperty("Button1")]
        private Button _Button1;

        #endregion

        public EVREVIAPanelGroup()
        {
            SizeChanged += EVREVIAPanelGroup_SizeChanged;
            InitializeComponent();
            Refresh();
        }


        /// <summary>
        /// Stacks the children from top to bottom at Left 0, in Controls order, with a 5-pixel gap.
        /// Hidden children take no space: heights 100, hidden, 20 give tops 0, 105, 105. Top is set
        /// through a Control reference, which skips EVREVIAPanel's hiding setter and its saved
        /// originaltop.
        /// </summary>
        public override void Refresh()
        {
            base.Refresh();

            int height = 0;

            foreach (Control pannel in Controls)
            {
                Console.WriteLine("painting pannel ix=" + Conversions.ToString(height));
                pannel.Top = height;
                pannel.Left = 0;
                if (pannel.Visible)
                    height += pannel.Height + 5;
                pannel.Refresh();
            }
        }

        /// <summary>
        /// Restacks even when the height is unchanged and SizeChanged does not fire.
        /// </summary>
        public void SetHeight(int height)
        {
            Height = height;
            Refresh();
        }


        /// <summary>
        /// Any resize of the group restacks the children.
        /// </summary>
        private void EVREVIAPanelGroup_SizeChanged(object sender, EventArgs e)
        {
            Console.WriteLine("refresh");
            Refresh();
        }

        #region "Definicion de propiedades"
        [Browsable(true)]
        [Category("EVREVIA")]
        public PANEL_ALIGNMENT tabsAlignment
        {
            get
            {
                return _tabsAlignment;
            }
            set
            {
                _tabsAlignment = value;
            }
        }


        /// <summary>
        /// Exposes the Controls collection itself. Content serialization makes the designer write
        /// out each child, and myCollectionEditor limits new items to EVREVIAPanel.
        /// </summary>
        [Browsable(true)]
        [Category("EVREVIA")]
        [EditorBrowsable()]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        [Editor(typeof(myCollectionEditor), typeof(UITypeEditor))]
        [Bindable(true)]
        public Control.ControlCollection pannels
        {
            get
            {
                return Controls;
            }
            set
            {
                Controls.Clear();
                // The panels are copied first, because adding one here takes it out of value.
                foreach (EVREVIAPanel p in value.Cast<EVREVIAPanel>().ToArray())
                {
                    Controls.Add(p);

                }
            }
        }
        private PANEL_ALIGNMENT _tabsAlignment;
        #endregion
    }
}
