/*
 * Shows a demo window with two parts. On the left, three collapsible EVREVIAPanels, each built the
 * same way by NewPanel, are stacked in an EVREVIAPanelGroup. On the right, an EVREVIADataGridView
 * with transparentBackground set sits over a panel whose background is a drawn gradient.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using CustomControls;

namespace CustomControlsExample
{
    /// <summary>
    /// A window with a group of collapsible panels (click the right end of a header to collapse or
    /// expand one) and a transparent grid over a panel with a background image.
    /// </summary>
    public static class Program
    {
        private static EVREVIAPanel NewPanel(string title, EVREVIAPanel.COLLAPSE_METHOD method, int height, Control content)
        {
            EVREVIAPanel panel = new EVREVIAPanel { headerText = title, CollapseMethod = method, Collapsable = true, headerSolid = true, HeaderTextColor = Color.White };
            panel.Size = new Size(280, height);
            // Every content control sits at (10, 30) in its panel; in the 280-pixel-wide panel, a
            // 250-wide control leaves 20 pixels on the right.
            content.Location = new Point(10, 30);
            panel.Controls.Add(content);
            return panel;
        }

        [STAThread]
        public static void Main()
        {
            Form form = new Form { Text = "CustomControls", ClientSize = new Size(640, 420) };

            // The group is 290 wide, so the 280-wide panels fit with 10 pixels to spare; their
            // heights add up to 110 + 90 + 120 = 320 of its 400.
            EVREVIAPanelGroup group = new EVREVIAPanelGroup { Location = new Point(10, 10), Size = new Size(290, 400) };
            group.Controls.Add(NewPanel("Datos", EVREVIAPanel.COLLAPSE_METHOD.VERTICAL_TO_DOWN, 110, new TextBox { Text = "Comunidad Calle Mayor 12", Width = 250 }));
            group.Controls.Add(NewPanel("Opciones", EVREVIAPanel.COLLAPSE_METHOD.VERTICAL_TO_UP, 90, new CheckBox { Text = "Guardar el correo", Checked = true, Width = 200 }));
            group.Controls.Add(NewPanel("Notas", EVREVIAPanel.COLLAPSE_METHOD.VERTICAL_TO_DOWN, 120, new Label { Text = "Pulse el extremo derecho de la cabecera.", Width = 250 }));
            form.Controls.Add(group);

            // The bitmap is the same 320 by 400 as the back panel, so the gradient, from steel
            // blue at the top left to light yellow at the bottom right, covers the panel once with
            // no repeat.
            Bitmap image = new Bitmap(320, 400);
            using (Graphics graphics = Graphics.FromImage(image))
            using (Brush brush = new LinearGradientBrush(new Rectangle(0, 0, 320, 400), Color.SteelBlue, Color.LightYellow, LinearGradientMode.ForwardDiagonal))
            {
                graphics.FillRectangle(brush, 0, 0, 320, 400);
            }
            Panel back = new Panel { Location = new Point(310, 10), Size = new Size(320, 400), BackgroundImage = image };
            EVREVIADataGridView grid = new EVREVIADataGridView { Location = new Point(20, 20), Size = new Size(280, 360) };
            grid.Columns.Add("idIncidencia", "Incidencia");
            grid.Columns.Add("txDescripcionCorta", "Descripción");
            grid.Rows.Add("40001", "Fuga en el baño");
            grid.Rows.Add("40002", "Luz del portal");
            grid.transparentBackground = true;
            back.Controls.Add(grid);
            form.Controls.Add(back);

            // SetHeight runs only once the form is on screen, and it is passed the group's own
            // height of 400.
            form.Shown += (sender, e) => group.SetHeight(group.Height);
            Application.Run(form);
        }
    }
}
