/*
 * Customizes tool strip painting: borders become a solid black line, and menu items whose Tag text
 * is "pocitat" get a black background with white text. All other items fall back to the system
 * renderer.
 */
using System;
using System.Windows.Forms;
using System.Drawing;

public sealed class BlackBorderToolStripRenderer : ToolStripSystemRenderer
{
    protected override void OnRenderToolStripBorder(ToolStripRenderEventArgs e)
    {
        var graphics = e.Graphics;
        ControlPaint.DrawBorder(graphics, e.AffectedBounds, Color.Black, ButtonBorderStyle.Solid);
    }
    protected override void OnRenderMenuItemBackground(ToolStripItemRenderEventArgs e)
    {
        try
        {
            string tag = string.Empty;
            if (e.Item.Tag != null)
            {
                tag = e.Item.Tag.ToString();
            }
            // A null Tag becomes the empty string, so only a Tag whose text matches exactly takes
            // the black path.
            if (tag == "pocitat")
            {
                var bounds = new Rectangle(Point.Empty, e.Item.Size);
                e.Graphics.FillRectangle(Brushes.Black, bounds);
                e.Graphics.DrawRectangle(Pens.Black, 1, 0, bounds.Width - 2, bounds.Height - 1);
                // These colours are set on the item itself, so they stay after painting ends.
                e.Item.BackColor = Color.Black;
                e.Item.ForeColor = Color.White;
            }
            else
            {
                base.OnRenderMenuItemBackground(e);
            }
        }
        catch (Exception)
        {
            // Any exception while painting falls back to the base drop-down button background
            // instead of the menu item one.
            base.OnRenderDropDownButtonBackground(e);
        }
    }
}
