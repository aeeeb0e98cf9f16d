/*
 * Lets the user map one Revit material to a Gen material, either editing the mapping of a given
 * material or picking any material from the active Revit document. Three cascading combo boxes
 * drive the choice: the type (steel or concrete) selects which design-code list MaterialUtil
 * supplies for the standard box, and the standard then selects the material-name list for the DB
 * box. Each change clears the boxes below it so stale entries never remain. Choosing a DB entry
 * writes type, standard and name into the shared result object, and OK writes them again before
 * closing with DialogResult.OK.
 */
using Autodesk.Revit.DB;

using GenExpt;

using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;

namespace DALVITIX.R2G
{
    
    public class DlgDefineMaterialMapping : System.Windows.Forms.Form
    {

        #region UI FIelds & Methods

        internal Material matl;
        internal MaterialMappingResult result;
        internal Dictionary<string, Material> materials;
        /// <summary>
        /// True only when the constructor received an existing material; the Revit material box is
        /// then locked and matl is never reassigned.
        /// </summary>
        private bool bModify;

        #region Dialog components
        private IContainer components;
        private Button buttonCancel;
        private Button buttonOK;
        private ComboBox cbxRvtMatl;
        private ComboBox cbxStandard;
        private ComboBox cbxGenMatl;
        private ComboBox cbxType;
        private System.Windows.Forms.Label label1;
        private GroupBox groupBox1;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label2;

        /// <summary>
        /// With a non-null material, res is expected to hold that material's current mapping, which
        /// is used to preselect the three Gen boxes; with null, both matl and result start unset
        /// and are filled by the selection handlers.
        /// </summary>
        internal DlgDefineMaterialMapping(Material matl,
                                          MaterialMappingResult res)
        {
            InitializeComponent();

            if (matl != null)
            {
                bModify = true;

                this.matl = matl;
                this.result = res;

                cbxRvtMatl.Items.Add(matl.Name);
                cbxRvtMatl.SelectedIndex = 0;
                cbxRvtMatl.Enabled = false;
            }
            else
            {
                // Collects every Material in the active document keyed by name, so a name picked
                // in the combo box can be mapped back to its element; ToDictionary throws if two
                // materials share a name.
                materials = (from Material e in
                                 new FilteredElementCollector(ExCmdRvt2DALVITIX.RvtDoc)
                                     .OfClass(typeof(Material))
                             select e).ToDictionary(e => e.Name);

                cbxRvtMatl.Items.AddRange(materials.Keys.ToArray());
            }

            // populate the combobox
            cbxType.Items.Add("Steel");
            // Item order matters: the handlers treat index 0 as steel and any other index as
            // concrete.
            cbxType.Items.Add("Concrete");

            if (bModify)
            {
                cbxType.SelectedIndex = cbxType.Items.IndexOf(result.GenMaterial.type);
                // Called directly so the standard list is rebuilt even when the assignment leaves
                // the index unchanged and raises no event; this must happen before the standard
                // can be looked up by name.
                cbxType_SelectedIndexChanged(null, null);
                cbxStandard.SelectedIndex = cbxStandard.Items.IndexOf(result.GenMaterial.standard);
                cbxStandard_SelectedIndexChanged(null, null);
                // If the stored name is not in the list, IndexOf returns -1 and the box is left
                // with no selection.
                cbxGenMatl.SelectedIndex = cbxGenMatl.Items.IndexOf(result.GenMaterial.db);
            }
        }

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
            buttonCancel = new Button();
            buttonOK = new Button();
            cbxRvtMatl = new ComboBox();
            cbxStandard = new ComboBox();
            cbxGenMatl = new ComboBox();
            cbxType = new ComboBox();
            label1 = new System.Windows.Forms.Label();
            groupBox1 = new GroupBox();
            label4 = new System.Windows.Forms.Label();
            label3 = new System.Windows.Forms.Label();
            label2 = new System.Windows.Forms.Label();
            groupBox1.SuspendLayout();
            SuspendLayout();
            // 
            // buttonCancel
            // 
            buttonCancel.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            buttonCancel.ImeMode = ImeMode.NoControl;
            buttonCancel.Location = new System.Drawing.Point(368, 142);
            buttonCancel.Margin = new Padding(7);
            buttonCancel.Name = "buttonCancel";
            buttonCancel.Size = new System.Drawing.Size(75, 23);
            buttonCancel.TabIndex = 10;
            buttonCancel.Text = "Cancel";
            buttonCancel.UseVisualStyleBackColor = true;
            buttonCancel.Click += new EventHandler(buttonCancel_Click);
            // 
            // buttonOK
            // 
            buttonOK.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            buttonOK.ImeMode = ImeMode.NoControl;
            buttonOK.Location = new System.Drawing.Point(283, 142);
            buttonOK.Margin = new Padding(7);
            buttonOK.Name = "buttonOK";
            buttonOK.Size = new System.Drawing.Size(75, 23);
            buttonOK.TabIndex = 11;
            buttonOK.Text = "OK";
            buttonOK.UseVisualStyleBackColor = true;
            buttonOK.MouseClick += new MouseEventHandler(buttonOK_Click);
            // 
            // cbxRvtMatl
            // 
            cbxRvtMatl.DropDownStyle = ComboBoxStyle.DropDownList;
            cbxRvtMatl.FormattingEnabled = true;
            cbxRvtMatl.Location = new System.Drawing.Point(123, 16);
            cbxRvtMatl.Margin = new Padding(7);
            cbxRvtMatl.Name = "cbxRvtMatl";
            cbxRvtMatl.Size = new System.Drawing.Size(320, 20);
            cbxRvtMatl.TabIndex = 18;
            cbxRvtMatl.SelectedIndexChanged += new EventHandler(cbxRvtMatl_SelectedIndexChanged);
            // 
            // cbxStandard
            // 
            cbxStandard.DropDownStyle = ComboBoxStyle.DropDownList;
            cbxStandard.FormattingEnabled = true;
            cbxStandard.Location = new System.Drawing.Point(117, 49);
            cbxStandard.Margin = new Padding(7);
            cbxStandard.Name = "cbxStandard";
            cbxStandard.Size = new System.Drawing.Size(126, 20);
            cbxStandard.TabIndex = 18;
            cbxStandard.SelectedIndexChanged += new EventHandler(cbxStandard_SelectedIndexChanged);
            // 
            // cbxGenMatl
            // 
            cbxGenMatl.DropDownStyle = ComboBoxStyle.DropDownList;
            cbxGenMatl.FormattingEnabled = true;
            cbxGenMatl.Location = new System.Drawing.Point(257, 49);
            cbxGenMatl.Margin = new Padding(7);
            cbxGenMatl.Name = "cbxGenMatl";
            cbxGenMatl.Size = new System.Drawing.Size(160, 20);
            cbxGenMatl.TabIndex = 18;
            cbxGenMatl.SelectedIndexChanged += new EventHandler(cbxGenMatl_SelectedIndexChanged);
            // 
            // cbxType
            // 
            cbxType.DropDownStyle = ComboBoxStyle.DropDownList;
            cbxType.FormattingEnabled = true;
            cbxType.Location = new System.Drawing.Point(14, 49);
            cbxType.Margin = new Padding(7);
            cbxType.Name = "cbxType";
            cbxType.Size = new System.Drawing.Size(89, 20);
            cbxType.TabIndex = 18;
            cbxType.SelectedIndexChanged += new EventHandler(cbxType_SelectedIndexChanged);
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.Location = new System.Drawing.Point(18, 20);
            label1.Name = "label1";
            label1.Size = new System.Drawing.Size(81, 12);
            label1.TabIndex = 19;
            label1.Text = "Revit Material";
            // 
            // groupBox1
            // 
            groupBox1.Controls.Add(label4);
            groupBox1.Controls.Add(label3);
            groupBox1.Controls.Add(label2);
            groupBox1.Controls.Add(cbxStandard);
            groupBox1.Controls.Add(cbxType);
            groupBox1.Controls.Add(cbxGenMatl);
            groupBox1.Location = new System.Drawing.Point(12, 46);
            groupBox1.Margin = new Padding(7);
            groupBox1.Name = "groupBox1";
            groupBox1.Padding = new Padding(7);
            groupBox1.Size = new System.Drawing.Size(431, 83);
            groupBox1.TabIndex = 20;
            groupBox1.TabStop = false;
            groupBox1.Text = "Gen Material";
            // 
            // label4
            // 
            label4.AutoSize = true;
            label4.Location = new System.Drawing.Point(255, 25);
            label4.Name = "label4";
            label4.Size = new System.Drawing.Size(21, 12);
            label4.TabIndex = 19;
            label4.Text = "DB";
            // 
            // label3
            // 
            label3.AutoSize = true;
            label3.Location = new System.Drawing.Point(115, 25);
            label3.Name = "label3";
            label3.Size = new System.Drawing.Size(55, 12);
            label3.TabIndex = 19;
            label3.Text = "Standard";
            // 
            // label2
            // 
            label2.AutoSize = true;
            label2.Location = new System.Drawing.Point(14, 25);
            label2.Name = "label2";
            label2.Size = new System.Drawing.Size(34, 12);
            label2.TabIndex = 19;
            label2.Text = "Type";
            // 
            // DlgDefineMaterialMapping
            // 
            AutoScaleMode = AutoScaleMode.None;
            ClientSize = new System.Drawing.Size(459, 181);
            ControlBox = false;
            Controls.Add(label1);
            Controls.Add(cbxRvtMatl);
            Controls.Add(buttonCancel);
            Controls.Add(buttonOK);
            Controls.Add(groupBox1);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            Name = "DlgDefineMaterialMapping";
            StartPosition = FormStartPosition.CenterParent;
            Text = "Define Material Mapping";
            groupBox1.ResumeLayout(false);
            groupBox1.PerformLayout();
            ResumeLayout(false);
            PerformLayout();
        }

        #endregion

        #region UIElement event handling routine
        private void buttonOK_Click(object sender,
                                    MouseEventArgs e)
        {
            // Without a DB material nothing is written and the dialog stays open.
            if (cbxGenMatl.SelectedIndex == -1)
                return;

            result.eMappedBy = MappedBy.Custom_Name;
            result.GenMaterial.type = cbxType.SelectedItem.ToString();
            result.GenMaterial.standard = cbxStandard.SelectedItem.ToString();
            // A custom-name mapping carries no code, so any earlier code is cleared.
            result.GenMaterial.code = string.Empty;
            result.GenMaterial.db = cbxGenMatl.SelectedItem.ToString();

            DialogResult = DialogResult.OK;
            Close();
        }

        private void buttonCancel_Click(object sender,
                                        EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            Close();
        }

        private void cbxType_SelectedIndexChanged(object sender,
                                                  EventArgs e)
        {
            // need to regenerate the standard collection
            cbxGenMatl.Items.Clear();
            // Rebuilds the standards from the design-code list for "S" (steel) or "C" (concrete);
            // the DB list was cleared first because its names belonged to the previous standard.
            if (cbxType.SelectedIndex == 0) // steel
            {
                cbxStandard.Items.Clear();
                var standards = new StringCollection();
                MaterialUtil.Instance.GetDesignCodeList("S", standards);
                cbxStandard.Items.AddRange(standards.Cast<string>().ToArray());
            }
            else      // concrete
            {
                cbxStandard.Items.Clear();
                var standards = new StringCollection();
                MaterialUtil.Instance.GetDesignCodeList("C", standards);
                cbxStandard.Items.AddRange(standards.Cast<string>().ToArray());
            }
        }

        private void cbxStandard_SelectedIndexChanged(object sender,
                                                      EventArgs e)
        {
            cbxGenMatl.Items.Clear();

            // With no standard selected the DB list stays empty.
            if (cbxStandard.SelectedIndex == -1)
                return;

            if (cbxType.SelectedIndex == 0)   // steel
            {
                string strCode = cbxStandard.SelectedItem.ToString();

                var materials = new StringCollection();
                // The selected standard string is passed as the code whose material names are
                // listed.
                MaterialUtil.Instance.GetSteelNameList(strCode, materials);
                cbxGenMatl.Items.AddRange(materials.Cast<string>().ToArray());
            }
            else    // concrete
            {
                string strCode = cbxStandard.SelectedItem.ToString();

                var materials = new StringCollection();
                MaterialUtil.Instance.GetConcreteNameList(strCode, materials);
                cbxGenMatl.Items.AddRange(materials.Cast<string>().ToArray());
            }
        }

        private void cbxRvtMatl_SelectedIndexChanged(object sender,
                                                     EventArgs e)
        {
            if (cbxRvtMatl.SelectedIndex == -1)
                return;

            // In modify mode matl stays the material given to the constructor.
            if (!bModify)
            {
                matl = materials.First(kvp => kvp.Key == cbxRvtMatl.SelectedItem.ToString()).Value;
            }
        }

        private void cbxGenMatl_SelectedIndexChanged(object sender,
                                                     EventArgs e)
        {
            if (cbxGenMatl.SelectedIndex == -1)
                return;

            // In create mode result starts null, so it is created on the first DB pick.
            if (result == null)
                result = new MaterialMappingResult();

            // values were set by the material selection sleection index change event
            result.eMappedBy = MappedBy.Custom_Name;
            result.GenMaterial.type = cbxType.SelectedItem.ToString();
            result.GenMaterial.standard = cbxStandard.SelectedItem.ToString();
            result.GenMaterial.code = string.Empty;
            result.GenMaterial.db = cbxGenMatl.SelectedItem.ToString();
        }
        #endregion
                        #endregion
    }
}
