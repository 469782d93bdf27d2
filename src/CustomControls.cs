/*
 * Three empty subclasses of Form, ComboBox and GroupBox that add nothing to their bases.
 */
using System.Windows.Forms;

namespace FreeFLACToMP3Converter4dots
{
    public class CustomForm : Form
    {
    }

    public class CustomComboBox : ComboBox
    {
    }

    public class CustomGroupBox : GroupBox
    {
    }
}
