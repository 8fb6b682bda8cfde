namespace BECompetitions
{
	partial class BECompsMainForm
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
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(BECompsMainForm));
			this.mainMenuStrip = new System.Windows.Forms.MenuStrip();
			this.playersToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.eventsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.frontPanel = new System.Windows.Forms.Panel();
			this.titleRichTextBox = new System.Windows.Forms.RichTextBox();
			this.titlePictureBox = new System.Windows.Forms.PictureBox();
			this.mainMenuStrip.SuspendLayout();
			this.frontPanel.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.titlePictureBox)).BeginInit();
			this.SuspendLayout();
			// 
			// mainMenuStrip
			// 
			this.mainMenuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.playersToolStripMenuItem,
            this.eventsToolStripMenuItem});
			this.mainMenuStrip.Location = new System.Drawing.Point(0, 0);
			this.mainMenuStrip.Name = "mainMenuStrip";
			this.mainMenuStrip.Size = new System.Drawing.Size(448, 24);
			this.mainMenuStrip.TabIndex = 0;
			this.mainMenuStrip.Text = "mainMenuStrip";
			// 
			// playersToolStripMenuItem
			// 
			this.playersToolStripMenuItem.Name = "playersToolStripMenuItem";
			this.playersToolStripMenuItem.Size = new System.Drawing.Size(56, 20);
			this.playersToolStripMenuItem.Text = "&Players";
			this.playersToolStripMenuItem.Click += new System.EventHandler(this.playersToolStripMenuItem_Click);
			// 
			// eventsToolStripMenuItem
			// 
			this.eventsToolStripMenuItem.Name = "eventsToolStripMenuItem";
			this.eventsToolStripMenuItem.Size = new System.Drawing.Size(53, 20);
			this.eventsToolStripMenuItem.Text = "&Events";
			this.eventsToolStripMenuItem.Click += new System.EventHandler(this.eventsToolStripMenuItem_Click);
			// 
			// frontPanel
			// 
			this.frontPanel.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.frontPanel.Controls.Add(this.titleRichTextBox);
			this.frontPanel.Controls.Add(this.titlePictureBox);
			this.frontPanel.Location = new System.Drawing.Point(12, 27);
			this.frontPanel.Name = "frontPanel";
			this.frontPanel.Size = new System.Drawing.Size(424, 268);
			this.frontPanel.TabIndex = 1;
			// 
			// titleRichTextBox
			// 
			this.titleRichTextBox.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.titleRichTextBox.Enabled = false;
			this.titleRichTextBox.Font = new System.Drawing.Font("Garamond", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.titleRichTextBox.Location = new System.Drawing.Point(231, 19);
			this.titleRichTextBox.Name = "titleRichTextBox";
			this.titleRichTextBox.Size = new System.Drawing.Size(190, 233);
			this.titleRichTextBox.TabIndex = 0;
			this.titleRichTextBox.Text = "\n\n\n             THE\n BATAILLE EMPIRE\n EVENT MANAGER";
			// 
			// titlePictureBox
			// 
			this.titlePictureBox.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.titlePictureBox.Image = global::BECompetitions.Properties.Resources.BE_cover_reduced4;
			this.titlePictureBox.Location = new System.Drawing.Point(15, 19);
			this.titlePictureBox.Name = "titlePictureBox";
			this.titlePictureBox.Size = new System.Drawing.Size(174, 233);
			this.titlePictureBox.TabIndex = 0;
			this.titlePictureBox.TabStop = false;
			// 
			// BECompsMainForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(448, 307);
			this.Controls.Add(this.frontPanel);
			this.Controls.Add(this.mainMenuStrip);
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.MainMenuStrip = this.mainMenuStrip;
			this.MaximizeBox = false;
			this.MaximumSize = new System.Drawing.Size(464, 346);
			this.MinimumSize = new System.Drawing.Size(464, 346);
			this.Name = "BECompsMainForm";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "Bataille Empire Competitions";
			this.mainMenuStrip.ResumeLayout(false);
			this.mainMenuStrip.PerformLayout();
			this.frontPanel.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.titlePictureBox)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

		}

		#endregion

		private System.Windows.Forms.MenuStrip mainMenuStrip;
		private System.Windows.Forms.ToolStripMenuItem playersToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem eventsToolStripMenuItem;
		private System.Windows.Forms.Panel frontPanel;
		private System.Windows.Forms.PictureBox titlePictureBox;
		private System.Windows.Forms.RichTextBox titleRichTextBox;
	}
}
