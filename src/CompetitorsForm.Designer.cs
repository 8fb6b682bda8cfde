namespace BECompetitions
{
    partial class CompetitorsForm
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CompetitorsForm));
            this.competitorsInfoLabel = new System.Windows.Forms.Label();
            this.playerListPanel = new System.Windows.Forms.Panel();
            this.playerListBox = new System.Windows.Forms.ListBox();
            this.competitorsListPanel = new System.Windows.Forms.Panel();
            this.competitorsListBox = new System.Windows.Forms.ListBox();
            this.competitorButtonsPanel = new System.Windows.Forms.Panel();
            this.addCompetitorButton = new System.Windows.Forms.Button();
            this.removeCompetitorButton = new System.Windows.Forms.Button();
            this.armiesButton = new System.Windows.Forms.Button();
            this.infoPanel = new System.Windows.Forms.Panel();
            this.infoRichTextBox = new System.Windows.Forms.RichTextBox();
            this.playerListPanel.SuspendLayout();
            this.competitorsListPanel.SuspendLayout();
            this.competitorButtonsPanel.SuspendLayout();
            this.infoPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // competitorsInfoLabel
            // 
            this.competitorsInfoLabel.Dock = System.Windows.Forms.DockStyle.Top;
            this.competitorsInfoLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.competitorsInfoLabel.Location = new System.Drawing.Point(0, 0);
            this.competitorsInfoLabel.Name = "competitorsInfoLabel";
            this.competitorsInfoLabel.Size = new System.Drawing.Size(800, 26);
            this.competitorsInfoLabel.TabIndex = 0;
            this.competitorsInfoLabel.Text = "Players (left) and this event\'s competitors (right)";
            this.competitorsInfoLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // playerListPanel
            // 
            this.playerListPanel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.playerListPanel.Controls.Add(this.playerListBox);
            this.playerListPanel.Location = new System.Drawing.Point(12, 32);
            this.playerListPanel.Name = "playerListPanel";
            this.playerListPanel.Size = new System.Drawing.Size(240, 536);
            this.playerListPanel.TabIndex = 1;
            // 
            // playerListBox
            // 
            this.playerListBox.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.playerListBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.playerListBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.playerListBox.FormattingEnabled = true;
            this.playerListBox.ItemHeight = 16;
            this.playerListBox.Name = "playerListBox";
            this.playerListBox.SelectionMode = System.Windows.Forms.SelectionMode.MultiExtended;
            this.playerListBox.TabIndex = 0;
            // 
            // competitorsListPanel
            // 
            this.competitorsListPanel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.competitorsListPanel.Controls.Add(this.competitorsListBox);
            this.competitorsListPanel.Location = new System.Drawing.Point(548, 32);
            this.competitorsListPanel.Name = "competitorsListPanel";
            this.competitorsListPanel.Size = new System.Drawing.Size(240, 300);
            this.competitorsListPanel.TabIndex = 3;
            // 
            // competitorsListBox
            // 
            this.competitorsListBox.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.competitorsListBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.competitorsListBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.competitorsListBox.FormattingEnabled = true;
            this.competitorsListBox.ItemHeight = 16;
            this.competitorsListBox.Name = "competitorsListBox";
            this.competitorsListBox.TabIndex = 0;
            // 
            // competitorButtonsPanel
            // 
            this.competitorButtonsPanel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.competitorButtonsPanel.Controls.Add(this.addCompetitorButton);
            this.competitorButtonsPanel.Controls.Add(this.removeCompetitorButton);
            this.competitorButtonsPanel.Controls.Add(this.armiesButton);
            this.competitorButtonsPanel.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.competitorButtonsPanel.Location = new System.Drawing.Point(270, 32);
            this.competitorButtonsPanel.Name = "competitorButtonsPanel";
            this.competitorButtonsPanel.Size = new System.Drawing.Size(260, 300);
            this.competitorButtonsPanel.TabIndex = 2;
            // 
            // addCompetitorButton
            // 
            this.addCompetitorButton.Location = new System.Drawing.Point(14, 40);
            this.addCompetitorButton.Name = "addCompetitorButton";
            this.addCompetitorButton.Size = new System.Drawing.Size(230, 40);
            this.addCompetitorButton.TabIndex = 0;
            this.addCompetitorButton.Text = "Add the selected player(s) as one competitor →";
            this.addCompetitorButton.UseVisualStyleBackColor = true;
            this.addCompetitorButton.Click += new System.EventHandler(this.addCompetitorButton_Click);
            // 
            // removeCompetitorButton
            // 
            this.removeCompetitorButton.Location = new System.Drawing.Point(14, 120);
            this.removeCompetitorButton.Name = "removeCompetitorButton";
            this.removeCompetitorButton.Size = new System.Drawing.Size(230, 40);
            this.removeCompetitorButton.TabIndex = 1;
            this.removeCompetitorButton.Text = "Remove the selected competitor";
            this.removeCompetitorButton.UseVisualStyleBackColor = true;
            this.removeCompetitorButton.Click += new System.EventHandler(this.removeCompetitorButton_Click);
            // 
            // armiesButton
            // 
            this.armiesButton.Location = new System.Drawing.Point(14, 200);
            this.armiesButton.Name = "armiesButton";
            this.armiesButton.Size = new System.Drawing.Size(230, 40);
            this.armiesButton.TabIndex = 2;
            this.armiesButton.Text = "Armies of the selected competitor";
            this.armiesButton.UseVisualStyleBackColor = true;
            this.armiesButton.Click += new System.EventHandler(this.armiesButton_Click);
            // 
            // infoPanel
            // 
            this.infoPanel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.infoPanel.Controls.Add(this.infoRichTextBox);
            this.infoPanel.Location = new System.Drawing.Point(270, 345);
            this.infoPanel.Name = "infoPanel";
            this.infoPanel.Size = new System.Drawing.Size(518, 223);
            this.infoPanel.TabIndex = 4;
            // 
            // infoRichTextBox
            // 
            this.infoRichTextBox.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.infoRichTextBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.infoRichTextBox.Location = new System.Drawing.Point(18, 19);
            this.infoRichTextBox.Name = "infoRichTextBox";
            this.infoRichTextBox.Size = new System.Drawing.Size(480, 184);
            this.infoRichTextBox.TabIndex = 0;
            this.infoRichTextBox.Text = "";
            // 
            // CompetitorsForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(800, 580);
            this.Controls.Add(this.infoPanel);
            this.Controls.Add(this.competitorsListPanel);
            this.Controls.Add(this.competitorButtonsPanel);
            this.Controls.Add(this.playerListPanel);
            this.Controls.Add(this.competitorsInfoLabel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "CompetitorsForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Competitors for this event";
            this.Shown += new System.EventHandler(this.CompetitorsForm_Shown);
            this.playerListPanel.ResumeLayout(false);
            this.competitorsListPanel.ResumeLayout(false);
            this.competitorButtonsPanel.ResumeLayout(false);
            this.infoPanel.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Label competitorsInfoLabel;
        private System.Windows.Forms.Panel playerListPanel;
        private System.Windows.Forms.ListBox playerListBox;
        private System.Windows.Forms.Panel competitorsListPanel;
        private System.Windows.Forms.ListBox competitorsListBox;
        private System.Windows.Forms.Panel competitorButtonsPanel;
        private System.Windows.Forms.Button addCompetitorButton;
        private System.Windows.Forms.Button removeCompetitorButton;
        private System.Windows.Forms.Button armiesButton;
        private System.Windows.Forms.Panel infoPanel;
        private System.Windows.Forms.RichTextBox infoRichTextBox;
    }
}
