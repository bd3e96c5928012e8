/*
 * A Windows Forms front end that gathers file and folder paths in a list box and passes them to
 * the hosted AxZylBurnerAX control to burn, and also calls its erase and eject operations. Each of
 * the three drive actions reads the drive from txtDrive and shows a prompt instead when that box
 * is blank. A burn copies the list entries into the control's Files collection and sets its DVD
 * flag from the check box just before the call.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using AxZylBurnerAXControl;

namespace ZylBurnerAXDemo
{
	/// <summary>
	/// Summary description for Form1.
	/// </summary>
	public class Form1 : System.Windows.Forms.Form
	{
		internal System.Windows.Forms.CheckBox chkFull;
		internal System.Windows.Forms.Label Label1;
		internal System.Windows.Forms.TextBox txtDrive;
		internal System.Windows.Forms.Button btnErase;
		internal System.Windows.Forms.Button btnBurn;
		internal System.Windows.Forms.Button btnAddDir;
		internal System.Windows.Forms.ListBox lstFiles;
		internal System.Windows.Forms.Button btnRemove;
		internal System.Windows.Forms.Button btnAddFile;
		private System.Windows.Forms.FolderBrowserDialog folderBrowserDialog;
		private System.Windows.Forms.OpenFileDialog openFileDialog;
		private System.Windows.Forms.CheckBox chkDVD;
		internal System.Windows.Forms.Button btnEject;
		private AxZylBurnerAXControl.AxZylBurnerAX axZylBurnerAX;
		private System.ComponentModel.Container components = null;
	
		public Form1()
		{
			InitializeComponent();
		}

		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Windows Form Designer generated code
		private void InitializeComponent()
		{
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(Form1));
			this.chkFull = new System.Windows.Forms.CheckBox();
			this.btnEject = new System.Windows.Forms.Button();
			this.Label1 = new System.Windows.Forms.Label();
			this.txtDrive = new System.Windows.Forms.TextBox();
			this.btnErase = new System.Windows.Forms.Button();
			this.btnBurn = new System.Windows.Forms.Button();
			this.btnAddDir = new System.Windows.Forms.Button();
			this.lstFiles = new System.Windows.Forms.ListBox();
			this.btnRemove = new System.Windows.Forms.Button();
			this.btnAddFile = new System.Windows.Forms.Button();
			this.folderBrowserDialog = new System.Windows.Forms.FolderBrowserDialog();
			this.openFileDialog = new System.Windows.Forms.OpenFileDialog();
			this.chkDVD = new System.Windows.Forms.CheckBox();
			this.axZylBurnerAX = new AxZylBurnerAXControl.AxZylBurnerAX();
			((System.ComponentModel.ISupportInitialize)(this.axZylBurnerAX)).BeginInit();
			this.SuspendLayout();
			// 
			// chkFull
			// 
			this.chkFull.Location = new System.Drawing.Point(448, 64);
			this.chkFull.Name = "chkFull";
			this.chkFull.Size = new System.Drawing.Size(48, 24);
			this.chkFull.TabIndex = 21;
			this.chkFull.Text = "Full";
			// 
			// btnEject
			// 
			this.btnEject.Location = new System.Drawing.Point(360, 104);
			this.btnEject.Name = "btnEject";
			this.btnEject.TabIndex = 20;
			this.btnEject.Text = "Eject";
			this.btnEject.Click += new System.EventHandler(this.btnEject_Click);
			// 
			// Label1
			// 
			this.Label1.Location = new System.Drawing.Point(360, 160);
			this.Label1.Name = "Label1";
			this.Label1.TabIndex = 19;
			this.Label1.Text = "Drive:";
			// 
			// txtDrive
			// 
			this.txtDrive.Location = new System.Drawing.Point(360, 183);
			this.txtDrive.MaxLength = 1;
			this.txtDrive.Name = "txtDrive";
			this.txtDrive.Size = new System.Drawing.Size(72, 20);
			this.txtDrive.TabIndex = 18;
			this.txtDrive.Text = "";
			// 
			// btnErase
			// 
			this.btnErase.Location = new System.Drawing.Point(360, 64);
			this.btnErase.Name = "btnErase";
			this.btnErase.TabIndex = 16;
			this.btnErase.Text = "Erase";
			this.btnErase.Click += new System.EventHandler(this.btnErase_Click);
			// 
			// btnBurn
			// 
			this.btnBurn.Location = new System.Drawing.Point(360, 24);
			this.btnBurn.Name = "btnBurn";
			this.btnBurn.TabIndex = 15;
			this.btnBurn.Text = "Burn";
			this.btnBurn.Click += new System.EventHandler(this.btnBurn_Click);
			// 
			// btnAddDir
			// 
			this.btnAddDir.Location = new System.Drawing.Point(8, 64);
			this.btnAddDir.Name = "btnAddDir";
			this.btnAddDir.TabIndex = 14;
			this.btnAddDir.Text = "Add Dir";
			this.btnAddDir.Click += new System.EventHandler(this.btnAddDir_Click);
			// 
			// lstFiles
			// 
			this.lstFiles.Location = new System.Drawing.Point(96, 24);
			this.lstFiles.Name = "lstFiles";
			this.lstFiles.Size = new System.Drawing.Size(256, 212);
			this.lstFiles.TabIndex = 13;
			// 
			// btnRemove
			// 
			this.btnRemove.Location = new System.Drawing.Point(8, 96);
			this.btnRemove.Name = "btnRemove";
			this.btnRemove.TabIndex = 12;
			this.btnRemove.Text = "Remove";
			this.btnRemove.Click += new System.EventHandler(this.btnRemove_Click);
			// 
			// btnAddFile
			// 
			this.btnAddFile.Location = new System.Drawing.Point(8, 32);
			this.btnAddFile.Name = "btnAddFile";
			this.btnAddFile.TabIndex = 11;
			this.btnAddFile.Text = "Add File";
			this.btnAddFile.Click += new System.EventHandler(this.btnAddFile_Click);
			// 
			// chkDVD
			// 
			this.chkDVD.Location = new System.Drawing.Point(360, 208);
			this.chkDVD.Name = "chkDVD";
			this.chkDVD.TabIndex = 23;
			this.chkDVD.Text = "DVD";
			// 
			// axZylBurnerAX
			// 
			this.axZylBurnerAX.Location = new System.Drawing.Point(24, 160);
			this.axZylBurnerAX.Name = "axZylBurnerAX";
			this.axZylBurnerAX.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("axZylBurnerAX.OcxState")));
			this.axZylBurnerAX.Size = new System.Drawing.Size(40, 23);
			this.axZylBurnerAX.TabIndex = 24;
			// 
			// Form1
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.ClientSize = new System.Drawing.Size(496, 254);
			this.Controls.Add(this.axZylBurnerAX);
			this.Controls.Add(this.chkDVD);
			this.Controls.Add(this.chkFull);
			this.Controls.Add(this.btnEject);
			this.Controls.Add(this.Label1);
			this.Controls.Add(this.txtDrive);
			this.Controls.Add(this.btnErase);
			this.Controls.Add(this.btnBurn);
			this.Controls.Add(this.btnAddDir);
			this.Controls.Add(this.lstFiles);
			this.Controls.Add(this.btnRemove);
			this.Controls.Add(this.btnAddFile);
			this.MaximizeBox = false;
			this.Name = "Form1";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "ZylBurnerAX Demo";
			this.Load += new System.EventHandler(this.Form1_Load);
			((System.ComponentModel.ISupportInitialize)(this.axZylBurnerAX)).EndInit();
			this.ResumeLayout(false);

		}
		#endregion

		/// <summary>
		/// The single-threaded apartment is required to host the ActiveX control and to show the
		/// common file and folder dialogs.
		/// </summary>
		[STAThread]
		static void Main() 
		{
			Application.Run(new Form1());
		}

		private void Form1_Load(object sender, System.EventArgs e)
		{

		}

		private void btnAddFile_Click(object sender, System.EventArgs e)
		{
			if (openFileDialog.ShowDialog() == DialogResult.OK)
				lstFiles.Items.Add(openFileDialog.FileName);
		}

		private void btnRemove_Click(object sender, System.EventArgs e)
		{
			// SelectedIndex is -1 when nothing is selected, so this check keeps RemoveAt from
			// throwing.
			if (lstFiles.SelectedIndex >= 0)
				lstFiles.Items.RemoveAt(lstFiles.SelectedIndex );
		}

		private void btnAddDir_Click(object sender, System.EventArgs e)
		{
			if (folderBrowserDialog.ShowDialog() == DialogResult.OK)
				lstFiles.Items.Add(folderBrowserDialog.SelectedPath);
		}

		private void btnBurn_Click(object sender, System.EventArgs e)
		{
			if (chkDVD.Checked)
				axZylBurnerAX.DVD = true;
			else
				axZylBurnerAX.DVD = false;
			// Clearing first stops paths from an earlier burn from being sent a second time.
			axZylBurnerAX.Files.Clear();
			for (int i = 0; i < lstFiles.Items.Count; i++)
			{
				axZylBurnerAX.Files.Add(lstFiles.Items[i]);
			}
			// txtDrive accepts at most one character, so a single space trims to empty and counts
			// as no drive.
			if (txtDrive.Text.Trim() != "")
				axZylBurnerAX.Burn(txtDrive.Text);
			else
				MessageBox.Show(this, "Please enter the drive letter.");
		}

		private void btnErase_Click(object sender, System.EventArgs e)
		{
			// chkFull is passed as the second argument of Erase.
			if (txtDrive.Text.Trim() != "")
				axZylBurnerAX.Erase(txtDrive.Text.Trim(), chkFull.Checked );
			else
				MessageBox.Show(this, "Please enter the drive letter.");
		}

		private void btnEject_Click(object sender, System.EventArgs e)
		{
			if (txtDrive.Text.Trim() != "")
				axZylBurnerAX.Eject(txtDrive.Text);
			else
				MessageBox.Show(this, "Please enter the drive letter.");
		}
	}
}
