namespace BECompetitions
{
    partial class EventsListForm
    {
        /// <summary>
        ///  Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        ///  Clean up any resources being used.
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
        ///  Required method for Designer support - do not modify
        ///  the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(EventsListForm));
            this.eventListPanel = new System.Windows.Forms.Panel();
            this.eventsListBox = new System.Windows.Forms.ListBox();
            this.addEventPanel = new System.Windows.Forms.Panel();
            this.addEventButton = new System.Windows.Forms.Button();
            this.addEventTextBox = new System.Windows.Forms.TextBox();
            this.addEventLabel = new System.Windows.Forms.Label();
            this.deleteEventsPanel = new System.Windows.Forms.Panel();
            this.deleteEventsButton = new System.Windows.Forms.Button();
            this.deleteEventsLabel = new System.Windows.Forms.Label();
            this.infoPanel = new System.Windows.Forms.Panel();
            this.infoRichTextBox = new System.Windows.Forms.RichTextBox();
            this.runEventPanel = new System.Windows.Forms.Panel();
            this.runEventButton = new System.Windows.Forms.Button();
            this.eventListPanel.SuspendLayout();
            this.addEventPanel.SuspendLayout();
            this.deleteEventsPanel.SuspendLayout();
            this.infoPanel.SuspendLayout();
            this.runEventPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // eventListPanel
            // 
            this.eventListPanel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.eventListPanel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.eventListPanel.Controls.Add(this.eventsListBox);
            this.eventListPanel.Location = new System.Drawing.Point(12, 12);
            this.eventListPanel.Name = "eventListPanel";
            this.eventListPanel.Size = new System.Drawing.Size(341, 586);
            this.eventListPanel.TabIndex = 0;
            // 
            // eventsListBox
            // 
            this.eventsListBox.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.eventsListBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.eventsListBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.eventsListBox.FormattingEnabled = true;
            this.eventsListBox.ItemHeight = 16;
            this.eventsListBox.Location = new System.Drawing.Point(0, 0);
            this.eventsListBox.Name = "eventsListBox";
            this.eventsListBox.SelectionMode = System.Windows.Forms.SelectionMode.MultiExtended;
            this.eventsListBox.Size = new System.Drawing.Size(339, 584);
            this.eventsListBox.Sorted = true;
            this.eventsListBox.TabIndex = 0;
            this.eventsListBox.SelectedValueChanged += new System.EventHandler(this.eventsListBox_SelectedValueChanged);
            // 
            // addEventPanel
            // 
            this.addEventPanel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.addEventPanel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.addEventPanel.Controls.Add(this.addEventButton);
            this.addEventPanel.Controls.Add(this.addEventTextBox);
            this.addEventPanel.Controls.Add(this.addEventLabel);
            this.addEventPanel.Location = new System.Drawing.Point(374, 12);
            this.addEventPanel.Name = "addEventPanel";
            this.addEventPanel.Size = new System.Drawing.Size(521, 126);
            this.addEventPanel.TabIndex = 1;
            // 
            // addEventButton
            // 
            this.addEventButton.BackColor = System.Drawing.SystemColors.Control;
            this.addEventButton.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.addEventButton.Location = new System.Drawing.Point(190, 74);
            this.addEventButton.Name = "addEventButton";
            this.addEventButton.Size = new System.Drawing.Size(191, 23);
            this.addEventButton.TabIndex = 3;
            this.addEventButton.Text = "Add this event";
            this.addEventButton.UseVisualStyleBackColor = false;
            this.addEventButton.Click += new System.EventHandler(this.addEventButton_Click);
            // 
            // addEventTextBox
            // 
            this.addEventTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.addEventTextBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.addEventTextBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.addEventTextBox.Location = new System.Drawing.Point(165, 26);
            this.addEventTextBox.Name = "addEventTextBox";
            this.addEventTextBox.Size = new System.Drawing.Size(328, 22);
            this.addEventTextBox.TabIndex = 1;
            // 
            // addEventLabel
            // 
            this.addEventLabel.AutoSize = true;
            this.addEventLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.addEventLabel.Location = new System.Drawing.Point(31, 27);
            this.addEventLabel.Name = "addEventLabel";
            this.addEventLabel.Size = new System.Drawing.Size(108, 16);
            this.addEventLabel.TabIndex = 0;
            this.addEventLabel.Text = "New Event name";
            // 
            // deleteEventsPanel
            // 
            this.deleteEventsPanel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.deleteEventsPanel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.deleteEventsPanel.Controls.Add(this.deleteEventsButton);
            this.deleteEventsPanel.Controls.Add(this.deleteEventsLabel);
            this.deleteEventsPanel.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.deleteEventsPanel.Location = new System.Drawing.Point(374, 161);
            this.deleteEventsPanel.Name = "deleteEventsPanel";
            this.deleteEventsPanel.Size = new System.Drawing.Size(521, 58);
            this.deleteEventsPanel.TabIndex = 5;
            // 
            // deleteEventsButton
            // 
            this.deleteEventsButton.BackColor = System.Drawing.SystemColors.Control;
            this.deleteEventsButton.Location = new System.Drawing.Point(190, 16);
            this.deleteEventsButton.Name = "deleteEventsButton";
            this.deleteEventsButton.Size = new System.Drawing.Size(191, 23);
            this.deleteEventsButton.TabIndex = 7;
            this.deleteEventsButton.Text = "Delete the selected event(s)";
            this.deleteEventsButton.UseVisualStyleBackColor = false;
            this.deleteEventsButton.Click += new System.EventHandler(this.deleteEventsButton_Click);
            // 
            // deleteEventsLabel
            // 
            this.deleteEventsLabel.AutoSize = true;
            this.deleteEventsLabel.Location = new System.Drawing.Point(35, 19);
            this.deleteEventsLabel.Name = "deleteEventsLabel";
            this.deleteEventsLabel.Size = new System.Drawing.Size(90, 16);
            this.deleteEventsLabel.TabIndex = 6;
            this.deleteEventsLabel.Text = "Delete events";
            // 
            // infoPanel
            // 
            this.infoPanel.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.infoPanel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.infoPanel.Controls.Add(this.infoRichTextBox);
            this.infoPanel.Location = new System.Drawing.Point(377, 243);
            this.infoPanel.Name = "infoPanel";
            this.infoPanel.Size = new System.Drawing.Size(518, 162);
            this.infoPanel.TabIndex = 6;
            // 
            // infoRichTextBox
            // 
            this.infoRichTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.infoRichTextBox.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.infoRichTextBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.infoRichTextBox.Location = new System.Drawing.Point(13, 18);
            this.infoRichTextBox.Name = "infoRichTextBox";
            this.infoRichTextBox.Size = new System.Drawing.Size(480, 123);
            this.infoRichTextBox.TabIndex = 0;
            this.infoRichTextBox.Text = "";
            // 
            // runEventPanel
            // 
            this.runEventPanel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.runEventPanel.Controls.Add(this.runEventButton);
            this.runEventPanel.Location = new System.Drawing.Point(377, 428);
            this.runEventPanel.Name = "runEventPanel";
            this.runEventPanel.Size = new System.Drawing.Size(518, 169);
            this.runEventPanel.TabIndex = 7;
            // 
            // runEventButton
            // 
            this.runEventButton.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.runEventButton.Font = new System.Drawing.Font("Microsoft Sans Serif", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.runEventButton.Location = new System.Drawing.Point(71, 42);
            this.runEventButton.Name = "runEventButton";
            this.runEventButton.Size = new System.Drawing.Size(375, 91);
            this.runEventButton.TabIndex = 0;
            this.runEventButton.Text = "Select an event to run it";
            this.runEventButton.UseVisualStyleBackColor = true;
            this.runEventButton.Click += new System.EventHandler(this.runEventButton_Click);
            // 
            // EventsListForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(907, 610);
            this.Controls.Add(this.runEventPanel);
            this.Controls.Add(this.infoPanel);
            this.Controls.Add(this.deleteEventsPanel);
            this.Controls.Add(this.addEventPanel);
            this.Controls.Add(this.eventListPanel);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "EventsListForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "The Bataille Empire Events";
            this.Shown += new System.EventHandler(this.EventForm_Shown);
            this.eventListPanel.ResumeLayout(false);
            this.addEventPanel.ResumeLayout(false);
            this.addEventPanel.PerformLayout();
            this.deleteEventsPanel.ResumeLayout(false);
            this.deleteEventsPanel.PerformLayout();
            this.infoPanel.ResumeLayout(false);
            this.runEventPanel.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
        internal BECompetitionsManager owner;
        private System.Windows.Forms.Panel eventListPanel;
        private System.Windows.Forms.ListBox eventsListBox;
        private System.Windows.Forms.Panel addEventPanel;
        private System.Windows.Forms.Label addEventLabel;
        private System.Windows.Forms.TextBox addEventTextBox;
        private System.Windows.Forms.Button addEventButton;
        private System.Windows.Forms.Panel deleteEventsPanel;
        private System.Windows.Forms.Label deleteEventsLabel;
        private System.Windows.Forms.Button deleteEventsButton;
        private System.Windows.Forms.Panel infoPanel;
        private System.Windows.Forms.RichTextBox infoRichTextBox;
        private System.Windows.Forms.Panel runEventPanel;
        private System.Windows.Forms.Button runEventButton;
    }
}
