// Stand-in for the maker's control library Nova.Control (CrystalButton): a plain Button that keeps
// the drawing properties which Form_ChipVersion.Designer.cs sets, and draws as a plain Button.
using System.Drawing;
using System.Windows.Forms;

namespace Nova.Control
{
    public class CrystalButton : Button
    {
        public Color BottonActivatedColor { get; set; }
        public Color ButtonBusyBorderColor { get; set; }
        public Color ButtonClickColor { get; set; }
        public int ButtonCornorRadius { get; set; }
        public Color ButtonFreeBorderColor { get; set; }
        public Color ButtonSelectedColor { get; set; }
        public bool IsButtonFoucs { get; set; }
        public int Transparency { get; set; }
    }
}
