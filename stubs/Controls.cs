// Stand-in for the hospital framework's Windows Forms controls (not served by any registry):
// plain UserControl, Label and Panel with the Style member that the Designer files set.
using System.Drawing;
using System.Windows.Forms;

namespace Neusoft.FrameWork.WinForms.Controls
{
    public enum StyleType
    {
        Flat,
        White
    }

    /// <summary>
    /// Keeps the designed pixel layout: the Designer files were laid out with a font that measures
    /// 6 x 12 and scale by font; Mono's fonts measure otherwise, so the mode is kept here and not
    /// handed on, and the pages print at the size they were designed for.
    /// </summary>
    public class ucBaseControl : UserControl
    {
        public new AutoScaleMode AutoScaleMode { get; set; }
    }

    /// <summary>Paints its own text: Mono's Label leaves out a line that is taller than the label.</summary>
    public class NeuLabel : Label
    {
        public StyleType Style { get; set; }

        protected override void OnPaint(PaintEventArgs e)
        {
            int align = (int)this.TextAlign;
            using (StringFormat format = new StringFormat())
            using (Brush brush = new SolidBrush(this.ForeColor))
            {
                format.Alignment = (align & 0x222) != 0 ? StringAlignment.Center : (align & 0x444) != 0 ? StringAlignment.Far : StringAlignment.Near;
                format.LineAlignment = align >= 0x100 ? StringAlignment.Far : align >= 0x10 ? StringAlignment.Center : StringAlignment.Near;
                e.Graphics.DrawString(this.Text, this.Font, brush, this.ClientRectangle, format);
            }
        }
    }

    public class NeuPanel : Panel
    {
        public StyleType Style { get; set; }
    }
}
