namespace FreeFLACToMP3Converter4dots
{
    using GlowButton;
    using System;
    using System.Diagnostics;
    using System.Web;
    using System.Windows.Forms;

    public partial class frmMain : CustomForm
    {
        private void OpenFileLocation_Click(object sender, EventArgs e)
        {
            // With no row selected there is nothing to locate, so the click is ignored.
            if (this.dgFiles.CurrentRow != null)
            {
                // The row's cell value is compared to a fixed string; only rows that match it get
                // a folder opened, and any other row only triggers a call into A.
                if (this.dgFiles.CurrentRow.Cells[A.cb6d2290da96bc7afc30d93d8f69b20b9.c2d2b7e7818f8033241b0373d6fc2f371(0x1d93)].Value.ToString() != A.cb6d2290da96bc7afc30d93d8f69b20b9.c2d2b7e7818f8033241b0373d6fc2f371(0x238d))
                {
                    A.c50935035f14b4a931b800b541fc9b654.c32dcf378b035a80271aeccd890bc4057(A.cb6d2290da96bc7afc30d93d8f69b20b9.c2d2b7e7818f8033241b0373d6fc2f371(0x2394));
                }
                else
                {
                    // Value.ToString() throws if the cell is empty, so the row must hold a value
                    // in that column.
                    string str = string.Format(A.cb6d2290da96bc7afc30d93d8f69b20b9.c2d2b7e7818f8033241b0373d6fc2f371(0x23fe), this.dgFiles.CurrentRow.Cells[A.cb6d2290da96bc7afc30d93d8f69b20b9.c2d2b7e7818f8033241b0373d6fc2f371(0x23e3)].Value.ToString());
                    ProcessStartInfo startInfo = new ProcessStartInfo();
                    startInfo.FileName = A.cb6d2290da96bc7afc30d93d8f69b20b9.c2d2b7e7818f8033241b0373d6fc2f371(0x2423);
                    // UseShellExecute lets the system resolve the program name through the shell
                    // instead of needing a full path.
                    startInfo.UseShellExecute = true;
                    startInfo.Arguments = str;
                    Process.Start(startInfo);
                }
            }
        }

        /// <summary>
        /// Selecting an item already checked does nothing, so the stored priority and the running
        /// process are left unchanged.
        /// </summary>
        private void PriorityMenuItem_Click(object sender, EventArgs e)
        {
            ToolStripMenuItem clicked = (ToolStripMenuItem)sender;
            if (!clicked.Checked)
            {
                int index = 0;
                // Every entry in the drop-down is cast with "as" and used without a null check, so
                // the drop-down must hold only menu items; a separator would throw here.
                while (index < this.c7e40eff59dba78bc923fa5d1b9d747b1.DropDownItems.Count)
                {
                    ToolStripMenuItem item2 = this.c7e40eff59dba78bc923fa5d1b9d747b1.DropDownItems[index] as ToolStripMenuItem;
                    item2.Checked = false;
                    index++;
                }
                // Clearing all items and then checking the clicked one keeps exactly one priority
                // checked, like a radio group.
                clicked.Checked = true;
                if (sender == this.cb2a62be4ba47104e6441d0be03e79977)
                {
                    // The chosen priority is stored even when no process is running, so the field
                    // keeps the selection for later use.
                    this.c1c0cb27bbba9f52cfb318d05800cb775 = frmMain.c0a96fcdee1610045977a0a981a4c3568.cac813b0eb7b8ce76eb368cf9326f3978;
                    // The priority is changed only on a live process, since setting PriorityClass
                    // on one that has exited throws.
                    if (((this.c424bf32bcae4e3753659c6091b35d934 != null) && !this.c424bf32bcae4e3753659c6091b35d934.HasExited))
                    {
                        // RealTime normally needs administrator rights; without them Windows may
                        // quietly apply High instead.
                        this.c424bf32bcae4e3753659c6091b35d934.PriorityClass = ProcessPriorityClass.RealTime;
                    }
                }
                else if (sender == this.cecd5db5a321d2ea80a937c7959a2ce40)
                {
                    this.c1c0cb27bbba9f52cfb318d05800cb775 = frmMain.c0a96fcdee1610045977a0a981a4c3568.cbd1cf41782c942ee86083543546c347b;
                    if (((this.c424bf32bcae4e3753659c6091b35d934 != null) && !this.c424bf32bcae4e3753659c6091b35d934.HasExited))
                    {
                        this.c424bf32bcae4e3753659c6091b35d934.PriorityClass = ProcessPriorityClass.High;
                    }
                }
                else if (sender == this.c2979df99d9bd983740895fce69fbb1e3)
                {
                    this.c1c0cb27bbba9f52cfb318d05800cb775 = frmMain.c0a96fcdee1610045977a0a981a4c3568.ce923eec217090af0c3331073e3a0d40a;
                    if (((this.c424bf32bcae4e3753659c6091b35d934 != null) && !this.c424bf32bcae4e3753659c6091b35d934.HasExited))
                    {
                        this.c424bf32bcae4e3753659c6091b35d934.PriorityClass = ProcessPriorityClass.Normal;
                    }
                }
                else if (sender == this.cfc4b6422e1aba46c01faf3b04be552d7)
                {
                    this.c1c0cb27bbba9f52cfb318d05800cb775 = frmMain.c0a96fcdee1610045977a0a981a4c3568.cbd58d0904a1291c10ff64b0a4ea128cd;
                    if (((this.c424bf32bcae4e3753659c6091b35d934 != null) && !this.c424bf32bcae4e3753659c6091b35d934.HasExited))
                    {
                        this.c424bf32bcae4e3753659c6091b35d934.PriorityClass = ProcessPriorityClass.AboveNormal;
                    }
                }
                else if (sender == this.cc9a811a73e52dc892ef2548fa95a9c8f)
                {
                    this.c1c0cb27bbba9f52cfb318d05800cb775 = frmMain.c0a96fcdee1610045977a0a981a4c3568.c311163786d003243dbb365f866045ff7;
                    if (((this.c424bf32bcae4e3753659c6091b35d934 != null) && !this.c424bf32bcae4e3753659c6091b35d934.HasExited))
                    {
                        this.c424bf32bcae4e3753659c6091b35d934.PriorityClass = ProcessPriorityClass.BelowNormal;
                    }
                }
                else if (sender == this.c07b99be62dcbfafea735346f7d917002)
                {
                    this.c1c0cb27bbba9f52cfb318d05800cb775 = frmMain.c0a96fcdee1610045977a0a981a4c3568.c58b13b66cf55236e93c79308e2992d7e;
                    if (((this.c424bf32bcae4e3753659c6091b35d934 != null) && !this.c424bf32bcae4e3753659c6091b35d934.HasExited))
                    {
                        this.c424bf32bcae4e3753659c6091b35d934.PriorityClass = ProcessPriorityClass.Idle;
                    }
                }
            }
        }

        private void HelpMenuItem_Click(object sender, EventArgs e)
        {
            // The help file is looked up relative to the executable's folder, not the current
            // directory, so it must ship next to the program.
            Process.Start(Application.StartupPath + A.cb6d2290da96bc7afc30d93d8f69b20b9.c2d2b7e7818f8033241b0373d6fc2f371(0x2434));
        }

        private void ExtraMenuItem_Click(object sender, EventArgs e)
        {
            A.c50935035f14b4a931b800b541fc9b654.cc32ed0dc8cc8be261614764002af568f();
        }

        protected override void Dispose(bool disposing)
        {
            // Owned components are released only on an explicit Dispose, not from the finalizer,
            // and only if they were created.
            if (!(!disposing || (this.c0c420470ad861d334503c396c66f9901 == null)))
            {
                this.c0c420470ad861d334503c396c66f9901.Dispose();
            }
            // The base call runs in every case so the form's own handles are always released.
            base.Dispose(disposing);
        }
    }
}
