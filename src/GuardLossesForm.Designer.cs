namespace BECompetitions
{
    partial class GuardLossesForm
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(GuardLossesForm));
            this.captionLabel = new System.Windows.Forms.Label();
            this.firstPlayerLabel = new System.Windows.Forms.Label();
            this.lossBox1 = new System.Windows.Forms.TextBox();
            this.secondPlayerLabel = new System.Windows.Forms.Label();
            this.lossBox2 = new System.Windows.Forms.TextBox();
            this.okButton = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // captionLabel
            // 
            this.captionLabel.AutoSize = true;
            this.captionLabel.Location = new System.Drawing.Point(12, 15);
            this.captionLabel.Name = "captionLabel";
            this.captionLabel.Size = new System.Drawing.Size(272, 16);
            this.captionLabel.TabIndex = 0;
            this.captionLabel.Text = "Enter how many of each side\'s losses were guard losses";
            // 
            // firstPlayerLabel
            // 
            this.firstPlayerLabel.AutoSize = true;
            this.firstPlayerLabel.Location = new System.Drawing.Point(12, 53);
            this.firstPlayerLabel.Name = "firstPlayerLabel";
            this.firstPlayerLabel.Size = new System.Drawing.Size(120, 16);
            this.firstPlayerLabel.TabIndex = 1;
            this.firstPlayerLabel.Text = "First competitor";
            // 
            // lossBox1
            // 
            this.lossBox1.Location = new System.Drawing.Point(390, 50);
            this.lossBox1.Name = "lossBox1";
            this.lossBox1.Size = new System.Drawing.Size(60, 22);
            this.lossBox1.TabIndex = 2;
            this.lossBox1.Text = "0";
            // 
            // secondPlayerLabel
            // 
            this.secondPlayerLabel.AutoSize = true;
            this.secondPlayerLabel.Location = new System.Drawing.Point(12, 89);
            this.secondPlayerLabel.Name = "secondPlayerLabel";
            this.secondPlayerLabel.Size = new System.Drawing.Size(120, 16);
            this.secondPlayerLabel.TabIndex = 3;
            this.secondPlayerLabel.Text = "Second competitor";
            // 
            // lossBox2
            // 
            this.lossBox2.Location = new System.Drawing.Point(390, 86);
            this.lossBox2.Name = "lossBox2";
            this.lossBox2.Size = new System.Drawing.Size(60, 22);
            this.lossBox2.TabIndex = 4;
            this.lossBox2.Text = "0";
            // 
            // okButton
            // 
            this.okButton.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.okButton.Location = new System.Drawing.Point(375, 125);
            this.okButton.Name = "okButton";
            this.okButton.Size = new System.Drawing.Size(75, 25);
            this.okButton.TabIndex = 5;
            this.okButton.Text = "OK";
            this.okButton.UseVisualStyleBackColor = true;
            // 
            // GuardLossesForm
            // 
            this.AcceptButton = this.okButton;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(464, 162);
            this.Controls.Add(this.captionLabel);
            this.Controls.Add(this.firstPlayerLabel);
            this.Controls.Add(this.lossBox1);
            this.Controls.Add(this.secondPlayerLabel);
            this.Controls.Add(this.lossBox2);
            this.Controls.Add(this.okButton);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "GuardLossesForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Guard losses";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label captionLabel;
        internal System.Windows.Forms.Label firstPlayerLabel;
        internal System.Windows.Forms.TextBox lossBox1;
        internal System.Windows.Forms.Label secondPlayerLabel;
        internal System.Windows.Forms.TextBox lossBox2;
        private System.Windows.Forms.Button okButton;
    }
}
