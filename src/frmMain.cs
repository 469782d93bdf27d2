/*
 * Main window of the converter: it holds the designer controls, a file list kept in a DataTable
 * bound to the grid, and two child processes. The first is a long-lived player process driven by
 * text commands written to its redirected standard input. The second is a hidden per-conversion
 * process that CreateHiddenConversionProcess rebuilds on each call. StartPlayer restarts the
 * player with the current inputPath, and SendCommand reports whether a command could be written.
 * The ping timer uses that result to restart a dead player, and closing the form kills both
 * processes.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using System.Diagnostics;
using System.Threading;
using System.Web;
using Resources;

namespace FreeFLACToMP3Converter4dots
{
    public partial class frmMain : CustomForm
    {
        #region Controles
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton toolStripBtnAdd;
        private System.Windows.Forms.ToolStripButton toolStripBtnRemove;
        private System.Windows.Forms.ToolStripButton toolStripBtnClear;
        private System.Windows.Forms.ToolStripButton toolStripBtnConvert;
        private System.Windows.Forms.ToolStripButton toolStripBtnStop;
        private System.Windows.Forms.ToolStripSeparator toolStripSeperator1;
        private System.Windows.Forms.OpenFileDialog SelectFileDialog;
        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.ToolStripMenuItem fileToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem priorityToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem linksToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem helpToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem exitToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem aboutToolStripMenuItem;
        private System.Windows.Forms.CheckBox chkShutdownAction;
        private System.Windows.Forms.Label lblProgramName;
        private System.Windows.Forms.Button btnBrowseOutputDir;
        private System.Windows.Forms.ToolStripButton toolStripAddFolder;
        private MediaSlider.MediaSlider volumeSlider;
        private GlowButton.GlowButton btnPlayerMute;
        private GlowButton.GlowButton btnPlayerPause;
        private GlowButton.GlowButton btnPlayerPlay;
        private GlowButton.GlowButton btnPlayerRewind;
        private GlowButton.GlowButton btnPlayerForward;
        private MediaSlider.MediaSlider sliderProgress;
        private System.Windows.Forms.Label lblElapsed;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Timer pingTimer;
        private System.Windows.Forms.FolderBrowserDialog selectFolder;
        private System.Windows.Forms.ComboBox cmbFolder;
        private System.Windows.Forms.ToolStripMenuItem addFilesToolStripMenuItem1;
        private System.Windows.Forms.NotifyIcon notifyIcon_MainForm;
        private System.Windows.Forms.ToolStripMenuItem helpToolStripMenuItem1;
        private System.Windows.Forms.ComboBox cmbShutdownAction;
        private System.Windows.Forms.ContextMenuStrip mnuGrid;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.Label lblMt;
        private System.Windows.Forms.Timer playbackTimer;
        private System.Diagnostics.PerformanceCounter pCounter;
        private System.Windows.Forms.Button btnOpenFileLocation;
        private System.Windows.Forms.ToolTip tltpMain;
        public System.Windows.Forms.DataGridView dgFiles;
        private System.Windows.Forms.Label lblFormats;
        private System.Windows.Forms.DataGridViewCheckBoxColumn Column1;
        private System.Windows.Forms.DataGridViewTextBoxColumn FileName;
        private System.Windows.Forms.DataGridViewTextBoxColumn FilePath;
        private System.Windows.Forms.DataGridViewTextBoxColumn SizeColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn DurationColumn;
        private DataGridViewProgressColumn progressColumn2;
        private System.Windows.Forms.DataGridViewTextBoxColumn BitRateColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn ChannelColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn SampleRateColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn StatusColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn newColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn OriginalPathColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn FilenameColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn tagColumn;
        private CustomGroupBox groupBox2;
        private System.Windows.Forms.Label lblOutputSelection;
        private System.Windows.Forms.ComboBox comboBox1;
        private CustomComboBox cmbFormat;
        private System.Windows.Forms.Button btnOptions;
        private System.ComponentModel.BackgroundWorker worker;
        private System.Windows.Forms.DataGridViewCheckBoxColumn Column2;
        private System.Windows.Forms.DataGridViewTextBoxColumn Title;
        private System.Windows.Forms.DataGridViewTextBoxColumn Artist;
        private DataGridViewProgressColumn ProgressColumn1;
        private System.Windows.Forms.DataGridViewTextBoxColumn Album;
        private System.Windows.Forms.DataGridViewTextBoxColumn Genre;
        private System.Windows.Forms.DataGridViewTextBoxColumn Date;
        private System.Windows.Forms.DataGridViewTextBoxColumn Track;
        private System.Windows.Forms.DataGridViewTextBoxColumn Comment;
        private System.Windows.Forms.DataGridViewTextBoxColumn Length;
        private System.Windows.Forms.DataGridViewTextBoxColumn newLengthColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn TrackColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn Mode;
        private System.Windows.Forms.DataGridViewTextBoxColumn GenreColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn notesColumn;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.Label lblDestFolder;
        private System.Windows.Forms.Timer statusTimer;
        private System.Windows.Forms.ToolStripMenuItem addFilesToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem addFolderToolStripMenuItem;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem playToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem playSelectedToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem realTimeToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem highToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem normalToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem aboveNormalToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem belowNormalToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem idleToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem onlineWebsiteToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem followUsOnTwitterToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem checkForUpdatesOnlineToolStripMenuItem;
        #endregion

        #region Declarações
        /// <summary>
        /// Grid data source; its columns are added in the constructor, and the grid shows only
        /// those matched by its designer columns.
        /// </summary>
        DataTable fileTable = new DataTable(StringTable.ReadString(13627));
        public DataTable dtprofile = new DataTable(StringTable.ReadString(6316));
        List<FormatSetting> formatSettings = new List<FormatSetting>();
        List<string> pendingFiles = new List<string>();
        int selectedIndex = -1;
        bool isConverting = false, isCancelled = false;
        bool isPaused = false;
        string lastMessage = "";
        public List<Process> lstProcessConvert = new List<Process>();
        ConvertMode playerMode = ConvertMode.Average;
        OutputMode outputMode = OutputMode.Channels;
        /// <summary>
        /// One Process object reused across restarts: the constructor sets its fixed StartInfo
        /// once, and StartPlayer only replaces Arguments before each Start.
        /// </summary>
        Process playerProcess = null;
        string playerArguments = "", converterPrefix = "";        

        /// <summary>
        /// Stays null until OnOpenFileClick sets it; while null, StartPlayer returns at once, so
        /// ping-timer restarts do nothing.
        /// </summary>
        string inputPath = null;
        /// <summary>
        /// Replaced by each CreateHiddenConversionProcess call and may still be null when the form
        /// closes; OnFormClosed tolerates that by swallowing the exception from Kill.
        /// </summary>
        Process currentProcess = null;
        bool isProbing = false;
        List<string> logLines = new List<string>();
        string currentFile = "";
        bool isSliderDragging = false;
        bool isDirty = false;
        bool isLoaded = false;
        int completedCount = 0;
        private System.ComponentModel.IContainer components = null;

        #endregion

        #region Construtor
        public frmMain()
        {
            // Must run first: dgFiles and volumeSlider, used below and in StartPlayer, are created
            // here.
            InitializeComponent();
            playerProcess = new Process();
            playerProcess.StartInfo.FileName = StringTable.ReadString(7285);
            playerProcess.StartInfo.CreateNoWindow = true;
            playerProcess.StartInfo.UseShellExecute = false;
            // RedirectStandardInput requires UseShellExecute to be false, which is why both are
            // set together; SendCommand depends on this stdin pipe.
            playerProcess.StartInfo.RedirectStandardInput = true;
            // These three pieces form the fixed argument prefix; StartPlayer appends a separator
            // and the input path on every start.
            playerArguments = StringTable.ReadString(13638);
            playerArguments += StringTable.ReadString(13707);
            playerArguments += StringTable.ReadString(13770);
            // Reading Handle forces the native window handle to be created in the constructor
            // instead of when the form is first shown.
            _ = this.Handle;
            // Columns without a type argument are strings; the others are Int32, Image, Boolean or
            // decimal, so values stored in those cells must convert to that type. The first column
            // added here is also the key column that BindNestedTables relates on.
            fileTable.Columns.Add(StringTable.ReadString(1731));
            fileTable.Columns.Add(StringTable.ReadString(7169));
            fileTable.Columns.Add(StringTable.ReadString(1765));
            fileTable.Columns.Add(StringTable.ReadString(7148));
            fileTable.Columns.Add(StringTable.ReadString(13813));
            fileTable.Columns.Add(StringTable.ReadString(13836));
            fileTable.Columns.Add(StringTable.ReadString(1684), typeof(Int32));
            fileTable.Columns.Add(StringTable.ReadString(7186));
            fileTable.Columns.Add(StringTable.ReadString(13851), typeof(Int32));
            fileTable.Columns.Add(StringTable.ReadString(13866), typeof(Int32));
            fileTable.Columns.Add(StringTable.ReadString(7243));
            fileTable.Columns.Add(StringTable.ReadString(13885));
            fileTable.Columns.Add(StringTable.ReadString(13912), typeof(Image));
            fileTable.Columns.Add(StringTable.ReadString(13925));
            fileTable.Columns.Add(StringTable.ReadString(13936), typeof(Boolean));
            fileTable.Columns.Add(StringTable.ReadString(13951), typeof(Int32));
            fileTable.Columns.Add(StringTable.ReadString(13966));
            fileTable.Columns.Add(StringTable.ReadString(13979));
            fileTable.Columns.Add(StringTable.ReadString(7466), typeof(decimal));
            fileTable.Columns.Add(StringTable.ReadString(7449), typeof(decimal));
            fileTable.Columns.Add(StringTable.ReadString(7430));

            // Static reference to the form; each construction overwrites it, so it points to the
            // most recently built instance.
            Instance = this;

            // With auto-generation off, the grid shows only its designer columns bound by
            // DataPropertyName, so table columns without a matching grid column stay hidden.
            dgFiles.AutoGenerateColumns = false;

            dgFiles.DataSource = fileTable;

            // Replaces the header of grid column 0 with a checkbox header whose click event drives
            // SetAllRowsChecked.
            DatagridViewCheckBoxHeaderCell ck = new DatagridViewCheckBoxHeaderCell();
            dgFiles.Columns[0].HeaderCell = ck;

            ck.OnCheckBoxClicked += new CheckBoxClickedHandler(SetAllRowsChecked);
        }

        public static frmMain Instance = null;

        /// <summary>
        /// Kills any still-running previous conversion process, then builds a fresh one. HasExited
        /// throws if the object was never started, and Kill can throw if the process ends between
        /// the check and the call; the empty catch ignores both. The new process is only configured
        /// here: Arguments and Start must still be set before it does anything.
        /// </summary>
        void CreateHiddenConversionProcess()
        {
            try
            {
                if (currentProcess != null && !currentProcess.HasExited)
                {
                    currentProcess.Kill();
                }
            }
            catch
            {
            }

            currentProcess = new Process();
            currentProcess.StartInfo.FileName = StringTable.ReadString(1707);
            currentProcess.StartInfo.CreateNoWindow = true;
            currentProcess.StartInfo.UseShellExecute = false;
            // Because stderr is redirected, whoever starts the process must keep reading
            // StandardError, or the child can block once the pipe buffer fills.
            currentProcess.StartInfo.RedirectStandardError = true;
            currentProcess.StartInfo.WindowStyle = ProcessWindowStyle.Hidden;
        }

        #endregion

        #region Metodos Treeview

        /// <summary>
        /// Writes the header checkbox state into column 0 of every grid row; since the grid is
        /// data-bound, the values reach the underlying table rows.
        /// </summary>
        void SetAllRowsChecked(bool bChecked)
        {
            foreach (DataGridViewRow Row in dgFiles.Rows)
            {
                Row.Cells[0].Value = bChecked;
            }
        }

        /// <summary>
        /// Builds a DataSet holding fileTable and a child table of two rows, both keyed to the
        /// first file row's key value, and links them with a nested relation. fileTable must have
        /// at least one row, or Rows[0] throws. A DataTable can belong to only one DataSet, so a
        /// second call throws when fileTable is added again.
        /// </summary>
        void BindNestedTables()
        {
            System.Data.DataSet ds = new DataSet();
            ds.Tables.Add(fileTable);

            DataTable dtNewFiles = new DataTable(StringTable.ReadString(1722));
            dtNewFiles.Columns.Add(StringTable.ReadString(1731));
            dtNewFiles.Columns.Add(StringTable.ReadString(1742));
            dtNewFiles.Columns.Add(StringTable.ReadString(1765));

            DataRow NewStatus = dtNewFiles.NewRow();
            NewStatus[StringTable.ReadString(1731)] = fileTable.Rows[0][StringTable.ReadString(1731)].ToString();
            NewStatus[StringTable.ReadString(1742)] = StringTable.ReadString(1780);
            NewStatus[StringTable.ReadString(1765)] = StringTable.ReadString(330);
            dtNewFiles.Rows.Add(NewStatus);

            NewStatus = dtNewFiles.NewRow();
            NewStatus[StringTable.ReadString(1731)] = fileTable.Rows[0][StringTable.ReadString(1731)].ToString();
            NewStatus[StringTable.ReadString(1742)] = StringTable.ReadString(1801);
            NewStatus[StringTable.ReadString(1765)] = StringTable.ReadString(330);
            dtNewFiles.Rows.Add(NewStatus);

            ds.Tables.Add(dtNewFiles);

            // The parent column is fileTable's key column and the child column has the same name
            // in dtNewFiles; the relation needs the two to have matching types, and both are
            // strings here.
            System.Data.DataRelation relationxml = new System.Data.DataRelation(StringTable.ReadString(1722), fileTable.Columns[StringTable.ReadString(1731)], dtNewFiles.Columns[StringTable.ReadString(1731)]);
            // Nested makes the child rows appear inside their parent rows when the DataSet is
            // written as XML.
            relationxml.Nested = true;
            ds.Relations.Add(relationxml);

            // ds.Tables[0] is fileTable itself, so the grid ends up bound to the same table as
            // before.
            dgFiles.DataSource = ds.Tables[0];
        }

        #endregion

        #region Eventos

        /// <summary>
        /// Takes the input path from a fixed string-table entry, not from a dialog, and starts
        /// playback at once.
        /// </summary>
        private void OnOpenFileClick(object sender, EventArgs e)
        {            
            string file = StringTable.ReadString(1822);            
            inputPath = file;
            StartPlayer();
        }        

        private void StartPlayer()
        {
            // Returns without error when no input path is set, so ping-timer ticks before a file
            // is opened are harmless.
            if (inputPath == null) { return; }
            try
            {
                // Stops the previous instance before restarting. On the first call the process was
                // never started, so Kill throws, and the empty catch absorbs that.
                playerProcess.Kill();
            }
            catch
            {
            }
            try
            {
                // The full command line is the constructor's fixed prefix, then a separator
                // string, then the input path, rebuilt on every start.
                playerProcess.StartInfo.Arguments = playerArguments + StringTable.ReadString(1897) + inputPath;
                playerProcess.Start();
                // Sends the current slider value right after start so a restarted player matches
                // the volume control; for example, a slider at 50 sends the volume command string
                // followed by "50".
                SendCommand(StringTable.ReadString(1900) + volumeSlider.Value);
            }
            catch (Exception ex)
            {
                // Any start failure, such as a missing executable, is shown to the user and is not
                // rethrown.
                MessageBox.Show(ex.Message);
            } 
        }

        /// <summary>
        /// Returns true only when the command was written to a running player. It returns false
        /// when there is no process or it has exited, and also when HasExited or the write throws,
        /// for example before the first Start. Each command is followed by a terminator string read
        /// from the string table.
        /// </summary>
        private bool SendCommand(string cmd)
        {
            try
            {
                if (playerProcess != null && !playerProcess.HasExited)
                {
                    playerProcess.StandardInput.Write(cmd + StringTable.ReadString(1941));
                    return true;
                }
                return false;
            }
            catch { return false; }
        }

        private void lblFormats_Click(object sender, EventArgs e)
        {
            
        }

        /// <summary>
        /// Works as a heartbeat: a failed write means the player is gone, so it is restarted with
        /// the last inputPath. A restart still does nothing until a path is set.
        /// </summary>
        private void OnPingTimerTick(object sender, EventArgs e)
        {
            if (!SendCommand(StringTable.ReadString(1944)))
            {
                StartPlayer();
            }
        }

        /// <summary>
        /// Requests status from the player on every tick; the return value is ignored, because
        /// restarting a dead player is left to the ping timer.
        /// </summary>
        private void OnStatusTimerTick(object sender, EventArgs e)
        {
            SendCommand(StringTable.ReadString(1955));
        }

        /// <summary>
        /// Kills both child processes. Each Kill sits in its own try, so a failure on the player,
        /// or a null currentProcess, does not skip the other.
        /// </summary>
        private void OnFormClosed(object sender, FormClosedEventArgs e)
        {
            try
            {
                playerProcess.Kill();
            }
            catch
            {
            }
            try
            {
                currentProcess.Kill();
            }
            catch
            {
            }
        }

        private void label18_Click(object sender, EventArgs e)
        {
            
        }
        #endregion
    }
}
