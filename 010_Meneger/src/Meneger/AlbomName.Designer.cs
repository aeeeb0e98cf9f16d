namespace Meneger
{
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;

    public partial class AlbomName : Form
    {
        #region Закрытые поля

        private IContainer components = null;

        private System.Windows.Forms.TextBox NametextBox;

        private System.Windows.Forms.Button Okbutton;

        private System.Windows.Forms.Label label1;

        #endregion

        #region Закрытые методы обработчики событий

        private void Okbutton_Click(object sender, System.EventArgs e)
        {
            if (this.NametextBox.Text.Trim() != string.Empty)
            {
                this.name = this.NametextBox.Text.Trim();
                this.Close();
            }
            else
            {
                MessageBox.Show("Укажите имя альбома");
            }
        }

        #endregion

        #region Закрытые методы

        protected override void Dispose(bool disposing)
        {
            if (disposing && this.components != null)
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.NametextBox = new System.Windows.Forms.TextBox();
            this.Okbutton = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // NametextBox
            // 
            this.NametextBox.Location = new System.Drawing.Point(94, 6);
            this.NametextBox.Name = "NametextBox";
            this.NametextBox.Size = new System.Drawing.Size(227, 20);
            this.NametextBox.TabIndex = 0;
            // 
            // Okbutton
            // 
            this.Okbutton.Location = new System.Drawing.Point(327, 2);
            this.Okbutton.Name = "Okbutton";
            this.Okbutton.Size = new System.Drawing.Size(58, 27);
            this.Okbutton.TabIndex = 1;
            this.Okbutton.Text = "OK";
            this.Okbutton.UseVisualStyleBackColor = true;
            this.Okbutton.Click += new System.EventHandler(this.Okbutton_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 9);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(79, 13);
            this.label1.TabIndex = 2;
            this.label1.Text = "Имя альбома:";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // AlbomName
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(402, 32);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.Okbutton);
            this.Controls.Add(this.NametextBox);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "AlbomName";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            base.Text = "Новый альбом";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
