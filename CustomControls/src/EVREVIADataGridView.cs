/*
 * Draws a DataGridView that can look see-through by painting the area of the parent that lies
 * behind it. The grid does this in its background paint step. The constructor sets a flat
 * cyan-selection style and then turns transparency on. The transparentBackground setter recolours
 * the columns. PaintBackground looks up the nearest ancestor's background image and copies the
 * slice of it under the grid. If no ancestor has an image, it fills the grid with the parent's
 * BackColor.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace CustomControls
{
    [Microsoft.VisualBasic.CompilerServices.DesignerGenerated()]
    public class EVREVIADataGridView : DataGridView
    {
        /// <summary>
        /// Holds the background image found on an ancestor. It is reused only while _blImageCached
        /// is true.
        /// </summary>
        private System.Drawing.Image _imageCached;
        private bool _blImageCached;
        private bool _transparentBackground;

        public EVREVIADataGridView()
        {
            // The cache starts empty and unflagged, so the first paint searches the ancestors.
            this._imageCached = null;
            this._blImageCached = false;

            // Lets the control accept Color.Transparent, which SetCellStyle assigns to the column
            // cell backgrounds.
            this.SetStyle(ControlStyles.SupportsTransparentBackColor, true);


            // This value is overridden when transparentBackground is set at the end, because
            // SetTransparentProperties sets EnableHeadersVisualStyles to false.
            this.EnableHeadersVisualStyles = true;
            this.CellBorderStyle = DataGridViewCellBorderStyle.None;
            this.BorderStyle = BorderStyle.None;
            this.DefaultCellStyle.SelectionBackColor = Color.Cyan;
            this.DefaultCellStyle.SelectionForeColor = Color.Black;
            this.GridColor = Color.White;
            this.ColumnHeadersBorderStyle = DataGridViewHeaderBorderStyle.None;
            this.ColumnHeadersDefaultCellStyle.Font = new Font(this.Font.FontFamily, 10.0F, FontStyle.Regular);
            this.ColumnHeadersDefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            this.ColumnHeadersDefaultCellStyle.BackColor = Color.Gray;
            // This second assignment replaces the None set above, so the headers end up with a
            // Single border.
            this.ColumnHeadersBorderStyle = DataGridViewHeaderBorderStyle.Single;
            this.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.EnableResizing;
            this.ColumnHeadersHeight = 50;
            // Runs after the style setup so that its changes win. No columns exist yet, so
            // SetCellStyle has nothing to colour at this point.
            this.transparentBackground = true;
            this.DoubleBuffered = true;
        }

        private System.Drawing.Image _BackgroundImage;
        /// <summary>
        /// The value is kept only in this field and is not handed to the base DataGridView.
        /// </summary>
        public override System.Drawing.Image BackgroundImage
        {
            get
            {
                return _BackgroundImage;
            }
            set
            {
                _BackgroundImage = value;
            }
        }


        [Category("Transparency"), Description("Select whether the control has a Transparent Background.")]
        public bool transparentBackground
        {
            get
            {
                return this._transparentBackground;
            }
            // Any columns added after this setter runs keep their own DefaultCellStyle colours
            // until the property is set again.
            set
            {
                this._transparentBackground = value;
                if (this._transparentBackground)
                {
                    bool b = true;
                    this.SetTransparentProperties(ref b);
                }
                else
                {
                    bool b = false;
                    this.SetTransparentProperties(ref b);
                }
            }
        }

        private void SetTransparentProperties(ref bool SetAsTransparent)
        {
            this.DoubleBuffered = true;

            if (SetAsTransparent)
            {
                this.EnableHeadersVisualStyles = false;
                // A Transparent cell background lets the parent image drawn in PaintBackground
                // show through the cells.
                SetCellStyle(Color.Transparent);
            }
            else
            {
                this.EnableHeadersVisualStyles = false;
                SetCellStyle(Color.White);
            }
        }

        protected override void PaintBackground(Graphics graphics, Rectangle clipBounds, Rectangle gridBounds)
        {

            base.PaintBackground(graphics, clipBounds, gridBounds);

            // The lookup runs on every background paint, even when transparency is off.
            System.Drawing.Image parentImage = this._getBackGroundImageFromParent(this.Parent);
            if (this._transparentBackground)
            {
                if (parentImage != null)
                {
                    // For example, a 200x100 grid at Location (20,30) gives r1 = (20,30,200,100)
                    // in the parent's client coordinates and r2 = (0,0,200,100) on the grid.
                    Rectangle r1 = new Rectangle(this.Location, this.Size);
                    Rectangle r2 = new Rectangle(0, 0, r1.Width, r1.Height);
                    using (System.Drawing.Bitmap parentBitmap = new System.Drawing.Bitmap(this.Parent.ClientRectangle.Width, this.Parent.ClientRectangle.Height))
                    using (System.Drawing.Graphics g = System.Drawing.Graphics.FromImage(parentBitmap))
                    {
                        // The image is first stretched to the parent's client size, so the slice
                        // taken matches what the parent shows behind the grid.
                        g.DrawImage(parentImage, this.Parent.ClientRectangle);
                        graphics.DrawImage(parentBitmap, r2, r1, System.Drawing.GraphicsUnit.Pixel);
                    }
                }
                else
                {
                    // With no image on any ancestor, the grid is filled with the parent's plain
                    // BackColor.
                    using (SolidBrush b = new SolidBrush(this.Parent.BackColor))
                    using (Region myRegion = new Region(new Rectangle(0, 0, this.Width, this.Height)))
                    {
                        graphics.FillRegion(b, myRegion);
                    }
                }
            }

        }

        private System.Drawing.Image _getBackGroundImageFromParent(Control control)
        {
            if (!this._blImageCached)
            {
                if (control.BackgroundImage != null)
                {
                    this._imageCached = control.BackgroundImage;
                }
                else
                {
                    // Climbs the parent chain recursively and stops at the first control with a
                    // BackgroundImage, or at the top, which gives null.
                    this._imageCached = control.Parent != null ? _getBackGroundImageFromParent(control.Parent) : null;
                }
            }
            return this._imageCached;
        }

        private void SetCellStyle(Color cellColour)
        {
            // Only the columns present at the time of the call are changed. Selection colours are
            // reapplied per column to match the grid defaults.
            foreach (DataGridViewColumn col in this.Columns)
            {
                col.DefaultCellStyle.BackColor = cellColour;
                col.DefaultCellStyle.SelectionBackColor = Color.Cyan;
                col.DefaultCellStyle.SelectionForeColor = Color.Black;
            }
        }



    }
}
