using System;
using System.IO;
using System.Data;
using System.Diagnostics;
using System.Windows.Forms;

namespace FreeFLACToMP3Converter4dots
{
	public partial class frmMain : CustomForm
	{
		private void frmMainLoad(object sender, EventArgs e)
		{
			this.Text = lclsShared.mstrProgramTitle;
			cef15d7324ffcad81d2ec18f632d5b3d4.Text = lclsShared.mstrProgramName;
			c4fe3015adec8f86aae813c5a272af0fe.Text = "";
			
			cdb940c3571a7ebce86d7e8685f719dea.Items.Add(TranslateHelper.Translate(StringResources.GetString(3636)));
			cdb940c3571a7ebce86d7e8685f719dea.Items.Add(Environment.GetFolderPath(Environment.SpecialFolder.MyMusic).ToString());
			// Index 1 is the My Music path added just above; index 0 is the translated first
			// entry.
			cdb940c3571a7ebce86d7e8685f719dea.SelectedIndex = 1;  // Select My Music by default
			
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
				
				// A value of -1 means no position was saved; 0 is kept because it is a valid
				// screen coordinate.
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
			
			// The grid layout is restored before the output folder is set up, as the saved column
			// visibility depends on no other state.
			restoreDatagridViewLayout();
			createProcessingFolder();
			
			if(cb35d802cd23ee1a0f38b1477aa69daea.Items.Count > 1)
			{
				// Index 2 is chosen only when the list holds more than one item, but setting
				// SelectedIndex to 2 throws ArgumentOutOfRangeException when the list holds
				// exactly two items.
				cb35d802cd23ee1a0f38b1477aa69daea.SelectedIndex = 2;
			}

			//Adds the shut down options to the list.
			c2f0a2ad05230c432c30270ff0b0e5ab6.Items.Add(TranslateHelper.Translate(StringResources.GetString(3673)));
			
			c2f0a2ad05230c432c30270ff0b0e5ab6.Items.Add(TranslateHelper.Translate(StringResources.GetString(3690)));
			
			c2f0a2ad05230c432c30270ff0b0e5ab6.Items.Add(TranslateHelper.Translate(StringResources.GetString(3701)));
			
			c2f0a2ad05230c432c30270ff0b0e5ab6.Items.Add(TranslateHelper.Translate(StringResources.GetString(3720)));
			
			c2f0a2ad05230c432c30270ff0b0e5ab6.Items.Add(TranslateHelper.Translate(StringResources.GetString(3733)));
			
			c2f0a2ad05230c432c30270ff0b0e5ab6.Items.Add(TranslateHelper.Translate(StringResources.GetString(3766)));
			
			c2f0a2ad05230c432c30270ff0b0e5ab6.Items.Add(TranslateHelper.Translate(StringResources.GetString(3781)));
			
			c2f0a2ad05230c432c30270ff0b0e5ab6.Items.Add(TranslateHelper.Translate(StringResources.GetString(3814)));
			
			c7ddc554faa82e6154504e7a832058d95.Items.Add(StringResources.GetString(3835));
			
			c7ddc554faa82e6154504e7a832058d95.Items.Add(StringResources.GetString(3884));
			
			c7ddc554faa82e6154504e7a832058d95.Items.Add(StringResources.GetString(3935));
			
			c7ddc554faa82e6154504e7a832058d95.Items.Add(StringResources.GetString(3990));
			
			c7ddc554faa82e6154504e7a832058d95.Items.Add(StringResources.GetString(4025));
			
			c7ddc554faa82e6154504e7a832058d95.Items.Add(StringResources.GetString(4070));
			
			c7ddc554faa82e6154504e7a832058d95.Items.Add(StringResources.GetString(4143));
			
			c7ddc554faa82e6154504e7a832058d95.Items.Add(StringResources.GetString(4184));
			
			c7ddc554faa82e6154504e7a832058d95.Items.Add(StringResources.GetString(4233));
			
			c7ddc554faa82e6154504e7a832058d95.Items.Add(StringResources.GetString(4282));
			
			c7ddc554faa82e6154504e7a832058d95.Items.Add(StringResources.GetString(4319));
			
			// The first item becomes the default, so the list above must never be empty.
			c7ddc554faa82e6154504e7a832058d95.SelectedIndex = 0;
			
			// Maximum is set before Value so that 70 falls inside the allowed range when it is
			// assigned.
			cc7430943f71e99f6effbf886c1f0dbb1.Maximum = 100;
			cc7430943f71e99f6effbf886c1f0dbb1.Value = 70;
			
			createLinkMenuItems();
			
			// At most one of these menu items is checked to show the stored choice; any other
			// value leaves all of them unchecked.
			if(c1c0cb27bbba9f52cfb318d05800cb775 == frmMain.MenuChoice.Choice1)
			{
				cb2a62be4ba47104e6441d0be03e79977.Checked = true;
			}
			else if(c1c0cb27bbba9f52cfb318d05800cb775 == frmMain.MenuChoice.Choice2)
			{
				cecd5db5a321d2ea80a937c7959a2ce40.Checked = true;
			}
			else if(c1c0cb27bbba9f52cfb318d05800cb775 == frmMain.MenuChoice.Choice3)
			{
				c2979df99d9bd983740895fce69fbb1e3.Checked = true;
			}
			else if(c1c0cb27bbba9f52cfb318d05800cb775 == frmMain.MenuChoice.Choice4)
			{
				cfc4b6422e1aba46c01faf3b04be552d7.Checked = true;
			}
			else if(c1c0cb27bbba9f52cfb318d05800cb775 == frmMain.MenuChoice.Choice5)
			{
				cc9a811a73e52dc892ef2548fa95a9c8f.Checked = true;
			}
			else if(c1c0cb27bbba9f52cfb318d05800cb775 == frmMain.MenuChoice.Choice6)
			{
				c07b99be62dcbfafea735346f7d917002.Checked = true;
			}
		}

		//Creates the menu items that open the web pages.
		private void createLinkMenuItems()
		{
			ToolStripMenuItem sub = null;
				
			// Each item label joins a translated prefix with a text that is not translated.
			sub = new ToolStripMenuItem(TranslateHelper.Translate(StringResources.GetString(4394)) + StringResources.GetString(4411));
			cd37b617c6769fdc49b13671e573ae7c1.DropDownItems.Add(sub);
			sub.Click += new EventHandler(linkMenuItemClick);
			
			sub = new ToolStripMenuItem(TranslateHelper.Translate(StringResources.GetString(4394)) + StringResources.GetString(4464));
			cd37b617c6769fdc49b13671e573ae7c1.DropDownItems.Add(sub);
			sub.Click += new EventHandler(linkMenuItemClick);

			sub = new ToolStripMenuItem(TranslateHelper.Translate(StringResources.GetString(4394)) + StringResources.GetString(4515));
			cd37b617c6769fdc49b13671e573ae7c1.DropDownItems.Add(sub);
			sub.Click += new EventHandler(linkMenuItemClick);

			sub = new ToolStripMenuItem(TranslateHelper.Translate(StringResources.GetString(4394)) + StringResources.GetString(4554));
			cd37b617c6769fdc49b13671e573ae7c1.DropDownItems.Add(sub);
			sub.Click += new EventHandler(linkMenuItemClick);

			sub = new ToolStripMenuItem(TranslateHelper.Translate(StringResources.GetString(4394)) + StringResources.GetString(4597));
			cd37b617c6769fdc49b13671e573ae7c1.DropDownItems.Add(sub);
			sub.Click += new EventHandler(linkMenuItemClick);

			sub = new ToolStripMenuItem(TranslateHelper.Translate(StringResources.GetString(4394)) + StringResources.GetString(4620));
			cd37b617c6769fdc49b13671e573ae7c1.DropDownItems.Add(sub);
			sub.Click += new EventHandler(linkMenuItemClick);

			sub = new ToolStripMenuItem(TranslateHelper.Translate(StringResources.GetString(4394)) + StringResources.GetString(4671));
			cd37b617c6769fdc49b13671e573ae7c1.DropDownItems.Add(sub);
			sub.Click += new EventHandler(linkMenuItemClick);

			sub = new ToolStripMenuItem(TranslateHelper.Translate(StringResources.GetString(4394)) + StringResources.GetString(4718));
			cd37b617c6769fdc49b13671e573ae7c1.DropDownItems.Add(sub);
			sub.Click += new EventHandler(linkMenuItemClick);

			sub = new ToolStripMenuItem(TranslateHelper.Translate(StringResources.GetString(4394)) + StringResources.GetString(4749));
			cd37b617c6769fdc49b13671e573ae7c1.DropDownItems.Add(sub);
			sub.Click += new EventHandler(linkMenuItemClick);
		}

		//ABSTRACT:  This method opens up the web page that the user has selected.
		private void linkMenuItemClick(object sender, System.EventArgs e)
		{
			// The index of the clicked item in the drop-down picks the address, so the case order
			// here must match the order createLinkMenuItems adds items; an item added at another
			// position opens the wrong page, and an index past 8 opens nothing.
			switch(cd37b617c6769fdc49b13671e573ae7c1.DropDownItems.IndexOf((ToolStripMenuItem)sender))
			{
				case 0:
					Process.Start(StringResources.GetString(4782));
					break;
				case 1:
					Process.Start(StringResources.GetString(4944));
					break;
				case 2:
					Process.Start(StringResources.GetString(5104));
					break;
				case 3:
					Process.Start(StringResources.GetString(5254));
					break;
				case 4:
					Process.Start(StringResources.GetString(5408));
					break;
				case 5:
					Process.Start(StringResources.GetString(5544));
					break;
				case 6:
					Process.Start(StringResources.GetString(5704));
					break;
				case 7:
					Process.Start(StringResources.GetString(5860));
					break;
				case 8:
					Process.Start(StringResources.GetString(6006));
					break;
			}
		}
		
		//ABSTRACT: Performs the selected power action when the option is checked.
		private void doShutdownAction()
		{
			// Nothing happens unless the option is checked; the selected index must follow the
			// order in which frmMainLoad adds the power choices.
			if (c09a8afe5a3c288087650fa0acd6fa6ca.Checked)
			{
				//Shuts down the computer.
				if (c2f0a2ad05230c432c30270ff0b0e5ab6.SelectedIndex == 0)
				{
					ShutdownHelper.Shutdown();
				}
				
				//Puts the computer in sleep mode.
				else if (c2f0a2ad05230c432c30270ff0b0e5ab6.SelectedIndex == 1)
				{
					ShutdownHelper.Sleep();
				}
				
				//Puts the computer in hibernate mode.
				else if (c2f0a2ad05230c432c30270ff0b0e5ab6.SelectedIndex == 2)
				{
					ShutdownHelper.Hibernate();
				}
				
				//Logs off the current user.
				else if (c2f0a2ad05230c432c30270ff0b0e5ab6.SelectedIndex == 3)
				{
					ShutdownHelper.Logoff();
				}
				
				//Locks the computer.
				else if (c2f0a2ad05230c432c30270ff0b0e5ab6.SelectedIndex == 4)
				{
					ShutdownHelper.Lock();
				}
				
				//Restarts the computer.
				else if (c2f0a2ad05230c432c30270ff0b0e5ab6.SelectedIndex == 5)
				{
					ShutdownHelper.Restart();
				}
				
				//Closes the program.
				else if (c2f0a2ad05230c432c30270ff0b0e5ab6.SelectedIndex == 6)
				{
					// An index of 7, or none selected, matches no branch and leaves the computer
					// as it is.
					Application.Exit();
				}
			}
		}
		
		//Restores the layout of the grid view.
		private void restoreDatagridViewLayout()
		{
			DataTable dtbl = new DataTable(StringResources.GetString(6152));
			
			if(File.Exists(lclsShared.mstrPathSource + StringResources.GetString(6183)))
			{
				// Each row gives a column name and its visible flag, in the layout written by
				// saveDatagridViewLayout with the schema included.
				dtbl.ReadXml(lclsShared.mstrPathSource + StringResources.GetString(6183));
				
				for (int i = 0; i < dtbl.Rows.Count; i++)
				{
					// Rows whose name matches the resource value in lower case are skipped, so
					// that column keeps the visibility set in the designer.
					if(dtbl.Rows[i][StringResources.GetString(6242)].ToString().ToLower() != StringResources.GetString(6263))
					{
						// Columns saved earlier but no longer in the grid are ignored rather than
						// raising an error on lookup.
						if(dgFiles.Columns.Contains(dtbl.Rows[i][StringResources.GetString(6242)].ToString()))
						{
							// The visibility cell is parsed with bool.Parse, so a value other than
							// "True" or "False" in the saved file throws a FormatException and
							// stops the form from loading.
							dgFiles.Columns[dtbl.Rows[i][StringResources.GetString(6242)].ToString()].Visible = bool.Parse(dtbl.Rows[i][StringResources.GetString(6282)].ToString());
						}
					}
				}
			}
		}
		
		//Saves the datagrid view layout.
		private void saveDatagridViewLayout()
		{
			DataTable dtbl = new DataTable(StringResources.GetString(6152));
			dtbl.Columns.Add(StringResources.GetString(6242));
			dtbl.Columns.Add(StringResources.GetString(6282), typeof(System.Boolean));
			
			for (int i = 0; i < dgFiles.Columns.Count; i++)
			{
				DataRow dr = dtbl.NewRow();
				dr[StringResources.GetString(6242)] = dgFiles.Columns[i].Name;
				// The boolean is written as text into a column typed System.Boolean; the DataTable
				// converts it back to a boolean on assignment.
				dr[StringResources.GetString(6282)] = dgFiles.Columns[i].Visible.ToString();
				dtbl.Rows.Add(dr);
			}
			
			if(!Directory.Exists(lclsShared.mstrPathSource))
			{
				// The parent folder is created first so the layout file and the subfolder below
				// have a place to go.
				DirectoryInfo di = Directory.CreateDirectory(lclsShared.mstrPathSource);
			}
			
			if(!Directory.Exists(lclsShared.mstrPathSource + StringResources.GetString(6297)))
			{	
				Directory.CreateDirectory(lclsShared.mstrPathSource + StringResources.GetString(6297));
			}
			
			// The schema is written with the data so that ReadXml can rebuild the typed columns on
			// the next start.
			dtbl.WriteXml(lclsShared.mstrPathSource + StringResources.GetString(6183), XmlWriteMode.WriteSchema);
		}
		
	}
}
