namespace BECompetitions
{
    partial class ByeScoreForm
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ByeScoreForm));
            this.byeScoreLabel = new System.Windows.Forms.Label();
            this.byeScoreTextBox = new System.Windows.Forms.TextBox();
            this.okButton = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // byeScoreLabel
            // 
            this.byeScoreLabel.AutoSize = true;
            this.byeScoreLabel.Location = new System.Drawing.Point(12, 18);
            this.byeScoreLabel.Name = "byeScoreLabel";
            this.byeScoreLabel.Size = new System.Drawing.Size(230, 16);
            this.byeScoreLabel.TabIndex = 0;
            this.byeScoreLabel.Text = "Score for the competitor against the bye";
            // 
            // byeScoreTextBox
            // 
            this.byeScoreTextBox.Location = new System.Drawing.Point(290, 15);
            this.byeScoreTextBox.Name = "byeScoreTextBox";
            this.byeScoreTextBox.Size = new System.Drawing.Size(60, 22);
            this.byeScoreTextBox.TabIndex = 1;
            // 
            // okButton
            // 
            this.okButton.Location = new System.Drawing.Point(275, 52);
            this.okButton.Name = "okButton";
            this.okButton.Size = new System.Drawing.Size(75, 25);
            this.okButton.TabIndex = 2;
            this.okButton.Text = "OK";
            this.okButton.UseVisualStyleBackColor = true;
            this.okButton.Click += new System.EventHandler(this.okButton_Click);
            // 
            // ByeScoreForm
            // 
            this.AcceptButton = this.okButton;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(364, 90);
            this.Controls.Add(this.byeScoreLabel);
            this.Controls.Add(this.byeScoreTextBox);
            this.Controls.Add(this.okButton);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ByeScoreForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Bye score";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label byeScoreLabel;
        private System.Windows.Forms.TextBox byeScoreTextBox;
        private System.Windows.Forms.Button okButton;
    }
}
