// Stand-in for the hospital framework's print class. The printer is a device and is not driven
// here: each page is drawn onto a white bitmap of the page size and saved as the next numbered PNG
// in the folder named by DOCTORSADVICE_PRINT_DIR (default: print/ under the current directory).
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.IO;
using System.Windows.Forms;
using Neusoft.HISFC.Models.Base;

namespace Neusoft.FrameWork.WinForms.Classes
{
    public enum enuControlBorder
    {
        SingleLine,
        DashSpace,
        NoBorder,
        Nothing,
        NaN,
        None
    }

    public class Print
    {
        private PageSize pageSize = new PageSize("A4", 827, 1169);

        public enuControlBorder ControlBorder { get; set; }

        public void SetPageSize(PageSize pageSize)
        {
            this.pageSize = pageSize;
        }

        /// <summary>Draws the control with its visible children at (left, top) and saves the page: 0.</summary>
        public int PrintPage(int left, int top, Control control)
        {
            using (Bitmap page = new Bitmap(this.pageSize.Width, this.pageSize.Height))
            using (Graphics g = Graphics.FromImage(page))
            {
                g.Clear(Color.White);
                GraphicsState state = g.Save();
                g.TranslateTransform(left, top);
                new Renderer().Draw(control, g);
                g.Restore(state);
                if (this.ControlBorder == enuControlBorder.SingleLine || this.ControlBorder == enuControlBorder.DashSpace)
                {
                    using (Pen pen = new Pen(Color.Black))
                    {
                        if (this.ControlBorder == enuControlBorder.DashSpace) pen.DashStyle = DashStyle.Dash;
                        g.DrawRectangle(pen, left, top, control.Width - 1, control.Height - 1);
                    }
                }
                string folder = Environment.GetEnvironmentVariable("DOCTORSADVICE_PRINT_DIR");
                if (string.IsNullOrEmpty(folder)) folder = Path.Combine(Environment.CurrentDirectory, "print");
                Directory.CreateDirectory(folder);
                int number = 1;
                while (File.Exists(Path.Combine(folder, "page" + number + ".png"))) number++;
                page.Save(Path.Combine(folder, "page" + number + ".png"), ImageFormat.Png);
            }
            return 0;
        }

        /// <summary>Paints a control tree onto a Graphics; a Control subclass may invoke others' painting.</summary>
        private class Renderer : Control
        {
            public void Draw(Control control, Graphics g)
            {
                PaintEventArgs e = new PrintPaintEventArgs(g, new Rectangle(Point.Empty, control.Size));
                this.InvokePaintBackground(control, e);
                this.InvokePaint(control, e);
                for (int i = control.Controls.Count - 1; i >= 0; i--)
                {
                    Control child = control.Controls[i];
                    if (!child.Visible) continue;
                    GraphicsState state = g.Save();
                    g.TranslateTransform(child.Left, child.Top);
                    g.IntersectClip(new Rectangle(Point.Empty, child.Size));
                    this.Draw(child, g);
                    g.Restore(state);
                }
            }
        }
    }

    /// <summary>Paint arguments of a printed page, so that controls can leave out what shows on screen only.</summary>
    internal class PrintPaintEventArgs : PaintEventArgs
    {
        public PrintPaintEventArgs(Graphics g, Rectangle clip) : base(g, clip)
        {
        }
    }
}
