/*
 * Prepares the main form when it loads and keeps the file grid's column visibility between runs.
 * Load restores the saved window size and position, fills the folder, shutdown and format lists
 * from string table entries, and reloads the grid layout that saveDatagridViewLayout wrote as XML.
 * It then builds the link menu and checks the menu item that matches priorityChoice. Both the link
 * menu and the shutdown list are matched to their actions by position, so the order of the Add
 * calls must stay in step with linkMenuItemClick and doShutdownAction.
 */
using System;
using System.IO;
using System.Data;
using System.Diagnostics;
using System.Windows.Forms;
using Resources;

namespace FreeFLACToMP3Converter4dots
{
	public partial class frmMain : CustomForm
	{
		private void frmMainLoad(object sender, EventArgs e)
		{
			this.Text = lclsShared.mstrProgramTitle;
			lblProgramName.Text = lclsShared.mstrProgramName;
			lblMt.Text = "";
			
			cmbFolder.Items.Add(TranslateHelper.Translate(StringTable.ReadString(3636)));
			cmbFolder.Items.Add(Environment.GetFolderPath(Environment.SpecialFolder.MyMusic));
			// Index 0 is the translated entry added just above and index 1 is the My Music path.
			cmbFolder.SelectedIndex = 1;  // Select My Music by default
			
			// We don't remember position if the app was maximized
			if (!Properties.Settings.Default.Maximized)
			{
				// If this is first time run of app, width will not be set
				if (Properties.Settings.Default.Width != 0)
				{
					this.Width = Properties.Settings.Default.Width;
				}
				
				if (Properties.Settings.Default.Height != 0)
				{
					this.Height = Properties.Settings.Default.Height;
				}
				
				// Left and Top use -1 to mean unset rather than 0, because 0 is a real screen
				// coordinate.
				if (Properties.Settings.Default.Left != -1)
				{
					this.Left = Properties.Settings.Default.Left;
				}
				
				if (Properties.Settings.Default.Top != -1)
				{
					this.Top = Properties.Settings.Default.Top;
				}
			}
			else
			{
				this.WindowState = FormWindowState.Maximized;
			}
			
			// Column visibility is restored from the XML file before any other setup; a missing
			// file leaves every column as designed.
			restoreDatagridViewLayout();
			createProcessingFolder();
			
			if(comboBox1.Items.Count > 2)
			{
				// Index 2 is chosen only when the list holds a third item.
				comboBox1.SelectedIndex = 2;
			}

			//Adds the shut down options to the list.
			cmbShutdownAction.Items.Add(TranslateHelper.Translate(StringTable.ReadString(3673)));
			
			// The order of these items matters because doShutdownAction acts on SelectedIndex 0 to
			// 6. The eighth item, index 7, matches no branch there, so choosing it does nothing.
			cmbShutdownAction.Items.Add(TranslateHelper.Translate(StringTable.ReadString(3690)));
			
			cmbShutdownAction.Items.Add(TranslateHelper.Translate(StringTable.ReadString(3701)));
			
			cmbShutdownAction.Items.Add(TranslateHelper.Translate(StringTable.ReadString(3720)));
			
			cmbShutdownAction.Items.Add(TranslateHelper.Translate(StringTable.ReadString(3733)));
			
			cmbShutdownAction.Items.Add(TranslateHelper.Translate(StringTable.ReadString(3766)));
			
			cmbShutdownAction.Items.Add(TranslateHelper.Translate(StringTable.ReadString(3781)));
			
			cmbShutdownAction.Items.Add(TranslateHelper.Translate(StringTable.ReadString(3814)));
			
			// Unlike the shutdown entries, the format entries are not passed through
			// TranslateHelper. The eleven items are followed by selecting the first one.
			cmbFormat.Items.Add(StringTable.ReadString(3835));
			
			cmbFormat.Items.Add(StringTable.ReadString(3884));
			
			cmbFormat.Items.Add(StringTable.ReadString(3935));
			
			cmbFormat.Items.Add(StringTable.ReadString(3990));
			
			cmbFormat.Items.Add(StringTable.ReadString(4025));
			
			cmbFormat.Items.Add(StringTable.ReadString(4070));
			
			cmbFormat.Items.Add(StringTable.ReadString(4143));
			
			cmbFormat.Items.Add(StringTable.ReadString(4184));
			
			cmbFormat.Items.Add(StringTable.ReadString(4233));
			
			cmbFormat.Items.Add(StringTable.ReadString(4282));
			
			cmbFormat.Items.Add(StringTable.ReadString(4319));
			
			cmbFormat.SelectedIndex = 0;
			
			// The slider starts at 70 out of a maximum of 100.
			volumeSlider.Maximum = 100;
			volumeSlider.Value = 70;
			
			createLinkMenuItems();
			
			// At most one priority menu item is checked. If priorityChoice holds any other value,
			// none is checked.
			if(priorityChoice == frmMain.PriorityChoice.RealTime)
			{
				realTimeToolStripMenuItem.Checked = true;
			}
			else if(priorityChoice == frmMain.PriorityChoice.High)
			{
				highToolStripMenuItem.Checked = true;
			}
			else if(priorityChoice == frmMain.PriorityChoice.Normal)
			{
				normalToolStripMenuItem.Checked = true;
			}
			else if(priorityChoice == frmMain.PriorityChoice.AboveNormal)
			{
				aboveNormalToolStripMenuItem.Checked = true;
			}
			else if(priorityChoice == frmMain.PriorityChoice.BelowNormal)
			{
				belowNormalToolStripMenuItem.Checked = true;
			}
			else if(priorityChoice == frmMain.PriorityChoice.Idle)
			{
				idleToolStripMenuItem.Checked = true;
			}
		}

		//Creates the menu items that open the web pages.
		private void createLinkMenuItems()
		{
			// Each caption joins the same translated prefix from entry 4394 with an untranslated
			// suffix. All nine items share linkMenuItemClick, which picks the target by the item's
			// position, so adding, removing or reordering an item here shifts every later link.
			ToolStripMenuItem sub = null;
				
			sub = new ToolStripMenuItem(TranslateHelper.Translate(StringTable.ReadString(4394)) + StringTable.ReadString(4411));
			linksToolStripMenuItem.DropDownItems.Add(sub);
			sub.Click += new EventHandler(linkMenuItemClick);
			
			sub = new ToolStripMenuItem(TranslateHelper.Translate(StringTable.ReadString(4394)) + StringTable.ReadString(4464));
			linksToolStripMenuItem.DropDownItems.Add(sub);
			sub.Click += new EventHandler(linkMenuItemClick);

			sub = new ToolStripMenuItem(TranslateHelper.Translate(StringTable.ReadString(4394)) + StringTable.ReadString(4515));
			linksToolStripMenuItem.DropDownItems.Add(sub);
			sub.Click += new EventHandler(linkMenuItemClick);

			sub = new ToolStripMenuItem(TranslateHelper.Translate(StringTable.ReadString(4394)) + StringTable.ReadString(4554));
			linksToolStripMenuItem.DropDownItems.Add(sub);
			sub.Click += new EventHandler(linkMenuItemClick);

			sub = new ToolStripMenuItem(TranslateHelper.Translate(StringTable.ReadString(4394)) + StringTable.ReadString(4597));
			linksToolStripMenuItem.DropDownItems.Add(sub);
			sub.Click += new EventHandler(linkMenuItemClick);

			sub = new ToolStripMenuItem(TranslateHelper.Translate(StringTable.ReadString(4394)) + StringTable.ReadString(4620));
			linksToolStripMenuItem.DropDownItems.Add(sub);
			sub.Click += new EventHandler(linkMenuItemClick);

			sub = new ToolStripMenuItem(TranslateHelper.Translate(StringTable.ReadString(4394)) + StringTable.ReadString(4671));
			linksToolStripMenuItem.DropDownItems.Add(sub);
			sub.Click += new EventHandler(linkMenuItemClick);

			sub = new ToolStripMenuItem(TranslateHelper.Translate(StringTable.ReadString(4394)) + StringTable.ReadString(4718));
			linksToolStripMenuItem.DropDownItems.Add(sub);
			sub.Click += new EventHandler(linkMenuItemClick);

			sub = new ToolStripMenuItem(TranslateHelper.Translate(StringTable.ReadString(4394)) + StringTable.ReadString(4749));
			linksToolStripMenuItem.DropDownItems.Add(sub);
			sub.Click += new EventHandler(linkMenuItemClick);
		}

		// Opens the web page that the user has selected.
		private void linkMenuItemClick(object sender, System.EventArgs e)
		{
			// IndexOf gives the clicked item's position among the drop-down items. A position
			// outside 0 to 8, including -1 when the item is not found, matches no case and nothing
			// opens. A sender that is not a ToolStripMenuItem makes the cast throw.
			switch(linksToolStripMenuItem.DropDownItems.IndexOf((ToolStripMenuItem)sender))
			{
				case 0:
					Process.Start(StringTable.ReadString(4782));
					break;
				case 1:
					Process.Start(StringTable.ReadString(4944));
					break;
				case 2:
					Process.Start(StringTable.ReadString(5104));
					break;
				case 3:
					Process.Start(StringTable.ReadString(5254));
					break;
				case 4:
					Process.Start(StringTable.ReadString(5408));
					break;
				case 5:
					Process.Start(StringTable.ReadString(5544));
					break;
				case 6:
					Process.Start(StringTable.ReadString(5704));
					break;
				case 7:
					Process.Start(StringTable.ReadString(5860));
					break;
				case 8:
					Process.Start(StringTable.ReadString(6006));
					break;
			}
		}
		
		// Performs the selected power action when the option is checked.
		private void doShutdownAction()
		{
			// Nothing happens when the box is unchecked, when nothing is selected (SelectedIndex
			// -1), or when index 7 is selected.
			if (chkShutdownAction.Checked)
			{
				//Shuts down the computer.
				if (cmbShutdownAction.SelectedIndex == 0)
				{
					ShutdownHelper.Shutdown();
				}
				
				//Puts the computer in sleep mode.
				else if (cmbShutdownAction.SelectedIndex == 1)
				{
					ShutdownHelper.Sleep();
				}
				
				//Puts the computer in hibernate mode.
				else if (cmbShutdownAction.SelectedIndex == 2)
				{
					ShutdownHelper.Hibernate();
				}
				
				//Logs off the current user.
				else if (cmbShutdownAction.SelectedIndex == 3)
				{
					ShutdownHelper.Logoff();
				}
				
				//Locks the computer.
				else if (cmbShutdownAction.SelectedIndex == 4)
				{
					ShutdownHelper.Lock();
				}
				
				//Restarts the computer.
				else if (cmbShutdownAction.SelectedIndex == 5)
				{
					ShutdownHelper.Restart();
				}
				
				//Closes the program.
				else if (cmbShutdownAction.SelectedIndex == 6)
				{
					Application.Exit();
				}
			}
		}
		
		//Restores the layout of the grid view.
		private void restoreDatagridViewLayout()
		{
			// saveDatagridViewLayout writes the file with its schema, so ReadXml recreates the
			// name and visibility columns on this empty table.
			DataTable dtbl = new DataTable(StringTable.ReadString(6152));
			
			if(File.Exists(lclsShared.mstrPathSource + StringTable.ReadString(6183)))
			{
				dtbl.ReadXml(lclsShared.mstrPathSource + StringTable.ReadString(6183));
				
				for (int i = 0; i < dtbl.Rows.Count; i++)
				{
					// Only the stored name is lower-cased before the comparison, and rows equal to
					// entry 6263 are skipped. Names that no longer match a grid column are also
					// skipped, so an old file does not throw on removed columns.
					if(dtbl.Rows[i][StringTable.ReadString(6242)].ToString().ToLower() != StringTable.ReadString(6263))
					{
						if(dgFiles.Columns.Contains(dtbl.Rows[i][StringTable.ReadString(6242)].ToString()))
						{
							// bool.Parse throws on anything other than a true or false text.
							// Values written by saveDatagridViewLayout come from a Boolean column
							// and always parse.
							dgFiles.Columns[dtbl.Rows[i][StringTable.ReadString(6242)].ToString()].Visible = bool.Parse(dtbl.Rows[i][StringTable.ReadString(6282)].ToString());
						}
					}
				}
			}
		}
		
		//Saves the datagrid view layout.
		private void saveDatagridViewLayout()
		{
			DataTable dtbl = new DataTable(StringTable.ReadString(6152));
			// One row is stored per grid column: the column Name, as text, and its Visible flag,
			// as a Boolean.
			dtbl.Columns.Add(StringTable.ReadString(6242));
			dtbl.Columns.Add(StringTable.ReadString(6282), typeof(System.Boolean));
			
			for (int i = 0; i < dgFiles.Columns.Count; i++)
			{
				DataRow dr = dtbl.NewRow();
				dr[StringTable.ReadString(6242)] = dgFiles.Columns[i].Name;
				// The "True" or "False" text from ToString is converted to the Boolean column's
				// type when it is assigned.
				dr[StringTable.ReadString(6282)] = dgFiles.Columns[i].Visible.ToString();
				dtbl.Rows.Add(dr);
			}
			
			// Both folders are created if needed before writing, because WriteXml fails if the
			// folder it writes into does not exist.
			if(!Directory.Exists(lclsShared.mstrPathSource))
			{
				Directory.CreateDirectory(lclsShared.mstrPathSource);
			}
			
			if(!Directory.Exists(lclsShared.mstrPathSource + StringTable.ReadString(6297)))
			{	
				Directory.CreateDirectory(lclsShared.mstrPathSource + StringTable.ReadString(6297));
			}
			
			// WriteSchema stores the column types with the data, so restoreDatagridViewLayout can
			// read the file into a table with no columns defined.
			dtbl.WriteXml(lclsShared.mstrPathSource + StringTable.ReadString(6183), XmlWriteMode.WriteSchema);
		}
		
	}
}
