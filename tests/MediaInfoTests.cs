/*
 * Feeds hand-written ffmpeg-style report lines to the form's private MediaInfoFromFFmpeg and
 * checks both the parsed fields and the Text summary built from them.
 */
using System.IO;
using FreeFLACToMP3Converter4dots;
using Xunit;
using static Tests.FormHost;

namespace Tests
{
    public class MediaInfoTests
    {
        static MediaInfo Parse(params string[] report)
        {
            string file = Path.GetTempFileName();
            // 5242880 bytes is 5 * 1048576, so the size line should read 5.0 MiB in the current
            // culture's number format.
            File.WriteAllBytes(file, new byte[5242880]);
            using (frmMain form = Open())
                return (MediaInfo)Call(form, "MediaInfoFromFFmpeg", file, string.Join("\n", report));
        }

        [Fact]
        public void ReadsTheContainerDurationAudioAndSampleRate()
        {
            MediaInfo info = Parse(
                "Input #0, flac, from 'song.flac':",
                "  Duration: 00:03:25.00, start: 0.000000",
                "  Streamnumber 2: Video: mjpeg (Baseline)",
                "  Streamnumber 1: Audio: flac, 44100 Hz, stereo",
                "    Stream #1: 1411200",
                "    Stream #11: 320000",
                "    Stream #12: 44100");

            Assert.Equal(" Video: mjpeg (Baseline)", info.VideoFormat);
            Assert.Equal(" Audio: flac, 44100 Hz, stereo", info.AudioFormat);
            // 320000 / 1000 = 320 for Bitrate. In the summary, 1411200 / 1000 = 1411.2 and 1411200
            // / 1024 = 1378.1, which show without decimals as 1411 and 1378.
            Assert.Equal(320m, info.Bitrate);
            Assert.Equal(44100m, info.SamplingRate);
            Assert.Contains("Size in MiB\t" + 5m.ToString("n1") + "</tr>", info.Text);
            Assert.Contains("Container / Formatnr. 0</table>", info.Text);
            Assert.Contains(" 00:03:25.00, start: 0.000000\t", info.Text);
            Assert.Contains("Video format (commercial)\tmjpeg</table>", info.Text);
            Assert.Contains("Audio Format</table>", info.Text);
            Assert.Contains("Audio format (commercial)\tflac,</table>", info.Text);
            Assert.Contains("Audio bitrate in kbps\t" + 1411m.ToString("n0") + "</tr>", info.Text);
            Assert.Contains("Audio bitrate in kibps\t" + 1378m.ToString("n0") + "</tr>", info.Text);
        }

        /// <summary>
        /// Each case pairs a channel text and a cover flag with the layout and cover line the
        /// parser should produce.
        /// </summary>
        [Theory]
        [InlineData("Disabled", "0", ".6 (with Subwoofer)", "\tNo cover loaded")]
        [InlineData("2", "1", ".5", "\tCover loaded")]
        public void ReadsTheChannelTextAndTheCoverFlag(string channels, string cover, string layout, string coverText)
        {
            MediaInfo info = Parse(
                "  Stream #0:0: Audio: flac",
                "    Stream #13: " + channels,
                "    Stream #9: " + cover);

            Assert.Equal(layout, info.Channels);
            Assert.Contains(coverText, info.Text);
        }

        [Fact]
        public void IgnoresTheSampleRateBeforeAnAudioStream()
        {
            // The sample-rate line comes before any Audio stream line, so it is not taken and
            // SamplingRate stays 0.
            MediaInfo info = Parse("    Stream #12: 44100", "  Stream #0:0: Audio: flac");

            Assert.Equal(0m, info.SamplingRate);
        }
    }
}
