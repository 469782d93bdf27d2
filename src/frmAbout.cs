/*
 * A fixed-size dialog that shows the program title and the product version, closed with a single
 * OK button.
 */
using System.Drawing;
using System.Windows.Forms;

namespace FreeFLACToMP3Converter4dots
{
    public class frmAbout : Form
    {
        public frmAbout()
        {
            Text = lclsShared.mstrProgramTitle;
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterParent;
            MaximizeBox = false;
            MinimizeBox = false;
            ClientSize = new Size(300, 110);

            Label lblTitle = new Label();
            // Application.ProductVersion is read from the version attributes of the entry
            // assembly.
            lblTitle.Text = lclsShared.mstrProgramTitle + "\n" + Application.ProductVersion;
            lblTitle.Location = new Point(12, 12);
            lblTitle.Size = new Size(276, 50);
            Controls.Add(lblTitle);

            Button btnOK = new Button();
            btnOK.Text = "OK";
            // When the form is shown modally, clicking a button that has a DialogResult closes it.
            // AcceptButton makes Enter do the same.
            btnOK.DialogResult = DialogResult.OK;
            btnOK.Location = new Point(213, 75);
            Controls.Add(btnOK);
            AcceptButton = btnOK;
        }
    }
}
