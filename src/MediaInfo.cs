namespace FreeFLACToMP3Converter4dots
{
    public class MediaInfo
    {
        public string Text;
        public string VideoFormat;
        public string AudioFormat;
        public string Channels;
        public decimal Bitrate;
        public decimal SamplingRate;
    }

    // The player's state: Average is stopped, Constant is playing and Variable is paused.
    public enum ConvertMode { Average, Constant, Variable }

    public enum OutputMode { Channels }

    public class FormatSetting
    {
    }
}
