/*
 * Shows a fixed dialog that edits one preference object's default folder. The constructor keeps
 * the object, Load copies its DfltPath into the text box, Browse can replace that text, and Save
 * writes the text back, calls the object's Save and closes with FormCancel false. The caller reads
 * FormCancel after the dialog closes to learn whether anything was saved.
 */
using System.Drawing;
using System.Windows.Forms;
using System;


namespace NamesGenerator
{
	/// <summary>
	/// Edits the default folder of the passed preference and saves it.
	/// </summary>
	public class frmPreference : Form
	{
		internal Label label1;
		private TextBox txtPath;
		private Button btBrowse;
		private Button btSave;
		private Button btCancel;
		private clsPreference WorkPreference;
		/// <summary>
		/// Stays true unless Save succeeds, so closing the dialog any other way reports a cancel.
		/// </summary>
		public bool FormCancel = true;

		private void InitializeComponent()
		{
			label1 = new Label();
			txtPath = new TextBox();
			btBrowse = new Button();
			btSave = new Button();
			btCancel = new Button();
			SuspendLayout();
			//
			// label1
			//
			label1.Location = new Point(12, 15);
			label1.Name = "label1";
			label1.Size = new Size(90, 20);
			label1.TabIndex = 0;
			label1.Text = "Default Folder:";
			label1.TextAlign = ContentAlignment.MiddleRight;
			//
			// txtPath
			//
			txtPath.Location = new Point(108, 15);
			txtPath.Name = "txtPath";
			txtPath.Size = new Size(330, 20);
			txtPath.TabIndex = 1;
			//
			// btBrowse
			//
			btBrowse.Location = new Point(444, 13);
			btBrowse.Name = "btBrowse";
			btBrowse.Size = new Size(27, 23);
			btBrowse.TabIndex = 2;
			btBrowse.Text = "...";
			btBrowse.UseVisualStyleBackColor = true;
			btBrowse.Click += new EventHandler(btBrowseClick);
			//
			// btSave
			//
			btSave.Location = new Point(315, 52);
			btSave.Name = "btSave";
			btSave.Size = new Size(75, 23);
			btSave.TabIndex = 3;
			btSave.Text = "Save";
			btSave.UseVisualStyleBackColor = true;
			btSave.Click += new EventHandler(btSaveClick);
			//
			// btCancel
			//
			btCancel.Location = new Point(396, 52);
			btCancel.Name = "btCancel";
			btCancel.Size = new Size(75, 23);
			btCancel.TabIndex = 4;
			btCancel.Text = "Cancel";
			btCancel.UseVisualStyleBackColor = true;
			btCancel.Click += new EventHandler(btCancelClick);
			//
			// frmPreference
			//
			AutoScaleDimensions = new SizeF(6F, 13F);
			AutoScaleMode = AutoScaleMode.Font;
			ClientSize = new Size(484, 87);
			Controls.Add(label1);
			Controls.Add(txtPath);
			Controls.Add(btBrowse);
			Controls.Add(btSave);
			Controls.Add(btCancel);
			FormBorderStyle = FormBorderStyle.FixedDialog;
			MaximizeBox = false;
			MinimizeBox = false;
			Name = "frmPreference";
			ShowInTaskbar = false;
			StartPosition = FormStartPosition.CenterParent;
			Text = "Preference";
			Load += new EventHandler(frmPreferenceLoad);
			ResumeLayout(false);
			PerformLayout();
		}

		public frmPreference(clsPreference mPreference)
		{
			InitializeComponent();

			WorkPreference = mPreference;
		}
		private void frmPreferenceLoad(object sender, EventArgs e)
		{
			txtPath.Text = WorkPreference.DfltPath;
		}
		private void btBrowseClick(object sender, EventArgs e)
		{
			try
			{
				FolderBrowserDialog dialog1 = new FolderBrowserDialog();
				dialog1.Description = "Select Names Folder";
				// The folder dialog opens at whatever path is typed, and its choice replaces the
				// text only when confirmed with OK.
				dialog1.SelectedPath = txtPath.Text;
				if (dialog1.ShowDialog() == DialogResult.OK)
				{
					txtPath.Text = dialog1.SelectedPath;
				}
				dialog1.Dispose();
			}
			catch (Exception exc)
			{
				MessageBox.Show("frmPreference/Browse Error - " + exc.Message, clsStatic.AppName);
			}
		}
		private void btSaveClick(object sender, EventArgs e)
		{
			WorkPreference.DfltPath = txtPath.Text;
			WorkPreference.Save();
			FormCancel = false;
			Close();
		}
		private void btCancelClick(object sender, EventArgs e)
		{
			FormCancel = true;
			Close();
		}
	}
}
