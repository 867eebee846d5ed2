/*
 * Tests a collapsible panel, a group that stacks panels, a grid that paints its parent's
 * background, and a collection editor, all inside one shown form. Paint and Click call the
 * protected OnPaint and OnMouseDown through reflection, so drawing goes into a bitmap and clicks
 * need no real mouse. NewPanel places a panel with one label child in a parent, and Arrow gives
 * the point to click; the collapse and group tests use the two together. xUnit builds a new
 * instance for each test, so every test gets a fresh form, which Dispose releases.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using CustomControls;
using Xunit;
using Method = CustomControls.EVREVIAPanel.COLLAPSE_METHOD;

namespace Backend.Tests
{
    public class CustomControlsTests : IDisposable
    {
        /// <summary>
        /// 600 by 500 leaves room for every position used; the widest reaches x = 300.
        /// </summary>
        private readonly Form form = new Form { ClientSize = new Size(600, 500) };

        public CustomControlsTests()
        {
            form.Show();
        }

        public void Dispose()
        {
            form.Dispose();
        }

        private static void Paint(Control control, Graphics graphics)
        {
            // The method is looked up on Control, but Invoke still runs the override of the actual
            // control type; the clip rectangle is the whole client area.
            typeof(Control).GetMethod("OnPaint", BindingFlags.NonPublic | BindingFlags.Instance)
                .Invoke(control, new object[] { new PaintEventArgs(graphics, control.ClientRectangle) });
        }

        private static void Click(EVREVIAPanel panel, int x, int y)
        {
            // Delivers one left-button press at (x, y) in the panel's client coordinates.
            typeof(EVREVIAPanel).GetMethod("OnMouseDown", BindingFlags.NonPublic | BindingFlags.Instance)
                .Invoke(panel, new object[] { new MouseEventArgs(MouseButtons.Left, 1, x, y, 0) });
        }

        private EVREVIAPanel NewPanel(Control parent, Method method, int left, int top, int width, int height)
        {
            EVREVIAPanel panel = new EVREVIAPanel { CollapseMethod = method, Collapsable = true };
            parent.Controls.Add(panel);
            panel.Location = new Point(left, top);
            panel.Size = new Size(width, height);
            // The single label lets the collapse test check that the content is hidden and shown
            // again.
            panel.Controls.Add(new Label { Text = "contenido" });
            // Refresh paints the panel once before any test clicks it.
            panel.Refresh();
            return panel;
        }

        /// <summary>Where each method draws its 16-pixel placeholder arrow, relative to the panel's width.</summary>
        private static Point Arrow(Method method, int width)
        {
            // HORIZONTAL_TO_RIGHT puts the icon at (3, 0) and every other method puts it at (width
            // - 18, 2); adding 8 to each coordinate aims at its centre. A 200-wide panel gives
            // (190, 10), and once collapsed to width 20 it gives (12, 10).
            return method == Method.HORIZONTAL_TO_RIGHT ? new Point(3 + 8, 8) : new Point(width - 18 + 8, 2 + 8);
        }

        /// <summary>
        /// Each row starts from a 200 by 100 panel at (left, top) and gives the bounds after
        /// collapsing (c) and after expanding (e). Vertical methods collapse to height 20 and
        /// horizontal ones to width 20. VERTICAL_TO_UP keeps the bottom edge, so from top 50 the
        /// collapsed top is 50 + 100 - 20 = 130. Expanding is expected to give 101 or 201. The last
        /// two rows start at 0.
        /// </summary>
        [Theory]
        [InlineData(Method.VERTICAL_TO_DOWN, 100, 50, 200, 20, 100, 50, 200, 101)]
        [InlineData(Method.VERTICAL_TO_UP, 100, 130, 200, 20, 100, 50, 200, 101)]
        [InlineData(Method.HORIZONTAL_TO_LEFT, 280, 50, 20, 100, 100, 50, 201, 100)]
        [InlineData(Method.HORIZONTAL_TO_RIGHT, 100, 50, 20, 100, 100, 50, 201, 100)]
        [InlineData(Method.VERTICAL_TO_UP, 0, 80, 200, 20, 0, 0, 200, 101, 0, 0)]
        [InlineData(Method.HORIZONTAL_TO_LEFT, 180, 0, 20, 100, 0, 0, 201, 100, 0, 0)]
        public void ClickOnTheArrow_CollapsesAndExpands_KeepingTheFixedEdge(Method method,
            int cLeft, int cTop, int cWidth, int cHeight, int eLeft, int eTop, int eWidth, int eHeight, int left = 100, int top = 50)
        {
            EVREVIAPanel panel = NewPanel(form, method, left, top, 200, 100);
            List<string> raised = new List<string>();
            panel.OnCollapse += () => raised.Add("collapse");
            panel.OnCollapseWS += p => raised.Add("collapseWS " + (p == panel));
            panel.OnExpand += () => raised.Add("expand");
            panel.OnExpandWS += p => raised.Add("expandWS " + (p == panel));
            Control child = panel.Controls[0];

            Point arrow = Arrow(method, panel.Width);
            Click(panel, arrow.X, arrow.Y);
            Assert.True(panel.Collapsed);
            Assert.Equal(new Rectangle(cLeft, cTop, cWidth, cHeight), panel.Bounds);
            Assert.False(child.Visible);

            // Recomputed because a horizontal collapse shrinks the width to 20, which moves the
            // HORIZONTAL_TO_LEFT arrow.
            arrow = Arrow(method, panel.Width);
            Click(panel, arrow.X, arrow.Y);
            Assert.False(panel.Collapsed);
            Assert.Equal(new Rectangle(eLeft, eTop, eWidth, eHeight), panel.Bounds);
            Assert.True(child.Visible);
            // Each toggle must raise its plain event and then its WS variant with the panel itself
            // as argument, once each and in this order.
            Assert.Equal(new[] { "collapse", "collapseWS True", "expand", "expandWS True" }, raised);
        }

        [Fact]
        public void Clone_KeepsTheSettings_WithItsOwnWindow()
        {
            EVREVIAPanel panel = NewPanel(form, Method.VERTICAL_TO_UP, 10, 20, 200, 100);
            panel.headerText = "Datos";
            // Reading Handle forces both panels to have a window, and the two must differ.
            EVREVIAPanel clone = panel.Clone();
            Assert.Equal("Datos", clone.headerText);
            Assert.Equal(panel.Bounds, clone.Bounds);
            Assert.NotEqual(panel.Handle, clone.Handle);
        }

        /// <summary>
        /// Each row turns off the arrow in one way: a 1-pixel header, a hidden icon, or a panel
        /// that cannot collapse.
        /// </summary>
        [Theory]
        [InlineData(1, true, true)]
        [InlineData(20, false, true)]
        [InlineData(20, true, false)]
        public void NoArrowPainted_NoToggle(int header, bool visibleIcon, bool collapsable)
        {
            EVREVIAPanel panel = new EVREVIAPanel { Size = new Size(200, 100), headerheight = header, VisibleIcon = visibleIcon, Collapsable = collapsable };
            using (Bitmap bitmap = new Bitmap(200, 100))
            using (Graphics graphics = Graphics.FromImage(bitmap))
            {
                Paint(panel, graphics);
            }
            // (190, 5) is where the arrow of a 200-wide panel would be hit; this panel is never
            // added to a form.
            Click(panel, 200 - 10, 5);
            Assert.False(panel.Collapsed);
        }

        [Fact]
        public void Header_IsDrawnWithItsColours()
        {
            EVREVIAPanel panel = NewPanel(form, Method.VERTICAL_TO_DOWN, 0, 0, 200, 100);
            panel.headerSolid = true;
            // Colours 1 and 2 are the same blue, so the header is one flat colour however the two
            // are combined.
            panel.HeaderColor1 = panel.HeaderColor2 = Color.FromArgb(255, 0, 0, 255);
            panel.HeaderColor3 = Color.FromArgb(255, 0, 255, 0);
            panel.headerText = "";
            using (Bitmap bitmap = new Bitmap(200, 100))
            using (Graphics graphics = Graphics.FromImage(bitmap))
            {
                Paint(panel, graphics);
                // Row 10 lies inside the header and row 21 just below it, where HeaderColor3 is
                // expected; with empty text no glyph can cover either pixel.
                Assert.Equal(Color.FromArgb(255, 0, 0, 255), bitmap.GetPixel(50, 10));
                Assert.Equal(Color.FromArgb(255, 0, 255, 0), bitmap.GetPixel(50, 21));
            }
        }

        [Fact]
        public void Group_StacksItsPanels_AndRestacksOnCollapseResizeAndSetHeight()
        {
            EVREVIAPanelGroup group = new EVREVIAPanelGroup { Size = new Size(300, 400) };
            form.Controls.Add(group);
            // The heights are 100, 60 and 80, all added at (0, 0); the SetHeight call below is
            // what stacks them.
            EVREVIAPanel first = NewPanel(group, Method.VERTICAL_TO_DOWN, 0, 0, 200, 100);
            EVREVIAPanel hidden = NewPanel(group, Method.VERTICAL_TO_DOWN, 0, 0, 200, 60);
            EVREVIAPanel last = NewPanel(group, Method.VERTICAL_TO_DOWN, 0, 0, 200, 80);
            hidden.Visible = false;
            group.SetHeight(400);
            // Visible panels are stacked with a 5-pixel gap, so last sits at 100 + 5 = 105. The
            // hidden panel also gets 105, the slot of the next visible panel.
            Assert.Equal(new[] { 0, 105, 105 }, new[] { first.Top, hidden.Top, last.Top });

            Point arrow = Arrow(Method.VERTICAL_TO_DOWN, first.Width);
            Click(first, arrow.X, arrow.Y);
            // Collapsing first to height 20 restacks the group without a SetHeight call: 20 + 5 =
            // 25.
            Assert.Equal(25, last.Top);

            hidden.Visible = true;
            group.Size = new Size(300, 450);
            // Showing hidden and resizing the group restacks all three panels: hidden at 25 and
            // last at 25 + 60 + 5 = 90.
            Assert.Equal(new[] { 0, 25, 90 }, new[] { first.Top, hidden.Top, last.Top });

            hidden.Visible = false;
            last.Top = 300;
            group.SetHeight(450);
            // SetHeight puts a panel that was moved by hand back in its slot.
            Assert.Equal(25, last.Top);

            EVREVIAPanelGroup other = new EVREVIAPanelGroup();
            other.pannels = group.pannels;
            // The panels assigned to another group read back in the order they were added.
            Assert.Equal(new Control[] { first, hidden, last }, other.pannels.Cast<Control>());
        }

        [Fact]
        public void Grid_PaintsTheParentsImage_ElseItsBackColour()
        {
            // The same checks run with and without a background image, and each pass adds a new
            // parent to the form.
            foreach (bool withImage in new[] { true, false })
            {
                Panel parent = new Panel { Size = new Size(300, 200), BackColor = Color.FromArgb(255, 0, 128, 0) };
                if (withImage)
                {
                    Bitmap image = new Bitmap(300, 200);
                    using (Graphics graphics = Graphics.FromImage(image))
                    {
                        graphics.Clear(Color.FromArgb(255, 255, 0, 0));
                        // The image is red to the left of x = 150 and blue from there on.
                        graphics.FillRectangle(Brushes.Blue, 150, 0, 150, 200);
                    }
                    parent.BackgroundImage = image;
                }
                form.Controls.Add(parent);
                EVREVIADataGridView grid = new EVREVIADataGridView { Location = new Point(100, 50), Size = new Size(100, 100) };
                parent.Controls.Add(grid);
                using (Bitmap shot = new Bitmap(100, 100))
                {
                    grid.DrawToBitmap(shot, new Rectangle(0, 0, 100, 100));
                    // The grid sits at (100, 50), so shot pixel (20, 80) shows parent point (120,
                    // 130) in the red half, and (80, 80) shows (180, 130) in the blue half.
                    // Without an image, both pixels must match the parent's BackColor.
                    Assert.Equal(withImage ? Color.FromArgb(255, 255, 0, 0) : parent.BackColor, shot.GetPixel(20, 80));
                    Assert.Equal(withImage ? Color.FromArgb(255, 0, 0, 255) : parent.BackColor, shot.GetPixel(80, 80));
                }
            }
        }

        [Fact]
        public void CollectionEditor_OffersOnlyThePanel()
        {
            myCollectionEditor editor = new myCollectionEditor(typeof(Control.ControlCollection));
            // CreateNewItemTypes is protected, so it is called through reflection with no
            // arguments.
            Type[] types = (Type[])typeof(myCollectionEditor).GetMethod("CreateNewItemTypes", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(editor, null);
            Assert.Equal(new[] { typeof(EVREVIAPanel) }, types);
        }
    }
}
