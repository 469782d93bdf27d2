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
        private System.Windows.Forms.ToolStrip mainToolStrip;
        private System.Windows.Forms.ToolStripButton addFilesButton;
        private System.Windows.Forms.ToolStripButton removeFilesButton;
        private System.Windows.Forms.ToolStripButton clearFilesButton;
        private System.Windows.Forms.ToolStripButton btnConvert;
        private System.Windows.Forms.ToolStripButton btnCancel;
        private System.Windows.Forms.ToolStripSeparator toolSeparator;
        private System.Windows.Forms.OpenFileDialog addFilesDialog;
        private System.Windows.Forms.MenuStrip mainMenu;
        private System.Windows.Forms.ToolStripMenuItem fileMenuItem;
        private System.Windows.Forms.ToolStripMenuItem editMenuItem;
        private System.Windows.Forms.ToolStripMenuItem optionsMenuItem;
        private System.Windows.Forms.ToolStripMenuItem helpMenuItem;
        private System.Windows.Forms.ToolStripMenuItem exitMenuItem;
        private System.Windows.Forms.ToolStripMenuItem aboutMenuItem;
        private System.Windows.Forms.CheckBox selectAllCheckBox;
        private System.Windows.Forms.Label statusLabel;
        private System.Windows.Forms.Button browseButton;
        private System.Windows.Forms.ToolStripButton pauseToolButton;
        private MediaSlider.MediaSlider positionSlider;
        private GlowButton.GlowButton playButton;
        private GlowButton.GlowButton pauseButton;
        private GlowButton.GlowButton btnPlay;
        private GlowButton.GlowButton btnRewind;
        private GlowButton.GlowButton btnForward;
        private MediaSlider.MediaSlider sliderProgress;
        private System.Windows.Forms.Label lblElapsed;
        private System.Windows.Forms.Panel contentPanel;
        private System.Windows.Forms.Timer refreshTimer;
        private System.Windows.Forms.FolderBrowserDialog folderBrowser;
        private System.Windows.Forms.ComboBox cmbFolder;
        private System.Windows.Forms.ToolStripMenuItem trayMenuItem;
        private System.Windows.Forms.NotifyIcon trayIcon;
        private System.Windows.Forms.ToolStripMenuItem restoreMenuItem;
        private System.Windows.Forms.ComboBox bitrateComboBox;
        private System.Windows.Forms.ContextMenuStrip gridContextMenu;
        private System.Windows.Forms.Button cancelButton;
        private System.Windows.Forms.Label elapsedLabel;
        private System.Windows.Forms.Timer progressTimer;
        private System.Diagnostics.PerformanceCounter cpuCounter;
        private System.Windows.Forms.Button openFolderButton;
        private System.Windows.Forms.ToolTip toolTip;
        public System.Windows.Forms.DataGridView dgFiles;
        private System.Windows.Forms.Label fileCountLabel;
        private System.Windows.Forms.DataGridViewCheckBoxColumn selectColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn fileNameColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn pathColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn sizeColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn durationColumn;
        private DataGridViewProgressColumn progressColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn bitrateColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn channelColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn sampleRateColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn statusColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn outputColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn outputPathColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn resultColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn tagColumn;
        private ConversionTracker conversionTracker;
        private System.Windows.Forms.Label dropHintLabel;
        private System.Windows.Forms.ComboBox cmbFormat;
        private WaveformDisplay waveformDisplay;
        private System.Windows.Forms.Button chooseOutputButton;
        private System.ComponentModel.BackgroundWorker conversionWorker;
        private System.Windows.Forms.DataGridViewCheckBoxColumn enabledColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn titleColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn artistColumn;
        private DataGridViewProgressColumn encodeProgressColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn albumColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn genreColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn yearColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn trackColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn commentColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn lengthColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn modifiedColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn createdColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn errorColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn presetColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn notesColumn;
        private System.Windows.Forms.Label footerLabel;
        private System.Windows.Forms.Label versionLabel;
        private System.Windows.Forms.Timer autoSaveTimer;
        private System.Windows.Forms.ToolStripMenuItem recentMenuItem;
        private System.Windows.Forms.ToolStripMenuItem saveMenuItem;
        private System.Windows.Forms.ContextMenuStrip fileContextMenu;
        private System.Windows.Forms.ToolStripMenuItem removeItem;
        private System.Windows.Forms.ToolStripMenuItem clearItem;
        private System.Windows.Forms.ToolStripMenuItem copyPathItem;
        private System.Windows.Forms.ToolStripMenuItem openFolderItem;
        private System.Windows.Forms.ToolStripMenuItem playItem;
        private System.Windows.Forms.ToolStripMenuItem propertiesItem;
        private System.Windows.Forms.ToolStripMenuItem convertItem;
        private System.Windows.Forms.ToolStripMenuItem renameItem;
        private System.Windows.Forms.ToolStripMenuItem sortItem;
        private System.Windows.Forms.ToolStripMenuItem selectItem;
        private System.Windows.Forms.ToolStripMenuItem refreshItem;
        #endregion

        #region Declarações
        DataTable fileTable = new DataTable(StringTable.ReadString(13627));
        public DataTable dtprofile = new DataTable(StringTable.ReadString(6316));
        List<FormatSetting> formatSettings = new List<FormatSetting>();
        List<string> pendingFiles = new List<string>();
        int selectedIndex = -1;
        bool isConverting = false, isCancelled = false;
        bool isPaused = false;
        string lastMessage = "";
        public List<Process> lstProcessConvert = new List<Process>();
        ConvertMode conversionMode = ConvertMode.Average;
        OutputMode outputMode = OutputMode.Channels;
        Process converterProcess = null;
        string converterArguments = "", converterPrefix = "";        

        string inputPath = null;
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
            InitializeComponent();
            converterProcess = new Process();
            converterProcess.StartInfo.FileName = StringTable.ReadString(7285);
            // CreateNoWindow and redirection only take effect with UseShellExecute off, so the
            // program runs hidden and SendCommand can write to its input.
            converterProcess.StartInfo.CreateNoWindow = true;
            converterProcess.StartInfo.UseShellExecute = false;
            converterProcess.StartInfo.RedirectStandardInput = true;
            // These three pieces form the fixed argument prefix; RunConverter appends a separator
            // and the input path on every start.
            converterArguments = StringTable.ReadString(13638);
            converterArguments += StringTable.ReadString(13707);
            converterArguments += StringTable.ReadString(13770);
            // Reading Handle forces the window handle to be created here in the constructor.
            int hWnd = (int) this.Handle;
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

            Instance = this;

            // Turned off before DataSource is set so binding keeps the designer columns and adds
            // none of its own.
            dgFiles.AutoGenerateColumns = false;

            dgFiles.DataSource = fileTable;

            DatagridViewCheckBoxHeaderCell ck = new DatagridViewCheckBoxHeaderCell();
            // Column 0 gets a header tick box; SetAllRowsChecked writes the same column, so the
            // tick box column must stay first.
            dgFiles.Columns[0].HeaderCell = ck;

            ck.OnCheckBoxClicked += new CheckBoxClickedHandler(SetAllRowsChecked);
        }

        public static frmMain Instance = null;

        void CreateHiddenProbeProcess()
        {
            // HasExited throws on a Process that was never started, and Kill throws if it exits
            // between the check and the call; both are swallowed so a fresh process is always
            // built.
            try
            {
                if (!((currentProcess == null) ? true : currentProcess.HasExited))
                {
                    currentProcess.Kill();
                }
            }
            catch
            {
            }

            // The new process is only configured here; nothing starts it in this method.
            currentProcess = new Process();
            currentProcess.StartInfo.FileName = StringTable.ReadString(1707);
            currentProcess.StartInfo.CreateNoWindow = true;
            currentProcess.StartInfo.UseShellExecute = false;
            currentProcess.StartInfo.RedirectStandardError = true;
            currentProcess.StartInfo.WindowStyle = ProcessWindowStyle.Hidden;
        }

        #endregion

        #region Metodos Treeview

        /// <summary>
        /// Sets every row's tick box to the header's state, so ticking the header selects or clears
        /// all rows.
        /// </summary>
        void SetAllRowsChecked(bool bChecked)
        {
            foreach (DataGridViewRow Row in dgFiles.Rows)
            {
                Row.Cells[0].Value = bChecked;
            }
        }

        /// <summary>
        /// Needs at least one row in fileTable, since both child rows copy the key from Rows[0]; an
        /// empty table throws.
        /// </summary>
        void BindNestedTables()
        {
            System.Data.DataSet ds = new DataSet();
            // A DataTable can belong to only one DataSet, so a second call fails here once
            // fileTable is already in one.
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

            // This constructor also adds a unique constraint on the parent key column, so
            // duplicate keys in fileTable make adding the relation throw.
            System.Data.DataRelation relationxml = new System.Data.DataRelation(StringTable.ReadString(1722), fileTable.Columns[StringTable.ReadString(1731)], dtNewFiles.Columns[StringTable.ReadString(1731)]);
            // Nested only changes XML output, writing child rows inside their parent row's
            // element.
            relationxml.Nested = true;
            ds.Relations.Add(relationxml);

            // Tables[0] is fileTable itself, so the grid stays bound to the same rows.
            dgFiles.DataSource = ds.Tables[0];
        }

        #endregion

        #region Eventos

        private void OnOpenFileClick(object sender, EventArgs e)
        {            
            string file = StringTable.ReadString(1822);            
            inputPath = file;
            RunConverter();
        }        

        private void RunConverter()
        {
            // Nothing to run until a path has been set; this also makes the ping timer a no-op
            // before then.
            if (inputPath == null) { return; }
            try
            {
                // Stops any running instance before the same Process object is started again; Kill
                // throws if it was never started or has exited, which is ignored.
                converterProcess.Kill();
            }
            catch
            {
            }
            try
            {
                // The path is appended as is to the fixed prefix.
                converterProcess.StartInfo.Arguments = converterArguments + StringTable.ReadString(1897) + inputPath;
                converterProcess.Start();
                // The first command carries the slider's current value, sent right after start.
                bool sucess = SendCommand(StringTable.ReadString(1900) + positionSlider.Value);
            }
            catch (Exception ex)
            {
                // A failed start or send is reported to the user; the process stays stopped until
                // the next restart.
                DialogResult result = MessageBox.Show(ex.Message);
            } 
        }

        /// <summary>
        /// Returns false when the process is missing, has exited or the write fails, so callers can
        /// treat false as a dead process.
        /// </summary>
        private bool SendCommand(string cmd)
        {
            try
            {
                if (!((converterProcess == null) ? true : converterProcess.HasExited))
                {
                    // Process.StandardInput flushes after each write, so the command reaches the
                    // program at once.
                    converterProcess.StandardInput.Write(cmd + StringTable.ReadString(1941));
                    return true;
                }
                return false;
            }
            catch { return false; }
        }

        private void OnPlaceholderClick(object sender, EventArgs e)
        {
            
        }

        private void OnPingTimerTick(object sender, EventArgs e)
        {
            // Acts as a watchdog: a failed ping restarts the program with the last input path.
            if (!SendCommand(StringTable.ReadString(1944)))
            {
                RunConverter();
            }
        }

        private void OnStatusTimerTick(object sender, EventArgs e)
        {
            // The result is ignored, so a failed status command never restarts the program; only
            // the ping timer does that.
            bool sucess = SendCommand(StringTable.ReadString(1955));
        }

        private void OnFormClosed(object sender, FormClosedEventArgs e)
        {
            // Each Kill has its own try so a failure on one (never started, already exited or
            // null) still lets the other process be stopped.
            try
            {
                converterProcess.Kill();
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

        private void OnUnusedClick(object sender, EventArgs e)
        {
            
        }
        #endregion
    }
}
