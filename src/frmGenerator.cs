/*
 * Generates random names from vowel and consonant tables, lets the user move chosen names into a
 * keep list, and hands them back through Names. Each combo box rebuilds its table whenever its
 * selection changes, and RandomName draws from those tables. Load sets both selections from the
 * preference object, which triggers those rebuilds before Generate can be used. Closing writes the
 * syllable range and table choices back to the preferences and saves them, whether the user saved
 * or cancelled; FormCancel tells the caller which.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Collections.Generic;
using System;


namespace NamesGenerator
{
	public class frmGenerator : Form
	{
		private IContainer components;
		private Button btGenerate;
		internal ListView lvKeep;
		internal ColumnHeader columnHeader2;
		internal ListView lvGend;
		internal ColumnHeader ColumnHeader1;
		internal Label label6;
		internal ComboBox cbConsonants;
		internal ComboBox cbVowels;
		internal Label label4;
		internal Label label5;
		internal Label label3;
		internal Label lbMinSyl;
		private Button btAdd;
		private Button btRemove;
		private ImageList imageList1;
		private Button btCancel;
		private Button btSave;
		private NumericUpDown aiMinSyl;
		private NumericUpDown aiMaxSyl;
		private clsPreference WorkPreference;
		/// <summary>
		/// Stays true unless Save succeeds with at least one kept name, so closing by Cancel or the
		/// window button reports a cancel.
		/// </summary>
		public bool FormCancel = true;
		/// <summary>
		/// Filled by btSaveClick with the text of each non-empty kept name.
		/// </summary>
		public List<string> Names = new List<string>();
		private System.Random random = new System.Random();
		private string VData = "";
		private string[] Vowels = new string[0];
		private int VowelCount;
		private string CData = "";
		/// <summary>
		/// Row 0 holds the letters of each entry and row 1 its trailing digit tag, one column per
		/// entry.
		/// </summary>
		private string[,] Consonants = new string[2, 0];
		/// <summary>
		/// Highest filled column index of Consonants, not the number of entries.
		/// </summary>
		private int ConsonantCount;

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			components = new Container();
			ComponentResourceManager resources = new ComponentResourceManager(typeof(frmGenerator));
			btGenerate = new Button();
			lvKeep = new ListView();
			columnHeader2 = new ColumnHeader();
			lvGend = new ListView();
			ColumnHeader1 = new ColumnHeader();
			label6 = new Label();
			cbConsonants = new ComboBox();
			cbVowels = new ComboBox();
			label4 = new Label();
			label5 = new Label();
			label3 = new Label();
			lbMinSyl = new Label();
			btAdd = new Button();
			imageList1 = new ImageList(components);
			btRemove = new Button();
			btCancel = new Button();
			btSave = new Button();
			aiMinSyl = new NumericUpDown();
			aiMaxSyl = new NumericUpDown();
			((ISupportInitialize)aiMinSyl).BeginInit();
			((ISupportInitialize)aiMaxSyl).BeginInit();
			SuspendLayout();
			//
			// btGenerate
			//
			btGenerate.Location = new Point(113, 84);
			btGenerate.Name = "btGenerate";
			btGenerate.Size = new Size(75, 23);
			btGenerate.TabIndex = 9;
			btGenerate.Text = "Generate";
			btGenerate.UseVisualStyleBackColor = true;
			btGenerate.Click += new EventHandler(btGenerateClick);
			//
			// lvKeep
			//
			lvKeep.Columns.AddRange(new ColumnHeader[] { columnHeader2 });
			lvKeep.FullRowSelect = true;
			lvKeep.GridLines = true;
			lvKeep.HideSelection = false;
			lvKeep.Location = new Point(314, 113);
			lvKeep.Name = "lvKeep";
			lvKeep.Size = new Size(195, 309);
			lvKeep.TabIndex = 13;
			lvKeep.UseCompatibleStateImageBehavior = false;
			lvKeep.View = View.Details;
			lvKeep.DoubleClick += new EventHandler(btRemoveClick);
			//
			// columnHeader2
			//
			columnHeader2.Text = "Keep Names";
			columnHeader2.Width = 170;
			//
			// lvGend
			//
			lvGend.Columns.AddRange(new ColumnHeader[] { ColumnHeader1 });
			lvGend.FullRowSelect = true;
			lvGend.GridLines = true;
			lvGend.HideSelection = false;
			lvGend.Location = new Point(51, 113);
			lvGend.Name = "lvGend";
			lvGend.Size = new Size(195, 309);
			lvGend.TabIndex = 10;
			lvGend.UseCompatibleStateImageBehavior = false;
			lvGend.View = View.Details;
			lvGend.DoubleClick += new EventHandler(btAddClick);
			//
			// ColumnHeader1
			//
			ColumnHeader1.Text = "Generated Names";
			ColumnHeader1.Width = 170;
			//
			// label6
			//
			label6.Location = new Point(104, 4);
			label6.Name = "label6";
			label6.Size = new Size(113, 20);
			label6.TabIndex = 0;
			label6.Text = "Name Syllables";
			label6.TextAlign = ContentAlignment.MiddleCenter;
			//
			// cbConsonants
			//
			cbConsonants.DropDownStyle = ComboBoxStyle.DropDownList;
			cbConsonants.Location = new Point(310, 54);
			cbConsonants.Name = "cbConsonants";
			cbConsonants.Size = new Size(121, 21);
			cbConsonants.TabIndex = 8;
			cbConsonants.TabStop = false;
			cbConsonants.SelectedIndexChanged += new EventHandler(cbConsonantsSelectedIndexChanged);
			//
			// cbVowels
			//
			cbVowels.DropDownStyle = ComboBoxStyle.DropDownList;
			cbVowels.Location = new Point(310, 27);
			cbVowels.Name = "cbVowels";
			cbVowels.Size = new Size(121, 21);
			cbVowels.TabIndex = 6;
			cbVowels.TabStop = false;
			cbVowels.SelectedIndexChanged += new EventHandler(cbVowelsSelectedIndexChanged);
			//
			// label4
			//
			label4.Location = new Point(226, 49);
			label4.Name = "label4";
			label4.Size = new Size(78, 20);
			label4.TabIndex = 7;
			label4.Text = "Consonants:";
			label4.TextAlign = ContentAlignment.MiddleRight;
			//
			// label5
			//
			label5.Location = new Point(246, 26);
			label5.Name = "label5";
			label5.Size = new Size(58, 20);
			label5.TabIndex = 5;
			label5.Text = "Vowels:";
			label5.TextAlign = ContentAlignment.MiddleRight;
			//
			// label3
			//
			label3.Location = new Point(78, 48);
			label3.Name = "label3";
			label3.Size = new Size(58, 20);
			label3.TabIndex = 3;
			label3.Text = "Max:";
			label3.TextAlign = ContentAlignment.MiddleRight;
			//
			// lbMinSyl
			//
			lbMinSyl.Location = new Point(78, 25);
			lbMinSyl.Name = "lbMinSyl";
			lbMinSyl.Size = new Size(58, 20);
			lbMinSyl.TabIndex = 1;
			lbMinSyl.Text = "Min:";
			lbMinSyl.TextAlign = ContentAlignment.MiddleRight;
			//
			// btAdd
			//
			btAdd.ImageIndex = 0;
			btAdd.ImageList = imageList1;
			btAdd.Location = new Point(252, 197);
			btAdd.Name = "btAdd";
			btAdd.Size = new Size(56, 38);
			btAdd.TabIndex = 11;
			btAdd.UseVisualStyleBackColor = true;
			btAdd.Click += new EventHandler(btAddClick);
			//
			// imageList1
			//
			imageList1.ImageStream = (ImageListStreamer)resources.GetObject("imageList1.ImageStream");
			imageList1.TransparentColor = Color.Transparent;
			imageList1.Images.SetKeyName(0, "ARW06RT.ICO");
			imageList1.Images.SetKeyName(1, "ARW06LT.ICO");
			//
			// btRemove
			//
			btRemove.ImageIndex = 1;
			btRemove.ImageList = imageList1;
			btRemove.Location = new Point(252, 241);
			btRemove.Name = "btRemove";
			btRemove.Size = new Size(56, 38);
			btRemove.TabIndex = 12;
			btRemove.UseVisualStyleBackColor = true;
			btRemove.Click += new EventHandler(btRemoveClick);
			//
			// btCancel
			//
			btCancel.Location = new Point(434, 432);
			btCancel.Name = "btCancel";
			btCancel.Size = new Size(75, 23);
			btCancel.TabIndex = 15;
			btCancel.Text = "Cancel";
			btCancel.UseVisualStyleBackColor = true;
			btCancel.Click += new EventHandler(btCancelClick);
			//
			// btSave
			//
			btSave.Location = new Point(353, 432);
			btSave.Name = "btSave";
			btSave.Size = new Size(75, 23);
			btSave.TabIndex = 14;
			btSave.Text = "Save";
			btSave.UseVisualStyleBackColor = true;
			btSave.Click += new EventHandler(btSaveClick);
			//
			// aiMinSyl
			//
			aiMinSyl.Location = new Point(141, 25);
			aiMinSyl.Maximum = new decimal(new int[] { 20, 0, 0, 0 });
			aiMinSyl.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
			aiMinSyl.Name = "aiMinSyl";
			aiMinSyl.Size = new Size(50, 20);
			aiMinSyl.TabIndex = 2;
			aiMinSyl.Value = new decimal(new int[] { 1, 0, 0, 0 });
			//
			// aiMaxSyl
			//
			aiMaxSyl.Location = new Point(141, 48);
			aiMaxSyl.Maximum = new decimal(new int[] { 20, 0, 0, 0 });
			aiMaxSyl.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
			aiMaxSyl.Name = "aiMaxSyl";
			aiMaxSyl.Size = new Size(50, 20);
			aiMaxSyl.TabIndex = 4;
			aiMaxSyl.Value = new decimal(new int[] { 1, 0, 0, 0 });
			//
			// frmGenerator
			//
			AutoScaleDimensions = new SizeF(6F, 13F);
			AutoScaleMode = AutoScaleMode.Font;
			ClientSize = new Size(548, 472);
			Controls.Add(aiMaxSyl);
			Controls.Add(aiMinSyl);
			Controls.Add(btCancel);
			Controls.Add(btSave);
			Controls.Add(btRemove);
			Controls.Add(btAdd);
			Controls.Add(btGenerate);
			Controls.Add(lvKeep);
			Controls.Add(lvGend);
			Controls.Add(label6);
			Controls.Add(cbConsonants);
			Controls.Add(cbVowels);
			Controls.Add(label4);
			Controls.Add(label5);
			Controls.Add(label3);
			Controls.Add(lbMinSyl);
			Icon = (Icon)resources.GetObject("$this.Icon");
			MaximizeBox = false;
			MinimizeBox = false;
			Name = "frmGenerator";
			ShowInTaskbar = false;
			StartPosition = FormStartPosition.CenterParent;
			Text = "Generate Names";
			Load += new EventHandler(frmGeneratorLoad);
			FormClosing += new FormClosingEventHandler(frmGeneratorFormClosing);
			HelpRequested += new HelpEventHandler(frmGeneratorHelpRequested);
			((ISupportInitialize)aiMinSyl).EndInit();
			((ISupportInitialize)aiMaxSyl).EndInit();
			ResumeLayout(false);
		}

		/// <summary>
		/// The preference object is kept and read at Load, then written and saved at FormClosing.
		/// </summary>
		public frmGenerator(clsPreference mPreference)
		{
			InitializeComponent();

			WorkPreference = mPreference;
		}
		private void frmGeneratorLoad(object sender, System.EventArgs e)
		{
			try
			{
				Tag = "Generate_Names.htm#";
				//Load User Preferences
				aiMinSyl.Value = WorkPreference.MinSyllables;
				aiMaxSyl.Value = WorkPreference.MaxSyllables;

				cbVowels.Items.Add("NORMAL");
				cbVowels.Items.Add("MOREDOUBLES");
				cbVowels.Items.Add("MOREHYPHENS");
				cbVowels.Items.Add("MOREBOTH");
				// The items must be added before SelectedIndex is set; the assignment raises
				// SelectedIndexChanged, which loads the vowel table.
				cbVowels.SelectedIndex = WorkPreference.VowelIndex;
				cbConsonants.Items.Add("NORMAL");
				cbConsonants.Items.Add("HEAVY");
				cbConsonants.SelectedIndex = WorkPreference.ConsonantIndex;
			}
			catch (Exception exc)
			{
				MessageBox.Show("frmGenerator/Load Error - " + exc.Message, clsStatic.AppName);
			}
		}
		private void frmGeneratorFormClosing(object sender, FormClosingEventArgs e)
		{
			try
			{
				//Save User Preferences
				WorkPreference.MinSyllables = (int)aiMinSyl.Value;
				WorkPreference.MaxSyllables = (int)aiMaxSyl.Value;
				WorkPreference.VowelIndex = cbVowels.SelectedIndex;
				WorkPreference.ConsonantIndex = cbConsonants.SelectedIndex;
				WorkPreference.Save();
			}
			catch (Exception exc)
			{
				MessageBox.Show("frmGenerator/Closing Error - " + exc.Message, clsStatic.AppName);
			}
		}
		/// <summary>
		/// Only a strictly smaller minimum is accepted, so equal Min and Max values such as 3 and 3
		/// show the message instead.
		/// </summary>
		private void btGenerateClick(object sender, EventArgs e)
		{
			int intMaxSyl = (int)aiMaxSyl.Value;
			int intMinSyl = (int)aiMinSyl.Value;

			if (intMinSyl < intMaxSyl)
			{
				lvGend.Items.Clear();

				// Each click replaces the generated list with exactly 30 new names and selects the
				// first, ready for Add.
				for (int intCount = 0; intCount < 30; intCount++)
				{
					ListViewItem lvItem = new ListViewItem();
					lvItem.Text = RandomName(intMinSyl, intMaxSyl);
					lvGend.Items.Add(lvItem);
				}
				lvGend.Items[0].Selected = true;
			}
			else
				MessageBox.Show("Minimum Syllables MUST Be less than Max!", clsStatic.AppName);
		}
		private string RandomName(int intMinSyl, int intMaxSyl)
		{
			string strTemp = "";
			string strName = "";

			// RandomNumber is inclusive at both ends, so Min 2 and Max 4 gives 2, 3 or 4
			// syllables; the loop then emits that many plus one letter groups.
			int intSyls = RandomNumber(intMinSyl, intMaxSyl);
			// Picks whether the name starts with a vowel or a consonant; the kinds then alternate
			// each step.
			bool boolVowel = Convert.ToBoolean(RandomNumber(0, 1));
			try
			{
				for (int intCount = 0; intCount < intSyls + 1; intCount++)
				{
					if (boolVowel)
					{
						int intTrack = 0;
						while (intTrack == 0)
						{

							strTemp = Vowels[RandomNumber(0, VowelCount)];
							// The first and last groups, when they fall on a vowel step, are
							// always "e".
							if ((intCount == 0) || (intCount == intSyls))
							{
								strTemp = "e";
							}
							// An apostrophe is accepted only while the name has none past its
							// first character; otherwise the loop draws again.
							if (strTemp != "'" || strName.IndexOf("'") <= 0)
							{
								intTrack = 1;
							}
						}
						strName += strTemp;
					}
					else
					{
						int intTrack = 0;
						while (intTrack == 0)
						{
							// Draws a column from 1 through ConsonantCount inclusive.
							int intRand = RandomNumber(1, ConsonantCount);

							strTemp = Consonants[0, intRand];

							//first syllable can NOT end in double consonant
							if (intCount == 1)
							{
								// At position 1 the draw repeats until an entry tagged 2 comes up;
								// at the last position until one tagged 1; elsewhere any entry is
								// taken.
								if (Convert.ToInt32(Consonants[1, intRand]) == 2)
									intTrack = 1;
							}
							else
								//last syllable can NOT contain double starting consonant
								if (intCount == intSyls)
								{
									if (Convert.ToInt32(Consonants[1, intRand]) == 1)
										intTrack = 1;
								}
								else
									intTrack = 1;
						}
						strName += strTemp;
					}
					if (boolVowel)
					{
						boolVowel = false;
					}
					else
					{
						boolVowel = true;
					}
				}
				// Upper-cases the first character, so "elae" becomes "Elae".
				return strName.Substring(0, 1).ToUpper() + strName.Substring(1, strName.Length - 1);
			}
			catch (Exception exc)
			{
				MessageBox.Show("frmGenerateName/RandomName Error - " + exc.Message, clsStatic.AppName);
				return "Error";
			}
		}
		/// <summary>
		/// Adds one to max because Random.Next excludes its upper bound; RandomNumber(0, 1) returns
		/// 0 or 1.
		/// </summary>
		private int RandomNumber(int min, int max)
		{
			return random.Next(min, max + 1);
		}

		private void cbVowelsSelectedIndexChanged(object sender, EventArgs e)
		{
			if (cbVowels.SelectedIndex > -1)
			{
				LoadVowels(cbVowels.Text);
			}
		}
		private void LoadVowels(string VLevel)
		{
			try
			{
				// Repeating a letter raises its odds of being drawn, since RandomName picks a
				// uniform index over the whole list.
				VData = "a,e,i,o,u,a,e,i,o,u,a,e,i,o,u,a,e,i,o,u,a,e,i,o,u,a,e,i,o,u,a,e,i,o,u,";
				VData += "',";
				if (VLevel == "MOREDOUBLES" || VLevel == "MOREBOTH")
				{
					VData += "ae,ai,ao,au,aa,ea,eo,eu,ee,ia,io,iu,ii,oa,oe,oi,ou,oo,eau,y,";
				}
				if (VLevel == "MOREHYPHENS" || VLevel == "MOREBOTH")
				{
					VData += "',',',',',',',',',',',',',',',',',',',',";
				}
				VData += "ae,ai,ao,au,aa,ea,eo,eu,ee,ia,io,iu,ii,oa,oe,oi,ou,oo,eau,y,";
				VData += "',";
				if (VLevel == "MOREHYPHENS" || VLevel == "MOREBOTH")
				{
					VData += "',',',',',',',',',',',',',',',',',',',',";
				}
				if (VLevel == "MOREDOUBLES" || VLevel == "MOREBOTH")
				{
					VData += "ae,ai,ao,au,aa,ea,eo,eu,ee,ia,io,iu,ii,oa,oe,oi,ou,oo,eau,y,";
				}
				if (VLevel == "NORMAL")
				{
					VData += "a,e,i,o,u,a,e,i,o,u,a,e,i,o,u,a,e,i,o,u,a,e,i,o,u,a,e,i,o,u,a,e,i,o,u,";
				}
				// Trailing commas are trimmed so Split yields no empty entry; VowelCount is the
				// last index, matching RandomNumber's inclusive upper bound.
				Vowels = VData.TrimEnd(',').Split(',');
				VowelCount = Vowels.GetUpperBound(0);
			}
			catch (Exception exc)
			{
				MessageBox.Show("frmGenerateName/LoadVowels Error - " + exc.Message, clsStatic.AppName);
			}
		}

		private void cbConsonantsSelectedIndexChanged(object sender, EventArgs e)
		{
			if (cbConsonants.SelectedIndex > -1)
			{
				LoadConsonants(cbConsonants.Text);
			}
		}
		private void LoadConsonants(string CLevel)
		{
			try
			{
				// Each entry is letters followed by a single digit tag that LoadConsonants splits
				// off; the last appended line has no trailing comma, so no empty token is
				// produced.
				CData = "b3,c3,d3,f3,g3,h3,j3,k3,l3,m3,n3,p3,qu2,r3,s3,t3,v3,w3,x3,y3,z3,";
				CData += "sc3,ch3,gh3,ph3,sh3,th3,wh2,ck1,nk1,rk1,sk3,wk0,cl2,fl2,gl2,kl2,ll2,pl2,sl2,";

				if (CLevel == "HEAVY")
				{
					CData += "gh3,ph3,sh3,th3,wh2,ck1,nk1,rk1,sk3,wk0,";
					CData += "br2,cr2,dr2,fr2,gr2,kr2,pr2,sr2,tr2,ss1,st3,str2,";
					CData += "br2,cr2,dr2,fr2,gr2,kr2,pr2,sr2,tr2,ss1,st3,str2,";
					CData += "r3,s3,t3,v3,w3,br2,dr2,fr2,gr2,kr2,";
					CData += "r3,s3,t3,v3,w3,br2,dr2,fr2,gr2,kr2,";
				}
				CData += "br2,cr2,dr2,fr2,gr2,kr2,pr2,sr2,tr2,ss1,st3,str2,";
				CData += "b3,c3,d3,f3,g3,h3,j3,k3,l3,m3,n3,p3,r3,s3,t3,v3,w3,b3,c3,d3,f3,g3,h3,j3,k3,l3,m3,n3,p3,";
				CData += "r3,s3,t3,v3,w3,br2,dr2,fr2,gr2,kr2";

				string[] SData = CData.Split(',');

				// Starts at -1 so the first increment stores the first entry in column 0; after
				// the loop it equals the last column index.
				ConsonantCount = -1;
				Consonants = new string[2, SData.GetUpperBound(0) + 1];
				foreach (string Token in SData)
				{
					if (Token.Length < 2)
					{
						MessageBox.Show("Here!");
					}
					// For "str2" the tag is "2" and the letters are "str".
					string EndLetter = Token.Substring(Token.Length - 1, 1);
					string BeginLetter = Token.Substring(0, Token.Length - 1);
					ConsonantCount++;
					Consonants[0, ConsonantCount] = BeginLetter;
					Consonants[1, ConsonantCount] = EndLetter;
				}
			}
			catch (Exception exc)
			{
				MessageBox.Show("frmGenerateName/LoadConsonants Error - " + exc.Message, clsStatic.AppName);
			}
		}
		private void btCancelClick(object sender, EventArgs e)
		{
			FormCancel = true;
			Close();
		}
		private void btSaveClick(object sender, EventArgs e)
		{
			try
			{
				// An empty keep list leaves the form open; names are collected only when at least
				// one is kept.
				if (lvKeep.Items.Count > 0)
				{
					foreach (ListViewItem Item in lvKeep.Items)
					{
						if (Item.Text.Length > 0)
							Names.Add(Item.Text);
					}
					FormCancel = false;
					Close();
				}
				else
					MessageBox.Show("Please add names to list!", clsStatic.AppName);
			}
			catch (Exception exc)
			{
				MessageBox.Show("frmGenerator/Save Error - " + exc.Message, clsStatic.AppName);
			}
		}
		private void btAddClick(object sender, EventArgs e)
		{
			try
			{
				if (lvGend.Items.Count > 0)
				{
					if (lvGend.SelectedItems.Count > 0)
					{
						// Walking backwards keeps RemoveAt from shifting indices still to be
						// visited.
						for (int iLoop = (lvGend.Items.Count - 1); iLoop > -1; iLoop--)
						{
							ListViewItem lv = lvGend.Items[iLoop];
							if (lv.Selected == true)
							{
								// The item is taken out of the generated list before being added
								// to the keep list, since a ListViewItem cannot belong to two
								// lists at once.
								lvGend.Items.RemoveAt(iLoop);
								lvKeep.Items.Add(lv);
							}
						}
						if (lvGend.Items.Count > 0)
							lvGend.Items[0].Selected = true;
					}
					else
						MessageBox.Show("Please Select a Generated Name to Add!", clsStatic.AppName);
				}
				else
					MessageBox.Show("There are NO Generated Names to Add!", clsStatic.AppName);
			}
			catch (Exception exc)
			{
				MessageBox.Show("frmGenerator/Add Error - " + exc.Message, clsStatic.AppName);
			}
		}
		/// <summary>
		/// Mirrors btAddClick in the other direction, moving selected kept names back to the
		/// generated list; a double-click on the keep list also calls it.
		/// </summary>
		private void btRemoveClick(object sender, EventArgs e)
		{
			try
			{
				if (lvKeep.Items.Count > 0)
				{
					if (lvKeep.SelectedItems.Count > 0)
					{
						for (int iLoop = (lvKeep.Items.Count - 1); iLoop > -1; iLoop--)
						{
							ListViewItem lv = lvKeep.Items[iLoop];
							if (lv.Selected == true)
							{
								lvKeep.Items.RemoveAt(iLoop);
								lvGend.Items.Add(lv);
							}
						}
						if (lvKeep.Items.Count > 0)
							lvKeep.Items[0].Selected = true;
					}
					else
						MessageBox.Show("Please Select a Name to Add!", clsStatic.AppName);
				}
				else
					MessageBox.Show("There are NO Names to Add!", clsStatic.AppName);
			}
			catch (Exception exc)
			{
				MessageBox.Show("frmGenerator/Remove Error - " + exc.Message, clsStatic.AppName);
			}
		}
		private void frmGeneratorHelpRequested(object sender, HelpEventArgs hlpevent)
		{
			// The Tag set in Load holds the help topic for this form.
			this.ShowHelp();
		}
	}
}
