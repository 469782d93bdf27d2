using System.Windows.Forms;

namespace FreeFLACToMP3Converter4dots
{
    // The program's own helper class.
    public static class ProgramHelper
    {
        public static void ShowMessage(string message)
        {
            MessageBox.Show(message);
        }

        // Stand-in: nothing in the files tells how updates are checked, so it only says that the
        // action is not available here.
        public static void CheckForUpdates()
        {
            MessageBox.Show("This action is not available in this build.");
        }
    }
}
