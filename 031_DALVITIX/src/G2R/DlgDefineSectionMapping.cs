/*
 * Lets the user link a Revit structural family type to a section of the library that SectionUtil
 * and Gen.Section describe, either by picking a catalogue code and name or by pairing the type's
 * parameters with the parameters of a chosen shape. GetRexRevitFamilyInfo reads the family
 * document and fills fam_params and fam_type_param_values, which both grids and GetGenParamValues
 * read by index, so it must run before any grid is filled. OnLoad guesses a shape from the REX
 * analysis, restores a saved mapping in Modify mode and fills the lists. Later edits recompute
 * GenSizes and invalidate pictureBox2, whose paint handler draws the section through SectionUtil,
 * while pictureBox3 shows the Revit contour that RexAnalyze turns into a GraphicsPath. OK writes
 * eMappedBy and, for parametric mapping, the parameter pairs into result; code and name are
 * written to result as soon as they are picked.
 */
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Linq;
using System.Windows.Forms;
using Autodesk.Revit.DB;
using Autodesk.Revit.DB.Structure;
using GenExpt;
using DALVITIX.R2G;
using DALVITIX.Rvt.Query;
using REX.Common;
using REX.Common.Geometry;
using REX.ContentGenerator.Converters;
using REX.ContentGenerator.Families;
using REX.ContentGenerator.Geometry;
using Application = Autodesk.Revit.ApplicationServices.Application;
using Document = Autodesk.Revit.DB.Document;
using Material = Autodesk.Revit.DB.Material;
using Parameter = Autodesk.Revit.DB.Parameter;
using Pen = System.Drawing.Pen;
using Color = System.Drawing.Color;

namespace DALVITIX.G2R
{
    /// <summary>
    /// Modal dialog whose outcome is read from result and DialogResult after ShowDialog returns.
    /// </summary>
    public class DlgDefineSectionMapping : System.Windows.Forms.Form
    {
        /// <summary>
        /// New lets the user pick any loaded family and type; Modify and Resolve lock the family
        /// and type to the given symbol, and GetRexRevitFamilyInfo then keeps values for that one
        /// type only.
        /// </summary>
        internal enum Mode
        {
            New,
            Modify,
            Resolve
        }

        internal enum Method
        {
            ByName,
            ByParameter
        }

        /// <summary>
        /// May be null when the dialog opens in New mode; cbxFamily_SelectedIndexChanged clears it
        /// and cbxType_SelectedIndexChanged sets it from the picked family and type.
        /// </summary>
        internal FamilySymbol symbol;
        /// <summary>
        /// Filled in place by the combo handlers and buttonOK_Click. In New mode
        /// cbxType_SelectedIndexChanged replaces it with a fresh SectionMappingResult, after which
        /// the instance passed to the constructor is no longer the one being filled.
        /// </summary>
        internal SectionMappingResult result;
        private string savedShape;
        internal Mode mode { get; private set; }
        internal Method method { get; private set; }

        internal DlgDefineSectionMapping(FamilySymbol fs, SectionMappingResult smr, Mode mode)
        {
            symbol = fs;
            result = smr;
            this.mode = mode;
            // Binding cbxShape below selects the first shape through its handler, so the saved
            // shape is kept here for OnLoad.
            savedShape = smr.GenSection.shape;
            // In New mode with no symbol this runs later, from cbxType_SelectedIndexChanged, once
            // a type is picked.
            if(symbol != null)
                GetRexRevitFamilyInfo();
            InitializeComponent();
            radioButtonGroup.Add(radioButton1);
            radioButtonGroup.Add(radioButton2);
            // Each column gets half the grid width, so a grid 300 pixels wide gets two columns of
            // 150.
            dataGridView1.Columns[0].Width = dataGridView1.Width / 2;
            dataGridView1.Columns[1].Width = dataGridView1.Width / 2;
            dataGridView2.Columns[0].Width = dataGridView2.Width / 2;
            dataGridView2.Columns[1].Width = dataGridView2.Width / 2;
            myFont = new Font("굴림", 9);
            // Display names for cbxShape. The combo's index is used directly into
            // Gen.Section.Shapes, Images and Params, so this order has to match those arrays entry
            // for entry.
            ComboBoxItems1 = new string[9] { "Angle", "Channel", "I-Section", "T-Section", "Box", "Pipe", "Double Angle", "Solid Rectangle", "Solid Round" };

            cbxShape.ItemHeight = 25;
            // ItemHeight is the fixed row height for the owner-drawn items, each showing an icon
            // beside its name. Assigning DataSource selects the first item and runs
            // cbxShape_SelectedIndexChanged.
            cbxShape.DataSource = ComboBoxItems1;

            // Icons in the same order as ComboBoxItems1; cbxShape_DrawItem indexes both arrays
            // with the same e.Index, so the two must stay the same length as the combo's items.
            ComboBoxItems2 = new Image[9] { RevitToMgt.Properties.Resources.SecRegIcon01, RevitToMgt.Properties.Resources.SecRegIcon02, RevitToMgt.Properties.Resources.SecRegIcon03,
                                            RevitToMgt.Properties.Resources.SecRegIcon04, RevitToMgt.Properties.Resources.SecRegIcon05, RevitToMgt.Properties.Resources.SecRegIcon06,
                                            RevitToMgt.Properties.Resources.SecRegIcon07, RevitToMgt.Properties.Resources.SecRegIcon08, RevitToMgt.Properties.Resources.SecRegIcon09 };
        }

        /// <summary>
        /// radioButton1 sits in groupBox3 and radioButton2 in groupBox4, so WinForms does not make
        /// them exclusive by itself; radioButton1_CheckedChanged unchecks the other buttons in this
        /// list.
        /// </summary>
        private List<RadioButton> radioButtonGroup = new List<RadioButton>();
        /// <summary>
        /// The combo box editing control of the cbxCol cell being edited, kept so that
        /// dataGridView1_ComboCellTextChanged can read its selection.
        /// </summary>
        private System.Windows.Forms.ComboBox EditingControlCombo;

        private IContainer components;

        PictureBox pictureBox1;
        PictureBox pictureBox2;
        PictureBox pictureBox3;
        DataGridView dataGridView1;
        Label label1;
        Button buttonOK;
        Button buttonCancel;
        DataGridView dataGridView2;
        Button buttonAddRow;
        Button buttonDelRow;
        RadioButton radioButton2;
        RadioButton radioButton1;
        ComboBox cbxCode;
        ComboBox cbxName;
        Label label2;
        Label label5;
        ComboBox cbxFamily;
        ComboBox cbxType;
        Label labelFamily;
        Label labelType;
        GroupBox groupBox1;
        GroupBox groupBox2;
        private ComboBox cbxShape;

        private string[] ComboBoxItems1;
        private Image[] ComboBoxItems2;
        private Font myFont;

        /// <summary>
        /// Family name to its symbols, filled in OnLoad only when no symbol is given;
        /// cbxFamily_SelectedIndexChanged reads it to list the types of the chosen family.
        /// </summary>
        Dictionary<string, List<FamilySymbol>> _fsList;

        /// <summary>
        /// Loaded symbols of the same family as symbol, found by family name in
        /// GetRexRevitFamilyInfo.
        /// </summary>
        private List<FamilySymbol> loaded_fam_types;

        List<FamilyType> fam_types;
        /// <summary>
        /// Type (non-instance) parameters of the family in the geometry group chosen by
        /// GetRexRevitFamilyInfo.
        /// </summary>
        List<FamilyParameter> fam_params;
        /// <summary>
        /// One list of (parameter name, internal value) pairs per kept family type, sorted by type
        /// name. It is indexed with cbxType.SelectedIndex, whose items are sorted by name as well,
        /// so the two orders line up.
        /// </summary>
        List<List<Tuple<string, double>>> fam_type_param_values;

        /// <summary>
        /// Section sizes for the parametric preview and for CheckSectSize: slot i holds the value
        /// mapped to Gen.Section.Params[shape][i], and every other slot stays 0.
        /// </summary>
        private double[] GenSizes;
        /// <summary>
        /// Revit contour in pictureBox3 pixel coordinates, rebuilt by each RexAnalyze call and
        /// drawn by pictureBox3_Paint.
        /// </summary>
        private GraphicsPath RvtSectPath;

        private Button buttonModRow;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn1;
        private DataGridViewComboBoxColumn cbxCol;
        private DataGridViewTextBoxColumn Parameter;
        private DataGridViewTextBoxColumn Value;
        private GroupBox groupBox4;
        private GroupBox groupBox3;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            var resources = new System.ComponentModel.ComponentResourceManager(typeof(DlgDefineSectionMapping));
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.pictureBox2 = new System.Windows.Forms.PictureBox();
            this.pictureBox3 = new System.Windows.Forms.PictureBox();
            this.dataGridView1 = new System.Windows.Forms.DataGridView();
            this.dataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cbxCol = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.label1 = new System.Windows.Forms.Label();
            this.buttonOK = new System.Windows.Forms.Button();
            this.buttonCancel = new System.Windows.Forms.Button();
            this.dataGridView2 = new System.Windows.Forms.DataGridView();
            this.Parameter = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Value = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.buttonAddRow = new System.Windows.Forms.Button();
            this.buttonDelRow = new System.Windows.Forms.Button();
            this.radioButton2 = new System.Windows.Forms.RadioButton();
            this.radioButton1 = new System.Windows.Forms.RadioButton();
            this.cbxCode = new System.Windows.Forms.ComboBox();
            this.cbxName = new System.Windows.Forms.ComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.cbxFamily = new System.Windows.Forms.ComboBox();
            this.cbxType = new System.Windows.Forms.ComboBox();
            this.labelFamily = new System.Windows.Forms.Label();
            this.labelType = new System.Windows.Forms.Label();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.cbxShape = new System.Windows.Forms.ComboBox();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.buttonModRow = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView2)).BeginInit();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.groupBox4.SuspendLayout();
            this.SuspendLayout();
            // 
            // pictureBox1
            // 
            resources.ApplyResources(this.pictureBox1, "pictureBox1");
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.TabStop = false;
            // 
            // pictureBox2
            // 
            resources.ApplyResources(this.pictureBox2, "pictureBox2");
            this.pictureBox2.Name = "pictureBox2";
            this.pictureBox2.TabStop = false;
            this.pictureBox2.Paint += new System.Windows.Forms.PaintEventHandler(this.pictureBox2_Paint);
            // 
            // pictureBox3
            // 
            resources.ApplyResources(this.pictureBox3, "pictureBox3");
            this.pictureBox3.Name = "pictureBox3";
            this.pictureBox3.TabStop = false;
            this.pictureBox3.Paint += new System.Windows.Forms.PaintEventHandler(this.pictureBox3_Paint);
            // 
            // dataGridView1
            // 
            this.dataGridView1.AllowUserToAddRows = false;
            this.dataGridView1.AllowUserToDeleteRows = false;
            this.dataGridView1.AllowUserToResizeColumns = false;
            this.dataGridView1.AllowUserToResizeRows = false;
            this.dataGridView1.ClipboardCopyMode = System.Windows.Forms.DataGridViewClipboardCopyMode.Disable;
            this.dataGridView1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewTextBoxColumn1,
            this.cbxCol});
            resources.ApplyResources(this.dataGridView1, "dataGridView1");
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.RowHeadersVisible = false;
            this.dataGridView1.RowTemplate.Height = 23;
            this.dataGridView1.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridView1.CellValidated += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridView1_CellValidated);
            this.dataGridView1.EditingControlShowing += new System.Windows.Forms.DataGridViewEditingControlShowingEventHandler(this.dataGridView1_EditingControlShowing);
            // 
            // dataGridViewTextBoxColumn1
            // 
            resources.ApplyResources(this.dataGridViewTextBoxColumn1, "dataGridViewTextBoxColumn1");
            this.dataGridViewTextBoxColumn1.Name = "dataGridViewTextBoxColumn1";
            this.dataGridViewTextBoxColumn1.ReadOnly = true;
            this.dataGridViewTextBoxColumn1.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // cbxCol
            // 
            resources.ApplyResources(this.cbxCol, "cbxCol");
            this.cbxCol.Name = "cbxCol";
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
            // 
            // buttonOK
            // 
            resources.ApplyResources(this.buttonOK, "buttonOK");
            this.buttonOK.Name = "buttonOK";
            this.buttonOK.UseVisualStyleBackColor = true;
            this.buttonOK.Click += new System.EventHandler(this.buttonOK_Click);
            // 
            // buttonCancel
            // 
            resources.ApplyResources(this.buttonCancel, "buttonCancel");
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.UseVisualStyleBackColor = true;
            this.buttonCancel.Click += new System.EventHandler(this.buttonCancel_Click);
            // 
            // dataGridView2
            // 
            this.dataGridView2.AllowUserToAddRows = false;
            this.dataGridView2.AllowUserToDeleteRows = false;
            this.dataGridView2.AllowUserToResizeColumns = false;
            this.dataGridView2.AllowUserToResizeRows = false;
            this.dataGridView2.ClipboardCopyMode = System.Windows.Forms.DataGridViewClipboardCopyMode.Disable;
            this.dataGridView2.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView2.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Parameter,
            this.Value});
            resources.ApplyResources(this.dataGridView2, "dataGridView2");
            this.dataGridView2.Name = "dataGridView2";
            this.dataGridView2.ReadOnly = true;
            this.dataGridView2.RowHeadersVisible = false;
            this.dataGridView2.RowTemplate.Height = 23;
            this.dataGridView2.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            // 
            // Parameter
            // 
            resources.ApplyResources(this.Parameter, "Parameter");
            this.Parameter.Name = "Parameter";
            this.Parameter.ReadOnly = true;
            this.Parameter.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // Value
            // 
            resources.ApplyResources(this.Value, "Value");
            this.Value.Name = "Value";
            this.Value.ReadOnly = true;
            this.Value.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // buttonAddRow
            // 
            resources.ApplyResources(this.buttonAddRow, "buttonAddRow");
            this.buttonAddRow.Name = "buttonAddRow";
            this.buttonAddRow.UseVisualStyleBackColor = true;
            this.buttonAddRow.Click += new System.EventHandler(this.buttonAddRow_Click);
            // 
            // buttonDelRow
            // 
            resources.ApplyResources(this.buttonDelRow, "buttonDelRow");
            this.buttonDelRow.Name = "buttonDelRow";
            this.buttonDelRow.UseVisualStyleBackColor = true;
            this.buttonDelRow.Click += new System.EventHandler(this.buttonDelRow_Click);
            // 
            // radioButton2
            // 
            resources.ApplyResources(this.radioButton2, "radioButton2");
            this.radioButton2.Name = "radioButton2";
            this.radioButton2.UseVisualStyleBackColor = true;
            this.radioButton2.CheckedChanged += new System.EventHandler(this.radioButton1_CheckedChanged);
            // 
            // radioButton1
            // 
            resources.ApplyResources(this.radioButton1, "radioButton1");
            this.radioButton1.Checked = true;
            this.radioButton1.Name = "radioButton1";
            this.radioButton1.TabStop = true;
            this.radioButton1.UseVisualStyleBackColor = true;
            this.radioButton1.CheckedChanged += new System.EventHandler(this.radioButton1_CheckedChanged);
            // 
            // cbxCode
            // 
            this.cbxCode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxCode.FormattingEnabled = true;
            resources.ApplyResources(this.cbxCode, "cbxCode");
            this.cbxCode.Name = "cbxCode";
            this.cbxCode.SelectedIndexChanged += new System.EventHandler(this.cbxCode_SelectedIndexChanged);
            // 
            // cbxName
            // 
            this.cbxName.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxName.FormattingEnabled = true;
            resources.ApplyResources(this.cbxName, "cbxName");
            this.cbxName.Name = "cbxName";
            this.cbxName.SelectedIndexChanged += new System.EventHandler(this.cbxName_SelectedIndexChanged);
            // 
            // label2
            // 
            resources.ApplyResources(this.label2, "label2");
            this.label2.Name = "label2";
            // 
            // label5
            // 
            resources.ApplyResources(this.label5, "label5");
            this.label5.Name = "label5";
            // 
            // cbxFamily
            // 
            this.cbxFamily.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxFamily.FormattingEnabled = true;
            resources.ApplyResources(this.cbxFamily, "cbxFamily");
            this.cbxFamily.Name = "cbxFamily";
            this.cbxFamily.SelectedIndexChanged += new System.EventHandler(this.cbxFamily_SelectedIndexChanged);
            // 
            // cbxType
            // 
            this.cbxType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxType.FormattingEnabled = true;
            resources.ApplyResources(this.cbxType, "cbxType");
            this.cbxType.Name = "cbxType";
            this.cbxType.SelectedIndexChanged += new System.EventHandler(this.cbxType_SelectedIndexChanged);
            // 
            // labelFamily
            // 
            resources.ApplyResources(this.labelFamily, "labelFamily");
            this.labelFamily.Name = "labelFamily";
            // 
            // labelType
            // 
            resources.ApplyResources(this.labelType, "labelType");
            this.labelType.Name = "labelType";
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.labelFamily);
            this.groupBox1.Controls.Add(this.labelType);
            this.groupBox1.Controls.Add(this.cbxFamily);
            this.groupBox1.Controls.Add(this.cbxType);
            this.groupBox1.Controls.Add(this.pictureBox3);
            this.groupBox1.Controls.Add(this.dataGridView2);
            resources.ApplyResources(this.groupBox1, "groupBox1");
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.TabStop = false;
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.cbxShape);
            this.groupBox2.Controls.Add(this.pictureBox2);
            this.groupBox2.Controls.Add(this.label1);
            this.groupBox2.Controls.Add(this.pictureBox1);
            this.groupBox2.Controls.Add(this.groupBox3);
            this.groupBox2.Controls.Add(this.groupBox4);
            resources.ApplyResources(this.groupBox2, "groupBox2");
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.TabStop = false;
            // 
            // cbxShape
            // 
            this.cbxShape.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cbxShape.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxShape.FormattingEnabled = true;
            resources.ApplyResources(this.cbxShape, "cbxShape");
            this.cbxShape.Name = "cbxShape";
            this.cbxShape.DrawItem += new System.Windows.Forms.DrawItemEventHandler(this.cbxShape_DrawItem);
            this.cbxShape.SelectedIndexChanged += new System.EventHandler(this.cbxShape_SelectedIndexChanged);
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.radioButton1);
            this.groupBox3.Controls.Add(this.cbxName);
            this.groupBox3.Controls.Add(this.label5);
            this.groupBox3.Controls.Add(this.cbxCode);
            this.groupBox3.Controls.Add(this.label2);
            resources.ApplyResources(this.groupBox3, "groupBox3");
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.TabStop = false;
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.buttonAddRow);
            this.groupBox4.Controls.Add(this.buttonModRow);
            this.groupBox4.Controls.Add(this.radioButton2);
            this.groupBox4.Controls.Add(this.buttonDelRow);
            this.groupBox4.Controls.Add(this.dataGridView1);
            resources.ApplyResources(this.groupBox4, "groupBox4");
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.TabStop = false;
            // 
            // buttonModRow
            // 
            resources.ApplyResources(this.buttonModRow, "buttonModRow");
            this.buttonModRow.Name = "buttonModRow";
            this.buttonModRow.UseVisualStyleBackColor = true;
            this.buttonModRow.Click += new System.EventHandler(this.buttonModRow_Click);
            // 
            // DlgDefineSectionMapping
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            resources.ApplyResources(this, "$this");
            this.ControlBox = false;
            this.Controls.Add(this.buttonCancel);
            this.Controls.Add(this.buttonOK);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.groupBox2);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "DlgDefineSectionMapping";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.Load += new System.EventHandler(this.OnLoad);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView2)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.groupBox4.ResumeLayout(false);
            this.groupBox4.PerformLayout();
            this.ResumeLayout(false);

        }
        #endregion

        /// <summary>
        /// Runs once when the form is first shown, after the constructor has already forced the
        /// shape to the first combo item.
        /// </summary>
        private void OnLoad(object sender, System.EventArgs e)
        {
            // Setting radioButton2 in Modify raises CheckedChanged, which calls SetControlStates;
            // the explicit call below covers the default case, where radioButton1 was already
            // checked and no event fires.
            radioButton1.Checked = true;
            if (mode == Mode.Modify && result.eMappedBy == MappedBy.Custom_Param)
            {
                radioButton1.Checked = false;
                radioButton2.Checked = true;
            }
            SetControlStates();
            // The given-symbol path: family and type each get one fixed item, and the Revit grid
            // shows that type's values.
            if (symbol != null)
            {
                // The shape must be guessed before PopulateDataGridView1, because the grid's combo
                // items depend on the shape index. In Modify a saved shape is kept.
                GuessGenSectionShape();
                if (mode == Mode.Modify && !String.IsNullOrEmpty(savedShape))
                {
                    result.GenSection.shape = savedShape;
                    cbxShape.SelectedIndex = GetShapeIndex();
                }
                // Fills rows from the Revit parameters, or from result.parameters in parametric
                // Modify mode, with combo items for the current shape.
                PopulateDataGridView1();
                // Selecting index 0 raises the family and type handlers, but they only act in New
                // mode.
                cbxFamily.Items.Add(symbol.Family.Name);
                cbxFamily.SelectedIndex = 0;
                cbxType.Items.Add(symbol.Name);
                cbxType.SelectedIndex = 0;
                // Reads fam_type_param_values at cbxType.SelectedIndex, which was just set to 0;
                // in Modify and Resolve that list has exactly one entry.
                PopulateDataGridView2(); // Revit params & values
            }
            else
            {
                // Without a symbol the user first picks a family from every loaded family; the
                // types are listed once a family is chosen.
                _fsList = Rvt.Query.Family.GetAllFamilySymbols();
                cbxFamily.Items.AddRange(_fsList.Keys.ToArray());
            }
            pictureBox1.Image = Gen.Section.Images[cbxShape.SelectedIndex];

            // Fills cbxCode with every section code SectionUtil knows; names for a code are listed
            // by cbxCode_SelectedIndexChanged.
            StringCollection collect = new StringCollection();
            SectionUtil.Instance.GetCodeAll(collect); // Finds list of section codes.
            cbxCode.Items.AddRange(collect.Cast<string>().ToArray());

            // Order matters: selecting the shape clears code and name through its handler,
            // selecting the code lists the names for that code and shape, and only then can the
            // saved name be found. FindStringExact gives -1 when a saved value is missing, which
            // leaves that combo empty.
            if (mode == Mode.Modify && result.eMappedBy == MappedBy.Custom_Name)
            {
                cbxShape.SelectedIndex = GetShapeIndex();
                cbxCode.SelectedIndex = cbxCode.FindStringExact(result.GenSection.code);
                cbxName.SelectedIndex = cbxName.FindStringExact(result.GenSection.name);
            }
            else if (mode == Mode.Modify && result.eMappedBy == MappedBy.Custom_Param)
            {
                // When no symbol was given, the call above did not run; this fills the grid from
                // the saved parameter pairs, a branch that does not read fam_params.
                PopulateDataGridView1();
            }
        }

        /// <summary>
        /// Collects FamilySymbol elements of one category from the project document and groups them
        /// by family name, so each key is one family with its types in a list.
        /// </summary>
        private Dictionary<string, List<FamilySymbol>> FindFamilyTypes(BuiltInCategory cat)
        {
            return new FilteredElementCollector(ExCmdRvt2DALVITIX.RvtDoc)
                    .WherePasses(new ElementClassFilter(typeof(FamilySymbol)))
                    .WherePasses(new ElementCategoryFilter(cat))
                    .Cast<FamilySymbol>().GroupBy(e => e.Family.Name)
                    .ToDictionary(e => e.Key, e => e.ToList());
        }

        /// <summary>
        /// Handles both user changes and the direct call from GuessGenSectionShape, which passes
        /// null for e.
        /// </summary>
        private void cbxShape_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            ComboBox combo = (ComboBox)sender;

            // SelectedIndex indexes Gen.Section arrays directly, so it must be within their
            // bounds; ComboBoxItems1 has nine entries.
            string shape = Gen.Section.Shapes[combo.SelectedIndex];
            result.GenSection.shape = shape;

            pictureBox1.Image = Gen.Section.Images[combo.SelectedIndex];

            string[] Params = Gen.Section.Params[combo.SelectedIndex];

            // Clearing the code raises cbxCode_SelectedIndexChanged, which empties cbxName; the
            // old code and name belong to the previous shape.
            cbxCode.SelectedIndex = -1;
            cbxName.SelectedIndex = -1;

            // Each row's mapping is cleared and its choices replaced with the new shape's
            // parameter names, so every row has to be mapped again before OK accepts it.
            foreach (DataGridViewRow row in dataGridView1.Rows)
            {
                DataGridViewComboBoxCell c2 = row.Cells[1] as DataGridViewComboBoxCell;
                if (c2 != null)
                {
                    c2.Value = string.Empty;
                    c2.Items.Clear();
                    foreach (string param in Params)
                    {
                        c2.Items.Add(param);
                    }
                }
            }
        }

        /// <summary>
        /// Fills the box black, then hands its device context to SectionUtil, which draws into it
        /// natively.
        /// </summary>
        private void pictureBox2_Paint(object sender, PaintEventArgs e)
        {
            PictureBox box = sender as PictureBox;
            Graphics g = e.Graphics;

            g.FillRectangle(Brushes.Black, 0, 0, box.Width, box.Height);
            IntPtr ipPictureBox2 = g.GetHdc();

            // For name mapping SectionUtil already holds the catalogue section set by
            // GetGenParamValues, so it only draws.
            if (IsNameMapping() && result != null)
            {
                SectionUtil.Instance.DrawSection(ipPictureBox2, box);
            }
            // For parametric mapping the section is first defined from the current shape and
            // GenSizes, so the drawing follows the latest grid edits.
            if (IsParametricMapping() && GenSizes != null)
            {
                SectionUtil.Instance.SetSectionInfo(result.GenSection.shape, GenSizes);
                SectionUtil.Instance.DrawSection(ipPictureBox2, box);
            }

            // The device context has to be released before the handler returns, or the Graphics
            // object is left locked.
            g.ReleaseHdc(ipPictureBox2);
        }

        /// <summary>
        /// Draws the Revit section contour on a white box with a black border.
        /// </summary>
        private void pictureBox3_Paint(object sender, PaintEventArgs e)
        {
            PictureBox box = sender as PictureBox;
            Graphics g = e.Graphics;
            // RexAnalyze runs on every repaint and rebuilds RvtSectPath, so the contour always
            // reflects the current symbol and the current box size.
            if (symbol != null)
                RexAnalyze();

            g.FillRectangle(new SolidBrush(Color.White), box.ClientRectangle);
            g.DrawRectangle(new Pen(new SolidBrush(Color.Black), 1), box.ClientRectangle);
            // Gradient from white at the top-left corner to gray at the bottom-right, used to fill
            // the contour.
            LinearGradientBrush brush = new LinearGradientBrush(
                new Point(box.ClientRectangle.Left, box.ClientRectangle.Top),
                new Point(box.ClientRectangle.Right, box.ClientRectangle.Bottom),
                Color.White, Color.Gray);

            if (RvtSectPath != null)
            {
                // Filling with the default alternate fill mode leaves inner contours, added as
                // separate polygons, visible as holes.
                g.FillPath(brush, RvtSectPath);
                g.DrawPath(new Pen(new SolidBrush(Color.Black), 1), RvtSectPath);
            }
        }


        /// <summary>
        /// Chooses a library shape code from the section type that REX reports for the Revit
        /// symbol. A section type not named in the switch leaves result.GenSection.shape as it was.
        /// </summary>
        private void GuessGenSectionShape()
        {
            ESectionType estyp = RexAnalyze();
            switch (estyp)
            {
                case ESectionType.Rectangular:
                case ESectionType.SolidRectangular:
                case ESectionType.Concrete_Rectangle:
                case ESectionType.Concrete_ContourSlab:
                    result.GenSection.shape = "B";
                    break;
                case ESectionType.OutSizeRectangular:
                    result.GenSection.shape = "SB";
                    break;
                case ESectionType.CircularPipe:
                    result.GenSection.shape = "P";
                    break;
                case ESectionType.SolidCircular:
                    result.GenSection.shape = "SR";
                    break;
                case ESectionType.I_Beam:
                    result.GenSection.shape = "H";
                    break;
                case ESectionType.H:
                    result.GenSection.shape = "H";
                    break;
                case ESectionType.T:
                    result.GenSection.shape = "T";
                    break;
                case ESectionType.C_Channel:
                    result.GenSection.shape = "C";
                    break;
                case ESectionType.Angle:
                    result.GenSection.shape = "L";
                    break;
                case ESectionType.SolidCircular_SecCat:
                    result.GenSection.shape = "SR";
                    break;

                case ESectionType.Unknown:
                case ESectionType.InsideOutRectangular:
                case ESectionType.Z_Channel:
                case ESectionType.CType:
                case ESectionType.CTypeStretched:
                case ESectionType.I_BeamWithChannelConstraints:
                case ESectionType.Concrete_Circle:
                case ESectionType.QType:
                case ESectionType.RbarRectLinear:
                    result.GenSection.shape = "SB";
                    break;
            }
            // A code not found in Gen.Section.Shapes falls back to index 7 in GetShapeIndex.
            cbxShape.SelectedIndex = GetShapeIndex();

            // Called directly because setting SelectedIndex to its current value raises no event,
            // yet the image and the grid's combo items still have to follow the shape.
            cbxShape_SelectedIndexChanged(cbxShape, null);
        }


        /// <summary>
        /// Converts the symbol through REX into a parametric section description, builds the
        /// preview path and returns the detected section type.
        /// </summary>
        private ESectionType RexAnalyze()
        {
            // An inactive symbol cannot be analysed, so it is activated and the document
            // regenerated inside the open transaction; the rollback below then undoes everything
            // done in that transaction, not only the activation, and starts it again.
            bool IsActivated = false;
            if (!symbol.IsActive)
            {
                symbol.Activate();
                ExCmdRvt2DALVITIX.RvtDoc.Regenerate();
                IsActivated = true;
            }
            REXFamilyType_ParamSection paramSection =
                new RVTFamilyConverter(ExCmdRvt2DALVITIX.RvtCmdContext, false).GetFamily(symbol, ECategoryType.SectionParam)
                    as REXFamilyType_ParamSection;
            // A type that is not a parametric section is Unknown, which falls back to "SB".
            if (paramSection == null)
                return ESectionType.Unknown;
            REXSectionParamDescription param = paramSection.Parameters;
            ESectionType estyp = param.SectionType;

            // The contour list is used as returned: the first entry sets the scaling and every
            // later entry reuses it.
            Contour_Section contour = param.GetContour(true);
            List<REXContour2D> shape = contour.Shape as List<REXContour2D>;

            if (shape.Count > 0)
            {
                // The path is built only once the form's controls exist, since its pixel
                // coordinates come from pictureBox3's size.
                if (pictureBox3 != null)
                {
                    RvtSectPath = new GraphicsPath();
                    // outside vertices
                    BoundingBoxREXxyz BoundBox=null;
                    double coeff=0, xstart=0, ystart=0;
                    for (int j = 0; j < shape.Count; j++)
                    {
                        List<REXxyz> pointlist = shape[j].GetPointList(true); //add last point to make it closed : optional
                        // The view factor comes from the first contour only, so inner contours are
                        // scaled and offset exactly like the outer one and stay in place inside
                        // it.
                        if (j == 0)
                            CalcViewFactor(pointlist, out BoundBox, out coeff, out xstart, out ystart);
                        List<PointF> polygon = MakePolygon(pointlist, BoundBox, coeff, xstart, ystart);
                        RvtSectPath.AddPolygon(polygon.ToArray());
                    }
                }
            }
            if (IsActivated) { 
                ExCmdRvt2DALVITIX.myTransaction.RollBack();
                ExCmdRvt2DALVITIX.myTransaction.Start();
            }
            return estyp;
        }

        /// <summary>
        /// Maps model points to pixels: x = xstart + (x - min.x) * coeff, and y is flipped because
        /// screen y grows downward. With a 200 by 100 box and bounds (0,0) to (10,4), coeff is 16,
        /// xstart 20 and ystart 18, so (0,0) becomes (20,82) and (10,4) becomes (180,18).
        /// </summary>
        private List<PointF> MakePolygon(List<REXxyz> points, BoundingBoxREXxyz BoundBox, double coeff, double xstart, double ystart)
        {
            List<PointF> resultPoints = new List<PointF>();
            for (int i = 0; i < points.Count; i++)
            {
                REXxyz origin = points[i];
                PointF p = new PointF((float)(xstart + (origin.x - BoundBox.Min.x) * coeff),
                    (float)(pictureBox3.Height - (ystart + (origin.y - BoundBox.Min.y) * coeff)));
                resultPoints.Add(p);
            }
            return resultPoints;
        }

        /// <summary>
        /// Fits the points' bounding box into the middle 80 percent of pictureBox3 while keeping
        /// its aspect ratio. The smaller of the two scale factors wins, and the other axis is
        /// centred in its leftover space. For 200 by 100 and an extent of 10 by 4: xCoeff 16,
        /// yCoeff 20, so coeff 16, xstart 20, ystart 10 + (80 - 64) / 2 = 18.
        /// </summary>
        private void CalcViewFactor(List<REXxyz> points, 
            out BoundingBoxREXxyz BoundBox, out double coeff, out double xstart, out double ystart)
        {
            BoundBox = new BoundingBoxREXxyz();
            foreach (REXxyz point in points)
            {
                BoundBox.AddPoint(point);
            }
            REXxyz extent = BoundBox.Max - BoundBox.Min;
            double xCoeff = 0.8 * pictureBox3.Width / extent.x;
            double yCoeff = 0.8 * pictureBox3.Height / extent.y;
            if (xCoeff < yCoeff)
            {
                coeff = xCoeff;
                xstart = 0.1 * pictureBox3.Width;
                ystart = 0.1 * pictureBox3.Height + (0.8 * pictureBox3.Height - xCoeff * extent.y) / 2 ;
            }
            else
            {
                coeff = yCoeff;
                ystart = 0.1 * pictureBox3.Height;
                xstart = 0.1 * pictureBox3.Width + (0.8 * pictureBox3.Width - yCoeff * extent.x) / 2 ;
            }
        }

        /// <summary>
        /// Rebuilds the mapping grid: column 0 holds a Revit parameter name and column 1 a combo
        /// listing the current shape's parameters.
        /// </summary>
        private void PopulateDataGridView1()
        {
            dataGridView1.Rows.Clear();
            string[] genparams = GetGenParameterNames();
            // Parametric Modify mode restores the saved pairs with their mapped values
            // preselected; any other case lists every Revit type parameter unmapped, which needs
            // fam_params from GetRexRevitFamilyInfo.
            if (mode == Mode.Modify && result.eMappedBy == MappedBy.Custom_Param)
            {
                foreach (Tuple<string, string> tuple in result.parameters)
                {
                    DataGridViewRow row = new DataGridViewRow();
                    DataGridViewTextBoxCell c0 = new DataGridViewTextBoxCell();
                    c0.Value = tuple.Item1;
                    row.Cells.Add(c0);
                    DataGridViewComboBoxCell c1 = new DataGridViewComboBoxCell();
                    foreach (string param in genparams)
                    {
                        c1.Items.Add(param);
                    }
                    c1.Value = tuple.Item2;
                    row.Cells.Add(c1);
                    dataGridView1.Rows.Add(row);
                }
            }
            else
            {
                string[] words = GetRevitFamilyParameterNames();
                foreach (string word in words)
                {
                    DataGridViewRow row = new DataGridViewRow();
                    DataGridViewTextBoxCell c0 = new DataGridViewTextBoxCell();
                    c0.Value = word;
                    row.Cells.Add(c0);
                    DataGridViewComboBoxCell c1 = new DataGridViewComboBoxCell();
                    foreach (string param in genparams)
                    {
                        c1.Items.Add(param);
                    }
                    row.Cells.Add(c1);
                    dataGridView1.Rows.Add(row);
                }
            }
        }

        /// <summary>
        /// Translates the length unit chosen on the start form; any string other than the five
        /// listed falls back to millimetres.
        /// </summary>
        private ForgeTypeId GetCurrentDisplayUnit()
        {
            string unitstr = ExCmdRvt2DALVITIX.start_form.getLengthUnit();
            if (unitstr == "m") { return UnitTypeId.Meters; }
            if (unitstr == "mm") { return UnitTypeId.Millimeters; }
            if (unitstr == "cm") { return UnitTypeId.Centimeters; }
            if (unitstr == "ft") { return UnitTypeId.Feet; }
            if (unitstr == "in") { return UnitTypeId.Inches; }
            return UnitTypeId.Millimeters;
        }

        /// <summary>
        /// Lists the selected type's parameter values in the read-only grid; nothing is shown while
        /// no type is selected.
        /// </summary>
        private void PopulateDataGridView2()
        {
            dataGridView2.Rows.Clear();
            int index = cbxType.SelectedIndex;
            if (index >= 0)
            {
                List<Tuple<string, double>> param_values_list = fam_type_param_values[index];
                foreach (Tuple<string, double> param_value in param_values_list)
                {
                    DataGridViewRow row = new DataGridViewRow();
                    DataGridViewTextBoxCell c0 = new DataGridViewTextBoxCell();
                    c0.Value = param_value.Item1;
                    DataGridViewTextBoxCell c1 = new DataGridViewTextBoxCell();

                    // Values are stored in Revit internal units, feet for length, so with a
                    // millimetre display an internal 1.0 shows as 304.8.
                    double convVal = UnitUtils.ConvertFromInternalUnits(param_value.Item2, GetCurrentDisplayUnit());
                    c1.Value = convVal;
                    row.Cells.Add(c0);
                    row.Cells.Add(c1);
                    dataGridView2.Rows.Add(row);
                }
            }
        }

        /// <summary>
        /// Reads the family's types and section parameters from its family document and caches each
        /// kept type's parameter values for the grids and for GetGenParamValues.
        /// </summary>
        private void GetRexRevitFamilyInfo()
        {
            // The transaction is rolled back before EditFamily and restarted after it. The family
            // document is read while no transaction is open in the project document.
            ExCmdRvt2DALVITIX.myTransaction.RollBack();

            Document famdoc = ExCmdRvt2DALVITIX.RvtDoc.EditFamily(symbol.Family);
            Dictionary<string, List<FamilySymbol>> fams = Rvt.Query.Family.GetAllFamilySymbols();
            // Symbols of the same family in the project, matched by family name.
            loaded_fam_types = fams.First(kvp => kvp.Key == symbol.Family.Name).Value;

            fam_types = new List<FamilyType>();
            foreach (FamilyType famtype in famdoc.FamilyManager.Types)
            {
                fam_types.Add(famtype);
            }

            // Parameters in the structural section geometry group are used if the family has any;
            // otherwise the plain geometry group is used.
            ForgeTypeId famparam_grp = GroupTypeId.Geometry;
            foreach (FamilyParameter famparam in famdoc.FamilyManager.Parameters)
            {
                ForgeTypeId grp = famparam.Definition.GetGroupTypeId();
                if (grp == GroupTypeId.StructuralSectionGeometry)
                {
                    famparam_grp = GroupTypeId.StructuralSectionGeometry;
                    break;
                }
            }

            fam_params = new List<FamilyParameter>();
            foreach (FamilyParameter famparam in famdoc.FamilyManager.Parameters)
            {
                bool grp_match = (famparam.Definition.GetGroupTypeId() == famparam_grp);
                // Only type parameters are kept, since values are read per family type.
                bool prm_match = famparam.IsInstance==false;
                if (grp_match & prm_match)
                {
                    fam_params.Add(famparam);
                }
            }
            ExCmdRvt2DALVITIX.myTransaction.Start();

            List<Tuple<string, FamilyType>> fam_types_pair = new List<Tuple<string, FamilyType>>();
            foreach (FamilyType fam_type in famdoc.FamilyManager.Types)
            {
                // Modify and Resolve keep only the type named like symbol, giving a single list at
                // index 0; New keeps every type so the list can be indexed by the sorted cbxType
                // items.
                if (mode == Mode.Modify || mode == Mode.Resolve)
                {
                    if (fam_type.Name == symbol.Name)
                    {
                        fam_types_pair.Add(new Tuple<string, FamilyType>(fam_type.Name, fam_type));
                    }
                }
                else
                {
                    fam_types_pair.Add(new Tuple<string, FamilyType>(fam_type.Name, fam_type));
                }
            }
            // Sorting compares the type names first, giving the same alphabetical order as
            // cbxType; for types W12 and W10, index 0 is W10.
            fam_types_pair.Sort();

            fam_type_param_values = new List<List<Tuple<string, double>>>();
            foreach (Tuple<string, FamilyType> fam_type_pair in fam_types_pair)
            {
                List<Tuple<string, double>> param_values = new List<Tuple<string, double>>();
                foreach (FamilyParameter fam_param in fam_params)
                {
                    // AsDouble gives null for a parameter without a numeric value, and such a
                    // parameter is left out of that type's list.
                    double? value = fam_type_pair.Item2.AsDouble(fam_param);
                    if (value != null)
                    {
                        param_values.Add(new Tuple<string, double>(fam_param.Definition.Name, value.Value));
                    }
                }
                // Sorted by parameter name, matching the row order from
                // GetRevitFamilyParameterNames.
                param_values.Sort();
                fam_type_param_values.Add(param_values);
            }
        }

        /// <summary>
        /// Sorted names of the kept type parameters, used for the grid rows and as the Revit
        /// choices in the row dialog.
        /// </summary>
        private string[] GetRevitFamilyParameterNames()
        {
            List<string> paramnames = new List<string>();
            foreach (FamilyParameter fp in fam_params)
            {
                paramnames.Add(fp.Definition.Name);
            }
            paramnames.Sort();
            return paramnames.ToArray();
        }

        /// <summary>
        /// The parameter names of the shape now in result.GenSection.shape, resolved through
        /// GetShapeIndex.
        /// </summary>
        private string[] GetGenParameterNames()
        {
            return Gen.Section.Params[GetShapeIndex()];
        }

        private string[] GetRevitFamilyTypeNames()
        {
            List<string> list = new List<string>();
            foreach (FamilySymbol fs in loaded_fam_types)
            {
                list.Add(fs.Name);
            }
            list.Sort();
            return list.ToArray();
        }

        /// <summary>
        /// Exact, case-sensitive match of the stored shape code against Gen.Section.Shapes; an
        /// unmatched or null code falls back.
        /// </summary>
        private int GetShapeIndex()
        {
            for (int i = 0; i < Gen.Section.Num; ++i)
            {
                string shape = Gen.Section.Shapes[i];
                if (result.GenSection.shape == shape)
                {
                    return i;
                }
            }
            return 7; // 'SB'
        }

        /// <summary>
        /// Recomputes GenSizes from the current grid and asks SectionUtil whether they form a valid
        /// section of the current shape.
        /// </summary>
        private bool CheckGenSectionParams()
        {
            GetGenParamValues();
            return SectionUtil.Instance.CheckSectSize(result.GenSection.shape, GenSizes);
        }

        /// <summary>
        /// Parametric mapping is accepted only when every row is mapped and the sizes are valid;
        /// the saved pairs are then rebuilt from the grid in row order, replacing any earlier list.
        /// Name mapping only records the method, since the code and name were written to result
        /// when picked. Setting DialogResult closes the modal dialog.
        /// </summary>
        private void buttonOK_Click(object sender, EventArgs e)
        {
            if (IsParametricMapping())
            {
                if (!ParamMappingCompleted())
                {
                    MessageBox.Show("Unresolved Parameter Mapping Exists.");
                    return;
                }
                if (!CheckGenSectionParams())
                {
                    MessageBox.Show("Invalid Parameter Mapping.");
                    return;
                }

                result.eMappedBy = MappedBy.Custom_Param;
                result.parameters.Clear();
                foreach (DataGridViewRow row in dataGridView1.Rows)
                {
                    string rvtValue = row.Cells[0].Value.ToString();
                    string genValue = row.Cells[1].Value.ToString();
                    result.parameters.Add(new Tuple<string, string>(rvtValue, genValue));
                }
            }
            else
            {
                result.eMappedBy = MappedBy.Custom_Name;
            }
            DialogResult = DialogResult.OK;
        }

        private void buttonCancel_Click(object sender, System.EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
        }

        private bool IsNameMapping()
        {
            return radioButton1.Checked;
        }

        private bool IsParametricMapping()
        {
            return !IsNameMapping();
        }

        /// <summary>
        /// False for an empty grid or any row whose mapped cell is null or empty; a row mapped to
        /// "Ignore" counts as mapped.
        /// </summary>
        private bool ParamMappingCompleted()
        {
            if (dataGridView1.Rows.Count == 0)
            {
                return false;
            }
            foreach (DataGridViewRow row in dataGridView1.Rows)
            {
                if (row.Cells[1].Value == null)
                {
                    return false;
                }
                if (row.Cells[1].Value.ToString() == string.Empty)
                {
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// Sizes are recomputed only once every row is mapped, but the preview is always repainted.
        /// </summary>
        private void dataGridView1_CellValidated(object sender, DataGridViewCellEventArgs e)
        {
            if (ParamMappingCompleted())
            {
                GetGenParamValues();
            }
            pictureBox2.Invalidate();
        }

        /// <summary>
        /// Hooks the editing combo's DropDownClosed so that a choice is committed and previewed as
        /// soon as the list closes, rather than when the cell loses focus.
        /// </summary>
        private void dataGridView1_EditingControlShowing(object sender,
        DataGridViewEditingControlShowingEventArgs e)
        {
            if (dataGridView1.Columns[dataGridView1.CurrentCell.ColumnIndex].Name.Equals("cbxCol"))
            {
                EditingControlCombo = e.Control as ComboBox;
                EditingControlCombo.DropDownClosed += new EventHandler(dataGridView1_ComboCellTextChanged);
            }
        }

        /// <summary>
        /// Writes the picked item into the current cell and refreshes the preview once the mapping
        /// is complete; closing the list without a selection changes nothing.
        /// </summary>
        private void dataGridView1_ComboCellTextChanged(object sender, EventArgs e)
        {
            if (EditingControlCombo.SelectedItem == null)
            {
                return;
            }

            string newValue = EditingControlCombo.SelectedItem.ToString();

            dataGridView1.CurrentCell.Value = newValue;

            if (ParamMappingCompleted())
            {
                GetGenParamValues();
                pictureBox2.Invalidate();
            }
        }

        /// <summary>
        /// Resets GenSizes to 60 zeros and fills it according to the mapping method.
        /// </summary>
        private void GetGenParamValues()
        {
            GenSizes = Enumerable.Repeat(0.0, 60).ToArray();
            if (IsNameMapping())
            {
                // Name mapping loads the catalogue section into SectionUtil and leaves GenSizes at
                // zero.
                SectionUtil.Instance.SetSectionInfo(result.GenSection);
            }
            else
            {
                // With no type selected GenSizes stays all zeros.
                int index = cbxType.SelectedIndex;
                if (index >= 0)
                {
                    string[] Params = Gen.Section.Params[cbxShape.SelectedIndex];

                    List<Tuple<string, double>> param_values_list = fam_type_param_values[index];
                    foreach (DataGridViewRow row in dataGridView1.Rows)
                    {
                        // j is the position of this row's Revit parameter in the selected type's
                        // values; a name not found leaves j at 0, so the first value is taken.
                        int j = 0;
                        string p1 = row.Cells[0].Value.ToString().Trim();
                        for (int a = 0; a < param_values_list.Count; ++a)
                        {
                            if (p1 == param_values_list[a].Item1)
                            {
                                j = a;
                                break;
                            }
                        }
                        // r is the slot of the mapped section parameter; a mapped name that is
                        // empty or not in Params leaves r at 0. Rows mapped to "Ignore" write
                        // nothing. If a type's values are [("b",0.5),("h",1.0)] and row "h" maps
                        // to Params[1], then GenSizes[1] becomes 1.0, still in internal units.
                        int r = 0;
                        string p2 = Convert.ToString(row.Cells[1].Value);
                        if (p2 != "Ignore")
                        {
                            for (int i = 0; i < Params.Length; i++)
                            {
                                if (Params[i] == p2)
                                {
                                    r = i;
                                    break;
                                }
                            }
                            GenSizes[r] = param_values_list[j].Item2;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// DrawItem event factor of cbxShape.
        /// </summary>
        private void cbxShape_DrawItem(object sender, DrawItemEventArgs e)
        {
            int picwidth = (int)(ComboBoxItems2[e.Index].Width * 1.5);
            int picmargin = 5;

            //Draw the background of the ListBox control for each item.
            e.Graphics.FillRectangle(Brushes.Silver, e.Bounds);
            // Draw the text.
            e.Graphics.DrawString(ComboBoxItems1[e.Index], myFont, Brushes.Black, new Point(picwidth, e.Bounds.Y + picmargin));
            // Draw the image.
            e.Graphics.DrawImage(ComboBoxItems2[e.Index], new Point(e.Bounds.X, e.Bounds.Y));

            if ((e.State & DrawItemState.Focus) == 0)
            {
                e.Graphics.FillRectangle(Brushes.White, e.Bounds);
                e.Graphics.DrawString(ComboBoxItems1[e.Index], myFont, Brushes.Black, new Point(picwidth, e.Bounds.Y + picmargin));
                e.Graphics.DrawImage(ComboBoxItems2[e.Index], new Point(e.Bounds.X, e.Bounds.Y));
            }
        }

        /// <summary>
        /// Switches the dialog between name mapping and parametric mapping and locks the family and
        /// type outside New mode. The preview is repainted because what it draws depends on the
        /// method.
        /// </summary>
        private void SetControlStates()
        {
            if (IsNameMapping())
            {
                labelType.Text = "Selected Type";
                switch (mode)
                {
                    case Mode.New:
                        cbxType.Enabled = true;
                        break;
                    case Mode.Modify:
                    case Mode.Resolve:
                        cbxFamily.Enabled = false;
                        // If the name is not yet among the items, as when OnLoad calls this before
                        // adding it, nothing is selected; OnLoad selects the item afterwards.
                        cbxType.SelectedItem = symbol.Name;
                        cbxType.Enabled = false;
                        break;
                }
                label2.Enabled = true;
                label5.Enabled = true;
                cbxCode.Enabled = true;
                cbxName.Enabled = true;

                buttonAddRow.Enabled = false;
                buttonModRow.Enabled = false;
                buttonDelRow.Enabled = false;
                dataGridView1.Enabled = false;
            }
            else if (IsParametricMapping())
            {
                labelType.Text = "Example Type";
                switch (mode)
                {
                    case Mode.New:
                        cbxType.Enabled = true;
                        break;
                    case Mode.Modify:
                    case Mode.Resolve:
                        cbxFamily.Enabled = false;
                        cbxType.Enabled = false;
                        break;
                }

                label2.Enabled = false;
                label5.Enabled = false;
                cbxCode.Enabled = false;
                cbxName.Enabled = false;

                buttonAddRow.Enabled = true;
                buttonModRow.Enabled = true;
                buttonDelRow.Enabled = true;
                dataGridView1.Enabled = true;
            }
            pictureBox2.Invalidate();
        }

        /// <summary>
        /// Shared by both radio buttons. Only the button that becomes checked acts; unchecking the
        /// other raises this handler again with Checked false, which does nothing.
        /// </summary>
        private void radioButton1_CheckedChanged(object sender, System.EventArgs e)
        {
            RadioButton rbOnDisplay = sender as RadioButton;
            if (rbOnDisplay != null && rbOnDisplay.Checked)
            {
                foreach (RadioButton rb in radioButtonGroup)
                {
                    if (rb != rbOnDisplay)
                    {
                        rb.Checked = false;
                    }
                }
                SetControlStates();
            }
        }

        /// <summary>
        /// In New mode a new family clears the current symbol and lists that family's type names
        /// alphabetically; nothing is selected until the user picks a type.
        /// </summary>
        private void cbxFamily_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (mode == Mode.New)
            {
                symbol = null;
                cbxType.Items.Clear();

                string[] sortedNames = _fsList[cbxFamily.SelectedItem.ToString()].Select(s => s.Name).ToArray();
                Array.Sort(sortedNames);
                cbxType.Items.AddRange(sortedNames);
            }
        }

        /// <summary>
        /// Lists the section names for the chosen code and the current shape, and stores the code.
        /// When the code is cleared to -1, only the name list is emptied.
        /// </summary>
        private void cbxCode_SelectedIndexChanged(object sender, EventArgs e)
        {
            cbxName.Items.Clear();
            if (cbxCode.SelectedIndex == -1)
            {
                return;
            }
            string code = cbxCode.SelectedItem.ToString();
            string shape = Gen.Section.Shapes[cbxShape.SelectedIndex];
            StringCollection collect = new StringCollection();
            SectionUtil.Instance.GetSectionAll(code, shape, collect);
            cbxName.Items.AddRange(collect.Cast<string>().ToArray());
            result.GenSection.code = code;
        }

        /// <summary>
        /// In New mode picking a type starts a fresh result whose method follows the radio buttons,
        /// then reads the family, guesses the shape, fills both grids and redraws the contour.
        /// GetRexRevitFamilyInfo must come before the grids, which read the lists it builds.
        /// </summary>
        private void cbxType_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (mode == Mode.New)
            {
                if (String.IsNullOrEmpty(cbxType.SelectedItem.ToString())) 
                    return;
                var family = cbxFamily.SelectedItem.ToString();
                var type = cbxType.SelectedItem.ToString();
                symbol = Rvt.Query.Family.GetFamilySymbol(family, type);
                if (symbol != null)
                {
                    result = new SectionMappingResult();
                    result.eMappedBy = MappedBy.Custom_Name;
                    if (IsParametricMapping())
                        result.eMappedBy = MappedBy.Custom_Param;
                    GetRexRevitFamilyInfo();
                    GuessGenSectionShape();
                    PopulateDataGridView1();
                    PopulateDataGridView2();
                    pictureBox3.Invalidate();
                }
            }
        }

        /// <summary>
        /// SelectedItem is null when the name list has just been cleared; otherwise the name is
        /// stored, SectionUtil is loaded with the section and the preview is redrawn.
        /// </summary>
        private void cbxName_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cbxName.SelectedItem == null)
                return;
            result.GenSection.name = cbxName.SelectedItem.ToString();
            GetGenParamValues();
            pictureBox2.Invalidate();
        }

        /// <summary>
        /// Counts as a duplicate when any mapped row already uses the same section parameter; the
        /// Revit name plays no part. Rows still unmapped are skipped, and a second row mapped to
        /// "Ignore" also counts as a duplicate.
        /// </summary>
        private bool ExistDuplicateParamPair(string RvtParam, string GenParam)
        {
            foreach (DataGridViewRow row in dataGridView1.Rows)
            {
                if (row.Cells[1].Value != null)
                {
                    string p1 = row.Cells[0].Value.ToString();
                    string p2 = row.Cells[1].Value.ToString();
                    if (GenParam == p2)
                    {
                        return true;
                    }
                }
            }
            return false;
        }

        /// <summary>
        /// Shows a fresh mapping dialog until the user either cancels or picks a section parameter
        /// that no row uses yet, then appends that pair.
        /// </summary>
        private void buttonAddRow_Click(object sender, System.EventArgs e)
        {
            string[] rvtparams = GetRevitFamilyParameterNames();
            string[] genparams = GetGenParameterNames();
            DlgDefineParamMapping dlg_addrow = null;
            bool duplicated = false;
            do
            {
                dlg_addrow = new DlgDefineParamMapping(rvtparams, genparams);
                if (dlg_addrow.ShowDialog() == DialogResult.Cancel)
                {
                    return;
                }
                duplicated = ExistDuplicateParamPair(dlg_addrow.RvtParamSelected, dlg_addrow.GenParamSelected);
                if (duplicated)
                {
                    MessageBox.Show("Coincident Mapping already exists.");
                }
            }
            while (duplicated);

            dataGridView1_addRow(dlg_addrow.RvtParamSelected, dlg_addrow.GenParamSelected);
        }
        
        /// <summary>
        /// Appends a row preset to the given pair, with combo choices for the current shape, then
        /// recomputes the sizes and redraws the preview.
        /// </summary>
        private void dataGridView1_addRow(string RvtParam, string GenParam)
        {
            string[] genparams = GetGenParameterNames();

            DataGridViewRow row = new DataGridViewRow();
            DataGridViewTextBoxCell c0 = new DataGridViewTextBoxCell();
            c0.Value = RvtParam;
            row.Cells.Add(c0);
            DataGridViewComboBoxCell c1 = new DataGridViewComboBoxCell();
            foreach (string word in genparams)
            {
                c1.Items.Add(word);
            }
            c1.Value = GenParam;
            row.Cells.Add(c1);
            dataGridView1.Rows.Add(row);

            GetGenParamValues();
            pictureBox2.Invalidate();
        }

        /// <summary>
        /// Edits exactly one selected, already mapped row through the mapping dialog, prefilled
        /// with its current pair.
        /// </summary>
        private void buttonModRow_Click(object sender, System.EventArgs e)
        {
            int numrows = dataGridView1.Rows.GetRowCount(DataGridViewElementStates.Selected);
            if (numrows == 0 || numrows > 1)
            {
                MessageBox.Show("Please select a parameter mapping first.");
                return;
            }
            DataGridViewRow row = dataGridView1.SelectedRows[0];
            if (row.Cells[1].Value == null)
            {
                MessageBox.Show("Please define a parameter mapping first.");
                return;
            }
            string[] rvtparams = GetRevitFamilyParameterNames();
            string[] genparams = GetGenParameterNames();
            DlgDefineParamMapping dlg1 = new DlgDefineParamMapping(rvtparams, genparams);
            dlg1.RvtParamSelected = row.Cells[0].Value.ToString();
            dlg1.GenParamSelected = row.Cells[1].Value.ToString();

            if (dlg1.ShowDialog() == DialogResult.OK)
            {
                // The row being edited is still in the grid, so the duplicate check runs only
                // when its section parameter changes.
                if (dlg1.GenParamSelected != row.Cells[1].Value.ToString()
                    && ExistDuplicateParamPair(dlg1.RvtParamSelected, dlg1.GenParamSelected))
                {
                    MessageBox.Show("Coincident Mapping already exists.");
                    return;
                }
                dataGridView1.SelectedRows[0].Cells[0].Value = dlg1.RvtParamSelected;
                dataGridView1.SelectedRows[0].Cells[1].Value = dlg1.GenParamSelected;
                GetGenParamValues();
                pictureBox2.Invalidate();
            }
        }

        /// <summary>
        /// Each removal also drops the row from SelectedRows, so index 0 is always the next
        /// selected row; sizes and preview are refreshed afterwards.
        /// </summary>
        private void buttonDelRow_Click(object sender, System.EventArgs e)
        {
            int numrows = dataGridView1.Rows.GetRowCount(DataGridViewElementStates.Selected);
            if (numrows == 0)
            {
                MessageBox.Show("Please select a parameter mapping to delete.");
                return;
            }
            for (int i = 0; i < numrows; i++)
            {
                DataGridViewRow row = dataGridView1.SelectedRows[0];
                dataGridView1.Rows.Remove(row);
            }
            GetGenParamValues();
            pictureBox2.Invalidate();
        }
    }
}
