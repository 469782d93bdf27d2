using System.Windows.Forms;

namespace A
{
    // The program's own helper class, under the name the build gave it.
    public static class c50935035f14b4a931b800b541fc9b654
    {
        public static void c32dcf378b035a80271aeccd890bc4057(string message)
        {
            MessageBox.Show(message);
        }

        // Stand-in: nothing in the files tells what this action does, so it only says that the
        // action is not available here.
        public static void cc32ed0dc8cc8be261614764002af568f()
        {
            MessageBox.Show("This action is not available in this build.");
        }
    }
}
