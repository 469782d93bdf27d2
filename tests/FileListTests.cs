/*
 * Drives the real main form through its private fields and handlers, using FormHost's reflection
 * helpers. The tests cover the file list, the header tick box, drag-and-drop, the output folder
 * choice and the starting and stopping of conversion. Each test opens and disposes its own form,
 * and the tests expect rows added to fileTable to show up as rows of dgFiles.
 */
using System;
using System.Data;
using System.Linq;
using System.IO;
using System.Threading;
using System.Windows.Forms;
using FreeFLACToMP3Converter4dots;
using Xunit;
using static Tests.FormHost;

namespace Tests
{
    public class FileListTests
    {
        [Fact]
        public void RemoveSelectedRows_RemovesOnlyTheSelectedRow()
        {
            using (frmMain form = Open())
            {
                // Blank rows are enough here, because removal goes by selection and not by
                // content.
                DataTable table = Get<DataTable>(form, "fileTable");
                table.Rows.Add();
                table.Rows.Add();
                // ClearSelection drops any selection the grid made on its own, so only row 1 is
                // selected and 2 - 1 = 1 row should remain.
                form.dgFiles.ClearSelection();
                form.dgFiles.Rows[1].Selected = true;

                Get<ToolStripButton>(form, "toolStripBtnRemove").PerformClick();

                Assert.Equal(1, form.dgFiles.Rows.Count);
            }
        }

        [Fact]
        public void Clear_EmptiesTheList()
        {
            using (frmMain form = Open())
            {
                DataTable table = Get<DataTable>(form, "fileTable");
                table.Rows.Add();
                table.Rows.Add();

                Get<ToolStripButton>(form, "toolStripBtnClear").PerformClick();

                Assert.Equal(0, form.dgFiles.Rows.Count);
            }
        }

        [Fact]
        public void HeaderTickBox_TicksAndClearsEveryRow()
        {
            using (frmMain form = Open())
            {
                DataTable table = Get<DataTable>(form, "fileTable");
                table.Rows.Add();
                table.Rows.Add();
                // The tick-box header subscribes to header clicks only when it is painted, so
                // Refresh draws it before the clicks are sent.
                form.dgFiles.Refresh();
                MouseEventArgs mouse = new MouseEventArgs(MouseButtons.Left, 1, 5, 5, 0);

                // Row index -1 marks a header cell and column 0 is the tick column. The first
                // click checks the header, and every row's cell 0 must become true.
                Call(form.dgFiles, "OnColumnHeaderMouseClick", new DataGridViewCellMouseEventArgs(0, -1, 5, 5, mouse));
                Assert.All(form.dgFiles.Rows.Cast<DataGridViewRow>(), row => Assert.Equal(true, row.Cells[0].Value));

                // A second click flips the header back, so every row must become false.
                Call(form.dgFiles, "OnColumnHeaderMouseClick", new DataGridViewCellMouseEventArgs(0, -1, 5, 5, mouse));
                Assert.All(form.dgFiles.Rows.Cast<DataGridViewRow>(), row => Assert.Equal(false, row.Cells[0].Value));
            }
        }

        [Fact]
        public void AddFileToList_SkipsAMissingFile()
        {
            using (frmMain form = Open())
            {
                // A fresh GUID name gives a path that cannot exist, so the list must stay empty.
                Call(form, "AddFileToList", Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".flac"));

                Assert.Equal(0, form.dgFiles.Rows.Count);
            }
        }

        [Fact]
        public void DragEnter_AcceptsDroppedFilesOnly()
        {
            using (frmMain form = Open())
            {
                // Only the FileDrop format should be accepted, as Copy. Plain text that names a
                // file must be refused with None.
                DragEventArgs files = new DragEventArgs(new DataObject(DataFormats.FileDrop, new[] { "a.flac" }), 0, 0, 0, DragDropEffects.All, DragDropEffects.None);
                DragEventArgs text = new DragEventArgs(new DataObject(DataFormats.Text, "a.flac"), 0, 0, 0, DragDropEffects.All, DragDropEffects.None);

                Call(form, "dgFiles_DragEnter", form.dgFiles, files);
                Call(form, "dgFiles_DragEnter", form.dgFiles, text);

                Assert.Equal(DragDropEffects.Copy, files.Effect);
                Assert.Equal(DragDropEffects.None, text.Effect);
            }
        }

        [Fact]
        public void GetOutputFolder_IsTheFilesFolderForTheFirstEntryElseTheChosenFolder()
        {
            using (frmMain form = Open())
            {
                ComboBox output = Get<ComboBox>(form, "cmbFolder");
                string file = Path.Combine("music", "album", "song.flac");

                // Index 0 puts output next to the source, which is the path's own directory
                // (music/album). Index 1 gives the user's Music folder.
                output.SelectedIndex = 0;
                Assert.Equal(Path.Combine("music", "album"), Call(form, "GetOutputFolder", file));

                output.SelectedIndex = 1;
                Assert.Equal(Environment.GetFolderPath(Environment.SpecialFolder.MyMusic), Call(form, "GetOutputFolder", file));
            }
        }

        [Theory]
        [InlineData(0, "shutdown.exe /s /t 0\n")]
        [InlineData(7, null)]
        public void Convert_RunsTheChosenWhenFinishedAction(int action, string logged)
        {
            // For action 0 the test expects the shutdown command line from ShutdownHelper.Shutdown
            // to be written to the file named by POWER_STUB_LOG. For action 7 it expects no file
            // at all.
            string log = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".log");
            Environment.SetEnvironmentVariable("POWER_STUB_LOG", log);
            using (frmMain form = Open())
            {
                Get<CheckBox>(form, "chkShutdownAction").Checked = true;
                Get<ComboBox>(form, "cmbShutdownAction").SelectedIndex = action;
                ToolStripButton convert = Get<ToolStripButton>(form, "toolStripBtnConvert");

                convert.PerformClick();

                // Convert is enabled again when the run ends. No rows were added, so this should
                // be quick, and Pump allows up to 10 seconds.
                Assert.True(Pump(() => convert.Enabled));
                // When a log is expected, this waits for it to appear; otherwise it returns at
                // once. The 300 ms sleep then gives a late action time to write, so an unwanted
                // run is still caught.
                Pump(() => logged == null || File.Exists(log));
                Thread.Sleep(300);
                Assert.Equal(logged, File.Exists(log) ? File.ReadAllText(log) : null);
            }
        }

        [Fact]
        public void Stop_ResetsConvertAndStop()
        {
            using (frmMain form = Open())
            {
                ToolStripButton convert = Get<ToolStripButton>(form, "toolStripBtnConvert");
                ToolStripButton stop = Get<ToolStripButton>(form, "toolStripBtnStop");
                convert.PerformClick();
                // Stop must be enabled as soon as conversion starts.
                Assert.True(stop.Enabled);

                stop.PerformClick();

                Assert.False(stop.Enabled);
                Assert.False(Get<bool>(form, "isConverting"));
                // The reset text includes the leading spaces, so it must match exactly.
                Assert.Equal("       Convert", convert.Text);
                Assert.True(Pump(() => convert.Enabled));
            }
        }
    }
}
