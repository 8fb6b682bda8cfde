namespace BECompetitions
{
	partial class ArmiesForm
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
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ArmiesForm));
			this.armyPanel = new System.Windows.Forms.Panel();
			this.armiesComboBox = new System.Windows.Forms.ComboBox();
			this.armyBreakLabel = new System.Windows.Forms.Label();
			this.armySizeTextBox = new System.Windows.Forms.TextBox();
			this.selectArmyButton = new System.Windows.Forms.Button();
			this.inPlayPanel = new System.Windows.Forms.Panel();
			this.removeArmyButton = new System.Windows.Forms.Button();
			this.breakTextBox = new System.Windows.Forms.TextBox();
			this.currentArmyTextBox = new System.Windows.Forms.TextBox();
			this.selectedArmyLabel = new System.Windows.Forms.Label();
			this.inPlayListBox = new System.Windows.Forms.ListBox();
			this.inPlayLabel = new System.Windows.Forms.Label();
			this.closeButton = new System.Windows.Forms.Button();
			this.armyPanel.SuspendLayout();
			this.inPlayPanel.SuspendLayout();
			this.SuspendLayout();
			// 
			// armyPanel
			// 
			this.armyPanel.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.armyPanel.Controls.Add(this.armiesComboBox);
			this.armyPanel.Controls.Add(this.armyBreakLabel);
			this.armyPanel.Controls.Add(this.armySizeTextBox);
			this.armyPanel.Controls.Add(this.selectArmyButton);
			this.armyPanel.Location = new System.Drawing.Point(12, 12);
			this.armyPanel.Name = "armyPanel";
			this.armyPanel.Size = new System.Drawing.Size(360, 312);
			this.armyPanel.TabIndex = 17;
			// 
			// armiesComboBox
			// 
			this.armiesComboBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.armiesComboBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.armiesComboBox.FormattingEnabled = true;
			this.armiesComboBox.Location = new System.Drawing.Point(19, 17);
			this.armiesComboBox.Name = "armiesComboBox";
			this.armiesComboBox.Size = new System.Drawing.Size(321, 24);
			this.armiesComboBox.TabIndex = 19;
			this.armiesComboBox.SelectedIndexChanged += new System.EventHandler(this.armiesComboBox_SelectedIndexChanged);
			// 
			// armyBreakLabel
			// 
			this.armyBreakLabel.AutoSize = true;
			this.armyBreakLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.armyBreakLabel.Location = new System.Drawing.Point(97, 63);
			this.armyBreakLabel.Name = "armyBreakLabel";
			this.armyBreakLabel.Size = new System.Drawing.Size(110, 16);
			this.armyBreakLabel.TabIndex = 18;
			this.armyBreakLabel.Text = "Army Break Point";
			// 
			// armySizeTextBox
			// 
			this.armySizeTextBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.armySizeTextBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.armySizeTextBox.Location = new System.Drawing.Point(213, 61);
			this.armySizeTextBox.Name = "armySizeTextBox";
			this.armySizeTextBox.Size = new System.Drawing.Size(64, 22);
			this.armySizeTextBox.TabIndex = 16;
			this.armySizeTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.armySizeTextBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.armySizeTextBox_KeyPress);
			// 
			// selectArmyButton
			// 
			this.selectArmyButton.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.selectArmyButton.BackColor = System.Drawing.SystemColors.Control;
			this.selectArmyButton.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.selectArmyButton.Location = new System.Drawing.Point(76, 106);
			this.selectArmyButton.Name = "selectArmyButton";
			this.selectArmyButton.Size = new System.Drawing.Size(221, 43);
			this.selectArmyButton.TabIndex = 17;
			this.selectArmyButton.Text = "ADD THIS ARMY";
			this.selectArmyButton.UseVisualStyleBackColor = false;
			this.selectArmyButton.Click += new System.EventHandler(this.selectArmyButton_Click);
			// 
			// inPlayPanel
			// 
			this.inPlayPanel.Controls.Add(this.removeArmyButton);
			this.inPlayPanel.Controls.Add(this.breakTextBox);
			this.inPlayPanel.Controls.Add(this.currentArmyTextBox);
			this.inPlayPanel.Controls.Add(this.selectedArmyLabel);
			this.inPlayPanel.Controls.Add(this.inPlayListBox);
			this.inPlayPanel.Location = new System.Drawing.Point(389, 56);
			this.inPlayPanel.Name = "inPlayPanel";
			this.inPlayPanel.Size = new System.Drawing.Size(399, 240);
			this.inPlayPanel.TabIndex = 18;
			// 
			// removeArmyButton
			// 
			this.removeArmyButton.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.removeArmyButton.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.removeArmyButton.Location = new System.Drawing.Point(102, 104);
			this.removeArmyButton.Name = "removeArmyButton";
			this.removeArmyButton.Size = new System.Drawing.Size(185, 23);
			this.removeArmyButton.TabIndex = 21;
			this.removeArmyButton.Text = "Remove Selected Army";
			this.removeArmyButton.UseVisualStyleBackColor = true;
			this.removeArmyButton.Click += new System.EventHandler(this.removeArmyButton_Click);
			// 
			// breakTextBox
			// 
			this.breakTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.breakTextBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.breakTextBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.breakTextBox.Location = new System.Drawing.Point(336, 195);
			this.breakTextBox.Name = "breakTextBox";
			this.breakTextBox.ReadOnly = true;
			this.breakTextBox.Size = new System.Drawing.Size(60, 22);
			this.breakTextBox.TabIndex = 3;
			this.breakTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			// 
			// currentArmyTextBox
			// 
			this.currentArmyTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.currentArmyTextBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.currentArmyTextBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.currentArmyTextBox.Location = new System.Drawing.Point(3, 195);
			this.currentArmyTextBox.Name = "currentArmyTextBox";
			this.currentArmyTextBox.ReadOnly = true;
			this.currentArmyTextBox.Size = new System.Drawing.Size(327, 22);
			this.currentArmyTextBox.TabIndex = 2;
			this.currentArmyTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			// 
			// selectedArmyLabel
			// 
			this.selectedArmyLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.selectedArmyLabel.Location = new System.Drawing.Point(3, 169);
			this.selectedArmyLabel.Name = "selectedArmyLabel";
			this.selectedArmyLabel.Size = new System.Drawing.Size(393, 23);
			this.selectedArmyLabel.TabIndex = 1;
			this.selectedArmyLabel.Text = "Active Army";
			this.selectedArmyLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// inPlayListBox
			// 
			this.inPlayListBox.Dock = System.Windows.Forms.DockStyle.Top;
			this.inPlayListBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.inPlayListBox.FormattingEnabled = true;
			this.inPlayListBox.ItemHeight = 16;
			this.inPlayListBox.Location = new System.Drawing.Point(0, 0);
			this.inPlayListBox.Name = "inPlayListBox";
			this.inPlayListBox.Size = new System.Drawing.Size(399, 84);
			this.inPlayListBox.TabIndex = 0;
			this.inPlayListBox.MouseClick += new System.Windows.Forms.MouseEventHandler(this.inPlayListBox_MouseClick);
			// 
			// inPlayLabel
			// 
			this.inPlayLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.inPlayLabel.Location = new System.Drawing.Point(389, 12);
			this.inPlayLabel.Name = "inPlayLabel";
			this.inPlayLabel.Size = new System.Drawing.Size(399, 41);
			this.inPlayLabel.TabIndex = 19;
			this.inPlayLabel.Text = "Competitor Armies";
			this.inPlayLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// closeButton
			// 
			this.closeButton.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.closeButton.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.closeButton.Location = new System.Drawing.Point(552, 302);
			this.closeButton.Name = "closeButton";
			this.closeButton.Size = new System.Drawing.Size(75, 23);
			this.closeButton.TabIndex = 20;
			this.closeButton.Text = "CLOSE";
			this.closeButton.UseVisualStyleBackColor = true;
			this.closeButton.Click += new System.EventHandler(this.closeButton_Click);
			// 
			// ArmiesForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(800, 334);
			this.Controls.Add(this.closeButton);
			this.Controls.Add(this.inPlayLabel);
			this.Controls.Add(this.inPlayPanel);
			this.Controls.Add(this.armyPanel);
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.Name = "ArmiesForm";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Armies for Competitors";
			this.Shown += new System.EventHandler(this.ArmiesForm_Shown);
			this.armyPanel.ResumeLayout(false);
			this.armyPanel.PerformLayout();
			this.inPlayPanel.ResumeLayout(false);
			this.inPlayPanel.PerformLayout();
			this.ResumeLayout(false);

		}

		#endregion

		private System.Windows.Forms.Panel armyPanel;
		private System.Windows.Forms.ComboBox armiesComboBox;
		private System.Windows.Forms.Label armyBreakLabel;
		private System.Windows.Forms.TextBox armySizeTextBox;
		private System.Windows.Forms.Button selectArmyButton;
		private System.Windows.Forms.Panel inPlayPanel;
		private System.Windows.Forms.Label inPlayLabel;
		private System.Windows.Forms.ListBox inPlayListBox;
		private System.Windows.Forms.Label selectedArmyLabel;
		private System.Windows.Forms.TextBox currentArmyTextBox;
		private System.Windows.Forms.Button closeButton;
		private System.Windows.Forms.Button removeArmyButton;
		private System.Windows.Forms.TextBox breakTextBox;
	}
}
