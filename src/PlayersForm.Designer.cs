namespace BECompetitions
{
    partial class PlayersForm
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PlayersForm));
            this.playersInfoPanel = new System.Windows.Forms.Panel();
            this.playersInfoLabel = new System.Windows.Forms.Label();
            this.deletePlayersPanel = new System.Windows.Forms.Panel();
            this.deletePlayersLabel = new System.Windows.Forms.Label();
            this.deletePlayersButton = new System.Windows.Forms.Button();
            this.infoPanel = new System.Windows.Forms.Panel();
            this.infoRichTextBox = new System.Windows.Forms.RichTextBox();
            this.addPlayerPanel = new System.Windows.Forms.Panel();
            this.label1 = new System.Windows.Forms.Label();
            this.rankingNoTextBox = new System.Windows.Forms.TextBox();
            this.addPlayerButton = new System.Windows.Forms.Button();
            this.lastNameLabel = new System.Windows.Forms.Label();
            this.firstNameLabel = new System.Windows.Forms.Label();
            this.lastNameTextBox = new System.Windows.Forms.TextBox();
            this.firstNameTextBox = new System.Windows.Forms.TextBox();
            this.playerListPanel = new System.Windows.Forms.Panel();
            this.playerListBox = new System.Windows.Forms.ListBox();
            this.editRankingButton = new System.Windows.Forms.Button();
            this.playersInfoPanel.SuspendLayout();
            this.deletePlayersPanel.SuspendLayout();
            this.infoPanel.SuspendLayout();
            this.addPlayerPanel.SuspendLayout();
            this.playerListPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // playersInfoPanel
            // 
            this.playersInfoPanel.Controls.Add(this.playersInfoLabel);
            this.playersInfoPanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.playersInfoPanel.Location = new System.Drawing.Point(0, 0);
            this.playersInfoPanel.Name = "playersInfoPanel";
            this.playersInfoPanel.Size = new System.Drawing.Size(800, 26);
            this.playersInfoPanel.TabIndex = 0;
            // 
            // playersInfoLabel
            // 
            this.playersInfoLabel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.playersInfoLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.playersInfoLabel.Location = new System.Drawing.Point(0, 0);
            this.playersInfoLabel.Margin = new System.Windows.Forms.Padding(3);
            this.playersInfoLabel.Name = "playersInfoLabel";
            this.playersInfoLabel.Size = new System.Drawing.Size(800, 26);
            this.playersInfoLabel.TabIndex = 0;
            this.playersInfoLabel.Text = "The players listed are available for all events\r\n";
            this.playersInfoLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // deletePlayersPanel
            // 
            this.deletePlayersPanel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.deletePlayersPanel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.deletePlayersPanel.Controls.Add(this.deletePlayersLabel);
            this.deletePlayersPanel.Controls.Add(this.deletePlayersButton);
            this.deletePlayersPanel.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.deletePlayersPanel.Location = new System.Drawing.Point(270, 256);
            this.deletePlayersPanel.Name = "deletePlayersPanel";
            this.deletePlayersPanel.Size = new System.Drawing.Size(518, 58);
            this.deletePlayersPanel.TabIndex = 3;
            // 
            // deletePlayersLabel
            // 
            this.deletePlayersLabel.AutoSize = true;
            this.deletePlayersLabel.Location = new System.Drawing.Point(35, 19);
            this.deletePlayersLabel.Name = "deletePlayersLabel";
            this.deletePlayersLabel.Size = new System.Drawing.Size(95, 16);
            this.deletePlayersLabel.TabIndex = 6;
            this.deletePlayersLabel.Text = "Delete players";
            // 
            // deletePlayersButton
            // 
            this.deletePlayersButton.BackColor = System.Drawing.SystemColors.Control;
            this.deletePlayersButton.Location = new System.Drawing.Point(232, 16);
            this.deletePlayersButton.Name = "deletePlayersButton";
            this.deletePlayersButton.Size = new System.Drawing.Size(191, 23);
            this.deletePlayersButton.TabIndex = 5;
            this.deletePlayersButton.Text = "Delete the selected player(s)";
            this.deletePlayersButton.UseVisualStyleBackColor = false;
            this.deletePlayersButton.Click += new System.EventHandler(this.deletePlayersButton_Click);
            // 
            // infoPanel
            // 
            this.infoPanel.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.infoPanel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.infoPanel.Controls.Add(this.infoRichTextBox);
            this.infoPanel.Location = new System.Drawing.Point(270, 345);
            this.infoPanel.Name = "infoPanel";
            this.infoPanel.Size = new System.Drawing.Size(518, 223);
            this.infoPanel.TabIndex = 4;
            // 
            // infoRichTextBox
            // 
            this.infoRichTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.infoRichTextBox.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.infoRichTextBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.infoRichTextBox.Location = new System.Drawing.Point(18, 19);
            this.infoRichTextBox.Name = "infoRichTextBox";
            this.infoRichTextBox.Size = new System.Drawing.Size(480, 184);
            this.infoRichTextBox.TabIndex = 0;
            this.infoRichTextBox.Text = "";
            // 
            // addPlayerPanel
            // 
            this.addPlayerPanel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.addPlayerPanel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.addPlayerPanel.Controls.Add(this.editRankingButton);
            this.addPlayerPanel.Controls.Add(this.label1);
            this.addPlayerPanel.Controls.Add(this.rankingNoTextBox);
            this.addPlayerPanel.Controls.Add(this.addPlayerButton);
            this.addPlayerPanel.Controls.Add(this.lastNameLabel);
            this.addPlayerPanel.Controls.Add(this.firstNameLabel);
            this.addPlayerPanel.Controls.Add(this.lastNameTextBox);
            this.addPlayerPanel.Controls.Add(this.firstNameTextBox);
            this.addPlayerPanel.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.addPlayerPanel.Location = new System.Drawing.Point(270, 32);
            this.addPlayerPanel.Name = "addPlayerPanel";
            this.addPlayerPanel.Size = new System.Drawing.Size(518, 192);
            this.addPlayerPanel.TabIndex = 6;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(35, 103);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(92, 16);
            this.label1.TabIndex = 5;
            this.label1.Text = "Ranking Id no.";
            // 
            // rankingNoTextBox
            // 
            this.rankingNoTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.rankingNoTextBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.rankingNoTextBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rankingNoTextBox.Location = new System.Drawing.Point(177, 101);
            this.rankingNoTextBox.Name = "rankingNoTextBox";
            this.rankingNoTextBox.Size = new System.Drawing.Size(38, 22);
            this.rankingNoTextBox.TabIndex = 4;
            this.rankingNoTextBox.Text = "000";
            this.rankingNoTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // addPlayerButton
            // 
            this.addPlayerButton.BackColor = System.Drawing.SystemColors.Control;
            this.addPlayerButton.Location = new System.Drawing.Point(232, 100);
            this.addPlayerButton.Name = "addPlayerButton";
            this.addPlayerButton.Size = new System.Drawing.Size(191, 23);
            this.addPlayerButton.TabIndex = 2;
            this.addPlayerButton.Text = "Add this player";
            this.addPlayerButton.UseVisualStyleBackColor = false;
            this.addPlayerButton.Click += new System.EventHandler(this.addPlayerButton_Click);
            // 
            // lastNameLabel
            // 
            this.lastNameLabel.AutoSize = true;
            this.lastNameLabel.Location = new System.Drawing.Point(35, 62);
            this.lastNameLabel.Name = "lastNameLabel";
            this.lastNameLabel.Size = new System.Drawing.Size(107, 16);
            this.lastNameLabel.TabIndex = 3;
            this.lastNameLabel.Text = "Player last name";
            // 
            // firstNameLabel
            // 
            this.firstNameLabel.AutoSize = true;
            this.firstNameLabel.Location = new System.Drawing.Point(35, 23);
            this.firstNameLabel.Name = "firstNameLabel";
            this.firstNameLabel.Size = new System.Drawing.Size(106, 16);
            this.firstNameLabel.TabIndex = 2;
            this.firstNameLabel.Text = "Player first name";
            // 
            // lastNameTextBox
            // 
            this.lastNameTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lastNameTextBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lastNameTextBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lastNameTextBox.Location = new System.Drawing.Point(177, 60);
            this.lastNameTextBox.Name = "lastNameTextBox";
            this.lastNameTextBox.Size = new System.Drawing.Size(321, 22);
            this.lastNameTextBox.TabIndex = 1;
            // 
            // firstNameTextBox
            // 
            this.firstNameTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.firstNameTextBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.firstNameTextBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.firstNameTextBox.Location = new System.Drawing.Point(177, 21);
            this.firstNameTextBox.Name = "firstNameTextBox";
            this.firstNameTextBox.Size = new System.Drawing.Size(321, 22);
            this.firstNameTextBox.TabIndex = 0;
            // 
            // playerListPanel
            // 
            this.playerListPanel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.playerListPanel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.playerListPanel.Controls.Add(this.playerListBox);
            this.playerListPanel.Location = new System.Drawing.Point(12, 32);
            this.playerListPanel.Name = "playerListPanel";
            this.playerListPanel.Size = new System.Drawing.Size(240, 536);
            this.playerListPanel.TabIndex = 7;
            // 
            // playerListBox
            // 
            this.playerListBox.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.playerListBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.playerListBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.playerListBox.FormattingEnabled = true;
            this.playerListBox.ItemHeight = 16;
            this.playerListBox.Location = new System.Drawing.Point(0, 0);
            this.playerListBox.Name = "playerListBox";
            this.playerListBox.SelectionMode = System.Windows.Forms.SelectionMode.MultiExtended;
            this.playerListBox.Size = new System.Drawing.Size(238, 534);
            this.playerListBox.TabIndex = 0;
            // 
            // editRankingButton
            // 
            this.editRankingButton.Location = new System.Drawing.Point(58, 138);
            this.editRankingButton.Name = "editRankingButton";
            this.editRankingButton.Size = new System.Drawing.Size(142, 23);
            this.editRankingButton.TabIndex = 6;
            this.editRankingButton.Text = "Save new ranking Id";
            this.editRankingButton.UseVisualStyleBackColor = true;
            this.editRankingButton.Click += new System.EventHandler(this.editRankingButton_Click);
            // 
            // PlayersForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(800, 580);
            this.Controls.Add(this.playerListPanel);
            this.Controls.Add(this.addPlayerPanel);
            this.Controls.Add(this.infoPanel);
            this.Controls.Add(this.deletePlayersPanel);
            this.Controls.Add(this.playersInfoPanel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "PlayersForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Players for all Competitions";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.PlayersForm_FormClosing);
            this.Shown += new System.EventHandler(this.PlayersForm_Shown);
            this.playersInfoPanel.ResumeLayout(false);
            this.deletePlayersPanel.ResumeLayout(false);
            this.deletePlayersPanel.PerformLayout();
            this.infoPanel.ResumeLayout(false);
            this.addPlayerPanel.ResumeLayout(false);
            this.addPlayerPanel.PerformLayout();
            this.playerListPanel.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel playersInfoPanel;
        private System.Windows.Forms.Label playersInfoLabel;
        private System.Windows.Forms.Panel deletePlayersPanel;
        private System.Windows.Forms.Button deletePlayersButton;
        private System.Windows.Forms.Label deletePlayersLabel;
        private System.Windows.Forms.Panel infoPanel;
        private System.Windows.Forms.RichTextBox infoRichTextBox;
        private System.Windows.Forms.Panel addPlayerPanel;
        private System.Windows.Forms.Button addPlayerButton;
        private System.Windows.Forms.Label lastNameLabel;
        private System.Windows.Forms.Label firstNameLabel;
        private System.Windows.Forms.TextBox lastNameTextBox;
        private System.Windows.Forms.TextBox firstNameTextBox;
        private System.Windows.Forms.Panel playerListPanel;
        private System.Windows.Forms.ListBox playerListBox;
        private System.Windows.Forms.TextBox rankingNoTextBox;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Button editRankingButton;
    }
}
