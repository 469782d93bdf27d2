/*
 * Checks what loading the main form puts in place: the output-folder choices, the shutdown,
 * format, links and priority lists, and a mask list file under the data folder. It also checks
 * that loading completes when a second combo box already holds entries.
 */
using System;
using System.Data;
using System.IO;
using System.Windows.Forms;
using FreeFLACToMP3Converter4dots;
using Xunit;
using static Tests.FormHost;

namespace Tests
{
    public class StartTests
    {
        [Fact]
        public void Load_FillsTheListsAndMenusAndWritesTheDataFolder()
        {
            using (frmMain form = Open())
            {
                ComboBox output = Get<ComboBox>(form, "cmbFolder");
                // The first output entry is a fixed string, while the preselected entry is the
                // user's Music folder.
                Assert.Equal("#3636", output.Items[0]);
                Assert.Equal(Environment.GetFolderPath(Environment.SpecialFolder.MyMusic), output.SelectedItem);
                Assert.Equal(8, Get<ComboBox>(form, "cmbShutdownAction").Items.Count);
                Assert.Equal(11, Get<ComboBox>(form, "cmbFormat").Items.Count);
                Assert.Equal(9, Get<ToolStripMenuItem>(form, "linksToolStripMenuItem").DropDownItems.Count);
                ToolStripItemCollection priorities = Get<ToolStripMenuItem>(form, "priorityToolStripMenuItem").DropDownItems;
                // Of the first six priority entries, only index 2 is checked.
                for (int i = 0; i < 6; i++)
                    Assert.Equal(i == 2, ((ToolStripMenuItem)priorities[i]).Checked);

                DataTable masks = new DataTable();
                // Reads the file back as DataTable XML and expects five rows.
                masks.ReadXml(DataFolder + "\\conf\\MaskLists.dat");
                Assert.Equal(5, masks.Rows.Count);
            }
        }

        [Fact]
        public void Load_GoesOnWithTwoEntriesInTheSecondList()
        {
            // Built with new rather than Open, so comboBox1 can be filled before Show raises Load.
            using (frmMain form = new frmMain())
            {
                ComboBox box = Get<ComboBox>(form, "comboBox1");
                box.Items.AddRange(new object[] { "a", "b" });

                form.Show();

                Assert.Equal(8, Get<ComboBox>(form, "cmbShutdownAction").Items.Count);
            }
        }
    }
}
