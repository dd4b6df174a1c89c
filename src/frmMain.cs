using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

namespace NamesGenerator
{
	/// <summary>
	/// Summary description for frmMain.
	/// </summary>
	public class frmMain : System.Windows.Forms.Form
	{
		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.MenuStrip mnuMain;
		private System.Windows.Forms.ToolStripMenuItem mnuFile;
		private System.Windows.Forms.ToolStripMenuItem mnuLoad;
		private System.Windows.Forms.ToolStrip tsMain;
		private System.Windows.Forms.ToolStripButton tbbLoad;
		private System.Windows.Forms.ToolStripMenuItem mnuCreate;
		private System.Windows.Forms.ToolStripButton tbbCreate;
		private System.Windows.Forms.Button btCancel;
		private System.Windows.Forms.Button btSave;
		private System.Windows.Forms.TextBox txtNotes;
		private System.Windows.Forms.TextBox txtName;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.TextBox txtStartDate;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.TextBox txtEndDate;
		private System.Windows.Forms.Label label4;
		private System.Windows.Forms.Label label5;
		private System.Windows.Forms.ComboBox cbFormat;
		private System.Windows.Forms.ListBox lstMale;
		private System.Windows.Forms.Label label6;
		private System.Windows.Forms.Label label7;
		private System.Windows.Forms.ListBox lstFemale;
		private System.Windows.Forms.Label label8;
		private System.Windows.Forms.ListBox lstLast;
		private System.Windows.Forms.ContextMenuStrip ctxMale;
		private System.Windows.Forms.Label lbPath;
		private System.Windows.Forms.Label label9;
		private System.Windows.Forms.Button btBrowse;
		private System.Windows.Forms.ImageList images;
		private System.Windows.Forms.Button btMaleRemove;
		private System.Windows.Forms.Button btFemaleRemove;
		private System.Windows.Forms.Button btLastRemove;
		private System.Windows.Forms.Button btLastAdd;
		private System.Windows.Forms.Button btFemaleAdd;
		private System.Windows.Forms.Button btMaleAdd;
		private System.Windows.Forms.CheckBox ckUnique;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
		private System.Windows.Forms.ToolStripButton tbbPrefernce;
		private System.Windows.Forms.ToolStripMenuItem mnuTools;
		private System.Windows.Forms.ToolStripMenuItem mnuPreference;
		private System.Windows.Forms.ToolStripMenuItem mnuHelp;
		private System.Windows.Forms.ToolStripMenuItem mnuHelpIndex;
		private System.Windows.Forms.ToolStripMenuItem mnuHelpContext;

		private clsNameSet NameSet = new clsNameSet();
		private clsPreference WorkPreference = new clsPreference();
		private clsAppPath WorkAppPath = new clsAppPath();
		
		public frmMain()
		{
			InitializeComponent();
		}

		private void frmMainLoad(object sender, System.EventArgs e)
		{
			//////////////////////////////////////////////////////////////////////////
			// Load the working defaults and initialise everything we will need ... //
			//////////////////////////////////////////////////////////////////////////
			try 
			{
				// set the help screen id //
				this.Tag = "Main_Screen.htm#";
				// load the preference details - must be done at start up!
				WorkPreference.Load();
				// set the form to the default path
				lbPath.Text = WorkPreference.DfltPath;

				// These strings must match the format text tested at save time and in the format
				// handler.
				cbFormat.Items.Add("FIRST");
				cbFormat.Items.Add("FIRST LAST");
				cbFormat.Items.Add("FIRST MIDDLE LAST");

				// The screen starts locked until the user chooses Create or Load.
				DisableScreen();
			}
			catch (Exception Ex)
			{
				MessageBox.Show("frmNamesGenerator/Load Error - " + Ex.Message, clsStatic.AppName);
			}
		}

		private void btCancelClick(object sender, System.EventArgs e)
		{
			///////////////////////////////////////////////////////////////////////
			// Clear the screen and set the display to allow the user to loaad ... //
			///////////////////////////////////////////////////////////////////////
			try
			{
				// clear and set everything //
				ClearScreen();
				// Cancel throws away the set and locks the screen again, returning to the start-up
				// state.
				DisableScreen();
			}
			catch (Exception Ex)
			{
				MessageBox.Show("frmNamesGenerator/Cancel Error - " + Ex.Message, clsStatic.AppName);
			}
		}

		private void btSaveClick(object sender, System.EventArgs e)
		{
			//////////////////////////////////////////
			// Save the names to the selected file ... //
			//////////////////////////////////////////
			try
			{
				// ensure there is something to save to, if not get the folder to save to ....
				if (lbPath.Text.Length < 1) 
				{
					if (!Browsepath())
					{
						MessageBox.Show("You MUST Select a Driector to save the List into!", clsStatic.AppName);
						return;
					}
				}
				// move the fields that are not auto updated to the structure
				NameSet.SetName = txtName.Text;
				NameSet.Notes = txtNotes.Text;
				NameSet.EndYear = txtEndDate.Text;
				NameSet.StartYear = txtStartDate.Text;
				NameSet.NameFormat = cbFormat.Text;
				
				// if the path has changed - save that info //
				if (lbPath.Text != NameSet.FilePath) 
				{
					NameSet.FilePath = lbPath.Text;
				}

				// now update and check each field that needs to be filled in and checked ... //
				// first set the names lists and clear it first
				NameSet.SetNames.Clear();

				// now update and check each field with any special processing ...
				foreach (string MaleName in lstMale.Items) 
				{
					// update the details to the structure //
					clsNameDetail WorkName = new clsNameDetail();
					WorkName.NameType = enuNameType.MaleName;
					WorkName.Name = MaleName;
					// we need to make sure we are only saving unique names when saving ...
					if (ckUnique.Checked) 
					{
						// save it to the outer details so it checks for duplicates ...
						NameSet.AddName(WorkName);
					}
					else 
					{
						// save names exactly as entered to keep duplicates and caps ...
						NameSet.SetNames.Add(WorkName);
					}
				}

				// now update and check each field with any special processing ...
				foreach (string FemaleName in lstFemale.Items) 
				{
					// update the details to the structure //
					clsNameDetail WorkName = new clsNameDetail();
					WorkName.NameType = enuNameType.FemaleName;
					WorkName.Name = FemaleName;
					// we need to make sure we are only saving unique names when saving ...
					if (ckUnique.Checked) 
					{
						// save it to the outer details so it checks for duplicates ...
						NameSet.AddName(WorkName);
					}
					else 
					{
						// save names exactly as entered to keep duplicates and caps ...
						NameSet.SetNames.Add(WorkName);
					}
				}

				// only need to save the last names if the format calls for it
				if (NameSet.NameFormat.Contains("LAST")) 
				{
					// now update and check each field with any special processing ...
					foreach (string LastName in lstLast.Items) 
					{
						// update the details to the structure //
						clsNameDetail WorkName = new clsNameDetail();
						WorkName.NameType = enuNameType.LastName;
						WorkName.Name = LastName;
						// we need to make sure we are only saving unique names when saving ...
						if (ckUnique.Checked) 
						{
							// save it to the outer details so it checks for duplicates ...
							NameSet.AddName(WorkName);
						}
						else 
						{
							// save names exactly as entered to keep duplicates and caps ...
							NameSet.SetNames.Add(WorkName);
						}
					}
				}

				// now check the whole record for errors ... //
				if (NameSet.Validate()) 
				{
					// NO errors then save the record to file ... //
					bool ReplyCode = NameSet.Save(WorkPreference);
					// if we saved clear the screen
					// then exit to allow the user to select from the screen for the next action
					if (ReplyCode)
					{
						// clear and set everything //
						ClearScreen();
						DisableScreen();
					}
				}
				else 
				{
					// show the validation errors ... //
					NameSet.ShowErrors();
				}
			}
			catch (Exception Ex)
			{
				MessageBox.Show("frmNamesGenerator/Save Error - " + Ex.Message, clsStatic.AppName);
			}
		}

		private void tbbCreateClick(object sender, System.EventArgs e)
		{
			////////////////////////////////
			// Start a new set of names ... //
			////////////////////////////////
			try
			{
				// clear the screen of everything //
				ClearScreen();
				// enable the screen to allow the user to edit ....
				EnableScreen();
				// clear off the structure ...
				NameSet = new clsNameSet();
				SetScreen();
			}
			catch (Exception Ex)
			{
				MessageBox.Show("frmNamesGenerator/Create Error - " + Ex.Message, clsStatic.AppName);
			}
		}

		private void tbbLoadClick(object sender, System.EventArgs e)
		{
			////////////////////////////////////////
			// Load a saved list of names ... //
			////////////////////////////////////////
			try
			{
				// clear the screen of everything //
				ClearScreen();
				// enable the screen to allow the user to load/change a names set ....
				EnableScreen();
				// clear off the structure ...
				NameSet = new clsNameSet();
				// load the names from file
				NameSet.Load(WorkPreference);
				// finally display the names set details to the user on screen ...
				SetScreen();
			}
			catch (Exception Ex)
			{
				MessageBox.Show("frmNamesGenerator/LoadName Error - " + Ex.Message, clsStatic.AppName);
			}
		}

		private void tbbPrefernceClick(object sender, System.EventArgs e)
		{
			////////////////////////////////////////
			// Program Preference ... //
			////////////////////////////////////////
			// start preferences - pass the preference to the class so it can load and update - 
			// when returns update display if cancel not selected
			frmPreference Prefer = new frmPreference(WorkPreference);
			Prefer.ShowDialog();
			// Only refresh the path when the user kept the changes. The preference object is
			// passed in, so the dialog edits it directly.
			if (!Prefer.FormCancel) 
			{ 
				// set the directory to what it may have been set to //
				lbPath.Text = WorkPreference.DfltPath;
			}
		}

		private void SetScreen() 
		{
			/////////////////////////////////////////////
			// display the names set details on screen ... //
			/////////////////////////////////////////////
			txtName.Text = NameSet.SetName;
			txtNotes.Text = NameSet.Notes;
			txtEndDate.Text = NameSet.EndYear;
			txtStartDate.Text = NameSet.StartYear;
			// use the default directory if nothing put in it
			if (NameSet.FilePath == null || NameSet.FilePath.Length < 1) 
			{
				NameSet.FilePath = WorkPreference.DfltPath;
			}
			lbPath.Text = NameSet.FilePath;
			// The format is matched as an exact string against the three combo entries. A stored
			// format that matches none leaves the selection untouched.
			foreach (string Info in cbFormat.Items) 
			{
				if (Info == NameSet.NameFormat) 
				{
					cbFormat.SelectedItem = Info;
					break;
				}
			}
			// list the names stored //
			NameSet.ListNames(lstMale, enuNameType.MaleName);
			NameSet.ListNames(lstFemale, enuNameType.FemaleName);
			NameSet.ListNames(lstLast, enuNameType.LastName);
		}

		private void EnableScreen() 
		{
			///////////////////////////////////////
			// Enable Screen for use by user ... //
			///////////////////////////////////////
			try 
			{
				// names set details ... //
				txtName.Enabled = true;
				txtNotes.Enabled = true;
				txtEndDate.Enabled = true;
				txtStartDate.Enabled = true;
				// options ...
				cbFormat.Enabled = true;
				// setup lists ...
				lstMale.Enabled = true;
				lstFemale.Enabled = true;
				lstLast.Enabled = true;
				// now setup the buttons ... //
				btCancel.Enabled = true;
				btSave.Enabled = true;
				btMaleAdd.Enabled = true;
				btMaleRemove.Enabled = true;
				btFemaleAdd.Enabled = true;
				btFemaleRemove.Enabled = true;
				btLastAdd.Enabled = true;
				btLastRemove.Enabled = true;
			}
			catch (Exception Ex) 
			{
				MessageBox.Show("frmNamesGenerator/Enable Screen Error - " + Ex.Message, clsStatic.AppName);
			}
		}

		private void DisableScreen() 
		{
			////////////////////////////////////////
			// Disable Screen for use by user ... //
			////////////////////////////////////////
			try 
			{
				// names set details ... //
				txtName.Enabled = false;
				txtNotes.Enabled = false;
				txtEndDate.Enabled = false;
				txtStartDate.Enabled = false;
				// options ...
				cbFormat.Enabled = false;
				// setup lists ...
				lstMale.Enabled = false;
				lstFemale.Enabled = false;
				lstLast.Enabled = false;
				
				// now setup the buttons ... //
				btCancel.Enabled = false;
				btSave.Enabled = false;
				btMaleAdd.Enabled = false;
				btMaleRemove.Enabled = false;
				btFemaleAdd.Enabled = false;
				btFemaleRemove.Enabled = false;
				btLastAdd.Enabled = false;
				btLastRemove.Enabled = false;
				// clear all the fields off the screen ...
				txtName.Text = "";
				txtNotes.Text = "";
				txtEndDate.Text = "";
				txtStartDate.Text = "";
				// clear all the combo boxes
				cbFormat.SelectedIndex = -1;
				// clear the lists ...
				lstMale.Items.Clear();
				lstFemale.Items.Clear();
				lstLast.Items.Clear();
			}
			catch (Exception Ex) 
			{
				MessageBox.Show("frmNamesGenerator/Enable Screen Error - " + Ex.Message, clsStatic.AppName);
			}
		}

		private void ClearScreen() 
		{
			/////////////////////////////////////////////
			// Clear The screen and the data struct... //
			/////////////////////////////////////////////
			// initialise the screen data structure
			NameSet = new clsNameSet();
			// clear off the screen ...
			SetScreen();
		}

		private void cbFormatSelectedIndexChanged(object sender, System.EventArgs e)
		{
			/////////////////////////////////////////////////
			// Selecting a Format will enable the screen ... //
			/////////////////////////////////////////////////
			try
			{
				// An index of -1 means no format is chosen, so no names can be entered until one
				// is picked.
				if (cbFormat.SelectedIndex == -1)
				{
					lstMale.Enabled = false;
					lstLast.Enabled = false;
					lstFemale.Enabled = false;
				}
				else
				{
					// Keep the set's format in step with the combo as soon as it changes, not only
					// at save time.
					NameSet.NameFormat = cbFormat.Text;
					// if there ar enot last names then no Last names ...
					switch (cbFormat.Text) 
					{
						// A first-name-only format has no use for last names, so that list and its
						// buttons are shut off.
						case "FIRST":
							lstMale.Enabled = true;
							lstFemale.Enabled = true;
							lstLast.Enabled = false;
							btLastAdd.Enabled = false;
							btLastRemove.Enabled = false;
							break;
						default:
							lstMale.Enabled = true;
							lstFemale.Enabled = true;
							lstLast.Enabled = true;
							btLastAdd.Enabled = true;
							btLastRemove.Enabled = true;
							break;
					}
				}
			}
			catch (Exception Ex)
			{
				MessageBox.Show("frmNamesGenerator/cbFormat Error - " + Ex.Message, clsStatic.AppName);
			}
		}

		private void btBrowseClick(object sender, System.EventArgs e)
		{
			/////////////////////////////////////////////
			// allow the user to browse to select the driectory the file is in/to be saved to ... //
			/////////////////////////////////////////////
			try
			{
				Browsepath();
			}
			catch (Exception Ex)
			{
				MessageBox.Show("frmNamesGenerator/btBrowse Error - " + Ex.Message, clsStatic.AppName);
			}
		}

		private bool Browsepath() 
		{
			//////////////////////////////////////////////////////////////////
			// Driectory Chooser ...
			// set a flag to indicate the return status ...
			bool ReplyCode = false;
			// use the preference to pass the directory and save the new one if changed
			try
			{
				// initialise the drectory chooser to allow the user to select a directory //
				FolderBrowserDialog dialog1 = new FolderBrowserDialog();
				// set the screen for use ... //
				dialog1.Description = "Select Names Folder";
				// start at the root ... //
				dialog1.RootFolder = Environment.SpecialFolder.Desktop;
				// The user can pick only an existing folder, not create one here.
				dialog1.ShowNewFolderButton = false;
				// now display the screen ... //
				DialogResult Reply = dialog1.ShowDialog();
				// check if the user has selected ... //
				if (Reply == DialogResult.OK) 
				{
					// display the selected directory ... //
					lbPath.Text = dialog1.SelectedPath;
					// save the new directory as the default ...
					WorkPreference.DfltPath = dialog1.SelectedPath;
					// The chosen folder is saved as the new default at once, even if the save that
					// asked for it later fails validation.
					WorkPreference.Save();
					// True only when the user confirmed a folder. Closing or cancelling the dialog
					// returns false.
					ReplyCode = true;
				}
				dialog1.Dispose();
			}
			catch (Exception Ex)
			{
				MessageBox.Show("frmNamesGenerator/Browsepath Error - " + Ex.Message, clsStatic.AppName);
			}
			return ReplyCode;
		}
		private void btMaleRemoveClick(object sender, System.EventArgs e)
		{
			/////////////////////////////////////
			// remove the selected Male item ... //
			/////////////////////////////////////
			try
			{
				// if the list has entries - remove the selected one
				if (lstMale.Items.Count > 0) 
				{
					//ensure you have one selected - otherwise ask the user to select one
					if (lstMale.SelectedItems.Count > 0) 
					{
						// Walk the selected indices from the highest down. Removing a lower item
						// first would shift every later item up by one, so the indices still to be
						// removed would point at the wrong names. For example, with 1 and 3
						// selected, removing 1 first would move the old item 3 to index 2.
						for (int s = lstMale.SelectedIndices.Count - 1; s > -1; s -= 1) 
						{
							int WorkIndex = lstMale.SelectedIndices[s];
							lstMale.Items.RemoveAt(WorkIndex);
						}
					}
					else
					{
						MessageBox.Show("Please Select a Male Name to Remove!", clsStatic.AppName);
					}
				}
				else 
				{
					MessageBox.Show("There are NO Male Names to Remove!", clsStatic.AppName);
				}
			}
			catch (Exception Ex)
			{
				MessageBox.Show("frmNamesGenerator/btMaleRemove Error - " + Ex.Message, clsStatic.AppName);
			}
		}
		private void btMaleAddClick(object sender, System.EventArgs e)
		{
			////////////////////////////////////
			// add names to the list ... //
			////////////////////////////////////
			try
			{
				// open the name generator for the Male list
				frmGenerator NameAdd = new frmGenerator(WorkPreference);
				NameAdd.ShowDialog();
				// check if added or Cancelled
				if (!NameAdd.FormCancel) 
				{
					// if there is a load and added ...
					foreach(string NewName in NameAdd.Names) 
					{
						lstMale.Items.Add(NewName);
					}
				}
				NameAdd.Dispose();
			}
			catch (Exception Ex)
			{
				MessageBox.Show("frmNamesGenerator/btMaleAdd Error - " + Ex.Message, clsStatic.AppName);
			}
		}

		private void btFemaleRemoveClick(object sender, System.EventArgs e)
		{
			////////////////////////////////////////
			// remove the selected Female item ... //
			////////////////////////////////////////
			try
			{
				// if the list has entries - remove the selected one
				if (lstFemale.Items.Count > 0) 
				{
					//ensure you have one selected - otherwise ask the user to select one
					if (lstFemale.SelectedItems.Count > 0) 
					{
						// Remove from the highest selected index down so earlier removals don't
						// shift the positions of the ones still to go.
						for (int s = lstFemale.SelectedIndices.Count - 1; s > -1; s -= 1) 
						{
							int WorkIndex = lstFemale.SelectedIndices[s];
							lstFemale.Items.RemoveAt(WorkIndex);
						}
					}
					else
					{
						MessageBox.Show("Please Select a Female Name to Remove!", clsStatic.AppName);
					}
				}
				else 
				{
					MessageBox.Show("There are NO Female Names to Remove!", clsStatic.AppName);
				}
			}
			catch (Exception Ex)
			{
				MessageBox.Show("frmNamesGenerator/btFemaleRemove Error - " + Ex.Message, clsStatic.AppName);
			}
		}
		
		private void btFemaleAddClick(object sender, System.EventArgs e)
		{
			/////////////////////////////////////
			// add names to the list ... //
			/////////////////////////////////////
			try
			{
				// open the name generator for the Female list
				frmGenerator NameAdd = new frmGenerator(WorkPreference);
				NameAdd.ShowDialog();
				// check if added or Cancelled
				if (!NameAdd.FormCancel) 
				{
					// if there is a load and added ...
					foreach(string NewName in NameAdd.Names) 
					{
						lstFemale.Items.Add(NewName);
					}
				}
				NameAdd.Dispose();
			}
			catch (Exception Ex)
			{
				MessageBox.Show("frmNamesGenerator/btFemaleAdd Error - " + Ex.Message, clsStatic.AppName);
			}
		}
		
		private void btLastRemoveClick(object sender, System.EventArgs e)
		{
			/////////////////////////////////////
			// remove the selected Last item ... //
			/////////////////////////////////////
			try
			{
				// if the list has entries - remove the selected one
				if (lstLast.Items.Count > 0) 
				{
					//ensure you have one selected - otherwise ask the user to select one
					if (lstLast.SelectedItems.Count > 0) 
					{
						// Remove from the highest selected index down so earlier removals don't
						// shift the positions of the ones still to go.
						for (int s = lstLast.SelectedIndices.Count - 1; s > -1; s -= 1) 
						{
							int WorkIndex = lstLast.SelectedIndices[s];
							lstLast.Items.RemoveAt(WorkIndex);
						}
					}
					else
					{
						MessageBox.Show("Please Select a Last Name to Remove!", clsStatic.AppName);
					}
				}
				else 
				{
					MessageBox.Show("There are NO Last Names to Remove!", clsStatic.AppName);
				}
			}
			catch (Exception Ex)
			{
				MessageBox.Show("frmNamesGenerator/btLastRemove Error - " + Ex.Message, clsStatic.AppName);
			}
		}
		private void btLastAddClick(object sender, System.EventArgs e)
		{
			////////////////////////////////////
			// add names to the list ... //
			////////////////////////////////////
			try
			{
				// open the name generator for the Last list
				frmGenerator NameAdd = new frmGenerator(WorkPreference);
				NameAdd.ShowDialog();
				// check if added or Cancelled
				if (!NameAdd.FormCancel) 
				{
					// if there is a load and added ...
					foreach(string NewName in NameAdd.Names) 
					{
						lstLast.Items.Add(NewName);
					}
				}
				NameAdd.Dispose();
			}
			catch (Exception Ex)
			{
				MessageBox.Show("frmNamesGenerator/btLastAdd Error - " + Ex.Message, clsStatic.AppName);
			}
		}

		private void frmMainHelpRequested(object sender, System.Windows.Forms.HelpEventArgs hlpevent)
		{
			// show the help screen for the currently active form ...
			clsFormExtension.ShowHelp(this);
		}

		private void mnuHelpIndexClick(object sender, System.EventArgs e)
		{
			////////////////////////////////
			// display the help screen ... //
			////////////////////////////////
			try 
			{
				// start the help system ...
				Help.ShowHelp(this, WorkAppPath.HelpPath + "\\NGHelp.chm", HelpNavigator.Index);
			}
			catch (Exception Ex)
			{
				MessageBox.Show("frmMain/mnuToolHelp Error - " + Ex.Message, clsStatic.AppName);
			}
		}

		private void mnuHelpContextClick(object sender, System.EventArgs e)
		{
			////////////////////////////////
			// display the help screen ... //
			////////////////////////////////
			try 
			{
				// start the help system ...
				Help.ShowHelp(this, WorkAppPath.HelpPath + "\\NGHelp.chm", HelpNavigator.TableOfContents);
			}
			catch (Exception Ex)
			{
				MessageBox.Show("frmMain/mnuToolHelp Error - " + Ex.Message, clsStatic.AppName);
			}
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// Managed components are released only on an explicit dispose, not from the finaliser.
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmMain));
			this.mnuMain = new System.Windows.Forms.MenuStrip();
			this.mnuFile = new System.Windows.Forms.ToolStripMenuItem();
			this.mnuCreate = new System.Windows.Forms.ToolStripMenuItem();
			this.mnuLoad = new System.Windows.Forms.ToolStripMenuItem();
			this.mnuTools = new System.Windows.Forms.ToolStripMenuItem();
			this.mnuPreference = new System.Windows.Forms.ToolStripMenuItem();
			this.mnuHelp = new System.Windows.Forms.ToolStripMenuItem();
			this.mnuHelpIndex = new System.Windows.Forms.ToolStripMenuItem();
			this.mnuHelpContext = new System.Windows.Forms.ToolStripMenuItem();
			this.tsMain = new System.Windows.Forms.ToolStrip();
			this.tbbCreate = new System.Windows.Forms.ToolStripButton();
			this.tbbLoad = new System.Windows.Forms.ToolStripButton();
			this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
			this.tbbPrefernce = new System.Windows.Forms.ToolStripButton();
			this.btCancel = new System.Windows.Forms.Button();
			this.btSave = new System.Windows.Forms.Button();
			this.txtNotes = new System.Windows.Forms.TextBox();
			this.txtName = new System.Windows.Forms.TextBox();
			this.label2 = new System.Windows.Forms.Label();
			this.label1 = new System.Windows.Forms.Label();
			this.txtStartDate = new System.Windows.Forms.TextBox();
			this.label3 = new System.Windows.Forms.Label();
			this.txtEndDate = new System.Windows.Forms.TextBox();
			this.label4 = new System.Windows.Forms.Label();
			this.label5 = new System.Windows.Forms.Label();
			this.cbFormat = new System.Windows.Forms.ComboBox();
			this.lstMale = new System.Windows.Forms.ListBox();
			this.label6 = new System.Windows.Forms.Label();
			this.label7 = new System.Windows.Forms.Label();
			this.lstFemale = new System.Windows.Forms.ListBox();
			this.label8 = new System.Windows.Forms.Label();
			this.lstLast = new System.Windows.Forms.ListBox();
			this.ctxMale = new System.Windows.Forms.ContextMenuStrip(this.components);
			this.lbPath = new System.Windows.Forms.Label();
			this.label9 = new System.Windows.Forms.Label();
			this.btBrowse = new System.Windows.Forms.Button();
			this.images = new System.Windows.Forms.ImageList(this.components);
			this.btMaleRemove = new System.Windows.Forms.Button();
			this.btFemaleRemove = new System.Windows.Forms.Button();
			this.btLastRemove = new System.Windows.Forms.Button();
			this.btLastAdd = new System.Windows.Forms.Button();
			this.btFemaleAdd = new System.Windows.Forms.Button();
			this.btMaleAdd = new System.Windows.Forms.Button();
			this.ckUnique = new System.Windows.Forms.CheckBox();
			this.mnuMain.SuspendLayout();
			this.tsMain.SuspendLayout();
			this.SuspendLayout();
			// 
			// mnuMain
			// 
			this.mnuMain.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuFile,
            this.mnuTools,
            this.mnuHelp});
			this.mnuMain.Location = new System.Drawing.Point(0, 0);
			this.mnuMain.Name = "mnuMain";
			this.mnuMain.Size = new System.Drawing.Size(793, 24);
			this.mnuMain.TabIndex = 0;
			this.mnuMain.Text = "menuStrip1";
			// 
			// mnuFile
			// 
			this.mnuFile.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuCreate,
            this.mnuLoad});
			this.mnuFile.Name = "mnuFile";
			this.mnuFile.Size = new System.Drawing.Size(35, 20);
			this.mnuFile.Text = "File";
			// 
			// mnuCreate
			// 
			this.mnuCreate.Image = ((System.Drawing.Image)(resources.GetObject("mnuCreate.Image")));
			this.mnuCreate.Name = "mnuCreate";
			this.mnuCreate.Size = new System.Drawing.Size(118, 22);
			this.mnuCreate.Text = "Create";
			this.mnuCreate.Click += new System.EventHandler(this.tbbCreateClick);
			// 
			// mnuLoad
			// 
			this.mnuLoad.Image = ((System.Drawing.Image)(resources.GetObject("mnuLoad.Image")));
			this.mnuLoad.Name = "mnuLoad";
			this.mnuLoad.Size = new System.Drawing.Size(118, 22);
			this.mnuLoad.Text = "Load ";
			this.mnuLoad.Click += new System.EventHandler(this.tbbLoadClick);
			// 
			// mnuTools
			// 
			this.mnuTools.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuPreference});
			this.mnuTools.Name = "mnuTools";
			this.mnuTools.Size = new System.Drawing.Size(44, 20);
			this.mnuTools.Text = "Tools";
			// 
			// mnuPreference
			// 
			this.mnuPreference.Image = ((System.Drawing.Image)(resources.GetObject("mnuPreference.Image")));
			this.mnuPreference.Name = "mnuPreference";
			this.mnuPreference.Size = new System.Drawing.Size(138, 22);
			this.mnuPreference.Text = "Preference";
			this.mnuPreference.Click += new System.EventHandler(this.tbbPrefernceClick);
			// 
			// mnuHelp
			// 
			this.mnuHelp.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuHelpIndex,
            this.mnuHelpContext});
			this.mnuHelp.Name = "mnuHelp";
			this.mnuHelp.Size = new System.Drawing.Size(40, 20);
			this.mnuHelp.Text = "Help";
			// 
			// mnuHelpIndex
			// 
			this.mnuHelpIndex.Image = ((System.Drawing.Image)(resources.GetObject("mnuHelpIndex.Image")));
			this.mnuHelpIndex.Name = "mnuHelpIndex";
			this.mnuHelpIndex.Size = new System.Drawing.Size(152, 22);
			this.mnuHelpIndex.Text = "Help Index";
			this.mnuHelpIndex.Click += new System.EventHandler(this.mnuHelpIndexClick);
			// 
			// mnuHelpContext
			// 
			this.mnuHelpContext.Image = ((System.Drawing.Image)(resources.GetObject("mnuHelpContext.Image")));
			this.mnuHelpContext.Name = "mnuHelpContext";
			this.mnuHelpContext.Size = new System.Drawing.Size(152, 22);
			this.mnuHelpContext.Text = "Help Content";
			this.mnuHelpContext.Click += new System.EventHandler(this.mnuHelpContextClick);
			// 
			// tsMain
			// 
			this.tsMain.AutoSize = false;
			this.tsMain.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
			this.tsMain.ImageScalingSize = new System.Drawing.Size(40, 40);
			this.tsMain.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tbbCreate,
            this.tbbLoad,
            this.toolStripSeparator1,
            this.tbbPrefernce});
			this.tsMain.Location = new System.Drawing.Point(0, 24);
			this.tsMain.Name = "tsMain";
			this.tsMain.Size = new System.Drawing.Size(793, 47);
			this.tsMain.TabIndex = 3;
			this.tsMain.Text = "toolStrip1";
			// 
			// tbbCreate
			// 
			this.tbbCreate.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.tbbCreate.Image = ((System.Drawing.Image)(resources.GetObject("tbbCreate.Image")));
			this.tbbCreate.ImageTransparentColor = System.Drawing.Color.Cyan;
			this.tbbCreate.Name = "tbbCreate";
			this.tbbCreate.Size = new System.Drawing.Size(44, 44);
			this.tbbCreate.Text = "Create ";
			this.tbbCreate.Click += new System.EventHandler(this.tbbCreateClick);
			// 
			// tbbLoad
			// 
			this.tbbLoad.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.tbbLoad.Image = ((System.Drawing.Image)(resources.GetObject("tbbLoad.Image")));
			this.tbbLoad.ImageTransparentColor = System.Drawing.Color.Black;
			this.tbbLoad.Name = "tbbLoad";
			this.tbbLoad.Size = new System.Drawing.Size(44, 44);
			this.tbbLoad.Text = "Load";
			this.tbbLoad.Click += new System.EventHandler(this.tbbLoadClick);
			// 
			// toolStripSeparator1
			// 
			this.toolStripSeparator1.AutoSize = false;
			this.toolStripSeparator1.Name = "toolStripSeparator1";
			this.toolStripSeparator1.Size = new System.Drawing.Size(20, 47);
			// 
			// tbbPrefernce
			// 
			this.tbbPrefernce.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.tbbPrefernce.Image = ((System.Drawing.Image)(resources.GetObject("tbbPrefernce.Image")));
			this.tbbPrefernce.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.tbbPrefernce.Name = "tbbPrefernce";
			this.tbbPrefernce.Size = new System.Drawing.Size(44, 44);
			this.tbbPrefernce.Text = "System Preferences";
			this.tbbPrefernce.Click += new System.EventHandler(this.tbbPrefernceClick);
			// 
			// btCancel
			// 
			this.btCancel.Location = new System.Drawing.Point(706, 538);
			this.btCancel.Name = "btCancel";
			this.btCancel.Size = new System.Drawing.Size(75, 23);
			this.btCancel.TabIndex = 27;
			this.btCancel.Text = "Cancel";
			this.btCancel.UseVisualStyleBackColor = true;
			this.btCancel.Click += new System.EventHandler(this.btCancelClick);
			// 
			// btSave
			// 
			this.btSave.Location = new System.Drawing.Point(625, 538);
			this.btSave.Name = "btSave";
			this.btSave.Size = new System.Drawing.Size(75, 23);
			this.btSave.TabIndex = 26;
			this.btSave.Text = "Save";
			this.btSave.UseVisualStyleBackColor = true;
			this.btSave.Click += new System.EventHandler(this.btSaveClick);
			// 
			// txtNotes
			// 
			this.txtNotes.Location = new System.Drawing.Point(106, 153);
			this.txtNotes.Name = "txtNotes";
			this.txtNotes.Size = new System.Drawing.Size(434, 20);
			this.txtNotes.TabIndex = 6;
			this.txtNotes.Text = "txtNotes";
			// 
			// txtName
			// 
			this.txtName.Location = new System.Drawing.Point(106, 91);
			this.txtName.Name = "txtName";
			this.txtName.Size = new System.Drawing.Size(100, 20);
			this.txtName.TabIndex = 1;
			this.txtName.Text = "txtName";
			// 
			// label2
			// 
			this.label2.Location = new System.Drawing.Point(19, 153);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(81, 14);
			this.label2.TabIndex = 5;
			this.label2.Text = "Notes:";
			this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// label1
			// 
			this.label1.Location = new System.Drawing.Point(19, 91);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(81, 14);
			this.label1.TabIndex = 0;
			this.label1.Text = "Set Name:";
			this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// txtStartDate
			// 
			this.txtStartDate.Location = new System.Drawing.Point(106, 179);
			this.txtStartDate.Name = "txtStartDate";
			this.txtStartDate.Size = new System.Drawing.Size(100, 20);
			this.txtStartDate.TabIndex = 8;
			this.txtStartDate.Text = "txtStartDate";
			// 
			// label3
			// 
			this.label3.Location = new System.Drawing.Point(19, 179);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(81, 14);
			this.label3.TabIndex = 7;
			this.label3.Text = "Start Year:";
			this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// txtEndDate
			// 
			this.txtEndDate.Location = new System.Drawing.Point(321, 179);
			this.txtEndDate.Name = "txtEndDate";
			this.txtEndDate.Size = new System.Drawing.Size(100, 20);
			this.txtEndDate.TabIndex = 10;
			this.txtEndDate.Text = "txtEndDate";
			// 
			// label4
			// 
			this.label4.Location = new System.Drawing.Point(234, 179);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(81, 14);
			this.label4.TabIndex = 9;
			this.label4.Text = "End Year:";
			this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// label5
			// 
			this.label5.Location = new System.Drawing.Point(19, 209);
			this.label5.Name = "label5";
			this.label5.Size = new System.Drawing.Size(81, 14);
			this.label5.TabIndex = 11;
			this.label5.Text = "Format:";
			this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// cbFormat
			// 
			this.cbFormat.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbFormat.FormattingEnabled = true;
			this.cbFormat.Location = new System.Drawing.Point(106, 209);
			this.cbFormat.Name = "cbFormat";
			this.cbFormat.Size = new System.Drawing.Size(209, 21);
			this.cbFormat.TabIndex = 12;
			this.cbFormat.SelectedIndexChanged += new System.EventHandler(this.cbFormatSelectedIndexChanged);
			// 
			// lstMale
			// 
			this.lstMale.FormattingEnabled = true;
			this.lstMale.Location = new System.Drawing.Point(106, 259);
			this.lstMale.Name = "lstMale";
			this.lstMale.SelectionMode = System.Windows.Forms.SelectionMode.MultiExtended;
			this.lstMale.Size = new System.Drawing.Size(160, 264);
			this.lstMale.TabIndex = 14;
			// 
			// label6
			// 
			this.label6.Location = new System.Drawing.Point(103, 242);
			this.label6.Name = "label6";
			this.label6.Size = new System.Drawing.Size(81, 14);
			this.label6.TabIndex = 13;
			this.label6.Text = "Male Names:";
			this.label6.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// label7
			// 
			this.label7.Location = new System.Drawing.Point(330, 242);
			this.label7.Name = "label7";
			this.label7.Size = new System.Drawing.Size(81, 14);
			this.label7.TabIndex = 17;
			this.label7.Text = "Female Names:";
			this.label7.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// lstFemale
			// 
			this.lstFemale.FormattingEnabled = true;
			this.lstFemale.Location = new System.Drawing.Point(333, 259);
			this.lstFemale.Name = "lstFemale";
			this.lstFemale.SelectionMode = System.Windows.Forms.SelectionMode.MultiExtended;
			this.lstFemale.Size = new System.Drawing.Size(160, 264);
			this.lstFemale.TabIndex = 18;
			// 
			// label8
			// 
			this.label8.Location = new System.Drawing.Point(550, 242);
			this.label8.Name = "label8";
			this.label8.Size = new System.Drawing.Size(81, 14);
			this.label8.TabIndex = 21;
			this.label8.Text = "Last Names:";
			this.label8.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// lstLast
			// 
			this.lstLast.FormattingEnabled = true;
			this.lstLast.Location = new System.Drawing.Point(553, 259);
			this.lstLast.Name = "lstLast";
			this.lstLast.SelectionMode = System.Windows.Forms.SelectionMode.MultiExtended;
			this.lstLast.Size = new System.Drawing.Size(160, 264);
			this.lstLast.TabIndex = 22;
			// 
			// ctxMale
			// 
			this.ctxMale.Name = "ctxMale";
			this.ctxMale.Size = new System.Drawing.Size(61, 4);
			// 
			// lbPath
			// 
			this.lbPath.BackColor = System.Drawing.Color.Gainsboro;
			this.lbPath.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.lbPath.Location = new System.Drawing.Point(106, 114);
			this.lbPath.Name = "lbPath";
			this.lbPath.Size = new System.Drawing.Size(594, 20);
			this.lbPath.TabIndex = 3;
			this.lbPath.Text = "lbPath";
			this.lbPath.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// label9
			// 
			this.label9.Location = new System.Drawing.Point(61, 117);
			this.label9.Name = "label9";
			this.label9.Size = new System.Drawing.Size(39, 14);
			this.label9.TabIndex = 2;
			this.label9.Text = "Path:";
			this.label9.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// btBrowse
			// 
			this.btBrowse.ImageIndex = 5;
			this.btBrowse.ImageList = this.images;
			this.btBrowse.Location = new System.Drawing.Point(706, 113);
			this.btBrowse.Name = "btBrowse";
			this.btBrowse.Size = new System.Drawing.Size(27, 23);
			this.btBrowse.TabIndex = 4;
			this.btBrowse.UseVisualStyleBackColor = true;
			this.btBrowse.Click += new System.EventHandler(this.btBrowseClick);
			// 
			// images
			// 
			this.images.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("images.ImageStream")));
			this.images.TransparentColor = System.Drawing.Color.Yellow;
			this.images.Images.SetKeyName(0, "Plus.bmp");
			this.images.Images.SetKeyName(1, "arrw29c.gif");
			this.images.Images.SetKeyName(2, "arrw29d.gif");
			this.images.Images.SetKeyName(3, "ARW06LT.bmp");
			this.images.Images.SetKeyName(4, "ARW06RT.bmp");
			this.images.Images.SetKeyName(5, "DotDotDot3.bmp");
			this.images.Images.SetKeyName(6, "Minus.bmp");
			// 
			// btMaleRemove
			// 
			this.btMaleRemove.ImageIndex = 6;
			this.btMaleRemove.ImageList = this.images;
			this.btMaleRemove.Location = new System.Drawing.Point(272, 471);
			this.btMaleRemove.Name = "btMaleRemove";
			this.btMaleRemove.Size = new System.Drawing.Size(27, 23);
			this.btMaleRemove.TabIndex = 15;
			this.btMaleRemove.UseVisualStyleBackColor = true;
			this.btMaleRemove.Click += new System.EventHandler(this.btMaleRemoveClick);
			// 
			// btFemaleRemove
			// 
			this.btFemaleRemove.ImageIndex = 6;
			this.btFemaleRemove.ImageList = this.images;
			this.btFemaleRemove.Location = new System.Drawing.Point(499, 471);
			this.btFemaleRemove.Name = "btFemaleRemove";
			this.btFemaleRemove.Size = new System.Drawing.Size(27, 23);
			this.btFemaleRemove.TabIndex = 19;
			this.btFemaleRemove.UseVisualStyleBackColor = true;
			this.btFemaleRemove.Click += new System.EventHandler(this.btFemaleRemoveClick);
			// 
			// btLastRemove
			// 
			this.btLastRemove.ImageIndex = 6;
			this.btLastRemove.ImageList = this.images;
			this.btLastRemove.Location = new System.Drawing.Point(719, 471);
			this.btLastRemove.Name = "btLastRemove";
			this.btLastRemove.Size = new System.Drawing.Size(27, 23);
			this.btLastRemove.TabIndex = 23;
			this.btLastRemove.UseVisualStyleBackColor = true;
			this.btLastRemove.Click += new System.EventHandler(this.btLastRemoveClick);
			// 
			// btLastAdd
			// 
			this.btLastAdd.ImageIndex = 0;
			this.btLastAdd.ImageList = this.images;
			this.btLastAdd.Location = new System.Drawing.Point(719, 500);
			this.btLastAdd.Name = "btLastAdd";
			this.btLastAdd.Size = new System.Drawing.Size(27, 23);
			this.btLastAdd.TabIndex = 24;
			this.btLastAdd.UseVisualStyleBackColor = true;
			this.btLastAdd.Click += new System.EventHandler(this.btLastAddClick);
			// 
			// btFemaleAdd
			// 
			this.btFemaleAdd.ImageIndex = 0;
			this.btFemaleAdd.ImageList = this.images;
			this.btFemaleAdd.Location = new System.Drawing.Point(499, 500);
			this.btFemaleAdd.Name = "btFemaleAdd";
			this.btFemaleAdd.Size = new System.Drawing.Size(27, 23);
			this.btFemaleAdd.TabIndex = 20;
			this.btFemaleAdd.UseVisualStyleBackColor = true;
			this.btFemaleAdd.Click += new System.EventHandler(this.btFemaleAddClick);
			// 
			// btMaleAdd
			// 
			this.btMaleAdd.ImageIndex = 0;
			this.btMaleAdd.ImageList = this.images;
			this.btMaleAdd.Location = new System.Drawing.Point(272, 500);
			this.btMaleAdd.Name = "btMaleAdd";
			this.btMaleAdd.Size = new System.Drawing.Size(27, 23);
			this.btMaleAdd.TabIndex = 16;
			this.btMaleAdd.UseVisualStyleBackColor = true;
			this.btMaleAdd.Click += new System.EventHandler(this.btMaleAddClick);
			// 
			// ckUnique
			// 
			this.ckUnique.AutoSize = true;
			this.ckUnique.Location = new System.Drawing.Point(106, 544);
			this.ckUnique.Name = "ckUnique";
			this.ckUnique.Size = new System.Drawing.Size(173, 17);
			this.ckUnique.TabIndex = 25;
			this.ckUnique.Text = "Keep All Names Unique in Lists";
			this.ckUnique.UseVisualStyleBackColor = true;
			// 
			// frmMain
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(793, 573);
			this.Controls.Add(this.ckUnique);
			this.Controls.Add(this.btLastAdd);
			this.Controls.Add(this.btFemaleAdd);
			this.Controls.Add(this.btMaleAdd);
			this.Controls.Add(this.btLastRemove);
			this.Controls.Add(this.btFemaleRemove);
			this.Controls.Add(this.btMaleRemove);
			this.Controls.Add(this.btBrowse);
			this.Controls.Add(this.lbPath);
			this.Controls.Add(this.label9);
			this.Controls.Add(this.label8);
			this.Controls.Add(this.label7);
			this.Controls.Add(this.lstLast);
			this.Controls.Add(this.label6);
			this.Controls.Add(this.lstFemale);
			this.Controls.Add(this.lstMale);
			this.Controls.Add(this.cbFormat);
			this.Controls.Add(this.label5);
			this.Controls.Add(this.txtEndDate);
			this.Controls.Add(this.label4);
			this.Controls.Add(this.txtStartDate);
			this.Controls.Add(this.label3);
			this.Controls.Add(this.txtNotes);
			this.Controls.Add(this.txtName);
			this.Controls.Add(this.label2);
			this.Controls.Add(this.label1);
			this.Controls.Add(this.btSave);
			this.Controls.Add(this.btCancel);
			this.Controls.Add(this.tsMain);
			this.Controls.Add(this.mnuMain);
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.MainMenuStrip = this.mnuMain;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "frmMain";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "Names Generator";
			this.Load += new System.EventHandler(this.frmMainLoad);
			this.HelpRequested += new System.Windows.Forms.HelpEventHandler(this.frmMainHelpRequested);
			this.mnuMain.ResumeLayout(false);
			this.mnuMain.PerformLayout();
			this.tsMain.ResumeLayout(false);
			this.tsMain.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion

	}
}
