namespace FreeFLACToMP3Converter4dots
{
    // The program ships one language, so every text is shown as it is.
    public static class TranslateHelper
    {
        public static string Translate(string text)
        {
            return text;
        }
    }
}
