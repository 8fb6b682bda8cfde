namespace BECompetitions
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;

    internal partial class ReportingForm : Form
    {
        private IContainer components;
        private Label titleLabel;
        private Panel standingsPanel;
        internal DataGridView standingsGrid;
        private Label empireLabel;
        private Label coalitionLabel;
        private MenuStrip menuStrip1;
        private ToolStripMenuItem filesToolStripMenuItem;
        private ToolStripMenuItem playerResultsTableToolStripMenuItem;
        private ToolStripMenuItem standardReportcsvForExcelToolStripMenuItem;
        private ToolStripMenuItem reportOfAllGamesToThisRoundcsvForExcelToolStripMenuItem;
        private SaveFileDialog saveReportsFileDialog;
        private DataGridViewTextBoxColumn place;
        private DataGridViewTextBoxColumn ID;
        private DataGridViewTextBoxColumn FirstName;
        private DataGridViewTextBoxColumn Team;
        private DataGridViewTextBoxColumn TeamPoints;
        private DataGridViewTextBoxColumn ArmyPlayed;
        private DataGridViewTextBoxColumn Demo;
        private DataGridViewTextBoxColumn Total;
        private ToolStripMenuItem helpWithImportingFilesToExcelToolStripMenuItem;

        private void InitializeComponent()
        {
            DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle2 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle3 = new DataGridViewCellStyle();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(ReportingForm));
            this.titleLabel = new Label();
            this.standingsPanel = new Panel();
            this.standingsGrid = new DataGridView();
            this.place = new DataGridViewTextBoxColumn();
            this.ID = new DataGridViewTextBoxColumn();
            this.FirstName = new DataGridViewTextBoxColumn();
            this.Team = new DataGridViewTextBoxColumn();
            this.TeamPoints = new DataGridViewTextBoxColumn();
            this.ArmyPlayed = new DataGridViewTextBoxColumn();
            this.Demo = new DataGridViewTextBoxColumn();
            this.Total = new DataGridViewTextBoxColumn();
            this.empireLabel = new Label();
            this.coalitionLabel = new Label();
            this.menuStrip1 = new MenuStrip();
            this.filesToolStripMenuItem = new ToolStripMenuItem();
            this.playerResultsTableToolStripMenuItem = new ToolStripMenuItem();
            this.standardReportcsvForExcelToolStripMenuItem = new ToolStripMenuItem();
            this.reportOfAllGamesToThisRoundcsvForExcelToolStripMenuItem = new ToolStripMenuItem();
            this.saveReportsFileDialog = new SaveFileDialog();
            this.helpWithImportingFilesToExcelToolStripMenuItem = new ToolStripMenuItem();
            this.standingsPanel.SuspendLayout();
            ((ISupportInitialize)this.standingsGrid).BeginInit();
            this.menuStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // titleLabel
            // 
            this.titleLabel.AutoSize = true;
            this.titleLabel.Font = new Font("Microsoft Sans Serif", 20.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.titleLabel.Location = new Point(12, 35);
            this.titleLabel.Name = "titleLabel";
            this.titleLabel.Size = new Size(165, 31);
            this.titleLabel.TabIndex = 6;
            this.titleLabel.Text = "EventName";
            // 
            // standingsPanel
            // 
            this.standingsPanel.Anchor = ((AnchorStyles)((((AnchorStyles.Top | AnchorStyles.Bottom)
            | AnchorStyles.Left)
            | AnchorStyles.Right)));
            this.standingsPanel.Controls.Add(this.standingsGrid);
            this.standingsPanel.Location = new Point(18, 129);
            this.standingsPanel.Name = "standingsPanel";
            this.standingsPanel.Size = new Size(788, 474);
            this.standingsPanel.TabIndex = 7;
            // 
            // standingsGrid
            // 
            this.standingsGrid.AllowUserToAddRows = false;
            this.standingsGrid.AllowUserToDeleteRows = false;
            this.standingsGrid.AllowUserToResizeColumns = false;
            this.standingsGrid.AllowUserToResizeRows = false;
            this.standingsGrid.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            this.standingsGrid.BackgroundColor = SystemColors.Control;
            this.standingsGrid.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.standingsGrid.Columns.AddRange(new DataGridViewColumn[] {
            this.place,
            this.ID,
            this.FirstName,
            this.Team,
            this.TeamPoints,
            this.ArmyPlayed,
            this.Demo,
            this.Total});
            dataGridViewCellStyle1.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = SystemColors.Window;
            dataGridViewCellStyle1.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = SystemColors.ControlText;
            dataGridViewCellStyle1.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = DataGridViewTriState.False;
            this.standingsGrid.DefaultCellStyle = dataGridViewCellStyle1;
            this.standingsGrid.Dock = DockStyle.Fill;
            this.standingsGrid.Location = new Point(0, 0);
            this.standingsGrid.MultiSelect = false;
            this.standingsGrid.Name = "standingsGrid";
            this.standingsGrid.ReadOnly = true;
            this.standingsGrid.RowHeadersVisible = false;
            this.standingsGrid.RowTemplate.Height = 30;
            this.standingsGrid.RowHeadersWidthSizeMode = DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.standingsGrid.Size = new Size(788, 474);
            this.standingsGrid.TabIndex = 1;
            // 
            // place
            // 
            this.place.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
            this.place.FillWeight = 50F;
            this.place.HeaderText = "Place";
            this.place.MinimumWidth = 50;
            this.place.Name = "place";
            this.place.ReadOnly = true;
            this.place.Resizable = DataGridViewTriState.False;
            this.place.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.place.Width = 50;
            // 
            // ID
            // 
            this.ID.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
            this.ID.FillWeight = 50F;
            this.ID.HeaderText = "ID";
            this.ID.MinimumWidth = 50;
            this.ID.Name = "ID";
            this.ID.ReadOnly = true;
            this.ID.Resizable = DataGridViewTriState.False;
            this.ID.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.ID.Width = 50;
            // 
            // FirstName
            // 
            dataGridViewCellStyle2.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.FirstName.DefaultCellStyle = dataGridViewCellStyle2;
            this.FirstName.HeaderText = "First Name";
            this.FirstName.MinimumWidth = 100;
            this.FirstName.Name = "FirstName";
            this.FirstName.ReadOnly = true;
            // 
            // Team
            // 
            this.Team.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            this.Team.HeaderText = "Team";
            this.Team.MinimumWidth = 70;
            this.Team.Name = "Team";
            this.Team.ReadOnly = true;
            this.Team.Resizable = DataGridViewTriState.False;
            this.Team.Width = 70;
            // 
            // TeamPoints
            // 
            this.TeamPoints.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
            this.TeamPoints.FillWeight = 50F;
            this.TeamPoints.HeaderText = "Team Points";
            this.TeamPoints.MinimumWidth = 50;
            this.TeamPoints.Name = "TeamPoints";
            this.TeamPoints.ReadOnly = true;
            this.TeamPoints.Resizable = DataGridViewTriState.False;
            this.TeamPoints.Width = 50;
            // 
            // ArmyPlayed
            // 
            this.ArmyPlayed.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            this.ArmyPlayed.HeaderText = "Army Played";
            this.ArmyPlayed.MinimumWidth = 50;
            this.ArmyPlayed.Name = "ArmyPlayed";
            this.ArmyPlayed.ReadOnly = true;
            this.ArmyPlayed.Width = 83;
            // 
            // Demo
            // 
            this.Demo.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
            this.Demo.FillWeight = 50F;
            this.Demo.HeaderText = "Demo";
            this.Demo.MinimumWidth = 50;
            this.Demo.Name = "Demo";
            this.Demo.ReadOnly = true;
            this.Demo.Resizable = DataGridViewTriState.False;
            this.Demo.Width = 50;
            // 
            // Total
            // 
            this.Total.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
            dataGridViewCellStyle3.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.Total.DefaultCellStyle = dataGridViewCellStyle3;
            this.Total.FillWeight = 50F;
            this.Total.HeaderText = "Total Points";
            this.Total.MinimumWidth = 50;
            this.Total.Name = "Total";
            this.Total.ReadOnly = true;
            this.Total.Resizable = DataGridViewTriState.False;
            this.Total.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.Total.Width = 50;
            // 
            // empireLabel
            // 
            this.empireLabel.AutoSize = true;
            this.empireLabel.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.empireLabel.Location = new Point(27, 89);
            this.empireLabel.Name = "empireLabel";
            this.empireLabel.Size = new Size(106, 20);
            this.empireLabel.TabIndex = 8;
            this.empireLabel.Text = "Empire Total  ";
            // 
            // coalitionLabel
            // 
            this.coalitionLabel.AutoSize = true;
            this.coalitionLabel.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.coalitionLabel.Location = new Point(227, 89);
            this.coalitionLabel.Name = "coalitionLabel";
            this.coalitionLabel.Size = new Size(117, 20);
            this.coalitionLabel.TabIndex = 9;
            this.coalitionLabel.Text = "Coalition Total  ";
            // 
            // menuStrip1
            // 
            this.menuStrip1.Items.AddRange(new ToolStripItem[] {
            this.filesToolStripMenuItem});
            this.menuStrip1.Location = new Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new Size(818, 24);
            this.menuStrip1.TabIndex = 10;
            this.menuStrip1.Text = "menuStrip1";
            // 
            // filesToolStripMenuItem
            // 
            this.filesToolStripMenuItem.DropDownItems.AddRange(new ToolStripItem[] {
            this.playerResultsTableToolStripMenuItem,
            this.standardReportcsvForExcelToolStripMenuItem,
            this.reportOfAllGamesToThisRoundcsvForExcelToolStripMenuItem,
            this.helpWithImportingFilesToExcelToolStripMenuItem});
            this.filesToolStripMenuItem.Name = "filesToolStripMenuItem";
            this.filesToolStripMenuItem.Size = new Size(42, 20);
            this.filesToolStripMenuItem.Text = "&Files";
            // 
            // playerResultsTableToolStripMenuItem
            // 
            this.playerResultsTableToolStripMenuItem.Name = "playerResultsTableToolStripMenuItem";
            this.playerResultsTableToolStripMenuItem.Size = new Size(319, 22);
            this.playerResultsTableToolStripMenuItem.Text = "&Player results table (xml for Excel) ";
            this.playerResultsTableToolStripMenuItem.Click += new EventHandler(this.playerResultsTableToolStripMenuItem_Click);
            // 
            // standardReportcsvForExcelToolStripMenuItem
            // 
            this.standardReportcsvForExcelToolStripMenuItem.Name = "standardReportcsvForExcelToolStripMenuItem";
            this.standardReportcsvForExcelToolStripMenuItem.Size = new Size(319, 22);
            this.standardReportcsvForExcelToolStripMenuItem.Text = "&Standard report (csv for Excel)";
            this.standardReportcsvForExcelToolStripMenuItem.Click += new EventHandler(this.standardReportcsvForExcelToolStripMenuItem_Click);
            // 
            // reportOfAllGamesToThisRoundcsvForExcelToolStripMenuItem
            // 
            this.reportOfAllGamesToThisRoundcsvForExcelToolStripMenuItem.Name = "reportOfAllGamesToThisRoundcsvForExcelToolStripMenuItem";
            this.reportOfAllGamesToThisRoundcsvForExcelToolStripMenuItem.Size = new Size(319, 22);
            this.reportOfAllGamesToThisRoundcsvForExcelToolStripMenuItem.Text = "&Report of all games to this round (csv for Excel";
            this.reportOfAllGamesToThisRoundcsvForExcelToolStripMenuItem.Click += new EventHandler(this.reportOfAllGamesToThisRoundcsvForExcelToolStripMenuItem_Click);
            // 
            // helpWithImportingFilesToExcelToolStripMenuItem
            // 
            this.helpWithImportingFilesToExcelToolStripMenuItem.Name = "helpWithImportingFilesToExcelToolStripMenuItem";
            this.helpWithImportingFilesToExcelToolStripMenuItem.Size = new Size(319, 22);
            this.helpWithImportingFilesToExcelToolStripMenuItem.Text = "&Help with importing files to Excel";
            this.helpWithImportingFilesToExcelToolStripMenuItem.Click += new EventHandler(this.helpWithImportingFilesToExcelToolStripMenuItem_Click);
            // 
            // ReportingForm
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(818, 624);
            this.Controls.Add(this.coalitionLabel);
            this.Controls.Add(this.empireLabel);
            this.Controls.Add(this.standingsPanel);
            this.Controls.Add(this.titleLabel);
            this.Controls.Add(this.menuStrip1);
            this.Icon = ((Icon)(resources.GetObject("$this.Icon")));
            this.MainMenuStrip = this.menuStrip1;
            this.Name = "ReportingForm";
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "ReportingForm";
            this.Shown += new EventHandler(this.ReportingForm_Shown);
            this.standingsPanel.ResumeLayout(false);
            ((ISupportInitialize)this.standingsGrid).EndInit();
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }

            base.Dispose(disposing);
        }
    }
}
