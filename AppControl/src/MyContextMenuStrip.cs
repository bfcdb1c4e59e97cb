/*
 * Draws a context menu from colors held as properties on the menu itself. The constructor installs
 * a private renderer that keeps a reference back to the menu and reads those properties at each
 * paint, so a change shows on the next repaint. The renderer handles the background, the outer
 * border, the highlight of selected items, text and arrow colors, and separators, and it leaves
 * the image margin blank.
 */
using System.Drawing;
using System.Windows.Forms;

namespace AppControl
{
    /// <summary>
    /// 按设定颜色绘制的右键菜单
    /// </summary>
    public class MyContextMenuStrip : ContextMenuStrip
    {
        public MyContextMenuStrip()
        {
            // The renderer reads the colors live rather than copying them, so it must receive this
            // instance.
            Renderer = new MenuRenderer(this);
        }

        public Color Arrow { get; set; } = Color.Black;
        public Color Back { get; set; } = Color.White;
        public int BackRadius { get; set; } = 4;
        public Color Base { get; set; } = Color.FromArgb(105, 200, 254);
        public Color DropDownImageSeparator { get; set; } = Color.FromArgb(197, 197, 197);
        public Color Fore { get; set; } = Color.Black;
        public Color HoverFore { get; set; } = Color.White;
        public bool ItemAnamorphosis { get; set; } = true;
        public Color ItemBorder { get; set; } = Color.FromArgb(60, 148, 212);
        public bool ItemBorderShow { get; set; } = true;
        public Color ItemHover { get; set; } = Color.FromArgb(60, 148, 212);
        public Color ItemPressed { get; set; } = Color.FromArgb(60, 148, 212);
        public int ItemRadius { get; set; } = 4;
        public RoundStyle ItemRadiusStyle { get; set; } = RoundStyle.None;
        public Color ItemSplitter { get; set; } = Color.FromArgb(60, 148, 212);
        public RoundStyle RadiusStyle { get; set; } = RoundStyle.None;
        public bool TitleAnamorphosis { get; set; } = true;
        public Color TitleColor { get; set; } = Color.FromArgb(209, 228, 236);
        public int TitleRadius { get; set; } = 4;
        public RoundStyle TitleRadiusStyle { get; set; } = RoundStyle.None;

        private class MenuRenderer : ToolStripRenderer
        {
            /// <summary>
            /// Owning menu; every render method reads its colors from here.
            /// </summary>
            private readonly MyContextMenuStrip _m;

            public MenuRenderer(MyContextMenuStrip m)
            {
                _m = m;
            }

            protected override void OnRenderToolStripBackground(ToolStripRenderEventArgs e)
            {
                // AffectedBounds limits the fill to the area being repainted.
                using (SolidBrush b = new SolidBrush(_m.Back))
                    e.Graphics.FillRectangle(b, e.AffectedBounds);
            }

            protected override void OnRenderToolStripBorder(ToolStripRenderEventArgs e)
            {
                // The width and height are reduced by 1 because DrawRectangle covers one pixel
                // beyond its size, and the border must stay inside the strip.
                using (Pen p = new Pen(_m.Base))
                    e.Graphics.DrawRectangle(p, 0, 0, e.ToolStrip.Width - 1, e.ToolStrip.Height - 1);
            }

            protected override void OnRenderMenuItemBackground(ToolStripItemRenderEventArgs e)
            {
                // Only an item that is both selected and enabled gets a highlight; all other items
                // show the strip background.
                if (!e.Item.Selected || !e.Item.Enabled)
                    return;
                // Leaves 2 pixels on each side and reduces the height by 1 so the optional border
                // outline fits inside the item.
                Rectangle r = new Rectangle(2, 0, e.Item.Width - 4, e.Item.Height - 1);
                // The pressed color takes precedence over the hover color while the mouse button
                // is held.
                using (SolidBrush b = new SolidBrush(e.Item.Pressed ? _m.ItemPressed : _m.ItemHover))
                    e.Graphics.FillRectangle(b, r);
                if (_m.ItemBorderShow)
                    using (Pen p = new Pen(_m.ItemBorder))
                        e.Graphics.DrawRectangle(p, r);
            }

            protected override void OnRenderItemText(ToolStripItemTextRenderEventArgs e)
            {
                // Disabled items keep the text color the base supplies, so they look different
                // from enabled items.
                if (e.Item.Enabled)
                    e.TextColor = e.Item.Selected ? _m.HoverFore : _m.Fore;
                base.OnRenderItemText(e);
            }

            protected override void OnRenderSeparator(ToolStripSeparatorRenderEventArgs e)
            {
                // Draws a single line across the vertical middle of the separator, inset 2 pixels
                // from the left and 3 from the right.
                int y = e.Item.Height / 2;
                using (Pen p = new Pen(_m.ItemSplitter))
                    e.Graphics.DrawLine(p, 2, y, e.Item.Width - 3, y);
            }

            protected override void OnRenderArrow(ToolStripArrowRenderEventArgs e)
            {
                // Sets the submenu arrow color first, then lets the base draw the arrow shape.
                e.ArrowColor = _m.Arrow;
                base.OnRenderArrow(e);
            }

            /// <summary>
            /// Left empty so that no image margin band is drawn over the background.
            /// </summary>
            protected override void OnRenderImageMargin(ToolStripRenderEventArgs e)
            {
            }
        }
    }
}
