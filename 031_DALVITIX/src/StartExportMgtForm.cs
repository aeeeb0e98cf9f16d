/*
 * Shows a modal dialog that collects export settings: an .mgt output path and an .rmg backup path,
 * a force unit and a length unit, whether to export everything, and a track bar value. The two
 * path boxes fill each other in: when the user leaves or browses one box and the other is empty,
 * the other gets the same base name with its own extension. A caller can seed the form through
 * setInitialPath and setDefaultUnits before showing it. The getters read the controls when they
 * are called. On OK, each output file that already exists must be confirmed for overwrite, and a
 * No answer closes the dialog with Cancel.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using System.Text;
using Autodesk.Revit.UI;
using Autodesk.Revit.UI.Selection;

namespace DALVITIX
{
	internal class StartExportMgtForm : System.Windows.Forms.Form
	{
		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.Label MgtFileLbl;
		private System.Windows.Forms.TextBox MgtFileText;
		private System.Windows.Forms.Button MgtFileBrowseBtn;
		private System.Windows.Forms.Button backupFileBrowseBtn;
		private System.Windows.Forms.TextBox backupFileText;
		private System.Windows.Forms.Label BackupFileLbl;
		private System.Windows.Forms.GroupBox groupBox1;
		private System.Windows.Forms.GroupBox groupBox2;
		private System.Windows.Forms.Label lengthUNitLbl;
		private System.Windows.Forms.Label forceUnitLbl;
		private System.Windows.Forms.Button okBtn;
		private System.Windows.Forms.Button cancelBtn;
		private System.Windows.Forms.Button helpButton ;
		private System.Windows.Forms.ComboBox lengthUnitTextComb;
		private System.Windows.Forms.ComboBox forceUnit;
		private System.Windows.Forms.GroupBox groupBox4;
		private System.Windows.Forms.RadioButton RdoBtnExpTargetVis, RdoBtnExpTargetAll;
        private System.Windows.Forms.GroupBox groupBox5;
        private System.Windows.Forms.TrackBar trackBar1;
        private System.Windows.Forms.Label TrackBarDisp;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;

        /// <summary>
        /// The constructor sets this to true, and the two radio button handlers change it later.
        /// </summary>
        public bool export_all { get; private set; }
        private System.Windows.Forms.GroupBox groupBox6;
        private System.Windows.Forms.Button buttonSectCustom;
        private System.Windows.Forms.Button buttonSectAuto;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.Button buttonMatlCustom;
        private System.Windows.Forms.Button buttonMatlAuto;
        #region Start Constructor
		public StartExportMgtForm()
		{
			InitializeComponent();
			// Set here because InitializeComponent checks RdoBtnExpTargetAll before it attaches
			// that button's CheckedChanged handler, so no handler runs for the starting state.
			export_all = true;
		}
		#endregion Start Constructor

		#region MGT FilePathName Control Method
		/// <summary>
		/// Returns the text as typed, with no trimming or checks; empty when the box is blank.
		/// </summary>
		public string getMgtFileName()
		{
			return this.MgtFileText.Text;
		}

		public string getBackupFileName()
		{
			return this.backupFileText.Text;
		}
		#endregion MGT FilePathName Control Method
		
		#region Comboboxs Control Method

		/// <summary>
		/// Maps the selected combo index back to a unit name through ForceUnitItems. No selection
		/// (-1) or an index that matches no case gives "". Example: setDefaultUnits with "kn"
		/// selects ForceUnitItems.kN, and this then returns "kN", so the case differs from the
		/// input.
		/// </summary>
		public string getForceUnit()
		{
			string item;
			switch(this.forceUnit.SelectedIndex)
			{
				case (int)ForceUnitItems.kgf:
					item="kgf";
					break;
				case (int)ForceUnitItems.kips:
					item="kips";
					break;
				case (int)ForceUnitItems.kN:
					item="kN";
					break;
				case (int)ForceUnitItems.lbf:
					item="lbf";
					break;
				case (int)ForceUnitItems.N:
					item="N";
					break;
				case (int)ForceUnitItems.tonf:
					item="tonf";
					break;
				default:
					item="";
					break;
			}
			return item;
		}

		public string getDBName()
		{
			return null;
		}
		
		/// <summary>
		/// Works like getForceUnit but through LengthUnitItems. LengthUnitItems.IN comes back as
		/// lowercase "in", and no selection gives "".
		/// </summary>
		public string getLengthUnit()
		{
			string lengthUnit;
			switch(this.lengthUnitTextComb.SelectedIndex)
			{
				case (int)LengthUnitItems.m:
					lengthUnit="m";
					break;
				case (int)LengthUnitItems.mm:
					lengthUnit="mm";
					break;
				case (int)LengthUnitItems.cm:
					lengthUnit="cm";
					break;
				case (int)LengthUnitItems.ft:
					lengthUnit="ft";
					break;
				case (int)LengthUnitItems.IN:
					lengthUnit="in";
					break;
				default:
					lengthUnit="";
					break;
			}
			return lengthUnit;
		}
		#endregion Comboboxs Control Method

		#region Form Load Method
		private void StartExportMgtForm_Load(object sender, System.EventArgs e)
		{		
		}
		#endregion Form Load Method
		
		#region TextBox Leave Method
		/// <summary>
		/// The index of the first '.' in the file name of inPath, after the last '\' or '/'; -1
		/// when the name has none, so a dot in a folder name is kept.
		/// </summary>
		private static int FileNameDotIndex(string inPath)
		{
			// With no '\' or '/' in the path, LastIndexOfAny returns -1, so the search starts at
			// 0. Example: "C:\\a.b\\model.v2.mgt" starts at 'm', finds the dot after "model", and
			// the whole ".v2.mgt" tail is cut.
			return inPath.IndexOf('.', inPath.LastIndexOfAny(new char[] { '\\', '/' })+1);
		}

		private void MgtFileText_Leave(object sender, System.EventArgs e)
		{
			// Modified is true only after the user edits the box, because setting Text in code
			// clears it; text filled in by another handler does not start this again. A backup box
			// that is not blank is never overwritten. The MGT text is not trimmed, so text that is
			// only spaces still produces a derived name.
			if (this.MgtFileText.Modified && this.MgtFileText.Text!="" && this.backupFileText.Text.Trim() =="")
			{
				string tempText=this.MgtFileText.Text;
				// Everything from the first '.' in the file name on is dropped, so "model.mgt" becomes "model.rmg".
				int tempIndex=FileNameDotIndex(tempText);
				StringBuilder newString=new StringBuilder(tempText);
				// With no dot in the file name, the whole text is kept and the extension is simply
				// added, so "model" becomes "model.rmg".
				if (tempIndex>=0) { newString.Remove(tempIndex, newString.Length-tempIndex); }
				this.backupFileText.Text=newString.Append(".rmg").ToString();
			}
		}

		/// <summary>
		/// Mirror of MgtFileText_Leave. The .mgt name is derived from the backup path only when the
		/// MGT box is blank and the user edited the backup box.
		/// </summary>
		private void backupFileText_Leave(object sender, System.EventArgs e)
		{
			if (this.backupFileText.Modified && this.backupFileText.Text!="" && this.MgtFileText.Text.Trim() =="")
			{
				string tempText=this.backupFileText.Text;
				int tempIndex=FileNameDotIndex(tempText);
				StringBuilder newString=new StringBuilder(tempText);
				if (tempIndex>=0) { newString.Remove(tempIndex, newString.Length-tempIndex); }
				this.MgtFileText.Text=newString.Append(".mgt").ToString();
			}
		}
		#endregion TextBox Leave Method
		
		#region FileDialog Open Event
		/// <summary>
		/// CheckFileExists is false, so the user can type a name that does not exist yet.
		/// InitialDirectory is given the box's full text, which may be a file path.
		/// </summary>
		private void backupFileBrowseBtn_Click(object sender, System.EventArgs e)
		{
			OpenFileDialog openFileDialog1 = new OpenFileDialog();
			openFileDialog1.Filter = "RMG files(*.rmg)|*.rmg|All files(*.*)|*.*" ;
			openFileDialog1.CheckFileExists=false;
			openFileDialog1.DefaultExt="rmg";
			openFileDialog1.InitialDirectory=this.backupFileText.Text;
			if (openFileDialog1.ShowDialog()==DialogResult.OK )
			{
				this.backupFileText.Text=openFileDialog1.FileName;
				// Puts the caret at the end so the file name at the end of a long path is visible.
				this.backupFileText.SelectionStart=this.backupFileText.Text.Length;

				// Unlike the MGT browse handler, this overwrites MgtFileText even when it already
				// holds a path.
				string tempText=this.backupFileText.Text;
				int tempIndex=FileNameDotIndex(tempText);
				StringBuilder newString=new StringBuilder(tempText);
				if (tempIndex>=0) { newString.Remove(tempIndex, newString.Length-tempIndex); }
				this.MgtFileText.Text=newString.Append(".mgt").ToString();
				this.MgtFileText.SelectionStart=this.MgtFileText.Text.Length;
			}
		}

		/// <summary>
		/// The filter also offers .mgtx. Picking "model.mgtx" with a blank backup box gives
		/// "model.rmg".
		/// </summary>
		private void MgtFileBrowseBtn_Click(object sender, System.EventArgs e)
		{
			try
			{
				OpenFileDialog openFileDialog1 = new OpenFileDialog();
			    openFileDialog1.Filter = "MGT files(*.mgt)|*.mgt|GEN NX Model(*.mgtx)|*.mgtx|All files(*.*)|*.*" ;
				openFileDialog1.DefaultExt="mgt";
				openFileDialog1.CheckFileExists=false;
				openFileDialog1.InitialDirectory=this.MgtFileText.Text;
				if (openFileDialog1.ShowDialog()==DialogResult.OK )
				{
					this.MgtFileText.Text=openFileDialog1.FileName;
					this.MgtFileText.SelectionStart=this.MgtFileText.Text.Length;

					if ( this.backupFileText.Text.Trim() =="")
					{
						string tempText=this.MgtFileText.Text;
						int tempIndex=FileNameDotIndex(tempText);
						StringBuilder newString=new StringBuilder(tempText);
						if (tempIndex>=0) { newString.Remove(tempIndex, newString.Length-tempIndex); }
						this.backupFileText.Text=newString.Append(".rmg").ToString();

						this.backupFileText.SelectionStart=this.backupFileText.Text.Length;
					}

				}
			}
			catch(Exception ex)
			{
				// Any failure while browsing shows the message and closes the whole form.
				MessageBox.Show(ex.Message);
				this.Close();
			}
		}
		#endregion Open Dialog Event		
		

		#region Button Click Generic Method
		/// <summary>
		/// Checks the MGT file first, then the backup file. File.Exists is false for an empty or
		/// invalid path, so blank boxes get no prompt. Yes (Button1) is the default answer. A No on
		/// either prompt closes with Cancel before DialogResult.OK is set.
		/// </summary>
		private void okBtn_Click(object sender, System.EventArgs e)
		{
			string MGTFile=this.getMgtFileName();

			if ( System.IO.File.Exists(MGTFile)==true )
			{
				if (MessageBox.Show(ExCmdRvt2DALVITIX.JtHndle,String.Format(RevitMgtText.OverWriteFile, MGTFile), RevitMgtText.ExistingFile, System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Question, System.Windows.Forms.MessageBoxDefaultButton.Button1)==DialogResult.No)
				{
					this.DialogResult=DialogResult.Cancel;
					this.Close();
					return;
				}
			}

			string BackupFile = this.getBackupFileName();
			if ( System.IO.File.Exists(BackupFile)==true )
			{
				if (MessageBox.Show(ExCmdRvt2DALVITIX.JtHndle,String.Format(RevitMgtText.OverWriteFile, BackupFile), RevitMgtText.ExistingFile, System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Question, System.Windows.Forms.MessageBoxDefaultButton.Button1)==DialogResult.No)
				{
					this.DialogResult=DialogResult.Cancel;
					this.Close();
					return;
				}
			}
			this.DialogResult=DialogResult.OK;
			this.Close();
		}

		/// <summary>
		/// The designer also gives cancelBtn DialogResult.Cancel and makes it the form's
		/// CancelButton, so Esc ends up here too.
		/// </summary>
		private void cancelBtn_Click(object sender, System.EventArgs e)
		{
			this.DialogResult=DialogResult.Cancel;
			this.Close();
		}

		/// <summary>
		/// Builds the help path from the folder of the running assembly, up to and including its
		/// last '\', plus RevitMgtText.CHMFileName, and opens it with hh.exe. A failure is traced
		/// and shown, and the form stays open.
		/// </summary>
		private void helpButton_Click(object sender, System.EventArgs e)
		{
			try
			{
				String strExeFile = System.Reflection.Assembly.GetExecutingAssembly().Location;
				String strWorkingPath = strExeFile.Substring( 0, strExeFile.LastIndexOf('\\') + 1 );
				String strHelpPathName = strWorkingPath + RevitMgtText.CHMFileName;

				System.Diagnostics.Process.Start("hh.exe", strHelpPathName );
			}
			catch(Exception ex)
			{
				System.Diagnostics.Trace.WriteLine(RevitMgtText.OpenHelpFileError );
				MessageBox.Show(ex.Message, RevitMgtText.OpenHelpFileError, System.Windows.Forms.MessageBoxButtons.OK);
			}
		}
		#endregion Button Click Generic Method

		/// <summary>
		/// units[0] is the force unit and units[1] is the length unit, both in lowercase. The array
		/// must have at least two entries. The indices are those of ForceUnitItems and
		/// LengthUnitItems, the order of the combo items in the resources. An unknown name clears
		/// the selection, and the matching getter then returns "".
		/// </summary>
		public void setDefaultUnits(String[] units)
		{
			// The match is exact and case-sensitive, so "kN" or " kn" falls to the default case.
			switch( units[0])
			{
				case "kgf" : 
					this.forceUnit.SelectedIndex =(int)ForceUnitItems.kgf;
					break;
				case "kn" :
					this.forceUnit.SelectedIndex =(int)ForceUnitItems.kN;
					break;
				case "kips" :
					this.forceUnit.SelectedIndex =(int)ForceUnitItems.kips;
					break;
				case "lbf" :
					this.forceUnit.SelectedIndex =(int)ForceUnitItems.lbf;
					break;
				case "n" :
					this.forceUnit.SelectedIndex =(int)ForceUnitItems.N;
					break;
				case "tonf" :
					this.forceUnit.SelectedIndex =(int)ForceUnitItems.tonf;
					break;
				default	 :
					this.forceUnit.SelectedIndex =-1;
					break;
			}

			switch( units[1])
			{
				case "cm" : 
					this.lengthUnitTextComb.SelectedIndex =(int)LengthUnitItems.cm;
					break;
				case "ft" :
					this.lengthUnitTextComb.SelectedIndex =(int)LengthUnitItems.ft;
					break;
				case "in" :
					this.lengthUnitTextComb.SelectedIndex =(int)LengthUnitItems.IN;
					break;
				case "m" :
					this.lengthUnitTextComb.SelectedIndex =(int)LengthUnitItems.m;
					break;
				case "mm" :
					this.lengthUnitTextComb.SelectedIndex =(int)LengthUnitItems.mm;
					break;
				default	 :
					this.lengthUnitTextComb.SelectedIndex =-1;
					break;
			}
		}

		/// <summary>
		/// path keeps everything up to and including its last '\'. title loses everything from its
		/// last '.', unlike FileNameDotIndex, which cuts at the first dot. Example: path
		/// "C:\\p\\proj.rvt", title "proj.rvt" gives "C:\\p\\proj.rmg" and "C:\\p\\proj.mgt". A
		/// null path with a title leaves just the file name, since null concatenates as empty. A
		/// null title changes nothing. Both boxes are overwritten, and because the text is set in
		/// code, Modified stays false.
		/// </summary>
		public void setInitialPath(string path, string title)
		{
			string initPath;
			if ( (path!=null) && path.LastIndexOf('\\') != -1)
				initPath = path.Substring(0,path.LastIndexOf('\\')+1);
			else
				initPath =path;

			string initFileName;
			if ( (title !=null ) && title.LastIndexOf('.') != -1)
				initFileName = title.Substring(0,title.LastIndexOf('.'));
			else
				initFileName = title;

			if (initFileName != null)
			{
				this.backupFileText.Text = initPath+initFileName+".rmg";
				this.backupFileText.SelectionStart = this.backupFileText.Text.Length;

				this.MgtFileText.Text = initPath+initFileName+".mgt";
				this.MgtFileText.SelectionStart = this.MgtFileText.Text.Length;
			}
		}

		/// <summary>
		/// Opens the file dialog in the GenSectionDB folder under
		/// NorbeviaCommonAppDataPath.Location. A failure shows its message and closes the form.
		/// </summary>
		private void secionFileBrowseBtn_Click(object sender, System.EventArgs e)
		{
			try
			{
				OpenFileDialog openFileDialog1 = new OpenFileDialog();
				openFileDialog1.Filter = "smap files(*.smap)|*.smap|All files(*.*)|*.*" ;
				openFileDialog1.DefaultExt="smap";
				openFileDialog1.CheckFileExists=false;
				openFileDialog1.InitialDirectory= NorbeviaCommonAppDataPath.Location+"\\GenSectionDB";
				openFileDialog1.ShowDialog();
			}
			catch(Exception ex)
			{
				MessageBox.Show(ex.Message);
				this.Close();
			}
		}
	
		/// <summary>
		/// Same as secionFileBrowseBtn_Click but for .mmap files, in the same folder.
		/// </summary>
		private void materialFileBrowseBtn_Click(object sender, System.EventArgs e)
		{
			try
			{
				OpenFileDialog openFileDialog1 = new OpenFileDialog();
				openFileDialog1.Filter = "mmap files(*.mmap)|*.mmap|All files(*.*)|*.*" ;
				openFileDialog1.DefaultExt="mmap";
				openFileDialog1.CheckFileExists=false;
                openFileDialog1.InitialDirectory = NorbeviaCommonAppDataPath.Location + "\\GenSectionDB";
				openFileDialog1.ShowDialog();
			}
			catch(Exception ex)
			{
				MessageBox.Show(ex.Message);
				this.Close();
			}
		}

		private void RdoBtnExpTargetAll_CheckedChanged(object sender, System.EventArgs e)
		{
            export_all = true;
		}

		/// <summary>
		/// Bound only to RdoBtnExpTargetVis.CheckedChanged.
		/// </summary>
		private void RdoBtnExpTargetVis_CheckedChanged(object sender, System.EventArgs e)
		{
            export_all = false;
		}

		/// <summary>
		/// The form is hidden while Revit's PickObjects waits for a selection in the model.
		/// </summary>
		private void BtnExpTargetSel_Click(object sender, System.EventArgs e)
		{
			Hide();
            List<Autodesk.Revit.DB.ElementId> selected = new List<Autodesk.Revit.DB.ElementId>();
			try
			{
				Selection sel = ExCmdRvt2DALVITIX.RvtUIDoc.Selection;
				var pickedObjs = sel.PickObjects(ObjectType.Element, "Please pick elements to export, then Click Finish or Cancel buttons in the dialog bar.");
			}
			finally
			{
				// Runs in finally, so the form comes back even when PickObjects throws, for
				// example when the user cancels the pick. The exception itself is not caught here.
				Show();
			}
		}

        /// <summary>
        /// The track bar's range is 1 to 20, starting at 10 as set in InitializeComponent. The int
        /// value is widened to double.
        /// </summary>
        public double GetTrackBarVal()
        {
            return this.trackBar1.Value;
        }

        /// <summary>
        /// Each of the four mapping buttons creates a new rule dialog per click and shows it
        /// modally, so this form is blocked until that dialog closes.
        /// </summary>
        private void buttonSectAuto_Click(object sender, EventArgs e)
        {
            DALVITIX.R2G.DlgSectionAutoMappingRule f = new DALVITIX.R2G.DlgSectionAutoMappingRule();
            f.ShowDialog();
        }

        private void buttonSectCustom_Click(object sender, EventArgs e)
        {
            DALVITIX.R2G.DlgSectionCustomMappingRule f = new DALVITIX.R2G.DlgSectionCustomMappingRule();
            f.ShowDialog();
        }

        private void buttonMatlAuto_Click(object sender, EventArgs e)
        {
            DALVITIX.R2G.DlgMaterialAutoMappingRule f = new DALVITIX.R2G.DlgMaterialAutoMappingRule();
            f.ShowDialog();
        }

        private void buttonMatlCustom_Click(object sender, EventArgs e)
        {
            DALVITIX.R2G.DlgMaterialCustomMappingRule f = new DALVITIX.R2G.DlgMaterialCustomMappingRule();
            f.ShowDialog();
        }

        #region Window Designed Code
        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose( bool disposing )
		{
			// The components container is disposed only on an explicit Dispose, not from a
			// finalizer.
			if( disposing )
			{
				if(components != null)
					components.Dispose();
			}
			base.Dispose( disposing );
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DALVITIX.StartExportMgtForm));
			this.MgtFileLbl = new System.Windows.Forms.Label();
			this.MgtFileText = new System.Windows.Forms.TextBox();
			this.MgtFileBrowseBtn = new System.Windows.Forms.Button();
			this.backupFileBrowseBtn = new System.Windows.Forms.Button();
			this.backupFileText = new System.Windows.Forms.TextBox();
			this.BackupFileLbl = new System.Windows.Forms.Label();
			this.groupBox1 = new System.Windows.Forms.GroupBox();
			this.groupBox2 = new System.Windows.Forms.GroupBox();
			this.lengthUnitTextComb = new System.Windows.Forms.ComboBox();
			this.forceUnit = new System.Windows.Forms.ComboBox();
			this.lengthUNitLbl = new System.Windows.Forms.Label();
			this.forceUnitLbl = new System.Windows.Forms.Label();
			this.okBtn = new System.Windows.Forms.Button();
			this.cancelBtn = new System.Windows.Forms.Button();
			this.helpButton = new System.Windows.Forms.Button();
			this.groupBox4 = new System.Windows.Forms.GroupBox();
			this.RdoBtnExpTargetVis = new System.Windows.Forms.RadioButton();
			this.RdoBtnExpTargetAll = new System.Windows.Forms.RadioButton();
			this.groupBox5 = new System.Windows.Forms.GroupBox();
			this.trackBar1 = new System.Windows.Forms.TrackBar();
			this.label1 = new System.Windows.Forms.Label();
			this.label2 = new System.Windows.Forms.Label();
			this.TrackBarDisp = new System.Windows.Forms.Label();
			this.groupBox6 = new System.Windows.Forms.GroupBox();
			this.buttonSectCustom = new System.Windows.Forms.Button();
			this.buttonSectAuto = new System.Windows.Forms.Button();
			this.groupBox3 = new System.Windows.Forms.GroupBox();
			this.buttonMatlCustom = new System.Windows.Forms.Button();
			this.buttonMatlAuto = new System.Windows.Forms.Button();
			this.groupBox1.SuspendLayout();
			this.groupBox2.SuspendLayout();
			this.groupBox4.SuspendLayout();
			this.groupBox5.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.trackBar1)).BeginInit();
			this.groupBox6.SuspendLayout();
			this.groupBox3.SuspendLayout();
			this.SuspendLayout();
			// 
			// MgtFileLbl
			// 
			resources.ApplyResources(this.MgtFileLbl, "MgtFileLbl");
			this.MgtFileLbl.Name = "MgtFileLbl";
			// 
			// MgtFileText
			// 
			resources.ApplyResources(this.MgtFileText, "MgtFileText");
			this.MgtFileText.Name = "MgtFileText";
			this.MgtFileText.Leave += new System.EventHandler(this.MgtFileText_Leave);
			// 
			// MgtFileBrowseBtn
			// 
			resources.ApplyResources(this.MgtFileBrowseBtn, "MgtFileBrowseBtn");
			this.MgtFileBrowseBtn.Name = "MgtFileBrowseBtn";
			this.MgtFileBrowseBtn.UseVisualStyleBackColor = true;
			this.MgtFileBrowseBtn.Click += new System.EventHandler(this.MgtFileBrowseBtn_Click);
			// 
			// backupFileBrowseBtn
			// 
			resources.ApplyResources(this.backupFileBrowseBtn, "backupFileBrowseBtn");
			this.backupFileBrowseBtn.Name = "backupFileBrowseBtn";
			this.backupFileBrowseBtn.UseVisualStyleBackColor = true;
			this.backupFileBrowseBtn.Click += new System.EventHandler(this.backupFileBrowseBtn_Click);
			// 
			// backupFileText
			// 
			resources.ApplyResources(this.backupFileText, "backupFileText");
			this.backupFileText.Name = "backupFileText";
			this.backupFileText.Leave += new System.EventHandler(this.backupFileText_Leave);
			// 
			// BackupFileLbl
			// 
			resources.ApplyResources(this.BackupFileLbl, "BackupFileLbl");
			this.BackupFileLbl.Name = "BackupFileLbl";
			// 
			// groupBox1
			// 
			this.groupBox1.Controls.Add(this.backupFileText);
			this.groupBox1.Controls.Add(this.MgtFileLbl);
			this.groupBox1.Controls.Add(this.MgtFileText);
			this.groupBox1.Controls.Add(this.MgtFileBrowseBtn);
			this.groupBox1.Controls.Add(this.backupFileBrowseBtn);
			this.groupBox1.Controls.Add(this.BackupFileLbl);
			resources.ApplyResources(this.groupBox1, "groupBox1");
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.TabStop = false;
			// 
			// groupBox2
			// 
			this.groupBox2.Controls.Add(this.lengthUnitTextComb);
			this.groupBox2.Controls.Add(this.forceUnit);
			this.groupBox2.Controls.Add(this.lengthUNitLbl);
			this.groupBox2.Controls.Add(this.forceUnitLbl);
			resources.ApplyResources(this.groupBox2, "groupBox2");
			this.groupBox2.Name = "groupBox2";
			this.groupBox2.TabStop = false;
			// 
			// lengthUnitTextComb
			// 
			this.lengthUnitTextComb.DropDownHeight = 400;
			this.lengthUnitTextComb.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.lengthUnitTextComb.FormattingEnabled = true;
			resources.ApplyResources(this.lengthUnitTextComb, "lengthUnitTextComb");
			this.lengthUnitTextComb.Items.AddRange(new object[] {
            resources.GetString("lengthUnitTextComb.Items"),
            resources.GetString("lengthUnitTextComb.Items1"),
            resources.GetString("lengthUnitTextComb.Items2"),
            resources.GetString("lengthUnitTextComb.Items3"),
            resources.GetString("lengthUnitTextComb.Items4")});
			this.lengthUnitTextComb.Name = "lengthUnitTextComb";
			// 
			// forceUnit
			// 
			this.forceUnit.DropDownHeight = 400;
			this.forceUnit.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.forceUnit.FormattingEnabled = true;
			resources.ApplyResources(this.forceUnit, "forceUnit");
			this.forceUnit.Items.AddRange(new object[] {
            resources.GetString("forceUnit.Items"),
            resources.GetString("forceUnit.Items1"),
            resources.GetString("forceUnit.Items2"),
            resources.GetString("forceUnit.Items3"),
            resources.GetString("forceUnit.Items4"),
            resources.GetString("forceUnit.Items5")});
			this.forceUnit.Name = "forceUnit";
			// 
			// lengthUNitLbl
			// 
			resources.ApplyResources(this.lengthUNitLbl, "lengthUNitLbl");
			this.lengthUNitLbl.Name = "lengthUNitLbl";
			// 
			// forceUnitLbl
			// 
			resources.ApplyResources(this.forceUnitLbl, "forceUnitLbl");
			this.forceUnitLbl.Name = "forceUnitLbl";
			// 
			// okBtn
			// 
			resources.ApplyResources(this.okBtn, "okBtn");
			this.okBtn.Name = "okBtn";
			this.okBtn.UseVisualStyleBackColor = true;
			this.okBtn.Click += new System.EventHandler(this.okBtn_Click);
			// 
			// cancelBtn
			// 
			this.cancelBtn.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			resources.ApplyResources(this.cancelBtn, "cancelBtn");
			this.cancelBtn.Name = "cancelBtn";
			this.cancelBtn.UseVisualStyleBackColor = true;
			this.cancelBtn.Click += new System.EventHandler(this.cancelBtn_Click);
			// 
			// helpButton
			// 
			resources.ApplyResources(this.helpButton, "helpButton");
			this.helpButton.Name = "helpButton";
			this.helpButton.UseVisualStyleBackColor = true;
			this.helpButton.Click += new System.EventHandler(this.helpButton_Click);
			// 
			// groupBox4
			// 
			this.groupBox4.Controls.Add(this.RdoBtnExpTargetVis);
			this.groupBox4.Controls.Add(this.RdoBtnExpTargetAll);
			resources.ApplyResources(this.groupBox4, "groupBox4");
			this.groupBox4.Name = "groupBox4";
			this.groupBox4.TabStop = false;
			// 
			// RdoBtnExpTargetVis
			// 
			resources.ApplyResources(this.RdoBtnExpTargetVis, "RdoBtnExpTargetVis");
			this.RdoBtnExpTargetVis.Name = "RdoBtnExpTargetVis";
			this.RdoBtnExpTargetVis.UseVisualStyleBackColor = true;
			this.RdoBtnExpTargetVis.CheckedChanged += new System.EventHandler(this.RdoBtnExpTargetVis_CheckedChanged);
			// 
			// RdoBtnExpTargetAll
			// 
			resources.ApplyResources(this.RdoBtnExpTargetAll, "RdoBtnExpTargetAll");
			this.RdoBtnExpTargetAll.Checked = true;
			this.RdoBtnExpTargetAll.Name = "RdoBtnExpTargetAll";
			this.RdoBtnExpTargetAll.TabStop = true;
			this.RdoBtnExpTargetAll.UseVisualStyleBackColor = true;
			this.RdoBtnExpTargetAll.CheckedChanged += new System.EventHandler(this.RdoBtnExpTargetAll_CheckedChanged);
			// 
			// groupBox5
			// 
			this.groupBox5.Controls.Add(this.trackBar1);
			this.groupBox5.Controls.Add(this.label1);
			this.groupBox5.Controls.Add(this.label2);
			this.groupBox5.Controls.Add(this.TrackBarDisp);
			resources.ApplyResources(this.groupBox5, "groupBox5");
			this.groupBox5.Name = "groupBox5";
			this.groupBox5.TabStop = false;
			// 
			// trackBar1
			// 
			resources.ApplyResources(this.trackBar1, "trackBar1");
			this.trackBar1.LargeChange = 1;
			this.trackBar1.Maximum = 20;
			this.trackBar1.Minimum = 1;
			this.trackBar1.Name = "trackBar1";
			this.trackBar1.SmallChange = 3;
			this.trackBar1.Value = 10;
			// 
			// label1
			// 
			resources.ApplyResources(this.label1, "label1");
			this.label1.Name = "label1";
			// 
			// label2
			// 
			resources.ApplyResources(this.label2, "label2");
			this.label2.Name = "label2";
			// 
			// TrackBarDisp
			// 
			resources.ApplyResources(this.TrackBarDisp, "TrackBarDisp");
			this.TrackBarDisp.Name = "TrackBarDisp";
			// 
			// groupBox6
			// 
			this.groupBox6.Controls.Add(this.buttonSectCustom);
			this.groupBox6.Controls.Add(this.buttonSectAuto);
			resources.ApplyResources(this.groupBox6, "groupBox6");
			this.groupBox6.Name = "groupBox6";
			this.groupBox6.TabStop = false;
			// 
			// buttonSectCustom
			// 
			resources.ApplyResources(this.buttonSectCustom, "buttonSectCustom");
			this.buttonSectCustom.Name = "buttonSectCustom";
			this.buttonSectCustom.UseVisualStyleBackColor = true;
			this.buttonSectCustom.Click += new System.EventHandler(this.buttonSectCustom_Click);
			// 
			// buttonSectAuto
			// 
			resources.ApplyResources(this.buttonSectAuto, "buttonSectAuto");
			this.buttonSectAuto.Name = "buttonSectAuto";
			this.buttonSectAuto.UseVisualStyleBackColor = true;
			this.buttonSectAuto.Click += new System.EventHandler(this.buttonSectAuto_Click);
			// 
			// groupBox3
			// 
			this.groupBox3.Controls.Add(this.buttonMatlCustom);
			this.groupBox3.Controls.Add(this.buttonMatlAuto);
			resources.ApplyResources(this.groupBox3, "groupBox3");
			this.groupBox3.Name = "groupBox3";
			this.groupBox3.TabStop = false;
			// 
			// buttonMatlCustom
			// 
			resources.ApplyResources(this.buttonMatlCustom, "buttonMatlCustom");
			this.buttonMatlCustom.Name = "buttonMatlCustom";
			this.buttonMatlCustom.UseVisualStyleBackColor = true;
			this.buttonMatlCustom.Click += new System.EventHandler(this.buttonMatlCustom_Click);
			// 
			// buttonMatlAuto
			// 
			resources.ApplyResources(this.buttonMatlAuto, "buttonMatlAuto");
			this.buttonMatlAuto.Name = "buttonMatlAuto";
			this.buttonMatlAuto.UseVisualStyleBackColor = true;
			this.buttonMatlAuto.Click += new System.EventHandler(this.buttonMatlAuto_Click);
			// 
			// StartExportMgtForm
			// 
			this.AcceptButton = this.okBtn;
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			this.CancelButton = this.cancelBtn;
			resources.ApplyResources(this, "$this");
			this.Controls.Add(this.groupBox5);
			this.Controls.Add(this.groupBox4);
			this.Controls.Add(this.helpButton);
			this.Controls.Add(this.groupBox3);
			this.Controls.Add(this.groupBox6);
			this.Controls.Add(this.groupBox2);
			this.Controls.Add(this.groupBox1);
			this.Controls.Add(this.okBtn);
			this.Controls.Add(this.cancelBtn);
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "StartExportMgtForm";
			this.ShowIcon = false;
			this.ShowInTaskbar = false;
			this.Load += new System.EventHandler(this.StartExportMgtForm_Load);
			this.groupBox1.ResumeLayout(false);
			this.groupBox1.PerformLayout();
			this.groupBox2.ResumeLayout(false);
			this.groupBox2.PerformLayout();
			this.groupBox4.ResumeLayout(false);
			this.groupBox4.PerformLayout();
			this.groupBox5.ResumeLayout(false);
			this.groupBox5.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.trackBar1)).EndInit();
			this.groupBox6.ResumeLayout(false);
			this.groupBox3.ResumeLayout(false);
			this.ResumeLayout(false);
		}
		#endregion Windows Form Designer generated code
        #endregion Window Designed Code
	}
}
