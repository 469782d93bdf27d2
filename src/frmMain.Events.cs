/*
 * Manages the main window's file list, batch conversion and preview player. The add-file dialog,
 * the add-folder dialog and drag and drop all pass paths to AddFileToList, which probes each file
 * with ffmpeg.exe and fills a fileTable row with size, format, stream details and duration. The
 * convert button starts a BackgroundWorker that runs ffmpeg once per ticked row and writes
 * percentages into that row's Status through ProgressChanged; the stop handler kills the running
 * process and cancels the worker. The preview player keeps its state in playerMode, using Average
 * for stopped, Constant for playing and Variable for paused, and a timer tick moves sliderProgress
 * along.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows.Forms;

namespace FreeFLACToMP3Converter4dots
{
    public partial class frmMain : CustomForm
    {

        
        #region methods
        /// <summary>
        /// Builds one list row for a file and appends it to fileTable. It returns without adding
        /// anything when AppPaths reports the file missing. The cursor is reset and the probe
        /// process disposed in the finally block, even when parsing throws.
        /// </summary>
        void AddFileToList(string FileName)
        {
            Process probeProcess = null;
            try
            {
              
                this.Cursor = Cursors.WaitCursor;
               
                if (!Resources.AppPaths.FileExists(FileName))
                    return;

                DataRow r = fileTable.NewRow();
                r["FullName"] = FileName;
                // The output folder follows the current folder choice, so it is worked out per
                // file rather than stored once.
                r["Folder"] = GetOutputFolder(FileName);


                FileInfo fi = new FileInfo(FileName);

                decimal fileSize = fi.Length;
                decimal fileSizeInKB = fileSize / 1024;
                // Size is shown in megabytes with two decimals, so 5,242,880 bytes gives 5120 KB
                // and then "5.00".
                decimal fileSizeInMB = fileSizeInKB / 1024;

                r["FileName"] = fi.Name;
                // This combo text is only a placeholder and is overwritten below with the probed
                // format.
                r["Format"] = cmbFormat.Text;
                r["Size"] = fileSizeInMB.ToString("0.00");
                r["DateModified"] = fi.LastWriteTime.ToString();
                r["Order"] = 0;
                r["CreationTime"] = fi.CreationTime.ToString();
                r["enabled"] = true;


                probeProcess = new Process();

                probeProcess.StartInfo.FileName = AppDomain.CurrentDomain.BaseDirectory + "ffmpeg.exe";
                probeProcess.StartInfo.CreateNoWindow = true;
                probeProcess.StartInfo.UseShellExecute = false;
                probeProcess.StartInfo.RedirectStandardInput = true;
                probeProcess.StartInfo.RedirectStandardOutput = true;
                // Only an input is given, with no output, so ffmpeg just prints the stream details
                // that MediaInfoFromFFmpeg and the duration lookup read.
                probeProcess.StartInfo.Arguments = " -i \"" + FileName + "\"";
                probeProcess.Start();
                // The probe output is read only after the process has exited.
                probeProcess.WaitForExit();


                string text = probeProcess.StandardOutput.ReadToEnd();

                MediaInfo m = MediaInfoFromFFmpeg(FileName, text);
               
              
                // The new row's order is found by walking the existing rows and moving the counter
                // past every row whose order is at least the current value. Rows ordered 0 and 2
                // give 3, so the new file goes last.
                int order = 0;

              

                for (int i = 0; i < fileTable.Rows.Count; i++)
                {
                    int nOrder = (int)fileTable.Rows[i]["Order"];
                    if (nOrder >= order)
                        order = nOrder + 1;
                }

                r["Order"] = order;
               
                r["information2"] = m.Text;

                // A video stream's format takes precedence, so the Format column shows the audio
                // format only for files with no video.
                if (string.IsNullOrEmpty(m.VideoFormat))
                    r["Format"] = m.AudioFormat;
                else
                    r["Format"] = m.VideoFormat;      


                r["Channels"] = m.Channels;
                r["Bitrate"] = m.Bitrate;
                r["Samplingrate"] = m.SamplingRate;

                // The probe text holds a part like "Duration: 00:03:25.40,". The slice runs from
                // just after the label to the first dot, giving " 00:03:25", and TimeSpan.Parse
                // accepts the leading space, so nDuration becomes 205. Rows whose text has no such
                // label keep no duration or status.
                int nindex = text.IndexOf("Duration:");
                if (nindex > 0)
                {
                    nindex = nindex + ("Duration:").Length;
                    int nindex2 = text.IndexOf(".", nindex);
                    string strDuration = text.Substring(nindex, nindex2 - nindex);

                    int nDuration = (int)TimeSpan.Parse(strDuration).TotalSeconds;

                    r["nDuration"] = nDuration;

                    TimeSpan time = new TimeSpan(0, 0, nDuration);


                    // Written back as hh:mm:ss, so 205 seconds shows as "00:03:25". DurationMS
                    // holds the same text.
                    r["Duration"] = time.Hours.ToString("00") + ":" + time.Minutes.ToString("00") + ":" + time.Seconds.ToString("00");
                    r["Status"] = "Queue";
                    r["DurationMS"] = r["Duration"];


                }

                // The process was already waited on, so Kill runs only if it is somehow still
                // alive. It is disposed either way, in the finally block.
                if (!probeProcess.HasExited)
                    probeProcess.Kill();



                // The row joins the table only after all of its columns are set.
                fileTable.Rows.Add(r);

                GC.Collect();

                // Once at least one file is listed, the player's play button is enabled.
                btnPlayerPlay.Enabled = true;



            }
            finally
            {
                this.Cursor = null;
                if (probeProcess != null)
                    probeProcess.Dispose();
            }
       }


        /// <summary>
        /// The first entry of the output list keeps each converted file beside its source;
        /// any other entry, or a typed path, is the folder itself.
        /// </summary>
        string GetOutputFolder(string FileName)
        {
            if (cmbFolder.SelectedIndex == 0)
                return Path.GetDirectoryName(FileName);
            return cmbFolder.Text;
        }

        void createProcessingFolder()
        {
            // CreateDirectory does nothing when the folder already exists. The default mask lists
            // are written only when that file is absent, so an existing file is kept.
            Directory.CreateDirectory(lclsShared.mstrPathSource);
            if (!File.Exists(lclsShared.mstrPathSource + "\\conf\\MaskLists.dat"))
                WriteDefaultMaskLists();
        }

        #endregion

        #region Events

        private void frmMain_FormClosing(object sender, FormClosingEventArgs e)
        {
            // The maximized flag is always saved. Bounds are stored only from the Normal state, so
            // the restore size is not overwritten with maximized or minimized bounds.
            Properties.Settings.Default.Maximized = WindowState == FormWindowState.Maximized;
            if (WindowState == FormWindowState.Normal)
            {
                Properties.Settings.Default.Width = Width;
                Properties.Settings.Default.Height = Height;
                Properties.Settings.Default.Left = Left;
                Properties.Settings.Default.Top = Top;
            }
            Properties.Settings.Default.Save();
            saveDatagridViewLayout();
        }

        private void toolStripBtnClear_Click(object sender, EventArgs e)
        {
            fileTable.Rows.Clear();
        }

        private void dgFiles_DragEnter(object sender, DragEventArgs e)
        {
            // An effect is set only for file drops; any other data keeps the effect at None, and
            // the grid refuses the drop.
            if (e.Data.GetDataPresent(DataFormats.FileDrop))
                e.Effect = DragDropEffects.Copy;
        }

        private void dgFiles_DragDrop(object sender, DragEventArgs e)
        {
            // Each dropped path is added in the order it was dropped. Paths that AddFileToList
            // finds missing are skipped silently.
            foreach (string file in (string[])e.Data.GetData(DataFormats.FileDrop))
                AddFileToList(file);
        }

        private void cmbFolder_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Every row's folder is recalculated from its own source path, so choosing the first
            // entry sends each file back beside its source.
            for (int i = 0; i < fileTable.Rows.Count; i++)
                fileTable.Rows[i]["Folder"] = GetOutputFolder(fileTable.Rows[i]["FullName"].ToString());
        }

        private void toolStripBtnConvert_Click(object sender, EventArgs e)
        {
            // The button is disabled first because RunWorkerAsync throws if the worker is already
            // busy.
            toolStripBtnConvert.Enabled = false;
            toolStripBtnStop.Enabled = true;
            worker.RunWorkerAsync();
        }

        /// <summary>
        /// Converts each ticked row in turn to an mp3 of the same name in its output folder, and
        /// reports how far the tool's "time=" lines on standard error are into the row's length.
        /// </summary>
        private void worker_DoWork(object sender, DoWorkEventArgs e)
        {
            for (int i = 0; i < fileTable.Rows.Count && !worker.CancellationPending; i++)
            {
                DataRow r = fileTable.Rows[i];
                // Unticked rows are skipped, but their status is left as it was.
                if (!(bool)r["enabled"])
                    continue;

                string fullName = r["FullName"].ToString();
                // A new conversion process is prepared for each row and kept in currentProcess, so
                // the stop handler can kill whichever one is running.
                CreateHiddenConversionProcess();
                // -y overwrites an existing output. A source "D:\in\song.flac" with folder
                // "E:\out" is written to "E:\out\song.mp3".
                currentProcess.StartInfo.Arguments = " -y -i \"" + fullName + "\" \"" + Path.Combine(r["Folder"].ToString(), Path.GetFileNameWithoutExtension(fullName) + ".mp3") + "\"";
                currentProcess.Start();

                string line;
                while ((line = currentProcess.StandardError.ReadLine()) != null)
                {
                    // Only the whole-second part of "time=" is matched. With "time=00:01:42.35"
                    // and nDuration 205, this reports 102 * 100 / 205 = 49 percent, using integer
                    // division.
                    Match time = Regex.Match(line, @"time=(\d+:\d\d:\d\d)");
                    if (time.Success)
                        worker.ReportProgress((int)(TimeSpan.Parse(time.Groups[1].Value).TotalSeconds * 100 / (int)r["nDuration"]), r);
                }
                // Standard error has already reached its end here, so this wait is for the process
                // to exit.
                currentProcess.WaitForExit();
                // After a cancel, the killed row is not marked 100%.
                if (!worker.CancellationPending)
                    worker.ReportProgress(100, r);
            }
            // Marking the result as cancelled makes RunWorkerCompleted skip the shutdown action.
            e.Cancel = worker.CancellationPending;
        }

        /// <summary>
        /// Runs on the thread that started the worker, so the grid-bound row is changed there and
        /// not in DoWork.
        /// </summary>
        private void worker_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            ((DataRow)e.UserState)["Status"] = e.ProgressPercentage + "%";
        }

        private void worker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            toolStripBtnConvert.Enabled = true;
            toolStripBtnStop.Enabled = false;
            // The shutdown action runs only after a run that ended without an error and without a
            // cancel.
            if (e.Error != null)
                MessageBox.Show(e.Error.Message);
            else if (!e.Cancelled)
                doShutdownAction();
        }

        /// <summary>
        /// Plays the current row when stopped, pauses it when playing and plays on when paused.
        /// </summary>
        private void btnPlayerPlay_MouseClick(object sender, EventArgs e)
        {
            if (dgFiles.CurrentRow == null)
                return;

            // Starting from stopped: the current row's path is loaded, the slider's range is set
            // to the row's length in seconds, the tick timer starts, and seeking is enabled.
            if (playerMode == ConvertMode.Average)
            {
                inputPath = dgFiles.CurrentRow.Cells["FullName"].Value.ToString();
                StartPlayer();
                sliderProgress.Maximum = (int)dgFiles.CurrentRow.Cells["nDuration"].Value;
                playerMode = ConvertMode.Constant;
                playbackTimer.Start();
                btnPlayerForward.Enabled = true;
                btnPlayerRewind.Enabled = true;
            }
            else if (playerMode == ConvertMode.Constant)
            {
                SendCommand("Pause");
                playerMode = ConvertMode.Variable;
            }
            else
            {
                SendCommand("Play");
                playerMode = ConvertMode.Constant;
            }
        }

        /// <summary>
        /// Sends the volume slider's value, or 0 while mute is checked.
        /// </summary>
        private void volumeSlider_ValueChanged(object sender, EventArgs e)
        {
            // The command prefix comes from the string table with the level appended, so a slider
            // at 40 sends the prefix followed by "40".
            SendCommand(Resources.StringTable.ReadString(1900) + (btnPlayerMute.Checked ? 0 : volumeSlider.Value));
        }

       

        private void OnAddFilesClick(object sender, EventArgs e)
        {
            SelectFileDialog.Filter = Resources.AppPaths.OpenFileFilter;
            SelectFileDialog.Multiselect = true;
            // Clearing FileName stops the dialog from preselecting the previous choice. Every
            // selected file then goes through AddFileToList in turn.
            SelectFileDialog.FileName = "";

            if (SelectFileDialog.ShowDialog() == DialogResult.OK)
            {
                for (int i = 0; i < SelectFileDialog.FileNames.Length; i++)
                    AddFileToList(SelectFileDialog.FileNames[i]);
            }
        }

        private void IncrementFirstRowCounter(object sender, EventArgs ex)
        {

            // Reads the first grid row's CreationTime cell as an int, adds one and writes it back.
            // This needs at least one row.
            int count = (int)dgFiles.Rows[0].Cells["CreationTime"].Value;
            count++;
            dgFiles.Rows[0].Cells["CreationTime"].Value = count;

        }

        private void ShowAboutDialog(object sender, EventArgs e)
        {
            frmAbout f = new frmAbout();
            f.ShowDialog();
        }


        private void ExitApplication(object sender, EventArgs e)
        {
            Application.Exit();
        }

        private void OnSelectionChanged(object sender, EventArgs e)
        {

            if (dgFiles.CurrentRow == null)
            {

                StopPlayback(null, null);
                return;
            }

            // The slider is reset only when a different file becomes current, so reselecting the
            // same row keeps the position.
            if (dgFiles.CurrentRow.Cells["FullName"].Value.ToString() != currentFile)
            {
                currentFile = dgFiles.CurrentRow.Cells["FullName"].Value.ToString();

                sliderProgress.Value = 0;

            }

        }

        /// <summary>
        /// Builds a path to toPath relative to fromDirectory by splitting both on the directory
        /// separator and comparing segments case-insensitively. Paths on different roots, or with
        /// no matching first segment, come back as toPath unchanged.
        /// </summary>
        static public string MakeRelativePath(string fromDirectory, string toPath)
        {
            if (fromDirectory == null)
                throw new ArgumentNullException(Resources.StringTable.ReadString(7619));
            if (toPath == null)
                throw new ArgumentNullException(Resources.StringTable.ReadString(7646));
            if (Path.IsPathRooted(fromDirectory) && Path.IsPathRooted(toPath))
            {
                if (string.Compare(Path.GetPathRoot(fromDirectory), Path.GetPathRoot(toPath), true) != 0)
                    return toPath;
            }

            var relativePath = new List<string>();
            string[] fromDirectories = fromDirectory.Split(Path.DirectorySeparatorChar);

            string[] toDirectories = toPath.Split(Path.DirectorySeparatorChar);

            // Only as many leading segments as the shorter path has can be shared.
            int length = Math.Min(fromDirectories.Length, toDirectories.Length);

            int lastCommonRoot = -1;


            // find common root

            for (int x = 0; x < length; x++)
            {

                if (string.Compare(fromDirectories[x], toDirectories[x], true) != 0)
                    break;

                lastCommonRoot = x;
            }

            if (lastCommonRoot == -1)
                return toPath;


            // add relative folders in from path

            for (int x = lastCommonRoot + 1; x < fromDirectories.Length; x++)

                if (fromDirectories[x].Length > 0)
                    relativePath.Add(Resources.StringTable.ReadString(7659));


            // add to folders to path

            for (int x = lastCommonRoot + 1; x < toDirectories.Length; x++)
                relativePath.Add(toDirectories[x]);


            // create relative path

            return string.Join(Path.DirectorySeparatorChar.ToString(), relativePath);
        }

        void OnPlaybackTick(object sender, EventArgs e)
        {
            // The slider advances only while playing, one second per tick, and stops at the
            // maximum.
            if (playerMode == ConvertMode.Constant)
            {
                if (sliderProgress.Value + 1 <= sliderProgress.Maximum)
                {
                    sliderProgress.Value = sliderProgress.Value + 1;
                    TimeSpan time = new TimeSpan(0, 0, sliderProgress.Value);
                    // Shows elapsed time over the row's total, for example 75 seconds gives
                    // "00:01:15/00:03:25".
                    lblElapsed.Text = time.Hours.ToString("00") + ":" + time.Minutes.ToString("00") + ":" + time.Seconds.ToString("00") + "/" + dgFiles.CurrentRow.Cells["Duration"].Value.ToString();
                }
            }
        }

     

        private void SeekForward(object sender, EventArgs e)
        {
            int value = sliderProgress.Value + 10;
            // Jumps ten seconds but not past the end, so 200 with a maximum of 205 lands on 205.
            if (sliderProgress.Value + 10 > sliderProgress.Maximum)
            {
                value = sliderProgress.Maximum;
            }
            string addPlay = "";
            // While paused, "Play" is put in front of the seek command.
            if (playerMode == ConvertMode.Variable)
            {
                addPlay = "Play";
            }
            SendCommand(addPlay + Resources.StringTable.ReadString(7707));
            sliderProgress.Value = value;
        }

        private void SeekBackward(object sender, EventArgs e)
        {
            int value = sliderProgress.Value - 10;
            // Jumps back ten seconds but not below zero.
            if (sliderProgress.Value - 10 < 0)
            {
                value = 0;
            }
            string addPlay = "";
            if (playerMode == ConvertMode.Variable)
            {
                addPlay = "Play";
            }
            SendCommand(addPlay + Resources.StringTable.ReadString(7726));
            sliderProgress.Value = value;
        }
                     

        private void sliderProgress_ValueChanged(object sender, EventArgs e)
        {
            // Seek commands are sent only while the user drags and a file is loaded. Timer and
            // button changes to the value do not send them.
            if (isSliderDragging && playerMode != ConvertMode.Average)
            {
                string addPlay = "";
                if (playerMode == ConvertMode.Variable)
                {
                    addPlay = "Play";
                }
                SendCommand(addPlay + "Pos=" + sliderProgress.Value.ToString() + Resources.StringTable.ReadString(7758));
            }
            // Reaching the end, by playback or by dragging, stops the player.
            if (sliderProgress.Value == sliderProgress.Maximum)
            {
                StopPlayback(null, null);
            }
        }

        private void OnSliderScroll(object sender, ScrollEventArgs e)
        {
        }

        private void OnSliderMouseDown(object sender, MouseEventArgs e)
        {
            isSliderDragging = true;
        }

        private void OnSliderMouseUp(object sender, MouseEventArgs e)
        {
            isSliderDragging = false;
        }

        /// <summary>
        /// Returns the player to the stopped state, so the next play click reloads the current row
        /// from the start.
        /// </summary>
        private void StopPlayback(object sender, EventArgs e)
        {
            SendCommand("Close");
            sliderProgress.Value = 0;
            btnPlayerPlay.Image = Properties.Resources.play;
            playerMode = ConvertMode.Average;
            btnPlayerForward.Enabled = false;
            btnPlayerRewind.Enabled = false;
        }

        private void IgnoreEvent(object sender, EventArgs e)
        {
        }

        private void ShowStatusOnMouseDown(object sender, MouseEventArgs e)
        {
            SendCommand("ShowTotal");
        }

        private void btnBrowseOutputDir_Click(object sender, EventArgs e)
        {
            // The dialog opens at the typed folder only if that folder exists.
            if (Directory.Exists(cmbFolder.Text))
            {
                selectFolder.SelectedPath = cmbFolder.Text;
            }
            if (selectFolder.ShowDialog() == DialogResult.OK)
            {
               

                cmbFolder.Items.Add(selectFolder.SelectedPath);
                // Selecting the new entry raises SelectedIndexChanged, which updates each row's
                // folder.
                cmbFolder.SelectedIndex = cmbFolder.Items.Count - 1;

            }

            // The rows are updated again after the dialog closes, whether or not a folder was
            // chosen.
            for (int i = 0; i < fileTable.Rows.Count; i++)
                fileTable.Rows[i]["Folder"] = GetOutputFolder(fileTable.Rows[i]["Folder"].ToString());

            

        }

        private void dgFiles_CellContentClick(object sender, EventArgs e)
        {
        }

        private void contextMenuStrip1_Opening(object sender, EventArgs e)
        {
        }

        private void OnAddFolderClick(object sender, EventArgs e)
        {
            string[] files;
            int count;

            // With no previous choice, browsing starts in the user's Music folder.
            if (selectFolder.SelectedPath == string.Empty)
            {
                selectFolder.SelectedPath = Environment.GetFolderPath(Environment.SpecialFolder.MyMusic);
            }

            if (selectFolder.ShowDialog() == DialogResult.OK)
            {

                try
                {
                    this.Cursor = Cursors.WaitCursor;

                    // Searches all subfolders with the configured pattern, and each match goes
                    // through AddFileToList.
                    files = Directory.GetFiles(selectFolder.SelectedPath, Resources.AppPaths.FolderSearchPattern, SearchOption.AllDirectories);
                    for (count = 0; count < files.Length; count++)
                        AddFileToList(files[count]);
                }
                finally
                {
                    // The cursor is reset even if adding a file throws.
                    this.Cursor = null;
                }
            }
        }
        

        private void RemoveSelectedRows(object sender, EventArgs e)
        {
            // The first selected row is always removed, because the selection shrinks with each
            // removal and indexing forward would skip rows.
            while (dgFiles.SelectedRows.Count > 0)
            {
                dgFiles.Rows.Remove(dgFiles.SelectedRows[0]);
            }
        }

        private void LowerProcessPriority(object sender, EventArgs e)
        {
            int count = 0;
            while (count < lstProcessConvert.Count)
            {
                // Each process is handled on its own, so one that has exited or can't be changed
                // does not stop the rest.
                try
                {
                    lstProcessConvert[count].PriorityClass = ProcessPriorityClass.Idle;
                }
                catch
                {
                }
                count++;
            }
        }

        private void OnStopConversion(object sender, EventArgs e)
        {

            isConverting = false;
            isCancelled = false;
            isPaused = false;
            toolStripBtnStop.Enabled = false;
            toolStripBtnConvert.Image = Properties.Resources._belbenex_audio_converter_24;
            toolStripBtnConvert.Text = TranslateHelper.Translate("       Convert");
            try
            {
                // Kill throws if the process has already ended, and that is ignored so
                // cancellation is still requested. Once it is killed, DoWork's read loop ends, no
                // 100% is reported, and the worker finishes as cancelled.
                currentProcess.Kill();
            }
            catch
            {
            }
            worker.CancelAsync();
        }

        #endregion
    }


   
}
