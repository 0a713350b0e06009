// Stand-in for the hospital framework's Windows Forms controls (not served by any registry):
// plain UserControl, Label and Panel with the Style member that the Designer files set.
using System.Windows.Forms;

namespace Neusoft.FrameWork.WinForms.Controls
{
    public enum StyleType
    {
        Flat,
        White
    }

    public class ucBaseControl : UserControl
    {
    }

    public class NeuLabel : Label
    {
        public StyleType Style { get; set; }
    }

    public class NeuPanel : Panel
    {
        public StyleType Style { get; set; }
    }
}
