namespace DALVITIX.G2R
{
    partial class DlgSelectFamilyType
    {
        /// <summary>
        /// 필수 디자이너 변수입니다.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 사용 중인 모든 리소스를 정리합니다.
        /// </summary>
        /// <param name="disposing">관리되는 리소스를 삭제해야 하면 true이고, 그렇지 않으면 false입니다.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form 디자이너에서 생성한 코드

        /// <summary>
        /// 디자이너 지원에 필요한 메서드입니다. 
        /// 이 메서드의 내용을 코드 편집기로 수정하지 마세요.
        /// </summary>
        private void InitializeComponent()
        {
            label1 = new System.Windows.Forms.Label();
            comboBoxFamily = new System.Windows.Forms.ComboBox();
            buttonOK = new System.Windows.Forms.Button();
            comboBoxType = new System.Windows.Forms.ComboBox();
            label2 = new System.Windows.Forms.Label();
            label3 = new System.Windows.Forms.Label();
            SuspendLayout();
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.Location = new System.Drawing.Point(16, 16);
            label1.Margin = new System.Windows.Forms.Padding(7);
            label1.Name = "label1";
            label1.Size = new System.Drawing.Size(201, 12);
            label1.TabIndex = 0;
            label1.Text = "Please select a family and its type";
            // 
            // comboBoxFamily
            // 
            comboBoxFamily.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            comboBoxFamily.FormattingEnabled = true;
            comboBoxFamily.Location = new System.Drawing.Point(73, 42);
            comboBoxFamily.Margin = new System.Windows.Forms.Padding(7);
            comboBoxFamily.Name = "comboBoxFamily";
            comboBoxFamily.Size = new System.Drawing.Size(219, 20);
            comboBoxFamily.TabIndex = 1;
            comboBoxFamily.SelectedIndexChanged += comboBoxFamily_SelectionIndexChanged;
            // 
            // buttonOK
            // 
            buttonOK.Location = new System.Drawing.Point(217, 110);
            buttonOK.Margin = new System.Windows.Forms.Padding(7);
            buttonOK.Name = "buttonOK";
            buttonOK.Size = new System.Drawing.Size(75, 23);
            buttonOK.TabIndex = 2;
            buttonOK.Text = "OK";
            buttonOK.UseVisualStyleBackColor = true;
            buttonOK.Click += buttonOK_Clicked;
            // 
            // comboBoxType
            // 
            comboBoxType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            comboBoxType.FormattingEnabled = true;
            comboBoxType.Location = new System.Drawing.Point(73, 76);
            comboBoxType.Margin = new System.Windows.Forms.Padding(7);
            comboBoxType.Name = "comboBoxType";
            comboBoxType.Size = new System.Drawing.Size(219, 20);
            comboBoxType.TabIndex = 3;
            // 
            // label2
            // 
            label2.AutoSize = true;
            label2.Location = new System.Drawing.Point(16, 45);
            label2.Margin = new System.Windows.Forms.Padding(7);
            label2.Name = "label2";
            label2.Size = new System.Drawing.Size(43, 12);
            label2.TabIndex = 4;
            label2.Text = "Family";
            // 
            // label3
            // 
            label3.AutoSize = true;
            label3.Location = new System.Drawing.Point(16, 79);
            label3.Margin = new System.Windows.Forms.Padding(7);
            label3.Name = "label3";
            label3.Size = new System.Drawing.Size(34, 12);
            label3.TabIndex = 5;
            label3.Text = "Type";
            // 
            // DlgSelectFamilyType
            // 
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            ClientSize = new System.Drawing.Size(308, 148);
            ControlBox = false;
            Controls.Add(label3);
            Controls.Add(label2);
            Controls.Add(comboBoxType);
            Controls.Add(buttonOK);
            Controls.Add(comboBoxFamily);
            Controls.Add(label1);
            FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            Name = "DlgSelectFamilyType";
            StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            Text = "Select Family Type";
            ResumeLayout(false);
            PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ComboBox comboBoxFamily;
        private System.Windows.Forms.Button buttonOK;
        private System.Windows.Forms.ComboBox comboBoxType;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
    }
}
