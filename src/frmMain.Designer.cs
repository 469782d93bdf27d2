using System;
using System.Windows.Forms;
using Resources;

namespace FreeFLACToMP3Converter4dots
{
    public partial class frmMain : CustomForm
    {
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmMain));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            this.SelectFileDialog = new System.Windows.Forms.OpenFileDialog();
            this.pingTimer = new System.Windows.Forms.Timer(this.components);
            this.selectFolder = new System.Windows.Forms.FolderBrowserDialog();
            this.notifyIcon_MainForm = new System.Windows.Forms.NotifyIcon(this.components);
            this.mnuGrid = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.Column1 = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.FileName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.FilePath = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Album = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Artist = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Title = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Genre = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Date = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Comment = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Track = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tagColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.notesColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Length = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.statusTimer = new System.Windows.Forms.Timer(this.components);
            this.pCounter = new System.Diagnostics.PerformanceCounter();
            this.tltpMain = new System.Windows.Forms.ToolTip(this.components);
            this.btnOptions = new System.Windows.Forms.Button();
            this.lblFormats = new System.Windows.Forms.Label();
            this.lblProgramName = new System.Windows.Forms.Label();
            this.panel2 = new System.Windows.Forms.Panel();
            this.volumeSlider = new MediaSlider.MediaSlider();
            this.btnPlayerMute = new GlowButton.GlowButton();
            this.btnPlayerPause = new GlowButton.GlowButton();
            this.btnPlayerPlay = new GlowButton.GlowButton();
            this.btnPlayerForward = new GlowButton.GlowButton();
            this.btnPlayerRewind = new GlowButton.GlowButton();
            this.sliderProgress = new MediaSlider.MediaSlider();
            this.lblElapsed = new System.Windows.Forms.Label();
            this.btnOpenFileLocation = new System.Windows.Forms.Button();
            this.cmbShutdownAction = new System.Windows.Forms.ComboBox();
            this.cmbFolder = new System.Windows.Forms.ComboBox();
            this.btnBrowseOutputDir = new System.Windows.Forms.Button();
            this.lblOutputSelection = new System.Windows.Forms.Label();
            this.chkShutdownAction = new System.Windows.Forms.CheckBox();
            this.dgFiles = new System.Windows.Forms.DataGridView();
            this.Column2 = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.FilenameColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.StatusColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.progressColumn2 = new DataGridViewProgressColumn();
            this.newColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.TrackColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.OriginalPathColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.SizeColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DurationColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.newLengthColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.BitRateColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Mode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.SampleRateColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ChannelColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.GenreColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.addFilesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.addFolderToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.playToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.playSelectedToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.toolStripBtnAdd = new System.Windows.Forms.ToolStripButton();
            this.toolStripBtnRemove = new System.Windows.Forms.ToolStripButton();
            this.toolStripAddFolder = new System.Windows.Forms.ToolStripButton();
            this.toolStripBtnClear = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeperator1 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripBtnConvert = new System.Windows.Forms.ToolStripButton();
            this.toolStripBtnStop = new System.Windows.Forms.ToolStripButton();
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.fileToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.addFilesToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.priorityToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.realTimeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.highToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.normalToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.aboveNormalToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.belowNormalToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.idleToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.exitToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.linksToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.helpToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.helpToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.onlineWebsiteToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.followUsOnTwitterToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.checkForUpdatesOnlineToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.aboutToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ProgressColumn1 = new DataGridViewProgressColumn();
            this.cmbFormat = new CustomComboBox();
            this.label18 = new System.Windows.Forms.Label();
            this.comboBox1 = new System.Windows.Forms.ComboBox();
            this.groupBox2 = new CustomGroupBox();
            this.button1 = new System.Windows.Forms.Button();
            this.worker = new System.ComponentModel.BackgroundWorker();
            this.lblDestFolder = new System.Windows.Forms.Label();
            this.lblMt = new System.Windows.Forms.Label();
            this.playbackTimer = new System.Windows.Forms.Timer(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.pCounter)).BeginInit();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgFiles)).BeginInit();
            this.contextMenuStrip1.SuspendLayout();
            this.toolStrip1.SuspendLayout();
            this.menuStrip1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.SuspendLayout();
            // 
            // SelectFileDialog
            // 
            this.SelectFileDialog.FileName = StringTable.ReadString(9359);
            // 
            // pingTimer
            // 
            this.pingTimer.Enabled = true;
            this.pingTimer.Interval = 1000;
            this.pingTimer.Tick += new System.EventHandler(this.OnPingTimerTick);
            // 
            // notifyIcon_MainForm
            // 
            this.notifyIcon_MainForm.Icon = ((System.Drawing.Icon)(resources.GetObject(StringTable.ReadString(9390))));
            this.notifyIcon_MainForm.Text = StringTable.ReadString(9423);
            this.notifyIcon_MainForm.MouseClick += new System.Windows.Forms.MouseEventHandler(this.IgnoreEvent);
            // 
            // mnuGrid
            // 
            this.mnuGrid.Name = StringTable.ReadString(9446);
            this.mnuGrid.Size = new System.Drawing.Size(61, 4);
            this.mnuGrid.ItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.IgnoreEvent);
            // 
            // Column1
            // 
            this.Column1.DataPropertyName = StringTable.ReadString(7270);
            this.Column1.Frozen = true;
            this.Column1.HeaderText = StringTable.ReadString(9461);
            this.Column1.Name = StringTable.ReadString(9474);
            this.Column1.ReadOnly = true;
            this.Column1.Width = 49;
            // 
            // FileName
            // 
            this.FileName.DataPropertyName = StringTable.ReadString(1731);
            this.FileName.HeaderText = StringTable.ReadString(9529);
            this.FileName.Name = StringTable.ReadString(9538);
            this.FileName.ReadOnly = true;
            this.FileName.Width = 64;
            // 
            // FilePath
            // 
            this.FilePath.DataPropertyName = StringTable.ReadString(1765);
            this.FilePath.HeaderText = StringTable.ReadString(9591);
            this.FilePath.Name = StringTable.ReadString(9604);
            this.FilePath.ReadOnly = true;
            this.FilePath.Width = 70;
            // 
            // Album
            // 
            this.Album.DataPropertyName = StringTable.ReadString(7517);
            this.Album.HeaderText = StringTable.ReadString(905);
            this.Album.Name = StringTable.ReadString(9657);
            this.Album.ReadOnly = true;
            this.Album.Width = 80;
            // 
            // Artist
            // 
            this.Artist.DataPropertyName = StringTable.ReadString(7169);
            this.Artist.HeaderText = StringTable.ReadString(9710);
            this.Artist.Name = StringTable.ReadString(9725);
            this.Artist.ReadOnly = true;
            this.Artist.Width = 68;
            // 
            // Title
            // 
            this.Title.DataPropertyName = StringTable.ReadString(7772);
            this.Title.HeaderText = StringTable.ReadString(9778);
            this.Title.Name = StringTable.ReadString(9799);
            this.Title.ReadOnly = true;
            this.Title.Width = 85;
            // 
            // Genre
            // 
            this.Genre.DataPropertyName = StringTable.ReadString(1742);
            this.Genre.HeaderText = StringTable.ReadString(9852);
            this.Genre.Name = StringTable.ReadString(9875);
            this.Genre.ReadOnly = true;
            this.Genre.Width = 94;
            // 
            // Date
            // 
            this.Date.DataPropertyName = StringTable.ReadString(9928);
            this.Date.HeaderText = StringTable.ReadString(9939);
            this.Date.Name = StringTable.ReadString(9958);
            this.Date.ReadOnly = true;
            this.Date.Width = 86;
            // 
            // Comment
            // 
            this.Comment.DataPropertyName = StringTable.ReadString(7243);
            this.Comment.HeaderText = StringTable.ReadString(2302);
            this.Comment.Name = StringTable.ReadString(10011);
            this.Comment.ReadOnly = true;
            this.Comment.Width = 110;
            // 
            // Track
            // 
            this.Track.DataPropertyName = StringTable.ReadString(7197);
            this.Track.HeaderText = StringTable.ReadString(10064);
            this.Track.Name = StringTable.ReadString(10091);
            this.Track.ReadOnly = true;
            this.Track.Width = 108;
            // 
            // tagColumn
            // 
            this.tagColumn.DataPropertyName = StringTable.ReadString(1684);
            this.tagColumn.HeaderText = StringTable.ReadString(10144);
            this.tagColumn.Name = StringTable.ReadString(10181);
            this.tagColumn.ReadOnly = true;
            this.tagColumn.Visible = false;
            this.tagColumn.Width = 139;
            // 
            // notesColumn
            // 
            this.notesColumn.DataPropertyName = StringTable.ReadString(7532);
            this.notesColumn.HeaderText = StringTable.ReadString(10236);
            this.notesColumn.Name = StringTable.ReadString(10257);
            this.notesColumn.ReadOnly = true;
            this.notesColumn.Width = 84;
            // 
            // Length
            // 
            this.Length.DataPropertyName = StringTable.ReadString(7562);
            this.Length.HeaderText = StringTable.ReadString(10312);
            this.Length.Name = StringTable.ReadString(10329);
            this.Length.ReadOnly = true;
            this.Length.Width = 79;
            // 
            // statusTimer
            // 
            this.statusTimer.Enabled = true;
            this.statusTimer.Interval = 1000;
            this.statusTimer.Tick += new System.EventHandler(this.OnStatusTimerTick);
            // 
            // pCounter
            // 
            this.pCounter.CategoryName = StringTable.ReadString(10384);
            this.pCounter.CounterName = StringTable.ReadString(10403);
            this.pCounter.InstanceName = StringTable.ReadString(10436);
            // 
            // btnOptions
            // 
            this.btnOptions.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnOptions.Image = Properties.Resources.preferences;
            this.btnOptions.Location = new System.Drawing.Point(605, 80);
            this.btnOptions.Name = StringTable.ReadString(10449);
            this.btnOptions.Size = new System.Drawing.Size(32, 24);
            this.btnOptions.TabIndex = 89;
            this.tltpMain.SetToolTip(this.btnOptions, StringTable.ReadString(10484));
            this.btnOptions.UseVisualStyleBackColor = true;
            this.btnOptions.Click += new System.EventHandler(this.IgnoreEvent);
            // 
            // lblFormats
            // 
            this.lblFormats.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblFormats.AutoSize = true;
            this.lblFormats.BackColor = System.Drawing.Color.Transparent;
            this.lblFormats.Font = new System.Drawing.Font(StringTable.ReadString(10523), 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblFormats.Location = new System.Drawing.Point(6, 41);
            this.lblFormats.Name = StringTable.ReadString(816);
            this.lblFormats.Size = new System.Drawing.Size(64, 16);
            this.lblFormats.TabIndex = 90;
            this.lblFormats.Text = StringTable.ReadString(10564);
            this.lblFormats.Click += new System.EventHandler(this.lblFormats_Click);
            // 
            // lblProgramName
            // 
            this.lblProgramName.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblProgramName.BackColor = System.Drawing.Color.Transparent;
            this.lblProgramName.Location = new System.Drawing.Point(480, 82);
            this.lblProgramName.Name = StringTable.ReadString(10581);
            this.lblProgramName.Size = new System.Drawing.Size(119, 18);
            this.lblProgramName.TabIndex = 88;
            this.lblProgramName.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // panel2
            // 
            this.panel2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.panel2.BackColor = System.Drawing.Color.Black;
            this.panel2.Controls.Add(this.volumeSlider);
            this.panel2.Controls.Add(this.btnPlayerMute);
            this.panel2.Controls.Add(this.btnPlayerPause);
            this.panel2.Controls.Add(this.btnPlayerPlay);
            this.panel2.Controls.Add(this.btnPlayerForward);
            this.panel2.Controls.Add(this.btnPlayerRewind);
            this.panel2.Controls.Add(this.sliderProgress);
            this.panel2.Controls.Add(this.lblElapsed);
            this.panel2.Location = new System.Drawing.Point(609, 335);
            this.panel2.Name = StringTable.ReadString(10594);
            this.panel2.Size = new System.Drawing.Size(409, 100);
            this.panel2.TabIndex = 82;
            // 
            // volumeSlider
            // 
            this.volumeSlider.Animated = false;
            this.volumeSlider.AnimationSize = 0.2F;
            this.volumeSlider.AnimationSpeed = MediaSlider.MediaSlider.AnimateSpeed.Normal;
            this.volumeSlider.AutoScrollMargin = new System.Drawing.Size(0, 0);
            this.volumeSlider.AutoScrollMinSize = new System.Drawing.Size(0, 0);
            this.volumeSlider.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(31)))), ((int)(((byte)(31)))), ((int)(((byte)(31)))));
            this.volumeSlider.BackGroundImage = null;
            this.volumeSlider.ButtonAccentColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(32)))), ((int)(((byte)(32)))), ((int)(((byte)(32)))));
            this.volumeSlider.ButtonBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.volumeSlider.ButtonColor = System.Drawing.Color.Black;
            this.volumeSlider.ButtonCornerRadius = ((uint)(4u));
            this.volumeSlider.ButtonSize = new System.Drawing.Size(12, 12);
            this.volumeSlider.ButtonStyle = MediaSlider.MediaSlider.ButtonType.Round;
            this.volumeSlider.ContextMenuStrip = null;
            this.volumeSlider.IsForRangeSelect = false;
            this.volumeSlider.IsForShowSegment = false;
            this.volumeSlider.LargeChange = 2;
            this.volumeSlider.Location = new System.Drawing.Point(288, 17);
            this.volumeSlider.Margin = new System.Windows.Forms.Padding(0);
            this.volumeSlider.Maximum = 255;
            this.volumeSlider.Minimum = 0;
            this.volumeSlider.Name = StringTable.ReadString(988);
            this.volumeSlider.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.volumeSlider.RangeEndPixels = 9;
            this.volumeSlider.RangeStartPixels = 8;
            this.volumeSlider.ShowButtonOnHover = false;
            this.volumeSlider.Size = new System.Drawing.Size(75, 24);
            this.volumeSlider.SliderFlyOut = MediaSlider.MediaSlider.FlyOutStyle.None;
            this.volumeSlider.SmallChange = 1;
            this.volumeSlider.SmoothScrolling = true;
            this.volumeSlider.TabIndex = 74;
            this.volumeSlider.TickColor = System.Drawing.Color.DarkGray;
            this.volumeSlider.TickStyle = System.Windows.Forms.TickStyle.None;
            this.volumeSlider.TickType = MediaSlider.MediaSlider.TickMode.Standard;
            this.volumeSlider.TrackBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(160)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.volumeSlider.TrackDepth = 4;
            this.volumeSlider.TrackFillColor = System.Drawing.Color.Transparent;
            this.volumeSlider.TrackProgressColor = System.Drawing.Color.LightSkyBlue;
            this.volumeSlider.TrackShadow = true;
            this.volumeSlider.TrackShadowColor = System.Drawing.Color.DarkGray;
            this.volumeSlider.TrackStyle = MediaSlider.MediaSlider.TrackType.Progress;
            this.volumeSlider.Value = 127;
            this.volumeSlider.ValueChanged += new MediaSlider.MediaSlider.ValueChangedDelegate(this.volumeSlider_ValueChanged);
            // 
            // btnPlayerMute
            // 
            this.btnPlayerMute.AutoScrollMargin = new System.Drawing.Size(0, 0);
            this.btnPlayerMute.AutoScrollMinSize = new System.Drawing.Size(0, 0);
            this.btnPlayerMute.AutoSize = true;
            this.btnPlayerMute.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(31)))), ((int)(((byte)(31)))), ((int)(((byte)(31)))));
            this.btnPlayerMute.BackgroundImage = ((System.Drawing.Image)(resources.GetObject(StringTable.ReadString(1005))));
            this.btnPlayerMute.Checked = false;
            this.btnPlayerMute.CheckedBorderColor = System.Drawing.Color.WhiteSmoke;
            this.btnPlayerMute.CheckStyle = GlowButton.GlowButton.CheckedStyle.Toggle;
            this.btnPlayerMute.ContextMenuStrip = null;
            this.btnPlayerMute.FocusedMask = false;
            this.btnPlayerMute.FocusOnHover = false;
            this.btnPlayerMute.Image = Properties.Resources.mute;
            this.btnPlayerMute.ImageCheckedColor = System.Drawing.Color.Firebrick;
            this.btnPlayerMute.ImageDisabledColor = System.Drawing.Color.Transparent;
            this.btnPlayerMute.ImageFocusedColor = System.Drawing.Color.SkyBlue;
            this.btnPlayerMute.ImageGlowColor = System.Drawing.Color.SteelBlue;
            this.btnPlayerMute.ImageGlowFactor = 2;
            this.btnPlayerMute.ImageHoverColor = System.Drawing.Color.LightSkyBlue;
            this.btnPlayerMute.ImageMirror = true;
            this.btnPlayerMute.ImagePressedColor = System.Drawing.Color.SteelBlue;
            this.btnPlayerMute.Location = new System.Drawing.Point(268, 17);
            this.btnPlayerMute.Name = StringTable.ReadString(1052);
            this.btnPlayerMute.Size = new System.Drawing.Size(20, 31);
            this.btnPlayerMute.TabIndex = 81;
            this.btnPlayerMute.Tag = StringTable.ReadString(1067);
            this.btnPlayerMute.Click += new System.EventHandler(this.volumeSlider_ValueChanged);
            this.btnPlayerMute.MouseClick += new System.Windows.Forms.MouseEventHandler(this.IgnoreEvent);
            // 
            // btnPlayerPause
            // 
            this.btnPlayerPause.AutoScrollMargin = new System.Drawing.Size(0, 0);
            this.btnPlayerPause.AutoScrollMinSize = new System.Drawing.Size(0, 0);
            this.btnPlayerPause.AutoSize = true;
            this.btnPlayerPause.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(31)))), ((int)(((byte)(31)))), ((int)(((byte)(31)))));
            this.btnPlayerPause.BackgroundImage = ((System.Drawing.Image)(resources.GetObject(StringTable.ReadString(1076))));
            this.btnPlayerPause.Checked = false;
            this.btnPlayerPause.CheckedBorderColor = System.Drawing.Color.WhiteSmoke;
            this.btnPlayerPause.CheckStyle = GlowButton.GlowButton.CheckedStyle.None;
            this.btnPlayerPause.ContextMenuStrip = null;
            this.btnPlayerPause.Enabled = false;
            this.btnPlayerPause.FocusedMask = false;
            this.btnPlayerPause.FocusOnHover = false;
            this.btnPlayerPause.Image = Properties.Resources.stop;
            this.btnPlayerPause.ImageCheckedColor = System.Drawing.Color.SteelBlue;
            this.btnPlayerPause.ImageDisabledColor = System.Drawing.Color.Transparent;
            this.btnPlayerPause.ImageFocusedColor = System.Drawing.Color.SkyBlue;
            this.btnPlayerPause.ImageGlowColor = System.Drawing.Color.SteelBlue;
            this.btnPlayerPause.ImageGlowFactor = 2;
            this.btnPlayerPause.ImageHoverColor = System.Drawing.Color.LightSkyBlue;
            this.btnPlayerPause.ImageMirror = true;
            this.btnPlayerPause.ImagePressedColor = System.Drawing.Color.SteelBlue;
            this.btnPlayerPause.Location = new System.Drawing.Point(101, 21);
            this.btnPlayerPause.Name = StringTable.ReadString(1123);
            this.btnPlayerPause.Size = new System.Drawing.Size(18, 27);
            this.btnPlayerPause.TabIndex = 80;
            this.btnPlayerPause.Tag = StringTable.ReadString(1138);
            this.btnPlayerPause.Click += new System.EventHandler(this.StopPlayback);
            // 
            // btnPlayerPlay
            // 
            this.btnPlayerPlay.AutoScrollMargin = new System.Drawing.Size(0, 0);
            this.btnPlayerPlay.AutoScrollMinSize = new System.Drawing.Size(0, 0);
            this.btnPlayerPlay.AutoSize = true;
            this.btnPlayerPlay.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(31)))), ((int)(((byte)(31)))), ((int)(((byte)(31)))));
            this.btnPlayerPlay.BackgroundImage = ((System.Drawing.Image)(resources.GetObject(StringTable.ReadString(1147))));
            this.btnPlayerPlay.Checked = false;
            this.btnPlayerPlay.CheckedBorderColor = System.Drawing.Color.WhiteSmoke;
            this.btnPlayerPlay.CheckStyle = GlowButton.GlowButton.CheckedStyle.None;
            this.btnPlayerPlay.ContextMenuStrip = null;
            this.btnPlayerPlay.Enabled = false;
            this.btnPlayerPlay.FocusedMask = false;
            this.btnPlayerPlay.FocusOnHover = false;
            this.btnPlayerPlay.Image = Properties.Resources.play;
            this.btnPlayerPlay.ImageCheckedColor = System.Drawing.Color.SteelBlue;
            this.btnPlayerPlay.ImageDisabledColor = System.Drawing.Color.Transparent;
            this.btnPlayerPlay.ImageFocusedColor = System.Drawing.Color.SkyBlue;
            this.btnPlayerPlay.ImageGlowColor = System.Drawing.Color.SteelBlue;
            this.btnPlayerPlay.ImageGlowFactor = 2;
            this.btnPlayerPlay.ImageHoverColor = System.Drawing.Color.LightSkyBlue;
            this.btnPlayerPlay.ImageMirror = true;
            this.btnPlayerPlay.ImagePressedColor = System.Drawing.Color.SteelBlue;
            this.btnPlayerPlay.Location = new System.Drawing.Point(42, 17);
            this.btnPlayerPlay.Name = StringTable.ReadString(1194);
            this.btnPlayerPlay.Size = new System.Drawing.Size(20, 31);
            this.btnPlayerPlay.TabIndex = 79;
            this.btnPlayerPlay.Tag = StringTable.ReadString(1209);
            this.btnPlayerPlay.MouseClick += new System.Windows.Forms.MouseEventHandler(this.btnPlayerPlay_MouseClick);
            // 
            // btnPlayerForward
            // 
            this.btnPlayerForward.AutoScrollMargin = new System.Drawing.Size(0, 0);
            this.btnPlayerForward.AutoScrollMinSize = new System.Drawing.Size(0, 0);
            this.btnPlayerForward.AutoSize = true;
            this.btnPlayerForward.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(31)))), ((int)(((byte)(31)))), ((int)(((byte)(31)))));
            this.btnPlayerForward.BackgroundImage = ((System.Drawing.Image)(resources.GetObject(StringTable.ReadString(1230))));
            this.btnPlayerForward.Checked = false;
            this.btnPlayerForward.CheckedBorderColor = System.Drawing.Color.WhiteSmoke;
            this.btnPlayerForward.CheckStyle = GlowButton.GlowButton.CheckedStyle.None;
            this.btnPlayerForward.ContextMenuStrip = null;
            this.btnPlayerForward.Enabled = false;
            this.btnPlayerForward.FocusedMask = false;
            this.btnPlayerForward.FocusOnHover = false;
            this.btnPlayerForward.Image = Properties.Resources.ff;
            this.btnPlayerForward.ImageCheckedColor = System.Drawing.Color.SteelBlue;
            this.btnPlayerForward.ImageDisabledColor = System.Drawing.Color.Transparent;
            this.btnPlayerForward.ImageFocusedColor = System.Drawing.Color.SkyBlue;
            this.btnPlayerForward.ImageGlowColor = System.Drawing.Color.SteelBlue;
            this.btnPlayerForward.ImageGlowFactor = 2;
            this.btnPlayerForward.ImageHoverColor = System.Drawing.Color.LightSkyBlue;
            this.btnPlayerForward.ImageMirror = true;
            this.btnPlayerForward.ImagePressedColor = System.Drawing.Color.SteelBlue;
            this.btnPlayerForward.Location = new System.Drawing.Point(70, 18);
            this.btnPlayerForward.Name = StringTable.ReadString(1291);
            this.btnPlayerForward.Size = new System.Drawing.Size(19, 29);
            this.btnPlayerForward.TabIndex = 77;
            this.btnPlayerForward.Tag = StringTable.ReadString(1320);
            this.btnPlayerForward.Click += new System.EventHandler(this.SeekForward);
            // 
            // btnPlayerRewind
            // 
            this.btnPlayerRewind.AutoScrollMargin = new System.Drawing.Size(0, 0);
            this.btnPlayerRewind.AutoScrollMinSize = new System.Drawing.Size(0, 0);
            this.btnPlayerRewind.AutoSize = true;
            this.btnPlayerRewind.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(31)))), ((int)(((byte)(31)))), ((int)(((byte)(31)))));
            this.btnPlayerRewind.Checked = false;
            this.btnPlayerRewind.CheckedBorderColor = System.Drawing.Color.WhiteSmoke;
            this.btnPlayerRewind.CheckStyle = GlowButton.GlowButton.CheckedStyle.None;
            this.btnPlayerRewind.ContextMenuStrip = null;
            this.btnPlayerRewind.Enabled = false;
            this.btnPlayerRewind.FocusedMask = false;
            this.btnPlayerRewind.FocusOnHover = false;
            this.btnPlayerRewind.Image = Properties.Resources.fr;
            this.btnPlayerRewind.ImageCheckedColor = System.Drawing.Color.SteelBlue;
            this.btnPlayerRewind.ImageDisabledColor = System.Drawing.Color.Transparent;
            this.btnPlayerRewind.ImageFocusedColor = System.Drawing.Color.SkyBlue;
            this.btnPlayerRewind.ImageGlowColor = System.Drawing.Color.SteelBlue;
            this.btnPlayerRewind.ImageGlowFactor = 2;
            this.btnPlayerRewind.ImageHoverColor = System.Drawing.Color.LightSkyBlue;
            this.btnPlayerRewind.ImageMirror = true;
            this.btnPlayerRewind.ImagePressedColor = System.Drawing.Color.SteelBlue;
            this.btnPlayerRewind.Location = new System.Drawing.Point(15, 18);
            this.btnPlayerRewind.Name = StringTable.ReadString(1345);
            this.btnPlayerRewind.Size = new System.Drawing.Size(19, 29);
            this.btnPlayerRewind.TabIndex = 76;
            this.btnPlayerRewind.Tag = StringTable.ReadString(1364);
            this.btnPlayerRewind.Click += new System.EventHandler(this.SeekBackward);
            // 
            // sliderProgress
            // 
            this.sliderProgress.Animated = false;
            this.sliderProgress.AnimationSize = 0.2F;
            this.sliderProgress.AnimationSpeed = MediaSlider.MediaSlider.AnimateSpeed.Normal;
            this.sliderProgress.AutoScrollMargin = new System.Drawing.Size(0, 0);
            this.sliderProgress.AutoScrollMinSize = new System.Drawing.Size(0, 0);
            this.sliderProgress.BackColor = System.Drawing.Color.Transparent;
            this.sliderProgress.BackGroundImage = null;
            this.sliderProgress.ButtonAccentColor = System.Drawing.Color.LightSkyBlue;
            this.sliderProgress.ButtonBorderColor = System.Drawing.Color.SteelBlue;
            this.sliderProgress.ButtonColor = System.Drawing.Color.FromArgb(((int)(((byte)(61)))), ((int)(((byte)(131)))), ((int)(((byte)(235)))));
            this.sliderProgress.ButtonCornerRadius = ((uint)(6u));
            this.sliderProgress.ButtonSize = new System.Drawing.Size(14, 8);
            this.sliderProgress.ButtonStyle = MediaSlider.MediaSlider.ButtonType.RoundedRectInline;
            this.sliderProgress.ContextMenuStrip = null;
            this.sliderProgress.IsForRangeSelect = false;
            this.sliderProgress.IsForShowSegment = false;
            this.sliderProgress.LargeChange = 2;
            this.sliderProgress.Location = new System.Drawing.Point(4, 4);
            this.sliderProgress.Margin = new System.Windows.Forms.Padding(0);
            this.sliderProgress.Maximum = 10;
            this.sliderProgress.Minimum = 0;
            this.sliderProgress.Name = StringTable.ReadString(1379);
            this.sliderProgress.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.sliderProgress.RangeEndPixels = 9;
            this.sliderProgress.RangeStartPixels = 8;
            this.sliderProgress.ShowButtonOnHover = false;
            this.sliderProgress.Size = new System.Drawing.Size(396, 10);
            this.sliderProgress.SliderFlyOut = MediaSlider.MediaSlider.FlyOutStyle.None;
            this.sliderProgress.SmallChange = 1;
            this.sliderProgress.SmoothScrolling = true;
            this.sliderProgress.TabIndex = 75;
            this.sliderProgress.TickColor = System.Drawing.Color.DarkGray;
            this.sliderProgress.TickStyle = System.Windows.Forms.TickStyle.None;
            this.sliderProgress.TickType = MediaSlider.MediaSlider.TickMode.Standard;
            this.sliderProgress.TrackBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(160)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.sliderProgress.TrackDepth = 4;
            this.sliderProgress.TrackFillColor = System.Drawing.Color.Transparent;
            this.sliderProgress.TrackProgressColor = System.Drawing.Color.LightSkyBlue;
            this.sliderProgress.TrackShadow = true;
            this.sliderProgress.TrackShadowColor = System.Drawing.Color.DarkGray;
            this.sliderProgress.TrackStyle = MediaSlider.MediaSlider.TrackType.Progress;
            this.sliderProgress.Value = 0;
            this.sliderProgress.ValueChanged += new MediaSlider.MediaSlider.ValueChangedDelegate(this.sliderProgress_ValueChanged);
            this.sliderProgress.Scroll += new System.Windows.Forms.ScrollEventHandler(this.OnSliderScroll);
            this.sliderProgress.MouseDown += new System.Windows.Forms.MouseEventHandler(this.OnSliderMouseDown);
            this.sliderProgress.MouseUp += new System.Windows.Forms.MouseEventHandler(this.OnSliderMouseUp);
            // 
            // lblElapsed
            // 
            this.lblElapsed.BackColor = System.Drawing.Color.Transparent;
            this.lblElapsed.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblElapsed.Font = new System.Drawing.Font(StringTable.ReadString(1400), 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblElapsed.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.lblElapsed.Location = new System.Drawing.Point(10, 51);
            this.lblElapsed.Name = StringTable.ReadString(1411);
            this.lblElapsed.Size = new System.Drawing.Size(151, 39);
            this.lblElapsed.TabIndex = 63;
            this.lblElapsed.Text = StringTable.ReadString(1426);
            this.lblElapsed.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // btnOpenFileLocation
            // 
            this.btnOpenFileLocation.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnOpenFileLocation.Font = new System.Drawing.Font(StringTable.ReadString(10523), 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnOpenFileLocation.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnOpenFileLocation.Location = new System.Drawing.Point(506, 450);
            this.btnOpenFileLocation.Name = StringTable.ReadString(10607);
            this.btnOpenFileLocation.Size = new System.Drawing.Size(96, 25);
            this.btnOpenFileLocation.TabIndex = 86;
            this.btnOpenFileLocation.Text = StringTable.ReadString(10646);
            this.btnOpenFileLocation.UseVisualStyleBackColor = true;
            this.btnOpenFileLocation.Click += new System.EventHandler(this.OpenFileLocation_Click);
            // 
            // cmbShutdownAction
            // 
            this.cmbShutdownAction.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.cmbShutdownAction.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbShutdownAction.Font = new System.Drawing.Font(StringTable.ReadString(10523), 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmbShutdownAction.FormattingEnabled = true;
            this.cmbShutdownAction.Location = new System.Drawing.Point(827, 450);
            this.cmbShutdownAction.Name = StringTable.ReadString(10655);
            this.cmbShutdownAction.Size = new System.Drawing.Size(191, 24);
            this.cmbShutdownAction.TabIndex = 85;
            this.cmbShutdownAction.SelectedIndexChanged += new System.EventHandler(this.IgnoreEvent);
            // 
            // cmbFolder
            // 
            this.cmbFolder.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.cmbFolder.Font = new System.Drawing.Font(StringTable.ReadString(10523), 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmbFolder.FormattingEnabled = true;
            this.cmbFolder.Location = new System.Drawing.Point(112, 451);
            this.cmbFolder.Name = StringTable.ReadString(10678);
            this.cmbFolder.Size = new System.Drawing.Size(288, 24);
            this.cmbFolder.TabIndex = 84;
            this.cmbFolder.SelectedIndexChanged += new System.EventHandler(this.cmbFolder_SelectedIndexChanged);
            // 
            // btnBrowseOutputDir
            // 
            this.btnBrowseOutputDir.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnBrowseOutputDir.Font = new System.Drawing.Font(StringTable.ReadString(10523), 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnBrowseOutputDir.Image = Properties.Resources.folder;
            this.btnBrowseOutputDir.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnBrowseOutputDir.Location = new System.Drawing.Point(406, 450);
            this.btnBrowseOutputDir.Name = StringTable.ReadString(10703);
            this.btnBrowseOutputDir.Size = new System.Drawing.Size(96, 25);
            this.btnBrowseOutputDir.TabIndex = 8;
            this.btnBrowseOutputDir.Text = StringTable.ReadString(10746);
            this.btnBrowseOutputDir.UseVisualStyleBackColor = true;
            this.btnBrowseOutputDir.Click += new System.EventHandler(this.btnBrowseOutputDir_Click);
            // 
            // lblOutputSelection
            // 
            this.lblOutputSelection.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lblOutputSelection.AutoSize = true;
            this.lblOutputSelection.BackColor = System.Drawing.Color.Transparent;
            this.lblOutputSelection.Font = new System.Drawing.Font(StringTable.ReadString(10523), 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblOutputSelection.Location = new System.Drawing.Point(2, 453);
            this.lblOutputSelection.Name = StringTable.ReadString(803);
            this.lblOutputSelection.Size = new System.Drawing.Size(109, 16);
            this.lblOutputSelection.TabIndex = 6;
            this.lblOutputSelection.Text = StringTable.ReadString(10759);
            // 
            // chkShutdownAction
            // 
            this.chkShutdownAction.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.chkShutdownAction.AutoSize = true;
            this.chkShutdownAction.BackColor = System.Drawing.Color.Transparent;
            this.chkShutdownAction.Font = new System.Drawing.Font(StringTable.ReadString(10523), 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkShutdownAction.Location = new System.Drawing.Point(704, 451);
            this.chkShutdownAction.Name = StringTable.ReadString(10790);
            this.chkShutdownAction.Size = new System.Drawing.Size(117, 20);
            this.chkShutdownAction.TabIndex = 5;
            this.chkShutdownAction.Text = StringTable.ReadString(10813);
            this.chkShutdownAction.UseVisualStyleBackColor = false;
            // 
            // dgFiles
            // 
            this.dgFiles.AllowDrop = true;
            this.dgFiles.AllowUserToAddRows = false;
            this.dgFiles.AllowUserToDeleteRows = false;
            this.dgFiles.AllowUserToResizeRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(233)))), ((int)(((byte)(233)))), ((int)(((byte)(233)))));
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(223)))), ((int)(((byte)(250)))));
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.Color.Black;
            this.dgFiles.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dgFiles.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dgFiles.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.AllCells;
            this.dgFiles.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(230)))), ((int)(((byte)(230)))), ((int)(((byte)(230)))));
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle2.Font = new System.Drawing.Font(StringTable.ReadString(10523), 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(52)))), ((int)(((byte)(89)))), ((int)(((byte)(152)))));
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgFiles.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.dgFiles.ColumnHeadersHeight = 22;
            this.dgFiles.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dgFiles.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Column2,
            this.FilenameColumn,
            this.StatusColumn,
            this.progressColumn2,
            this.newColumn,
            this.TrackColumn,
            this.OriginalPathColumn,
            this.SizeColumn,
            this.DurationColumn,
            this.newLengthColumn,
            this.BitRateColumn,
            this.Mode,
            this.SampleRateColumn,
            this.ChannelColumn,
            this.GenreColumn});
            this.dgFiles.ContextMenuStrip = this.contextMenuStrip1;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(233)))), ((int)(((byte)(233)))), ((int)(((byte)(233)))));
            dataGridViewCellStyle3.Font = new System.Drawing.Font(StringTable.ReadString(10523), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(223)))), ((int)(((byte)(250)))));
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgFiles.DefaultCellStyle = dataGridViewCellStyle3;
            this.dgFiles.EnableHeadersVisualStyles = false;
            this.dgFiles.Location = new System.Drawing.Point(0, 104);
            this.dgFiles.Name = StringTable.ReadString(10844);
            this.dgFiles.ReadOnly = true;
            this.dgFiles.RowHeadersVisible = false;
            this.dgFiles.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgFiles.Size = new System.Drawing.Size(602, 331);
            this.dgFiles.TabIndex = 3;
            this.dgFiles.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgFiles_CellContentClick);
            this.dgFiles.CellContentDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.btnPlayerPlay_MouseClick);
            this.dgFiles.CurrentCellChanged += new System.EventHandler(this.OnSelectionChanged);
            this.dgFiles.DragDrop += new System.Windows.Forms.DragEventHandler(this.dgFiles_DragDrop);
            this.dgFiles.DragEnter += new System.Windows.Forms.DragEventHandler(this.dgFiles_DragEnter);
            this.dgFiles.MouseDown += new System.Windows.Forms.MouseEventHandler(this.ShowStatusOnMouseDown);
            // 
            // Column2
            // 
            this.Column2.DataPropertyName = StringTable.ReadString(7270);
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle4.NullValue = false;
            this.Column2.DefaultCellStyle = dataGridViewCellStyle4;
            this.Column2.Frozen = true;
            this.Column2.HeaderText = StringTable.ReadString(9461);
            this.Column2.Name = StringTable.ReadString(10859);
            this.Column2.ReadOnly = true;
            this.Column2.Width = 49;
            // 
            // FilenameColumn
            // 
            this.FilenameColumn.DataPropertyName = StringTable.ReadString(1731);
            this.FilenameColumn.HeaderText = StringTable.ReadString(2167);
            this.FilenameColumn.Name = StringTable.ReadString(10878);
            this.FilenameColumn.ReadOnly = true;
            this.FilenameColumn.Width = 82;
            // 
            // StatusColumn
            // 
            this.StatusColumn.DataPropertyName = StringTable.ReadString(7517);
            this.StatusColumn.HeaderText = StringTable.ReadString(905);
            this.StatusColumn.Name = StringTable.ReadString(7671);
            this.StatusColumn.ReadOnly = true;
            this.StatusColumn.Width = 80;
            // 
            // progressColumn2
            // 
            this.progressColumn2.DataPropertyName = StringTable.ReadString(7854);
            this.progressColumn2.HeaderText = StringTable.ReadString(10893);
            this.progressColumn2.Name = StringTable.ReadString(7571);
            this.progressColumn2.ReadOnly = true;
            this.progressColumn2.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.progressColumn2.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.progressColumn2.Width = 68;
            // 
            // newColumn
            // 
            this.newColumn.DataPropertyName = StringTable.ReadString(1765);
            this.newColumn.HeaderText = StringTable.ReadString(9591);
            this.newColumn.Name = StringTable.ReadString(10906);
            this.newColumn.ReadOnly = true;
            this.newColumn.Width = 70;
            // 
            // TrackColumn
            // 
            this.TrackColumn.DataPropertyName = StringTable.ReadString(7466);
            this.TrackColumn.HeaderText = StringTable.ReadString(10925);
            this.TrackColumn.Name = StringTable.ReadString(10962);
            this.TrackColumn.ReadOnly = true;
            this.TrackColumn.Width = 141;
            // 
            // OriginalPathColumn
            // 
            this.OriginalPathColumn.DataPropertyName = StringTable.ReadString(7449);
            this.OriginalPathColumn.HeaderText = StringTable.ReadString(2844);
            this.OriginalPathColumn.Name = StringTable.ReadString(10993);
            this.OriginalPathColumn.ReadOnly = true;
            this.OriginalPathColumn.Width = 108;
            // 
            // SizeColumn
            // 
            this.SizeColumn.DataPropertyName = StringTable.ReadString(7430);
            this.SizeColumn.HeaderText = StringTable.ReadString(11014);
            this.SizeColumn.Name = StringTable.ReadString(11031);
            this.SizeColumn.ReadOnly = true;
            this.SizeColumn.Width = 84;
            // 
            // DurationColumn
            // 
            this.DurationColumn.DataPropertyName = StringTable.ReadString(9928);
            this.DurationColumn.HeaderText = StringTable.ReadString(9939);
            this.DurationColumn.Name = StringTable.ReadString(11054);
            this.DurationColumn.ReadOnly = true;
            this.DurationColumn.Width = 86;
            // 
            // newLengthColumn
            // 
            this.newLengthColumn.DataPropertyName = StringTable.ReadString(7169);
            this.newLengthColumn.HeaderText = StringTable.ReadString(9710);
            this.newLengthColumn.Name = StringTable.ReadString(11069);
            this.newLengthColumn.ReadOnly = true;
            this.newLengthColumn.Width = 68;
            // 
            // BitRateColumn
            // 
            this.BitRateColumn.DataPropertyName = StringTable.ReadString(7772);
            this.BitRateColumn.HeaderText = StringTable.ReadString(9778);
            this.BitRateColumn.Name = StringTable.ReadString(7594);
            this.BitRateColumn.ReadOnly = true;
            this.BitRateColumn.Width = 85;
            // 
            // Mode
            // 
            this.Mode.DataPropertyName = StringTable.ReadString(1742);
            this.Mode.HeaderText = StringTable.ReadString(9852);
            this.Mode.Name = StringTable.ReadString(11090);
            this.Mode.ReadOnly = true;
            this.Mode.Width = 94;
            // 
            // SampleRateColumn
            // 
            this.SampleRateColumn.DataPropertyName = StringTable.ReadString(7243);
            this.SampleRateColumn.HeaderText = StringTable.ReadString(2302);
            this.SampleRateColumn.Name = StringTable.ReadString(11117);
            this.SampleRateColumn.ReadOnly = true;
            this.SampleRateColumn.Width = 110;
            // 
            // ChannelColumn
            // 
            this.ChannelColumn.DataPropertyName = StringTable.ReadString(7197);
            this.ChannelColumn.HeaderText = StringTable.ReadString(10064);
            this.ChannelColumn.Name = StringTable.ReadString(11148);
            this.ChannelColumn.ReadOnly = true;
            this.ChannelColumn.Width = 108;
            // 
            // GenreColumn
            // 
            this.GenreColumn.DataPropertyName = StringTable.ReadString(1684);
            this.GenreColumn.HeaderText = StringTable.ReadString(10144);
            this.GenreColumn.Name = StringTable.ReadString(8960);
            this.GenreColumn.ReadOnly = true;
            this.GenreColumn.Visible = false;
            this.GenreColumn.Width = 139;
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.addFilesToolStripMenuItem,
            this.addFolderToolStripMenuItem,
            this.playToolStripMenuItem,
            this.playSelectedToolStripMenuItem});
            this.contextMenuStrip1.Name = StringTable.ReadString(11171);
            this.contextMenuStrip1.Size = new System.Drawing.Size(192, 92);
            this.contextMenuStrip1.Opening += new System.ComponentModel.CancelEventHandler(this.contextMenuStrip1_Opening);
            // 
            // addFilesToolStripMenuItem
            // 
            this.addFilesToolStripMenuItem.Image = Properties.Resources.folder;
            this.addFilesToolStripMenuItem.Name = StringTable.ReadString(11188);
            this.addFilesToolStripMenuItem.Size = new System.Drawing.Size(191, 22);
            this.addFilesToolStripMenuItem.Text = StringTable.ReadString(11245);
            this.addFilesToolStripMenuItem.Click += new System.EventHandler(this.OnAddFilesClick);
            // 
            // addFolderToolStripMenuItem
            // 
            this.addFolderToolStripMenuItem.Image = Properties.Resources.folder;
            this.addFolderToolStripMenuItem.Name = StringTable.ReadString(11272);
            this.addFolderToolStripMenuItem.Size = new System.Drawing.Size(191, 22);
            this.addFolderToolStripMenuItem.Text = StringTable.ReadString(11347);
            this.addFolderToolStripMenuItem.Click += new System.EventHandler(this.OnAddFolderClick);
            // 
            // playToolStripMenuItem
            // 
            this.playToolStripMenuItem.Image = Properties.Resources.media_play;
            this.playToolStripMenuItem.Name = StringTable.ReadString(11394);
            this.playToolStripMenuItem.Size = new System.Drawing.Size(191, 22);
            this.playToolStripMenuItem.Text = StringTable.ReadString(11455);
            this.playToolStripMenuItem.Click += new System.EventHandler(this.btnPlayerPlay_MouseClick);
            // 
            // playSelectedToolStripMenuItem
            // 
            this.playSelectedToolStripMenuItem.Image = Properties.Resources.media_play_green;
            this.playSelectedToolStripMenuItem.Name = StringTable.ReadString(11486);
            this.playSelectedToolStripMenuItem.Size = new System.Drawing.Size(191, 22);
            this.playSelectedToolStripMenuItem.Text = StringTable.ReadString(11555);
            this.playSelectedToolStripMenuItem.Click += new System.EventHandler(this.btnPlayerPlay_MouseClick);
            // 
            // toolStrip1
            // 
            this.toolStrip1.AutoSize = false;
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripBtnAdd,
            this.toolStripBtnRemove,
            this.toolStripAddFolder,
            this.toolStripBtnClear,
            this.toolStripSeperator1,
            this.toolStripBtnConvert,
            this.toolStripBtnStop});
            this.toolStrip1.Location = new System.Drawing.Point(0, 24);
            this.toolStrip1.Name = StringTable.ReadString(11594);
            this.toolStrip1.Size = new System.Drawing.Size(1030, 53);
            this.toolStrip1.TabIndex = 0;
            this.toolStrip1.Text = StringTable.ReadString(11607);
            // 
            // toolStripBtnAdd
            // 
            this.toolStripBtnAdd.AutoSize = false;
            this.toolStripBtnAdd.Image = Properties.Resources.add1;
            this.toolStripBtnAdd.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripBtnAdd.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripBtnAdd.Name = StringTable.ReadString(11628);
            this.toolStripBtnAdd.Size = new System.Drawing.Size(67, 50);
            this.toolStripBtnAdd.Text = StringTable.ReadString(11649);
            this.toolStripBtnAdd.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.toolStripBtnAdd.Click += new System.EventHandler(this.OnAddFilesClick);
            // 
            // toolStripBtnRemove
            // 
            this.toolStripBtnRemove.AutoSize = false;
            this.toolStripBtnRemove.Image = Properties.Resources.delete1;
            this.toolStripBtnRemove.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripBtnRemove.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripBtnRemove.Name = StringTable.ReadString(11672);
            this.toolStripBtnRemove.Size = new System.Drawing.Size(91, 50);
            this.toolStripBtnRemove.Text = StringTable.ReadString(11691);
            this.toolStripBtnRemove.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.toolStripBtnRemove.Click += new System.EventHandler(this.RemoveSelectedRows);
            // 
            // toolStripAddFolder
            // 
            this.toolStripAddFolder.AutoSize = false;
            this.toolStripAddFolder.Image = Properties.Resources.folder_add1;
            this.toolStripAddFolder.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripAddFolder.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripAddFolder.Name = StringTable.ReadString(11720);
            this.toolStripAddFolder.Size = new System.Drawing.Size(91, 50);
            this.toolStripAddFolder.Text = StringTable.ReadString(11745);
            this.toolStripAddFolder.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.toolStripAddFolder.Click += new System.EventHandler(this.OnAddFolderClick);
            // 
            // toolStripBtnClear
            // 
            this.toolStripBtnClear.AutoSize = false;
            this.toolStripBtnClear.Image = Properties.Resources.brush21;
            this.toolStripBtnClear.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripBtnClear.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripBtnClear.Name = StringTable.ReadString(11766);
            this.toolStripBtnClear.Size = new System.Drawing.Size(91, 50);
            this.toolStripBtnClear.Text = StringTable.ReadString(11783);
            this.toolStripBtnClear.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.toolStripBtnClear.Click += new System.EventHandler(this.toolStripBtnClear_Click);
            // 
            // toolStripSeperator1
            // 
            this.toolStripSeperator1.Name = StringTable.ReadString(11794);
            this.toolStripSeperator1.Size = new System.Drawing.Size(6, 53);
            // 
            // toolStripBtnConvert
            // 
            this.toolStripBtnConvert.AutoSize = false;
            this.toolStripBtnConvert.Image = Properties.Resources._belbenex_audio_converter_24;
            this.toolStripBtnConvert.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripBtnConvert.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripBtnConvert.Name = StringTable.ReadString(11833);
            this.toolStripBtnConvert.Size = new System.Drawing.Size(101, 50);
            this.toolStripBtnConvert.Text = StringTable.ReadString(7793);
            this.toolStripBtnConvert.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.toolStripBtnConvert.Click += new System.EventHandler(this.toolStripBtnConvert_Click);
            // 
            // toolStripBtnStop
            // 
            this.toolStripBtnStop.AutoSize = false;
            this.toolStripBtnStop.Enabled = false;
            this.toolStripBtnStop.Image = Properties.Resources.media_stop;
            this.toolStripBtnStop.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripBtnStop.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripBtnStop.Name = StringTable.ReadString(11854);
            this.toolStripBtnStop.Size = new System.Drawing.Size(101, 50);
            this.toolStripBtnStop.Text = StringTable.ReadString(11889);
            this.toolStripBtnStop.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.toolStripBtnStop.Click += new System.EventHandler(this.OnStopConversion);
            // 
            // menuStrip1
            // 
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.fileToolStripMenuItem,
            this.linksToolStripMenuItem,
            this.helpToolStripMenuItem});
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = StringTable.ReadString(11920);
            this.menuStrip1.Size = new System.Drawing.Size(1030, 24);
            this.menuStrip1.TabIndex = 4;
            this.menuStrip1.Text = StringTable.ReadString(11933);
            // 
            // fileToolStripMenuItem
            // 
            this.fileToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.addFilesToolStripMenuItem1,
            this.priorityToolStripMenuItem,
            this.exitToolStripMenuItem});
            this.fileToolStripMenuItem.Name = StringTable.ReadString(11954);
            this.fileToolStripMenuItem.Size = new System.Drawing.Size(37, 20);
            this.fileToolStripMenuItem.Text = StringTable.ReadString(11997);
            // 
            // addFilesToolStripMenuItem1
            // 
            this.addFilesToolStripMenuItem1.Name = StringTable.ReadString(12008);
            this.addFilesToolStripMenuItem1.Size = new System.Drawing.Size(163, 22);
            this.addFilesToolStripMenuItem1.Text = StringTable.ReadString(12071);
            this.addFilesToolStripMenuItem1.Click += new System.EventHandler(this.OnAddFilesClick);
            // 
            // priorityToolStripMenuItem
            // 
            this.priorityToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.realTimeToolStripMenuItem,
            this.highToolStripMenuItem,
            this.normalToolStripMenuItem,
            this.aboveNormalToolStripMenuItem,
            this.belowNormalToolStripMenuItem,
            this.idleToolStripMenuItem});
            this.priorityToolStripMenuItem.Name = StringTable.ReadString(12106);
            this.priorityToolStripMenuItem.Size = new System.Drawing.Size(163, 22);
            this.priorityToolStripMenuItem.Text = StringTable.ReadString(12141);
            // 
            // realTimeToolStripMenuItem
            // 
            this.realTimeToolStripMenuItem.Name = StringTable.ReadString(12174);
            this.realTimeToolStripMenuItem.Size = new System.Drawing.Size(151, 22);
            this.realTimeToolStripMenuItem.Text = StringTable.ReadString(12225);
            this.realTimeToolStripMenuItem.Click += new System.EventHandler(this.PriorityMenuItem_Click);
            // 
            // highToolStripMenuItem
            // 
            this.highToolStripMenuItem.Name = StringTable.ReadString(12244);
            this.highToolStripMenuItem.Size = new System.Drawing.Size(151, 22);
            this.highToolStripMenuItem.Text = StringTable.ReadString(12287);
            this.highToolStripMenuItem.Click += new System.EventHandler(this.PriorityMenuItem_Click);
            // 
            // normalToolStripMenuItem
            // 
            this.normalToolStripMenuItem.Name = StringTable.ReadString(12296);
            this.normalToolStripMenuItem.Size = new System.Drawing.Size(151, 22);
            this.normalToolStripMenuItem.Text = StringTable.ReadString(12353);
            this.normalToolStripMenuItem.Click += new System.EventHandler(this.PriorityMenuItem_Click);
            // 
            // aboveNormalToolStripMenuItem
            // 
            this.aboveNormalToolStripMenuItem.Name = StringTable.ReadString(12378);
            this.aboveNormalToolStripMenuItem.Size = new System.Drawing.Size(151, 22);
            this.aboveNormalToolStripMenuItem.Text = StringTable.ReadString(12425);
            this.aboveNormalToolStripMenuItem.Click += new System.EventHandler(this.PriorityMenuItem_Click);
            // 
            // belowNormalToolStripMenuItem
            // 
            this.belowNormalToolStripMenuItem.Name = StringTable.ReadString(12438);
            this.belowNormalToolStripMenuItem.Size = new System.Drawing.Size(151, 22);
            this.belowNormalToolStripMenuItem.Text = StringTable.ReadString(12495);
            this.belowNormalToolStripMenuItem.Click += new System.EventHandler(this.PriorityMenuItem_Click);
            // 
            // idleToolStripMenuItem
            // 
            this.idleToolStripMenuItem.Name = StringTable.ReadString(12520);
            this.idleToolStripMenuItem.Size = new System.Drawing.Size(151, 22);
            this.idleToolStripMenuItem.Text = StringTable.ReadString(12563);
            this.idleToolStripMenuItem.Click += new System.EventHandler(this.PriorityMenuItem_Click);
            // 
            // exitToolStripMenuItem
            // 
            this.exitToolStripMenuItem.Image = Properties.Resources.exit;
            this.exitToolStripMenuItem.Name = StringTable.ReadString(12572);
            this.exitToolStripMenuItem.Size = new System.Drawing.Size(163, 22);
            this.exitToolStripMenuItem.Text = StringTable.ReadString(12615);
            this.exitToolStripMenuItem.Click += new System.EventHandler(this.ExitApplication);
            // 
            // linksToolStripMenuItem
            // 
            this.linksToolStripMenuItem.Name = StringTable.ReadString(12626);
            this.linksToolStripMenuItem.Size = new System.Drawing.Size(167, 20);
            this.linksToolStripMenuItem.Text = StringTable.ReadString(12649);
            // 
            // helpToolStripMenuItem
            // 
            this.helpToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.helpToolStripMenuItem1,
            this.onlineWebsiteToolStripMenuItem,
            this.followUsOnTwitterToolStripMenuItem,
            this.checkForUpdatesOnlineToolStripMenuItem,
            this.aboutToolStripMenuItem});
            this.helpToolStripMenuItem.Name = StringTable.ReadString(12704);
            this.helpToolStripMenuItem.Size = new System.Drawing.Size(44, 20);
            this.helpToolStripMenuItem.Text = StringTable.ReadString(12747);
            // 
            // helpToolStripMenuItem1
            // 
            this.helpToolStripMenuItem1.Image = Properties.Resources.help2;
            this.helpToolStripMenuItem1.Name = StringTable.ReadString(12758);
            this.helpToolStripMenuItem1.ShortcutKeys = System.Windows.Forms.Keys.F1;
            this.helpToolStripMenuItem1.Size = new System.Drawing.Size(230, 22);
            this.helpToolStripMenuItem1.Text = StringTable.ReadString(12823);
            this.helpToolStripMenuItem1.Click += new System.EventHandler(this.HelpMenuItem_Click);
            // 
            // onlineWebsiteToolStripMenuItem
            // 
            this.onlineWebsiteToolStripMenuItem.Image = Properties.Resources.earth;
            this.onlineWebsiteToolStripMenuItem.Name = StringTable.ReadString(12866);
            this.onlineWebsiteToolStripMenuItem.Size = new System.Drawing.Size(230, 22);
            this.onlineWebsiteToolStripMenuItem.Text = StringTable.ReadString(12951);
            this.onlineWebsiteToolStripMenuItem.Click += new System.EventHandler(this.IgnoreEvent);
            // 
            // followUsOnTwitterToolStripMenuItem
            // 
            this.followUsOnTwitterToolStripMenuItem.Image = Properties.Resources.social_twitter_box_white_icon_24;
            this.followUsOnTwitterToolStripMenuItem.Name = StringTable.ReadString(13010);
            this.followUsOnTwitterToolStripMenuItem.Size = new System.Drawing.Size(230, 22);
            this.followUsOnTwitterToolStripMenuItem.Text = StringTable.ReadString(13079);
            this.followUsOnTwitterToolStripMenuItem.Click += new System.EventHandler(this.IgnoreEvent);
            // 
            // checkForUpdatesOnlineToolStripMenuItem
            // 
            this.checkForUpdatesOnlineToolStripMenuItem.Name = StringTable.ReadString(13120);
            this.checkForUpdatesOnlineToolStripMenuItem.Size = new System.Drawing.Size(230, 22);
            this.checkForUpdatesOnlineToolStripMenuItem.Text = StringTable.ReadString(13191);
            this.checkForUpdatesOnlineToolStripMenuItem.Click += new System.EventHandler(this.checkForUpdatesOnlineToolStripMenuItem_Click);
            // 
            // aboutToolStripMenuItem
            // 
            this.aboutToolStripMenuItem.Name = StringTable.ReadString(13234);
            this.aboutToolStripMenuItem.Size = new System.Drawing.Size(230, 22);
            this.aboutToolStripMenuItem.Text = StringTable.ReadString(13279);
            this.aboutToolStripMenuItem.Click += new System.EventHandler(this.ShowAboutDialog);
            // 
            // ProgressColumn1
            // 
            this.ProgressColumn1.DataPropertyName = StringTable.ReadString(13292);
            this.ProgressColumn1.HeaderText = StringTable.ReadString(10893);
            this.ProgressColumn1.Name = StringTable.ReadString(13313);
            this.ProgressColumn1.ReadOnly = true;
            this.ProgressColumn1.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.ProgressColumn1.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.ProgressColumn1.Width = 68;
            // 
            // cmbFormat
            // 
            this.cmbFormat.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cmbFormat.Font = new System.Drawing.Font(StringTable.ReadString(10523), 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmbFormat.FormattingEnabled = true;
            this.cmbFormat.Location = new System.Drawing.Point(76, 41);
            this.cmbFormat.Name = StringTable.ReadString(13368);
            this.cmbFormat.Size = new System.Drawing.Size(239, 23);
            this.cmbFormat.TabIndex = 91;
            this.cmbFormat.SelectedIndexChanged += new System.EventHandler(this.IgnoreEvent);
            // 
            // label18
            // 
            this.label18.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label18.AutoSize = true;
            this.label18.BackColor = System.Drawing.Color.Transparent;
            this.label18.Font = new System.Drawing.Font(StringTable.ReadString(10523), 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label18.Location = new System.Drawing.Point(9, 83);
            this.label18.Name = StringTable.ReadString(13387);
            this.label18.Size = new System.Drawing.Size(61, 16);
            this.label18.TabIndex = 92;
            this.label18.Text = StringTable.ReadString(13400);
            this.label18.Click += new System.EventHandler(this.label18_Click);
            // 
            // comboBox1
            // 
            this.comboBox1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.comboBox1.Font = new System.Drawing.Font(StringTable.ReadString(10523), 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.comboBox1.FormattingEnabled = true;
            this.comboBox1.Location = new System.Drawing.Point(76, 83);
            this.comboBox1.Name = StringTable.ReadString(13419);
            this.comboBox1.Size = new System.Drawing.Size(239, 24);
            this.comboBox1.TabIndex = 93;
            // 
            // groupBox2
            // 
            this.groupBox2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.groupBox2.Controls.Add(this.button1);
            this.groupBox2.Controls.Add(this.comboBox1);
            this.groupBox2.Controls.Add(this.label18);
            this.groupBox2.Controls.Add(this.cmbFormat);
            this.groupBox2.Controls.Add(this.lblFormats);
            this.groupBox2.Font = new System.Drawing.Font(StringTable.ReadString(10523), 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBox2.Location = new System.Drawing.Point(608, 104);
            this.groupBox2.Name = StringTable.ReadString(13440);
            this.groupBox2.Size = new System.Drawing.Size(415, 225);
            this.groupBox2.TabIndex = 95;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = StringTable.ReadString(13459);
            // 
            // button1
            // 
            this.button1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.button1.Font = new System.Drawing.Font(StringTable.ReadString(10523), 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.button1.Image = Properties.Resources.preferences;
            this.button1.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.button1.Location = new System.Drawing.Point(318, 82);
            this.button1.Name = StringTable.ReadString(13472);
            this.button1.Size = new System.Drawing.Size(96, 25);
            this.button1.TabIndex = 95;
            this.button1.Text = StringTable.ReadString(13501);
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.IgnoreEvent);
            // 
            // worker
            // 
            this.worker.WorkerReportsProgress = true;
            this.worker.WorkerSupportsCancellation = true;
            this.worker.DoWork += new System.ComponentModel.DoWorkEventHandler(this.worker_DoWork);
            this.worker.ProgressChanged += new System.ComponentModel.ProgressChangedEventHandler(this.worker_ProgressChanged);
            this.worker.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.worker_RunWorkerCompleted);
            // 
            // lblDestFolder
            // 
            this.lblDestFolder.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.lblDestFolder.AutoSize = true;
            this.lblDestFolder.BackColor = System.Drawing.Color.Transparent;
            this.lblDestFolder.Font = new System.Drawing.Font(StringTable.ReadString(10523), 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDestFolder.Location = new System.Drawing.Point(711, 480);
            this.lblDestFolder.Name = StringTable.ReadString(13510);
            this.lblDestFolder.Size = new System.Drawing.Size(99, 16);
            this.lblDestFolder.TabIndex = 96;
            this.lblDestFolder.Text = StringTable.ReadString(13547);
            this.lblDestFolder.Visible = false;
            // 
            // lblMt
            // 
            this.lblMt.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.lblMt.AutoSize = true;
            this.lblMt.BackColor = System.Drawing.Color.Transparent;
            this.lblMt.Font = new System.Drawing.Font(StringTable.ReadString(10523), 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblMt.Location = new System.Drawing.Point(824, 480);
            this.lblMt.Name = StringTable.ReadString(13576);
            this.lblMt.Size = new System.Drawing.Size(17, 16);
            this.lblMt.TabIndex = 97;
            this.lblMt.Text = StringTable.ReadString(13605);
            this.lblMt.Visible = false;
            // 
            // playbackTimer
            // 
            this.playbackTimer.Interval = 1000;
            this.playbackTimer.Tick += new System.EventHandler(this.OnPlaybackTick);
            // 
            // frmMain
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1030, 499);
            this.Controls.Add(this.lblMt);
            this.Controls.Add(this.lblDestFolder);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.btnOptions);
            this.Controls.Add(this.lblProgramName);
            this.Controls.Add(this.btnOpenFileLocation);
            this.Controls.Add(this.cmbShutdownAction);
            this.Controls.Add(this.cmbFolder);
            this.Controls.Add(this.btnBrowseOutputDir);
            this.Controls.Add(this.lblOutputSelection);
            this.Controls.Add(this.chkShutdownAction);
            this.Controls.Add(this.dgFiles);
            this.Controls.Add(this.toolStrip1);
            this.Controls.Add(this.menuStrip1);
            this.MainMenuStrip = this.menuStrip1;
            this.Name = StringTable.ReadString(13612);
            this.ShowInTaskbar = true;
            this.Text = StringTable.ReadString(13612);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmMain_FormClosing);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.OnFormClosed);
            this.Load += new System.EventHandler(this.frmMainLoad);
            ((System.ComponentModel.ISupportInitialize)(this.pCounter)).EndInit();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgFiles)).EndInit();
            this.contextMenuStrip1.ResumeLayout(false);
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
