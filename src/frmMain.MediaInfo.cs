/*
 * Builds a MediaInfo for one file from its path and a block of tool output text, producing a
 * report string plus a few parsed fields. File facts such as size and dates come from FileInfo,
 * and everything else comes from reading the text line by line. Each line is checked against fixed
 * prefixes in a set order, and each section header is added at most once. Lines are copied
 * verbatim while a capture flag is on; only an "Output" line turns it on, and most matched
 * prefixes turn it off. Report rows put a tab between a translated label and its value and close
 * with marker strings.
 */
using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace FreeFLACToMP3Converter4dots
{
    public partial class frmMain : CustomForm
    {


        #region "Media info"


        /// <summary>
        /// Returns the MediaInfo with Text set to the whole report. VideoFormat, AudioFormat,
        /// Bitrate, SamplingRate and Channels are set only when their matching line appears.
        /// inFileName must name an existing file, since FileInfo.Length throws
        /// FileNotFoundException otherwise.
        /// </summary>
        private MediaInfo MediaInfoFromFFmpeg(string inFileName, string infoResult)
        {
            MediaInfo retMediaInfo = new MediaInfo();
            string result = "";

            // After this rename, lines holding "Stream #0" can only match the "  Streamnumber"
            // tests and none of the "    Stream #" prefixes.
            infoResult = infoResult.Replace("Stream #0", "Streamnumber 0");

            StringReader reader = new StringReader(infoResult);
            string line = null;
            bool inputHeaderAdded = false;
            bool captureLine = false;

            FileInfo fi = new FileInfo(inFileName);
            result += TranslateHelper.Translate("File info") + "</table>";

            result += TranslateHelper.Translate("Full name of file") + "\t" + inFileName + "</tr>";
            result += TranslateHelper.Translate("File extension") + "\t" + System.IO.Path.GetExtension(inFileName) + "</tr>";

            // Bytes are divided by 1024 twice; for example, 3,145,728 bytes gives 3,072.0 kiB and
            // 3.0 MiB with the "n1" format.
            decimal kibSize = (decimal)fi.Length / 1024;
            decimal mibSize = kibSize / 1024;
            result += TranslateHelper.Translate("Size in kiB") + "\t" + kibSize.ToString("n1") + "</tr>";
            result += TranslateHelper.Translate("Size in MiB") + "\t" + mibSize.ToString("n1") + "</tr>";
            result += TranslateHelper.Translate("Last change (dd.mm.yyyy HH:MM:SS)") + "\t" + fi.LastWriteTime.ToString() + "</tr>";
            result += TranslateHelper.Translate("Creation date (dd.mm.yyyy HH:MM:SS)") + "\t" + fi.CreationTime.ToString() + "</tr>";

            result += "</table>";

            // These three flags ensure each section header is written once, however many matching
            // lines follow.
            bool videoHeaderAdded = false;
            bool audioHeaderAdded = false;
            bool audioStreamFound = false;



            while ((line = reader.ReadLine()) != null)
            {
                // This flag is sticky: after any line containing "Audio", the "#11" to "#13"
                // branches are enabled for the rest of the text, including on that same line.
                if (line.Contains("Audio"))
                {
                    audioStreamFound = true;
                }

                if (line.StartsWith("Input #0") && !inputHeaderAdded)
                {
                    result += TranslateHelper.Translate("Container / Formatnr. 0") + "</table>";
                    captureLine = false;
                    inputHeaderAdded = true;
                }

                // Header checks run before the value branches, so a matching line first adds its
                // header and is then handled again by the else-if chain below.
                if (line.StartsWith("  Streamnumber 2") && !videoHeaderAdded)
                {
                    result += "</tr>" + TranslateHelper.Translate("Video Format") + "</table>";
                    videoHeaderAdded = true;
                }

                if (line.StartsWith("  Streamnumber 1") && !audioHeaderAdded)
                {
                    result += "</tr>" + TranslateHelper.Translate("Audio Format") + "</table>";
                    audioHeaderAdded = true;
                    captureLine = false;
                }

                // The value keeps the space after the colon, so "  Duration: 00:03:12.5, start: 0"
                // appends " 00:03:12.5, start: 0". It ends with a tab rather than a row marker.
                // Without ": ", IndexOf returns -1 and Substring(0) keeps the whole line; the same
                // holds in every branch below.
                if (line.StartsWith("  Duration"))
                {
                    int firstPos = line.IndexOf(": ");
                    result += line.Substring(firstPos + 1) + "\t";
                    captureLine = false;
                }
                else if (line.StartsWith("Stream mapping"))
                {
                    captureLine = false;
                }
                else if (line.StartsWith("Output"))
                {
                    int firstPos = line.IndexOf(": ");
                    result += line.Substring(firstPos + 1) + "</tr>";
                    captureLine = true;
                    // The continue skips the capture step at the bottom, because this line was
                    // already appended above. Capture then applies from the next line on.
                    continue;
                }
                else if (line.StartsWith("Unknown format"))
                {
                    result += line + "</tr>";
                    captureLine = false;
                }
                else if (line.StartsWith("    Stream #2"))
                {
                    int firstPos = line.IndexOf(": ");
                    result += TranslateHelper.Translate("Video bitrate") + "\t" + line.Substring(firstPos + 1) + "</tr>";
                    captureLine = false;
                }
                else if (line.StartsWith("  Streamnumber 2"))
                {
                    int firstPos = line.IndexOf(": ");
                    result += TranslateHelper.Translate("Video format") + "\t" + line.Substring(firstPos + 1) + "</tr>";
                    retMediaInfo.VideoFormat = line.Substring(firstPos + 1);

                    // The codec is searched in the whole text, not in the current line, so the
                    // first "Video: " anywhere wins. "Video: h264 (High)" yields "h264", taken up
                    // to the next space.
                    int startVideoCodec = infoResult.IndexOf("Video: ");
                    int endVideoCodec = infoResult.IndexOf(" ", startVideoCodec + "Video: ".Length);
                    result += TranslateHelper.Translate("Video format (commercial)") + "\t" + infoResult.Substring(startVideoCodec + "Video: ".Length, endVideoCodec - startVideoCodec - "Video: ".Length) + "</table>";
                    captureLine = false;
                }
                else if (line.StartsWith("    Stream #3"))
                {
                    captureLine = false;
                    int firstPos = line.IndexOf(": ");
                    result += TranslateHelper.Translate("Height") + "\t" + line.Substring(firstPos + 1) + "</tr>";
                }
                else if (line.StartsWith("    Stream #5"))
                {
                    captureLine = false;
                    int firstPos = line.IndexOf(": ");
                    result += TranslateHelper.Translate("File Mod-Time") + "\t" + line.Substring(firstPos + 1) + "</tr>";
                }
                else if (line.StartsWith("    Stream #6"))
                {
                    captureLine = false;
                    int firstPos = line.IndexOf(": ");
                    result += TranslateHelper.Translate("File Detailed Info") + "\t" + line.Substring(firstPos + 1) + "</tr>";
                }
                else if (line.StartsWith("    Stream #7"))
                {
                    captureLine = false;
                    int firstPos = line.IndexOf(": ");
                    result += TranslateHelper.Translate("File Filename") + "\t" + line.Substring(firstPos + 1) + "</tr>";
                }
                else if (line.StartsWith("  Streamnumber 1"))
                {
                    captureLine = false;
                    int firstPos = line.IndexOf(": ");
                    result += TranslateHelper.Translate("Audio format") + "\t" + line.Substring(firstPos + 1) + "</tr>";
                    retMediaInfo.AudioFormat = line.Substring(firstPos + 1);

                    // The same whole-text search is used as for video; "Audio: flac, 44100 Hz"
                    // yields "flac," with the comma, because the cut stops only at a space.
                    int startAudioCodec = infoResult.IndexOf("Audio: ");
                    int endAudioCodec = infoResult.IndexOf(" ", startAudioCodec + "Audio: ".Length);
                    result += TranslateHelper.Translate("Audio format (commercial)") + "\t" + infoResult.Substring(startAudioCodec + "Audio: ".Length, endAudioCodec - startAudioCodec - "Audio: ".Length) + "</table>";
                }
                else if (audioStreamFound && line.StartsWith("    Stream #11"))
                {
                    captureLine = false;
                    int firstPos = line.IndexOf(": ");
                    // decimal.Parse allows the leading space left by the substring, and en-US
                    // makes '.' the decimal point. For example, " 320000" divided by 1000 gives
                    // 320 kbps, which is also stored as Bitrate.
                    decimal audioBitrate = decimal.Parse(line.Substring(firstPos + 1), new System.Globalization.CultureInfo("en-US"));
                    decimal bitrateKBIS = audioBitrate / 1000;
                    result += TranslateHelper.Translate("Directstream audio bitrate in kbps") + "\t" + bitrateKBIS.ToString("n0") + "</tr>";
                    retMediaInfo.Bitrate = bitrateKBIS;
                }
                else if (audioStreamFound && line.StartsWith("    Stream #12"))
                {
                    captureLine = false;
                    int firstPos = line.IndexOf(": ");
                    string samplerate = line.Substring(firstPos + 1);
                    decimal sr = decimal.Parse(samplerate, new System.Globalization.CultureInfo("en-US"));
                    result += TranslateHelper.Translate("Directstream samplerate") + "\t" + sr.ToString("n0") + "</tr>";
                    retMediaInfo.SamplingRate = sr;
                }
                else if (audioStreamFound && line.StartsWith("    Stream #13"))
                {
                    captureLine = false;
                    int firstPos = line.IndexOf(": ");
                    result += TranslateHelper.Translate("Channels") + "\t" + line.Substring(firstPos + 1) + "</tr>";
                    // The value is trimmed and compared exactly: "Disabled" maps to ".6 (with
                    // Subwoofer)", and any other value, including an empty one, maps to ".5".
                    if (line.Substring(firstPos + 1).Trim() == ("Disabled"))
                    {
                        retMediaInfo.Channels = ".6 (with Subwoofer)";

                    }
                    else
                    {
                        retMediaInfo.Channels = ".5";
                    }
                }
                else if (line.StartsWith("    Stream #4"))
                {
                    captureLine = false;
                    result += "</tr>" + TranslateHelper.Translate("Video duration") + "</table>";
                    int firstPos = line.IndexOf(": ");
                    // The cast truncates the fraction, so "3725.9" gives 3725 seconds, which the
                    // line below shows as 01 : 02 : 05.
                    int sec = (int)decimal.Parse(line.Substring(firstPos + 1), new System.Globalization.CultureInfo("en-US"));
                    TimeSpan ts = new TimeSpan(0, 0, sec);
                    result += TranslateHelper.Translate("Hours : Minutes : Seconds") + "\t" + ts.Hours.ToString("00") + " : " + ts.Minutes.ToString("00") + " : " + ts.Seconds.ToString("00") + "</tr>";
                }
                else if (line.StartsWith("    Stream #9"))
                {
                    captureLine = false;
                    int firstPos = line.IndexOf(": ");
                    // Only a trimmed value of exactly "0" counts as no cover; any other text, even
                    // "00", reports a loaded cover.
                    result += TranslateHelper.Translate("Width") + "\t" + ((line.Substring(firstPos + 1).Trim() == "0") ? TranslateHelper.Translate("No cover loaded") : TranslateHelper.Translate("Cover loaded")) + "</tr>";
                }
                else if (line.StartsWith("    Stream #10"))
                {
                    captureLine = false;
                    int firstPos = line.IndexOf(": ");
                    result += TranslateHelper.Translate("Directstream video format") + "\t" + line.Substring(firstPos + 1) + "</tr>";
                }
                else if (line.StartsWith("    Stream #1"))
                {
                    // Tested after "#10" to "#13", which begin with the same text.
                    captureLine = false;
                    // If audioStreamFound is still false, "#11" to "#13" lines also land here and
                    // are parsed as a bitrate. For example, 128000 gives 128 kbps (/1000) and 125
                    // kibps (/1024).
                    int firstPos = line.IndexOf(": ");
                    decimal audioBitrate = decimal.Parse(line.Substring(firstPos + 1), new System.Globalization.CultureInfo("en-US"));
                    decimal bitrateKB = audioBitrate / 1024;
                    decimal bitrateKBIS = audioBitrate / 1000;
                    result += TranslateHelper.Translate("Audio bitrate in kbps") + "\t" + bitrateKBIS.ToString("n0") + "</tr>";
                    result += TranslateHelper.Translate("Audio bitrate in kibps") + "\t" + bitrateKB.ToString("n0") + "</tr>";
                }

                // Only lines that matched none of the branches above get here with the flag still
                // on; every matched branch resets it first.
                if (captureLine)
                {
                    result += line + "</tr>";
                }
            }

            retMediaInfo.Text = result;
            return retMediaInfo;
        }


        #endregion
    }
}
