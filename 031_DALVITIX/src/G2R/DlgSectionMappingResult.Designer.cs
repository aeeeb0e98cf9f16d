namespace DALVITIX.G2R
{
    partial class DlgSectionMappingResult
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
            gridControl1 = new Syncfusion.Windows.Forms.Grid.GridControl();
            buttonOK = new System.Windows.Forms.Button();
            buttonAdd = new System.Windows.Forms.Button();
            panel1 = new System.Windows.Forms.Panel();
            buttonCancel = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)gridControl1).BeginInit();
            panel1.SuspendLayout();
            SuspendLayout();
            // 
            // gridControl1
            // 
            gridControl1.ActivateCurrentCellBehavior = Syncfusion.Windows.Forms.Grid.GridCellActivateAction.SelectAll;
            gridControl1.AllowSelection = Syncfusion.Windows.Forms.Grid.GridSelectionFlags.Row | Syncfusion.Windows.Forms.Grid.GridSelectionFlags.AlphaBlend;
            gridControl1.ColCount = 20;
            gridControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            gridControl1.Location = new System.Drawing.Point(0, 0);
            gridControl1.Name = "gridControl1";
            gridControl1.RowCount = 50;
            gridControl1.Size = new System.Drawing.Size(896, 241);
            gridControl1.SmartSizeBox = false;
            gridControl1.TabIndex = 0;
            gridControl1.Text = "gridControl1";
            gridControl1.QueryCellInfo += gridControl1_QueryCellInfo;
            gridControl1.QueryColCount += gridControl1_QueryColCount;
            gridControl1.QueryRowCount += gridControl1_QueryRowCount;
            gridControl1.ResizingColumns += gridControl1_ResizingColumns;
            gridControl1.CurrentCellCloseDropDown += gridControl1_CurrentCellCloseDropDown;
            // 
            // buttonOK
            // 
            buttonOK.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            buttonOK.Location = new System.Drawing.Point(753, 259);
            buttonOK.Name = "buttonOK";
            buttonOK.Size = new System.Drawing.Size(75, 23);
            buttonOK.TabIndex = 1;
            buttonOK.Text = "Continue";
            buttonOK.UseVisualStyleBackColor = true;
            buttonOK.Click += buttonOK_Click;
            // 
            // buttonAdd
            // 
            buttonAdd.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            buttonAdd.Location = new System.Drawing.Point(11, 259);
            buttonAdd.Name = "buttonAdd";
            buttonAdd.Size = new System.Drawing.Size(108, 23);
            buttonAdd.TabIndex = 1;
            buttonAdd.Text = "Load Family";
            buttonAdd.UseVisualStyleBackColor = true;
            buttonAdd.Click += buttonAdd_Click;
            // 
            // panel1
            // 
            panel1.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            panel1.Controls.Add(gridControl1);
            panel1.Location = new System.Drawing.Point(13, 12);
            panel1.Name = "panel1";
            panel1.Size = new System.Drawing.Size(896, 241);
            panel1.TabIndex = 4;
            // 
            // buttonCancel
            // 
            buttonCancel.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            buttonCancel.Location = new System.Drawing.Point(834, 259);
            buttonCancel.Name = "buttonCancel";
            buttonCancel.Size = new System.Drawing.Size(75, 23);
            buttonCancel.TabIndex = 1;
            buttonCancel.Text = "Cancel";
            buttonCancel.UseVisualStyleBackColor = true;
            buttonCancel.Click += buttonCancel_Click;
            // 
            // DlgSectionMappingResult
            // 
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            ClientSize = new System.Drawing.Size(917, 294);
            Controls.Add(panel1);
            Controls.Add(buttonAdd);
            Controls.Add(buttonCancel);
            Controls.Add(buttonOK);
            MaximizeBox = false;
            MinimizeBox = false;
            MinimumSize = new System.Drawing.Size(600, 200);
            Name = "DlgSectionMappingResult";
            ShowIcon = false;
            ShowInTaskbar = false;
            StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            Text = "Family Mapping Results";
            Load += OnLoad;
            ((System.ComponentModel.ISupportInitialize)gridControl1).EndInit();
            panel1.ResumeLayout(false);
            ResumeLayout(false);
        }

        #endregion

        private Syncfusion.Windows.Forms.Grid.GridControl gridControl1;
        private System.Windows.Forms.Button buttonOK;
        private System.Windows.Forms.Button buttonAdd;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Button buttonCancel;
    }
}
