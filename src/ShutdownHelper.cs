/*
 * Each method only starts the command and returns. It neither waits for the command to finish nor
 * checks its result.
 */
using System.Diagnostics;

namespace FreeFLACToMP3Converter4dots
{
    // Each action starts the Windows command that does it.
    public static class ShutdownHelper
    {
        public static void Shutdown()
        {
            // /t 0 sets a zero-second delay, so the shutdown begins at once.
            Process.Start("shutdown.exe", "/s /t 0");
        }

        public static void Sleep()
        {
            Process.Start("rundll32.exe", "powrprof.dll,SetSuspendState 0,1,0");
        }

        public static void Hibernate()
        {
            Process.Start("shutdown.exe", "/h");
        }

        public static void Logoff()
        {
            Process.Start("shutdown.exe", "/l");
        }

        public static void Lock()
        {
            Process.Start("rundll32.exe", "user32.dll,LockWorkStation");
        }

        public static void Restart()
        {
            // As with Shutdown, /t 0 restarts with no delay.
            Process.Start("shutdown.exe", "/r /t 0");
        }
    }
}
