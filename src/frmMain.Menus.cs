/*
 * Holds the main form's menu handlers. The priority handler stores the user's choice in
 * priorityChoice and, when a child process is running in currentProcess, applies the matching
 * priority to it at once. The other handlers open the selected grid row's location through the
 * shell, launch the help file from the program folder, and hand the update check to ProgramHelper.
 * Dispose releases the form's component container.
 */
namespace FreeFLACToMP3Converter4dots
{
    using GlowButton;
    using Resources;
    using System;
    using System.Diagnostics;
    using System.Web;
    using System.Windows.Forms;

    public partial class frmMain : CustomForm
    {
        /// <summary>
        /// Each value matches a ProcessPriorityClass member of the same name, and each has one item
        /// in the Priority menu.
        /// </summary>
        public enum PriorityChoice { RealTime, High, Normal, AboveNormal, BelowNormal, Idle }

        // The process priority chosen in the File menu; Normal until the user picks another.
        PriorityChoice priorityChoice = PriorityChoice.Normal;

        private void OpenFileLocation_Click(object sender, EventArgs e)
        {
            // With no selected row, the click does nothing.
            if (this.dgFiles.CurrentRow != null)
            {
                // The row's cell value is compared to a fixed string; only rows that match it get
                // a folder opened, and any other row only shows a message.
                if (this.dgFiles.CurrentRow.Cells[StringTable.ReadString(0x1d93)].Value.ToString() != StringTable.ReadString(0x238d))
                {
                    ProgramHelper.ShowMessage(StringTable.ReadString(0x2394));
                }
                else
                {
                    // Another cell of the same row is put into a format string, and the result
                    // becomes the launched program's arguments.
                    string str = string.Format(StringTable.ReadString(0x23fe), this.dgFiles.CurrentRow.Cells[StringTable.ReadString(0x23e3)].Value.ToString());
                    ProcessStartInfo startInfo = new ProcessStartInfo();
                    startInfo.FileName = StringTable.ReadString(0x2423);
                    // Shell execution lets Windows find the program named in FileName without a
                    // full path.
                    startInfo.UseShellExecute = true;
                    startInfo.Arguments = str;
                    Process.Start(startInfo);
                }
            }
        }

        private void PriorityMenuItem_Click(object sender, EventArgs e)
        {
            ToolStripMenuItem clicked = (ToolStripMenuItem)sender;
            // Clicking the item that is already checked changes nothing and does not re-apply the
            // priority.
            if (!clicked.Checked)
            {
                // Unchecks every item in the submenu so that only the clicked item ends up
                // checked.
                int index = 0;
                while (index < this.priorityToolStripMenuItem.DropDownItems.Count)
                {
                    ToolStripMenuItem item = this.priorityToolStripMenuItem.DropDownItems[index] as ToolStripMenuItem;
                    item.Checked = false;
                    index++;
                }
                clicked.Checked = true;
                // Each branch saves the choice and also updates a running process. For example,
                // choosing High during a conversion sets the running process to High at once; with
                // no process running, the choice is only stored.
                if (sender == this.realTimeToolStripMenuItem)
                {
                    this.priorityChoice = frmMain.PriorityChoice.RealTime;
                    // Setting PriorityClass on a process that has exited throws
                    // InvalidOperationException, so the running process is checked first.
                    if ((this.currentProcess != null) && !this.currentProcess.HasExited)
                    {
                        this.currentProcess.PriorityClass = ProcessPriorityClass.RealTime;
                    }
                }
                else if (sender == this.highToolStripMenuItem)
                {
                    this.priorityChoice = frmMain.PriorityChoice.High;
                    if ((this.currentProcess != null) && !this.currentProcess.HasExited)
                    {
                        this.currentProcess.PriorityClass = ProcessPriorityClass.High;
                    }
                }
                else if (sender == this.normalToolStripMenuItem)
                {
                    this.priorityChoice = frmMain.PriorityChoice.Normal;
                    if ((this.currentProcess != null) && !this.currentProcess.HasExited)
                    {
                        this.currentProcess.PriorityClass = ProcessPriorityClass.Normal;
                    }
                }
                else if (sender == this.aboveNormalToolStripMenuItem)
                {
                    this.priorityChoice = frmMain.PriorityChoice.AboveNormal;
                    if ((this.currentProcess != null) && !this.currentProcess.HasExited)
                    {
                        this.currentProcess.PriorityClass = ProcessPriorityClass.AboveNormal;
                    }
                }
                else if (sender == this.belowNormalToolStripMenuItem)
                {
                    this.priorityChoice = frmMain.PriorityChoice.BelowNormal;
                    if ((this.currentProcess != null) && !this.currentProcess.HasExited)
                    {
                        this.currentProcess.PriorityClass = ProcessPriorityClass.BelowNormal;
                    }
                }
                else if (sender == this.idleToolStripMenuItem)
                {
                    this.priorityChoice = frmMain.PriorityChoice.Idle;
                    if ((this.currentProcess != null) && !this.currentProcess.HasExited)
                    {
                        this.currentProcess.PriorityClass = ProcessPriorityClass.Idle;
                    }
                }
            }
        }

        private void HelpMenuItem_Click(object sender, EventArgs e)
        {
            // The string is added straight onto StartupPath, so any path separator has to come
            // from the string itself.
            Process.Start(Application.StartupPath + StringTable.ReadString(0x2434));
        }

        private void checkForUpdatesOnlineToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ProgramHelper.CheckForUpdates();
        }

        protected override void Dispose(bool disposing)
        {
            // The components container is disposed only on an explicit dispose, not from a
            // finalizer, before the base form frees its own resources.
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
