/*
 * Keeps the file-dialog filter, the folder search pattern and a file-existence test for FLAC input
 * in one place.
 */
using System.IO;

namespace Resources
{
    public static class AppPaths
    {
        public const string OpenFileFilter = "FLAC files (*.flac)|*.flac|All files (*.*)|*.*";
        public const string FolderSearchPattern = "*.flac";

        public static bool FileExists(string path)
        {
            return File.Exists(path);
        }
    }
}
