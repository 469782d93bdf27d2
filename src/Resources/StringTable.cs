// Stand-in for the program's string table. Its texts are hidden and not part of this source:
// every id gives "#" + id, so one id always gives the same name and nothing of the text is told.
namespace Resources
{
    public static class StringTable
    {
        public static string ReadString(int id)
        {
            return "#" + id;
        }
    }
}
