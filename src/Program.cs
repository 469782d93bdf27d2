/*
 * Starts the program: it sets the visual style and text rendering defaults, then runs the main
 * form's message loop until that form closes.
 */
using System;
using System.Windows.Forms;

namespace FreeFLACToMP3Converter4dots
{
    static class Program
    {
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new frmMain());
        }
    }
}
