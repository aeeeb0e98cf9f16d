/*
 * Dialog that pairs one Revit parameter name with one Gen parameter name, each chosen from a
 * drop-down list filled from the arrays passed to the constructor. Selection handlers copy the
 * chosen text into the public fields, which the caller reads after an OK result. A caller can also
 * set those fields before showing the dialog to preselect entries on load.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DALVITIX.R2G
{
    public class DlgDefineParamMapping : Form
    {
        private string[] RvtParams;
        private string[] GenParams;
        public string RvtParamSelected;
        public string GenParamSelected;

        private IContainer components;
        private Button buttonCancel;
        private Button buttonOK;
        private ComboBox cbxGen;
        private ComboBox cbxRvt;
        private Label label6;
        private Label label7;

        public DlgDefineParamMapping(string[] RvtParams,
                                     string[] GenParams)
        {
            this.RvtParams = RvtParams;
            this.GenParams = GenParams;

            // Controls must exist before the lists are filled, so the arrays are stored and added
            // only after InitializeComponent.
            InitializeComponent();

            cbxRvt.Items.AddRange(this.RvtParams);
            cbxGen.Items.AddRange(this.GenParams);
        }

        private void buttonOK_Click(object sender,
                                    EventArgs e)
        {
            // Both sides must be chosen; otherwise a message is shown and the dialog stays open.
            if (string.IsNullOrEmpty(RvtParamSelected) ||
                string.IsNullOrEmpty(GenParamSelected))
            {
                MessageBox.Show("Invalid Parameter Mapping.");
                return;
            }

            DialogResult = DialogResult.OK;
            Close();
        }

        private void buttonCancel_Click(object sender,
                                        EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            Close();
        }

        private void cbxRvt_SelectedIndexChanged(object sender,
                                                 EventArgs e)
        {
            var cbx = sender as ComboBox;

            RvtParamSelected = cbx.SelectedItem.ToString();
        }

        private void cbxGen_SelectedIndexChanged(object sender,
                                                 EventArgs e)
        {
            var cbx = sender as ComboBox;

            GenParamSelected = cbx.SelectedItem.ToString();
        }

        /// <summary>
        /// Runs on Load, after the lists are filled, so values assigned to the public fields before
        /// showing select their exact matches; FindStringExact returns -1 for a missing name,
        /// leaving that box unselected.
        /// </summary>
        private void OnLoad(object sender,
                            EventArgs e)
        {
            if (RvtParamSelected != null)
            {
                cbxRvt.SelectedIndex = cbxRvt.FindStringExact(RvtParamSelected);
            }

            if (GenParamSelected != null)
            {
                cbxGen.SelectedIndex = cbxGen.FindStringExact(GenParamSelected);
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
            cbxGen = new ComboBox();
            cbxRvt = new ComboBox();
            label6 = new Label();
            label7 = new Label();
            SuspendLayout();
            // 
            // buttonCancel
            // 
            buttonCancel.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            buttonCancel.ImeMode = ImeMode.NoControl;
            buttonCancel.Location = new Point(101, 79);
            buttonCancel.Margin = new Padding(7);
            buttonCancel.Name = "buttonCancel";
            buttonCancel.Size = new Size(75, 23);
            buttonCancel.TabIndex = 8;
            buttonCancel.Text = "Cancel";
            buttonCancel.UseVisualStyleBackColor = true;
            buttonCancel.Click += new EventHandler(buttonCancel_Click);
            // 
            // buttonOK
            // 
            buttonOK.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            buttonOK.ImeMode = ImeMode.NoControl;
            buttonOK.Location = new Point(16, 79);
            buttonOK.Margin = new Padding(7);
            buttonOK.Name = "buttonOK";
            buttonOK.Size = new Size(75, 23);
            buttonOK.TabIndex = 9;
            buttonOK.Text = "OK";
            buttonOK.UseVisualStyleBackColor = true;
            buttonOK.Click += new EventHandler(buttonOK_Click);
            // 
            // cbxGen
            // 
            cbxGen.DropDownStyle = ComboBoxStyle.DropDownList;
            cbxGen.FormattingEnabled = true;
            cbxGen.Location = new Point(101, 46);
            cbxGen.Margin = new Padding(7);
            cbxGen.Name = "cbxGen";
            cbxGen.Size = new Size(75, 20);
            cbxGen.TabIndex = 16;
            cbxGen.SelectedIndexChanged += new EventHandler(cbxGen_SelectedIndexChanged);
            // 
            // cbxRvt
            // 
            cbxRvt.DropDownStyle = ComboBoxStyle.DropDownList;
            cbxRvt.FormattingEnabled = true;
            cbxRvt.Location = new Point(16, 46);
            cbxRvt.Margin = new Padding(7);
            cbxRvt.Name = "cbxRvt";
            cbxRvt.Size = new Size(75, 20);
            cbxRvt.TabIndex = 17;
            cbxRvt.SelectedIndexChanged += new EventHandler(cbxRvt_SelectedIndexChanged);
            // 
            // label6
            // 
            label6.AutoSize = true;
            label6.ImeMode = ImeMode.NoControl;
            label6.Location = new Point(35, 14);
            label6.Margin = new Padding(7);
            label6.Name = "label6";
            label6.Padding = new Padding(3);
            label6.Size = new Size(38, 18);
            label6.TabIndex = 18;
            label6.Text = "Revit";
            // 
            // label7
            // 
            label7.AutoSize = true;
            label7.ImeMode = ImeMode.NoControl;
            label7.Location = new Point(120, 14);
            label7.Margin = new Padding(7);
            label7.Name = "label7";
            label7.Padding = new Padding(3);
            label7.Size = new Size(34, 18);
            label7.TabIndex = 19;
            label7.Text = "Gen";
            // 
            // DlgDefineParamMapping
            // 
            AutoScaleMode = AutoScaleMode.None;
            ClientSize = new Size(192, 118);
            ControlBox = false;
            Controls.Add(label6);
            Controls.Add(label7);
            Controls.Add(cbxGen);
            Controls.Add(cbxRvt);
            Controls.Add(buttonCancel);
            Controls.Add(buttonOK);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            Name = "DlgDefineParamMapping";
            StartPosition = FormStartPosition.CenterParent;
            Text = "Define Parameter Mapping";
            Load += new EventHandler(OnLoad);
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
