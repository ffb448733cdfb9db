/*
 * A settings dialog whose three properties read and write the texture list index, the shadow
 * up-down and the grid colour picker directly, so values set before showing it become the initial
 * choices and values read afterwards reflect the user's edits.
 */
using System.Drawing;
using System.Windows.Forms;
using RsDesign.Controls.STD;
using RsDesign.Controls.EXT;

namespace LoggerNET.Forms
{
    public partial class GlobeOptionsForm : RsDesign.Controls.Dialogs.RsForm
    {
        public GlobeOptionsForm()
        {
            InitializeComponent();
        }

        public int TextureType
        {
            get { return rsComboBox1.ItemIndex; }
            set { rsComboBox1.ItemIndex = value; }
        }

        public int IntensityShadow
        {
            // The up-down holds a decimal, so the value is truncated to an int.
            get { return (int)rsUpDown1.Value; }
            set { rsUpDown1.Value = value; }
        }

        public Color CoordGridColor
        {
            get { return rsColorPicker1.SelectedColor; }
            set { rsColorPicker1.SelectedColor = value; }
        }
    }
}
