/*
 * Checks menu behaviour of the main form: the process priority choice, window bounds and column
 * visibility restored across two form instances, MakeRelativePath's rules, and the About dialog's
 * title.
 */
using System;
using System.Configuration;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using FreeFLACToMP3Converter4dots;
using Xunit;
using static Tests.FormHost;

namespace Tests
{
    public class MenuTests
    {
        static void ReloadSettings()
        {
            // Settings is internal, so it is found by name. Reload rereads the stored values, so
            // the second form sees what the first form saved instead of values cached in memory.
            Type settings = typeof(frmMain).Assembly.GetType("FreeFLACToMP3Converter4dots.Properties.Settings");
            ((ApplicationSettingsBase)settings.GetProperty("Default").GetValue(null)).Reload();
        }

        [Fact]
        public void Priority_ChecksOneItemStoresTheChoiceAndSetsTheRunningProcess()
        {
            using (frmMain form = Open())
            using (Process running = Process.Start(new ProcessStartInfo("sleep", "30") { UseShellExecute = false }))
            {
                Set(form, "currentProcess", running);

                Get<ToolStripMenuItem>(form, "belowNormalToolStripMenuItem").PerformClick();

                ToolStripItemCollection priorities = Get<ToolStripMenuItem>(form, "priorityToolStripMenuItem").DropDownItems;
                // Of the six priority items, only index 4, Below Normal, may be checked.
                for (int i = 0; i < 6; i++)
                    Assert.Equal(i == 4, ((ToolStripMenuItem)priorities[i]).Checked);
                Assert.Equal(frmMain.PriorityChoice.BelowNormal, Get<frmMain.PriorityChoice>(form, "priorityChoice"));
                Assert.Equal(ProcessPriorityClass.BelowNormal, running.PriorityClass);
                running.Kill();
            }
        }

        [Fact]
        public void WindowAndColumns_AreRestoredAsTheyWereClosed()
        {
            using (frmMain first = Open())
            {
                // The bounds and a hidden column are set before Close, which stores them.
                first.Bounds = new Rectangle(30, 40, 900, 600);
                first.dgFiles.Columns[3].Visible = false;
                first.Close();
            }
            ReloadSettings();
            using (frmMain second = Open())
            {
                Assert.Equal(new Rectangle(30, 40, 900, 600), second.Bounds);
                Assert.False(second.dgFiles.Columns[3].Visible);
                // Column 3 is shown again and saved, so later tests start with every column
                // visible.
                second.dgFiles.Columns[3].Visible = true;
                second.Close();
            }
        }

        [Fact]
        public void MakeRelativePath_FollowsItsRules()
        {
            Assert.Throws<ArgumentNullException>(() => frmMain.MakeRelativePath(null, "a"));
            Assert.Throws<ArgumentNullException>(() => frmMain.MakeRelativePath("a", null));
            // Paths with no common part come back as the second path unchanged.
            Assert.Equal(Path.Combine("video", "b"), frmMain.MakeRelativePath(Path.Combine("music", "a"), Path.Combine("video", "b")));
            string album = Path.Combine(Path.GetTempPath(), "music", "album");
            // A path inside the base folder comes back relative to it: album plus cd1/song.flac
            // gives cd1/song.flac.
            Assert.Equal(Path.Combine("cd1", "song.flac"), frmMain.MakeRelativePath(album, Path.Combine(album, "cd1", "song.flac")));
        }

        [Fact]
        public void About_ShowsTheProgramTitle()
        {
            using (frmMain form = Open())
            using (Timer closer = new Timer())
            {
                Form about = null;
                // The timer ticks while the dialog is open. It finds the frmAbout among the open
                // forms, keeps it for the assertion and closes it so the click can return.
                closer.Interval = 200;
                closer.Tick += (sender, e) =>
                {
                    foreach (Form open in Application.OpenForms)
                        if (open is frmAbout)
                            about = open;
                    if (about != null)
                        about.Close();
                };
                closer.Start();

                Get<ToolStripMenuItem>(form, "aboutToolStripMenuItem").PerformClick();

                Assert.Equal(form.Text, about.Text);
            }
        }
    }
}
