/*
 * Draws a panel with its own header (gradient band, separator line, text, icon and collapse arrow)
 * and shrinks it to the header's thickness in one of four directions. The hiding Top, Left, Width,
 * Height, Location and Size setters keep the original* fields as the saved expanded bounds. The
 * Collapsed setter reads those fields to shrink or restore the panel and then shows or hides its
 * children. OnPaint draws the header pieces, and DrawIconCollapse records the arrow's rectangle,
 * which OnMouseDown hit-tests to toggle Collapsed and raise the collapse or expand events. A click
 * therefore works only after a paint has placed the arrow.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Reflection;
using System.Windows.Forms;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;

namespace CustomControls
{
    [DesignerGenerated()]
    public class EVREVIAPanel : Panel
    {
        /// <summary>
        /// Chooses where the header strip sits and which edge stays fixed on collapse.
        /// VERTICAL_TO_DOWN keeps the top edge and VERTICAL_TO_UP the bottom edge, both with the
        /// header along the top. HORIZONTAL_TO_RIGHT keeps the left edge with the strip on the
        /// left, and HORIZONTAL_TO_LEFT keeps the right edge with the strip on the right.
        /// </summary>
        public enum COLLAPSE_METHOD
        {
            VERTICAL_TO_DOWN = 0,
            VERTICAL_TO_UP = 1,
            HORIZONTAL_TO_LEFT = 2,
            HORIZONTAL_TO_RIGHT = 3
        }

        #region "Events implementation"
        /// <summary>
        /// The WS delegates pass the panel that changed, so one handler can serve several panels;
        /// the parameterless ones carry no sender.
        /// </summary>
        public delegate void OnCollapseEventHandler();
        public delegate void OnCollapseWSEventHandler(EVREVIAPanel sender);
        public delegate void OnExpandEventHandler();
        public delegate void OnExpandWSEventHandler(EVREVIAPanel sender);
        #endregion


        #region "Fields declaration"
        /// <summary>
        /// Created in InitializeComponent and released in Dispose; Clone skips it so each panel
        /// keeps its own container.
        /// </summary>
        private IContainer components;
        private bool _modified;
        private int _headerHeight;
        private string _headerText;
        private Color _headerTextColor;
        private Color _headerColor1;
        private Color _headerColor2;
        private Color _headerColor3;
        private Font _headerFont;
        private Image _icon;
        private bool _visibleIcon;
        private Color _iconTransparentColor;
        /// <summary>
        /// Defaults to false, so no arrow is drawn and clicks do nothing until Collapsable is set.
        /// </summary>
        private bool _collapsable;
        private bool _collapsed;

        /// <summary>
        /// Starts as VERTICAL_TO_DOWN, the enum's zero value.
        /// </summary>
        private COLLAPSE_METHOD _collapseMethod;
        /// <summary>
        /// Saved expanded bounds. The Collapsed setter restores size and position from them, so
        /// they must describe the expanded panel whenever Collapsed is set to false; being public,
        /// outside code can also overwrite them.
        /// </summary>
        public int originalheight;
        public int originalwidth;
        public int originaltop;
        public int originalleft;
        /// <summary>
        /// Arrow rectangle in client coordinates, written only by DrawIconCollapse and read by
        /// OnMouseDown. Until a paint draws the arrow it is empty and contains no point.
        /// </summary>
        private RectangleF _collapseArrowArea;

        /// <summary>
        /// Backing delegates for the four public events; only OnMouseDown invokes them, so setting
        /// Collapsed from code raises none of them.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private OnCollapseEventHandler OnCollapseEvent;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private OnExpandEventHandler OnExpandEvent;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private OnCollapseWSEventHandler OnCollapseWSEvent;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private OnExpandWSEventHandler OnExpandWSEvent;

        /// <summary>
        /// When true, DrawHeader fills the whole header with the gradient; when false only the
        /// separator line is drawn.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private bool _headerSolid;

        #endregion



        #region "Standard method"

        /// <summary>Clean up any resources being used.</summary>
        [DebuggerNonUserCode()]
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
        
        [DebuggerStepThrough()]
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
        }
        #endregion



        #region "Event handler"

        /// <summary>
        /// Paint the control and all its controls within it
        /// </summary>
        protected override void OnPaint(PaintEventArgs e)
        {
            // Paint subscribers run inside base.OnPaint first, so the header is drawn over
            // anything they paint.
            base.OnPaint(e);
            // A header height of 0 or 1 skips all header drawing, the arrow included, so
            // _collapseArrowArea keeps whatever value it had.
            if (_headerHeight > 1)
            {
                // Paint each piece
                DrawHeader(e.Graphics);
                DrawText(e.Graphics);
                if (_visibleIcon)
                    DrawIcon(e.Graphics);
                // The arrow needs VisibleIcon as well as Collapsable; with VisibleIcon off the
                // arrow is neither drawn nor re-measured, and its last hit area is still tested by
                // OnMouseDown.
                if (_visibleIcon)
                    DrawIconCollapse(e.Graphics);
            }
            // Update flag to indicate not modified since last paint
            _modified = false;
        }
        #endregion











        #region "Custom Clone method cause g.clone does not exist"
        /// <summary>
        /// Shallow copy of this panel's own fields into a new panel with its own window and
        /// controls: the clone shares every reference field with this panel, such as the font, the
        /// icon and the event subscribers, and takes the same bounds.
        /// </summary>
        public EVREVIAPanel Clone()
        {
            EVREVIAPanel clone = new EVREVIAPanel();
            // SetValue writes fields directly, so no property setter, Invalidate or original*
            // bookkeeping runs; the clone receives this panel's saved bounds as they are.
            foreach (FieldInfo field in typeof(EVREVIAPanel).GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
                if (field.Name != nameof(components))
                    field.SetValue(clone, field.GetValue(this));
            // Bounds is not hidden by this class, so this goes straight to Control and leaves the
            // copied original* values untouched.
            clone.Bounds = Bounds;
            return clone;
        }
        #endregion


        #region "Events procedures"
        /// <summary>
        /// The custom accessors keep subscribers in the private delegate fields, which is how the
        /// reflection loop in Clone can copy them.
        /// </summary>
        public event OnCollapseEventHandler OnCollapse
        {
            add { OnCollapseEvent += value; }
            remove { OnCollapseEvent -= value; }
        }
        public event OnExpandEventHandler OnExpand
        {
            add { OnExpandEvent += value; }
            remove { OnExpandEvent -= value; }
        }
        public event OnCollapseWSEventHandler OnCollapseWS
        {
            add { OnCollapseWSEvent += value; }
            remove { OnCollapseWSEvent -= value; }
        }
        public event OnExpandWSEventHandler OnExpandWS
        {
            add { OnExpandWSEvent += value; }
            remove { OnExpandWSEvent -= value; }
        }
        #endregion


        /// <summary>
        /// Defaults are set before InitializeComponent and the style flags. The original* fields
        /// are read from the bounds a new Panel starts with, location (0,0) and the default 200 by
        /// 100 size, until a hiding Location or Size setter replaces them.
        /// </summary>
        public EVREVIAPanel()
        {
            // Setup default values for exposed properties
            _modified = true;

            _headerHeight = 20;
            _headerText = "header title";
            _headerTextColor = Color.Black;
            _headerColor1 = Color.FromArgb(89, 135, 214);
            _headerColor2 = Color.FromArgb(3, 56, 147);
            _headerColor3 = Color.Black;
            _headerFont = new Font("Microsoft Sans Serif", 10.0F, FontStyle.Bold);
            _icon = null;
            _visibleIcon = true;
            _iconTransparentColor = Color.White;

            // Call designer generated code
            InitializeComponent();

            // Set control style to double buffer, paint itself and support transparency (but not actual transparent background color)
            SetStyle(ControlStyles.DoubleBuffer, true);
            // DoubleBuffer with AllPaintingInWmPaint and UserPaint keeps all drawing in OnPaint on
            // an off-screen buffer. ResizeRedraw repaints the whole control on resize, which
            // matters because the arrow and text positions depend on Width.
            SetStyle(ControlStyles.AllPaintingInWmPaint, true);
            SetStyle(ControlStyles.ResizeRedraw, true);
            SetStyle(ControlStyles.UserPaint, true);
            SetStyle(ControlStyles.SupportsTransparentBackColor, true);

            //guarda estado original

            originalleft = Location.X;
            originaltop = Location.Y;
            originalheight = Size.Height;
            originalwidth = Size.Width;

            // The top padding is the header height plus 4, so 24 with the default 20, and docked
            // children start below the separator drawn at y 20 to 23 in the vertical modes. It is
            // set once here and does not follow later headerheight changes.
            this.Padding = new Padding(5, _headerHeight + 4, 5, 4);
        }





        #region "Definiciones de procedimientos para intercepcion de las propiedades de layout"
        /// <summary>
        /// new only hides the base member. Code that sets Top through a Control or Panel reference,
        /// such as EVREVIAPanelGroup.Refresh or the layout engine, skips this setter and leaves
        /// originaltop unchanged.
        /// </summary>
        public new int Top
        {
            get
            {
                return base.Top;
            }
            set
            {
                base.Top = value;
                _modified = true;
                // Zero counts as "not yet saved". While originaltop is 0, every assignment here
                // becomes the new saved top; the move made by a VERTICAL_TO_UP collapse goes to
                // base.Top and is not saved. Outside design mode a nonzero saved value is kept, and
                // expanding returns to it.
                if (DesignMode | originaltop == 0)
                {
                    //save the position before collapsing
                    originaltop = value;
                }

            }
        }

        /// <summary>
        /// Unlike Top and Left, this setter always overwrites originalleft and originaltop, even
        /// while collapsed, so moving a collapsed panel this way makes the new spot the one
        /// expanding returns to.
        /// </summary>
        public new Point Location
        {
            get
            {
                return base.Location;
            }
            set
            {

                base.Location = value;
                _modified = true;

                originalleft = value.X;
                originaltop = value.Y;

            }
        }
        /// <summary>
        /// Both saved dimensions are always overwritten, so setting Size while collapsed makes the
        /// header-sized bounds the ones restored on expand. Collapsed goes through Width and Height
        /// rather than Size for this reason.
        /// </summary>
        public new Size Size
        {
            get
            {
                return base.Size;
            }
            set
            {
                base.Size = value;
                _modified = true;
                originalheight = value.Height;
                originalwidth = value.Width;
            }
        }

        public new int Left
        {
            get
            {
                return base.Left;
            }
            set
            {
                base.Left = value;
                _modified = true;
                // Same rule as Top: a saved left of 0 counts as unsaved, and in design mode every
                // assignment is saved.
                if (DesignMode | originalleft == 0)
                {
                    //save the position before collapsing
                    originalleft = value;
                }


            }
        }
        public new int Height
        {
            get
            {
                return base.Height;
            }
            set
            {
                base.Height = value;
                _modified = true;

                // In design mode this also runs when Collapsed shrinks the panel, so
                // originalheight then takes the header height.
                if (DesignMode | originalheight == 0)
                {
                    //save the position before collapsing
                    originalheight = value;
                }
            }
        }

        /// <summary>
        /// Forwards to the hiding Height, so the same saving rule applies.
        /// </summary>
        public new int heigth
        {
            get
            {
                return Height;
            }
            set
            {
                Height = value;
            }
        }
        public new int Width
        {
            get
            {
                return base.Width;
            }
            set
            {
                base.Width = value;
                _modified = true;
                if (DesignMode | originalwidth == 0)
                {
                    //save the postion before collapsing
                    originalwidth = value;
                }
            }
        }

        /// <summary>
        /// Changing this neither repaints nor moves Padding. A collapsed panel keeps its old width
        /// or height until Collapsed is assigned again.
        /// </summary>
        public new int headerheight
        {
            get
            {
                return _headerHeight;
            }
            set
            {
                _headerHeight = value;
            }
        }

        /// <summary>
        /// Forwards to headerheight, with the same effects.
        /// </summary>
        public new int headerheigth
        {
            get
            {
                return headerheight;
            }
            set
            {
                headerheight = value;
            }

        }

        /// <summary>
        /// There is no Invalidate here, so the change shows only at the next repaint.
        /// </summary>
        public bool headerSolid
        {
            get
            {
                return _headerSolid;
            }
            set
            {
                _headerSolid = value;
            }
        }

        #endregion

        #region "Propiedades de la clase"


        [Browsable(true)]
        [Category("EVREVIA")]
        public string headerText
        {
            get
            {
                return _headerText;
            }
            set
            {
                _modified = true;
                _headerText = value;
                Invalidate();
            }
        }

        [Browsable(true)]
        [Category("EVREVIA")]
        public Color HeaderTextColor
        {
            get
            {
                return _headerTextColor;
            }
            set
            {
                _modified = true;
                _headerTextColor = value;
                Invalidate();
            }
        }

        [Browsable(true)]
        [Category("EVREVIA")]
        public Color HeaderColor1
        {
            get
            {
                return _headerColor1;
            }
            set
            {
                _modified = true;
                _headerColor1 = value;
                Invalidate();
            }
        }

        [Browsable(true)]
        [Category("EVREVIA")]
        public Color HeaderColor2
        {
            get
            {
                return _headerColor2;
            }
            set
            {
                _headerColor2 = value;
                Invalidate();
            }
        }

        [Browsable(true),Category("EVREVIA")]
        public Color HeaderColor3
        {
            get
            {
                return _headerColor3;
            }
            set
            {
                _modified = true;
                _headerColor3 = value;
                Invalidate();
            }
        }

        [Browsable(true)]
        [Category("EVREVIA")]
        public Image Icon
        {
            get
            {
                return _icon;
            }
            set
            {
                _icon = value;
                Invalidate();
            }
        }

        [Browsable(true)]
        [Category("EVREVIA")]
        public bool VisibleIcon
        {
            get
            {
                return _visibleIcon;
            }
            set
            {
                _visibleIcon = value;
                Invalidate();
            }
        }

        [Browsable(true)]
        [Category("EVREVIA")]
        public bool Collapsable
        {
            get
            {
                return _collapsable;
            }
            set
            {
                _modified = true;
                // Turning this off hides the arrow at the next paint and makes OnMouseDown ignore
                // clicks; the panel keeps its current collapsed or expanded size.
                _collapsable = value;
                Invalidate();
            }
        }

        [Browsable(true)]
        [Category("EVREVIA")]
        public bool Collapsed
        {
            get
            {
                return _collapsed;
            }
            set
            {

                // _collapsed is stored first, so the child loop and the repaint below read the new
                // state. Assigning the same value again still resizes: expanding twice applies the
                // saved width or height plus one each time.
                _collapsed = value;



                _modified = true;
                //ok.modificar tamanho y posicion segun metodo
                switch (_collapseMethod)
                {
                    case COLLAPSE_METHOD.HORIZONTAL_TO_LEFT:
                        if (value)

                        {
                            // Keeps the right edge. Left 100, width 200 and header 20 give Width
                            // 20 and Left 100 + 200 - 20 = 280, still ending at 300. base.Left
                            // skips the hiding setter, so originalleft is left untouched.
                            Width = _headerHeight;
                            base.Left = originalleft + originalwidth - _headerHeight;

                        }
                        else
                        {
                            // Restores the saved width plus one pixel and returns to originalleft.
                            // Outside design mode the Width setter keeps originalwidth unless it
                            // is 0.
                            Width = originalwidth+1;
                            Left = originalleft;
                        }
                        break;
                    case COLLAPSE_METHOD.HORIZONTAL_TO_RIGHT:
                        // Only Width changes, so the left edge stays where it is.
                        if (value)
                            Width = _headerHeight;
                        else
                        {
                            Width = originalwidth+ 1;
                        }
                        break;
                    case COLLAPSE_METHOD.VERTICAL_TO_DOWN:
                        // Only Height changes, so the top edge stays fixed and the bottom edge
                        // rises to meet the header.
                        if (value)

                            Height = _headerHeight;
                        else
                        {

                            Height = originalheight + 1;

                        }
                        break;
                    case COLLAPSE_METHOD.VERTICAL_TO_UP:
                        if (value)
                        {
                            // Keeps the bottom edge. Top 50, height 100 and header 20 give Height
                            // 20 and Top 50 + 100 - 20 = 130, still ending at 150.
                            Height = _headerHeight;
                            base.Top = originaltop + originalheight - _headerHeight;

                        }
                        else
                        {
                            Height = originalheight + 1;
                            // Top goes through the hiding setter, which rewrites originaltop only
                            // in design mode or when it is 0.
                            Top = originaltop;

                        }
                        break;


                }

                // Only children with no public property named exactly "header" are shown or
                // hidden. Visible is set through Visual Basic late binding on the object, with no
                // cast to Control.
                foreach (object x in Controls)
                {
                    //now hide all existing controls in the panel
                    //this control are asumed as part of the content of the panel.Could exists child panels 
                    //that are not affected by the state of the pannel
                    Type t = x.GetType();
                    //check if the asumed child controls does not share properties with EVREVIAPane,
                    //cause it will be the panel's header
                    if (t.GetProperty("header") is null)
                    {
                        //now the real hiding
                        NewLateBinding.LateSet(x, null, "visible", new object[] { !(Collapsed) }, null, null);
                    }
                }




                // With a EVREVIAPanelGroup parent, this restacks the panels so those below follow
                // the new size.
                if (!(Information.IsNothing(Parent)))
                {
                    Parent.Refresh();
                }
                Invalidate();
            }
        }

        [Browsable(true)]
        [Category("EVREVIA")]
        public Color IconTransparentColor
        {
            get
            {
                return _iconTransparentColor;
            }
            set
            {
                _iconTransparentColor = value;
                Invalidate();
            }
        }

        [Browsable(true)]
        [Category("EVREVIA")]
        public COLLAPSE_METHOD CollapseMethod
        {
            get
            {
                return _collapseMethod;
            }
            set
            {
                // Changing the method does not resize a collapsed panel; the next Collapsed
                // assignment applies the new method to the saved bounds.
                _collapseMethod = value;
                Invalidate();
            }
        }



        #endregion



        #region "Paint procedures"
        /// <summary>
        /// draw border
        /// </summary>
        private void DrawBorder(Graphics graphics)
        {
            using (Pen myPen = new Pen(_headerColor2))
            {
                checked
                {
                    graphics.DrawRectangle(myPen, 0, 0, Width - 1, Height - 1);
                }
            }
        }

        /// <summary>
        /// Draw header
        /// </summary>
        private void DrawHeader(Graphics graphics)
        {

            // bandThickness is only used when headerSolid is true, and then it equals the header
            // height.
            int bandThickness;
            // The solid header band is the full header height when headerSolid is on.
            if (headerSolid)
            { bandThickness = _headerHeight; }
            else
            { bandThickness = 3; };

            switch (_collapseMethod)
            {
                case COLLAPSE_METHOD.HORIZONTAL_TO_LEFT:
                    {
                        if (headerSolid)
                        {
                            Rectangle r1 = default(Rectangle);
                            if (Collapsed)
                            {
                                // When collapsed to header width the strip starts at x 0. When
                                // expanded it sits at originalwidth minus the header height, so
                                // width 200 and header 20 give x 180.
                                r1 = checked(new Rectangle(0, 0, bandThickness, Height - 2));
                            }
                            else
                            {
                                r1 = checked(new Rectangle(this.originalwidth - _headerHeight, 0, bandThickness, Height - 2));
                            }
                            // LinearGradientBrush rejects a rectangle of zero width or height, so
                            // a panel exactly 2 pixels high fails here.
                            using (Brush brush1 = new LinearGradientBrush(r1, _headerColor1, _headerColor2, LinearGradientMode.Vertical))
                            {
                                graphics.FillRectangle(brush1, r1);
                            }
                        }
                        //line
                        Rectangle r2 = checked(new Rectangle(this.originalwidth - _headerHeight - 3, 0, 3, Height - 2));
                        // The separator sits just left of the expanded strip, at x 177 to 180 for
                        // width 200 and header 20. Once collapsed to 20 pixels wide it lies
                        // outside the control and is not seen.
                        using (Brush brush2 = new LinearGradientBrush(r2, _headerColor3, _headerColor3, LinearGradientMode.Vertical))
                        {
                            graphics.FillRectangle(brush2, r2);
                        }
                        break;
                    }
                case COLLAPSE_METHOD.HORIZONTAL_TO_RIGHT:
                    {
                        if (headerSolid)
                        {
                            Rectangle r1 = new Rectangle(0, 0, bandThickness, checked(Height - 2));
                            using (Brush brush1 = new LinearGradientBrush(r1, _headerColor1, _headerColor2, LinearGradientMode.Vertical))
                            {
                                graphics.FillRectangle(brush1, r1);
                            }
                        }
                        //line
                        Rectangle r2 = new Rectangle(_headerHeight, 0, 3, checked(Height - 2));
                        // Here the header strip is the left-hand column one header wide, and the
                        // line starts right after it at x equal to the header height.
                        using (Brush brush2 = new LinearGradientBrush(r2, _headerColor3, _headerColor3, LinearGradientMode.Vertical))
                        {
                            graphics.FillRectangle(brush2, r2);
                        }
                        break;
                    }
                case COLLAPSE_METHOD.VERTICAL_TO_DOWN:
                case COLLAPSE_METHOD.VERTICAL_TO_UP:
                    {
                        if (headerSolid)
                        {
                            Rectangle r1 = new Rectangle(0, 0, Width, bandThickness);
                            using (Brush brush1 = new LinearGradientBrush(r1, _headerColor1, _headerColor2, LinearGradientMode.Vertical))
                            {
                                graphics.FillRectangle(brush1, r1);
                            }

                        }
                        // In the vertical modes the line runs along y equal to the header height
                        // and is 3 pixels tall, inside the header-plus-4 top padding.
                        Rectangle r2 = new Rectangle(0, _headerHeight, checked(Width - 2), 3);
                        using (Brush brush2 = new LinearGradientBrush(r2, _headerColor3, _headerColor3, LinearGradientMode.Vertical))
                        {
                            graphics.FillRectangle(brush2, r2);
                        }
                        break;
                    }

            }

        }

        private void DrawText(Graphics graphics)
        {

            if (!string.IsNullOrEmpty(_headerText))
            {
                // Only the measured height is used, to centre the text across the header.
                SizeF textSize = graphics.MeasureString(_headerText, _headerFont);

                using (Brush textBrush = new SolidBrush(_headerTextColor))
                {
                    int coordX = 0;
                    int coordY = 0;

                    //las coordenadas de la letra estan determinadas por la posicion del control y el metodo de colapso
                    //eg si se colapsa a la derecha la letra queda en la parte izquierda del componente
                    //sin embargo, esta funcion en particular gira la letra 90 grados, por lo que lo axis se intercambia
                    StringFormat tLetras = new StringFormat();

                    switch (_collapseMethod)
                    {
                        case COLLAPSE_METHOD.HORIZONTAL_TO_LEFT:
                            tLetras.FormatFlags = StringFormatFlags.DirectionVertical;
                            // Centres the rotated text in the right-hand strip of the current
                            // width: width 200, header 20 and text height 16 give 180 + 2 = 182.
                            coordX = checked((int)Math.Round(Width - _headerHeight + (_headerHeight - textSize.Height) / 2.0));
                            coordY = 1 + My.Resources.Resources.navigate_down2.Height;//alto de la imagen
                            break;
                        case COLLAPSE_METHOD.HORIZONTAL_TO_RIGHT:
                            tLetras.FormatFlags = StringFormatFlags.DirectionVertical;
                            // Centres the rotated text in the left-hand header strip: header 20 and
                            // text height 16 give (20 - 16) / 2 = 2; when an icon is set, the icon
                            // width is added.
                            coordX = checked((int)Math.Round((_headerHeight - textSize.Height) / 2.0));
                            if (!(Information.IsNothing(_icon))) coordX = checked(coordX + _icon.Width);
                            coordY = 1 + My.Resources.Resources.navigate_down2.Height;//alto de la imagen
                            break;
                        case COLLAPSE_METHOD.VERTICAL_TO_DOWN:
                        case COLLAPSE_METHOD.VERTICAL_TO_UP:
                            coordX = 0;
                            // Math.Round rounds halves to even, so header 20 and text height 15
                            // give 2.5, which becomes 2. Text taller than the header yields a
                            // negative y and is drawn above the top edge.
                            coordY = checked((int)Math.Round((_headerHeight - textSize.Height) / 2.0));
                            break;
                    }

                    graphics.DrawString(_headerText, _headerFont, textBrush, coordX, coordY, tLetras);
                    tLetras.Dispose();
                }
            }
        }

        private void DrawIcon(Graphics graphics)
        {
            if (!(Information.IsNothing(_icon)))
            {
                // Drawn at x 1 and centred vertically in the header; an icon taller than the
                // header gets a negative y and is cut off at the top.
                Point p = new Point(1, checked((int)Math.Round((_headerHeight - _icon.Height) / 2.0)));
                // The icon is copied so that MakeTransparent leaves the caller's Image unchanged.
                // A new copy is made on every paint and disposed after drawing.
                using (Bitmap icon = new Bitmap(_icon))
                {
                    icon.MakeTransparent(_iconTransparentColor);
                    graphics.DrawImage(icon, p);
                }
            }
        }

        private void DrawIconCollapse(Graphics graphics)
        {
            Point p = default(Point);
            if (_collapsable)
            {
                Bitmap arrow = null;

                // Each arrow points the way the next click moves the panel. With VERTICAL_TO_DOWN,
                // a collapsed panel shows the down arrow and an expanded one shows the up arrow.
                switch (_collapseMethod)
                {
                    // For LEFT, UP and DOWN the arrow sits 2 pixels in from the right edge,
                    // centred in the header. Because this uses the current Width, it follows the
                    // panel when it collapses.
                    case COLLAPSE_METHOD.HORIZONTAL_TO_LEFT:
                        //coloco la imagen en el lugar segun el evento de apertura (collapsed)
                        p = new Point(checked(Width - My.Resources.Resources.navigate_down2.Width - 2), (int)Math.Round((_headerHeight - My.Resources.Resources.navigate_down2.Height) / 2.0));

                        if (_collapsed)
                            arrow = My.Resources.Resources.navigate_left2;
                        else
                        {
                            arrow = My.Resources.Resources.navigate_right2;
                        }
                        break;
                    case COLLAPSE_METHOD.HORIZONTAL_TO_RIGHT:
                        // In HORIZONTAL_TO_RIGHT the arrow is pinned at (3, 0), inside the
                        // left-hand header strip.
                        p = new Point(3, 0);
                        if (_collapsed)
                            arrow = My.Resources.Resources.navigate_right2;
                        else
                        {
                            arrow = My.Resources.Resources.navigate_left2;
                        }
                        break;
                    case COLLAPSE_METHOD.VERTICAL_TO_DOWN:
                        //coloco la imagen en el lugar segun el evento de apertura (collapsed)
                        p = new Point(checked(Width - My.Resources.Resources.navigate_down2.Width - 2), (int)Math.Round((_headerHeight - My.Resources.Resources.navigate_down2.Height) / 2.0));

                        if (_collapsed)
                            arrow = My.Resources.Resources.navigate_down2;
                        else
                        {
                            arrow = My.Resources.Resources.navigate_up2;
                        }
                        break;
                    case COLLAPSE_METHOD.VERTICAL_TO_UP:
                        //coloco la imagen en el lugar segun el evento de apertura (collapsed)
                        p = new Point(checked(Width - My.Resources.Resources.navigate_down2.Width - 2), (int)Math.Round((_headerHeight - My.Resources.Resources.navigate_down2.Height) / 2.0));

                        if (_collapsed)
                            arrow = My.Resources.Resources.navigate_up2;
                        else
                        {
                            arrow = My.Resources.Resources.navigate_down2;
                        }
                        break;

                }
                // The hit area always takes navigate_down2's size, whatever arrow is drawn. It is
                // recomputed on every paint, so it follows size changes.
                _collapseArrowArea = new RectangleF(p.X, p.Y, My.Resources.Resources.navigate_down2.Width, My.Resources.Resources.navigate_down2.Height);
                // A CollapseMethod outside the four named values leaves arrow null, and this call
                // then throws.
                arrow.MakeTransparent(_iconTransparentColor);
                graphics.DrawImage(arrow, p);
            }
        }
        #endregion


        protected override void OnMouseDown(MouseEventArgs e)
        {
            // The point is in client coordinates, as is _collapseArrowArea. base.OnMouseDown is
            // not called here, so MouseDown subscribers of this panel are not notified.
            if (_collapsable)
            {
                Point p = new Point(e.X, e.Y);

                if (_collapseArrowArea.Contains(p))
                {
                    if (_collapsed)
                    {
                        // Collapsed changes before any event fires, so handlers see the resized
                        // panel. The parameterless event is raised before the WS one.
                        Collapsed = false;
                        // The delegate is copied to a local before the null check, so a handler
                        // removed between the check and the call cannot make the invocation fail.
                        OnExpandEventHandler expand = OnExpandEvent;
                        if (expand != null)
                            expand();
                        OnExpandWSEventHandler expandws = OnExpandWSEvent;
                        if (expandws != null)
                            expandws(this);
                    }
                    else
                    {
                        Collapsed = true;
                        OnCollapseEventHandler collapse = OnCollapseEvent;
                        if (collapse != null)
                            collapse();
                        OnCollapseWSEventHandler collapsews = OnCollapseWSEvent;
                        if (collapsews != null)
                            collapsews(this);
                    }
                Console.WriteLine("REFRESCANDO PANEL");

                    // Repaints at once so the arrow image and _collapseArrowArea match the new state
                    // before the next click.
                    Refresh();

                }
            }

        }

    }
}
