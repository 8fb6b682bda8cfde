namespace BECompetitions
{
    partial class BEEventForm
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle9 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle10 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle11 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle12 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle13 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle14 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(BEEventForm));
            this.menuStripEvent = new System.Windows.Forms.MenuStrip();
            this.competitorsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.roundsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.addARoundToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.removeRoundToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.gamesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.removeLastGameToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.resultsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.standingsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.drawsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.createCsvFileForExcelShowingTheDrawForTheCurrentRoundToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.helpWithImportingFilesToExcelToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.makeADrawToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.roundsPanel = new System.Windows.Forms.Panel();
            this.roundsListBox = new System.Windows.Forms.ListBox();
            this.gamePanel = new System.Windows.Forms.Panel();
            this.gameGrid = new System.Windows.Forms.DataGridView();
            this.TableNo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Competitor1 = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.Army1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Break1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Losses1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ObPoints1 = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.Score1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Competitor2 = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.Army2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Break2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Losses2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ObPoints2 = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.Score2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Result = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Commit = new System.Windows.Forms.DataGridViewButtonColumn();
            this.titleLabel = new System.Windows.Forms.Label();
            this.saveReportsFileDialog = new System.Windows.Forms.SaveFileDialog();
            this.notesOnTheAutomatedDrawToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.menuStripEvent.SuspendLayout();
            this.roundsPanel.SuspendLayout();
            this.gamePanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gameGrid)).BeginInit();
            this.SuspendLayout();
            // 
            // menuStripEvent
            // 
            this.menuStripEvent.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.competitorsToolStripMenuItem,
            this.roundsToolStripMenuItem,
            this.gamesToolStripMenuItem,
            this.resultsToolStripMenuItem,
            this.drawsToolStripMenuItem});
            this.menuStripEvent.Location = new System.Drawing.Point(0, 0);
            this.menuStripEvent.Name = "menuStripEvent";
            this.menuStripEvent.Size = new System.Drawing.Size(1576, 24);
            this.menuStripEvent.TabIndex = 0;
            this.menuStripEvent.Text = "menuStripEvent";
            // 
            // competitorsToolStripMenuItem
            // 
            this.competitorsToolStripMenuItem.Name = "competitorsToolStripMenuItem";
            this.competitorsToolStripMenuItem.Size = new System.Drawing.Size(85, 20);
            this.competitorsToolStripMenuItem.Text = "&Competitors";
            this.competitorsToolStripMenuItem.Click += new System.EventHandler(this.competitorsToolStripMenuItem_Click);
            // 
            // roundsToolStripMenuItem
            // 
            this.roundsToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.addARoundToolStripMenuItem,
            this.removeRoundToolStripMenuItem});
            this.roundsToolStripMenuItem.Name = "roundsToolStripMenuItem";
            this.roundsToolStripMenuItem.Size = new System.Drawing.Size(59, 20);
            this.roundsToolStripMenuItem.Text = "&Rounds";
            // 
            // addARoundToolStripMenuItem
            // 
            this.addARoundToolStripMenuItem.Name = "addARoundToolStripMenuItem";
            this.addARoundToolStripMenuItem.Size = new System.Drawing.Size(173, 22);
            this.addARoundToolStripMenuItem.Text = "&Add a round";
            this.addARoundToolStripMenuItem.Click += new System.EventHandler(this.addARoundToolStripMenuItem_Click);
            // 
            // removeRoundToolStripMenuItem
            // 
            this.removeRoundToolStripMenuItem.Name = "removeRoundToolStripMenuItem";
            this.removeRoundToolStripMenuItem.Size = new System.Drawing.Size(173, 22);
            this.removeRoundToolStripMenuItem.Text = "Remove &last round";
            this.removeRoundToolStripMenuItem.Click += new System.EventHandler(this.removeRoundToolStripMenuItem_Click);
            // 
            // gamesToolStripMenuItem
            // 
            this.gamesToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.removeLastGameToolStripMenuItem});
            this.gamesToolStripMenuItem.Name = "gamesToolStripMenuItem";
            this.gamesToolStripMenuItem.Size = new System.Drawing.Size(55, 20);
            this.gamesToolStripMenuItem.Text = "&Games";
            // 
            // removeLastGameToolStripMenuItem
            // 
            this.removeLastGameToolStripMenuItem.Name = "removeLastGameToolStripMenuItem";
            this.removeLastGameToolStripMenuItem.Size = new System.Drawing.Size(171, 22);
            this.removeLastGameToolStripMenuItem.Text = "Remove &last game";
            this.removeLastGameToolStripMenuItem.Click += new System.EventHandler(this.removeLastGameToolStripMenuItem_Click);
            // 
            // resultsToolStripMenuItem
            // 
            this.resultsToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.standingsToolStripMenuItem});
            this.resultsToolStripMenuItem.Name = "resultsToolStripMenuItem";
            this.resultsToolStripMenuItem.Size = new System.Drawing.Size(56, 20);
            this.resultsToolStripMenuItem.Text = "R&esults";
            // 
            // standingsToolStripMenuItem
            // 
            this.standingsToolStripMenuItem.Name = "standingsToolStripMenuItem";
            this.standingsToolStripMenuItem.Size = new System.Drawing.Size(201, 22);
            this.standingsToolStripMenuItem.Text = "&Standings for this round";
            this.standingsToolStripMenuItem.Click += new System.EventHandler(this.standingsToolStripMenuItem_Click);
            // 
            // drawsToolStripMenuItem
            // 
            this.drawsToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.createCsvFileForExcelShowingTheDrawForTheCurrentRoundToolStripMenuItem,
            this.helpWithImportingFilesToExcelToolStripMenuItem,
            this.makeADrawToolStripMenuItem,
            this.notesOnTheAutomatedDrawToolStripMenuItem});
            this.drawsToolStripMenuItem.Name = "drawsToolStripMenuItem";
            this.drawsToolStripMenuItem.Size = new System.Drawing.Size(51, 20);
            this.drawsToolStripMenuItem.Text = "&Draws";
            // 
            // createCsvFileForExcelShowingTheDrawForTheCurrentRoundToolStripMenuItem
            // 
            this.createCsvFileForExcelShowingTheDrawForTheCurrentRoundToolStripMenuItem.Name = "createCsvFileForExcelShowingTheDrawForTheCurrentRoundToolStripMenuItem";
            this.createCsvFileForExcelShowingTheDrawForTheCurrentRoundToolStripMenuItem.Size = new System.Drawing.Size(409, 22);
            this.createCsvFileForExcelShowingTheDrawForTheCurrentRoundToolStripMenuItem.Text = "&Create csv file for Excel showing the draw for the current round ";
            this.createCsvFileForExcelShowingTheDrawForTheCurrentRoundToolStripMenuItem.Click += new System.EventHandler(this.createCsvFileForExcelShowingTheDrawForTheCurrentRoundToolStripMenuItem_Click);
            // 
            // helpWithImportingFilesToExcelToolStripMenuItem
            // 
            this.helpWithImportingFilesToExcelToolStripMenuItem.Name = "helpWithImportingFilesToExcelToolStripMenuItem";
            this.helpWithImportingFilesToExcelToolStripMenuItem.Size = new System.Drawing.Size(409, 22);
            this.helpWithImportingFilesToExcelToolStripMenuItem.Text = "&Help with importing files to Excel";
            this.helpWithImportingFilesToExcelToolStripMenuItem.Click += new System.EventHandler(this.helpWithImportingFilesToExcelToolStripMenuItem_Click);
            // 
            // makeADrawToolStripMenuItem
            // 
            this.makeADrawToolStripMenuItem.Name = "makeADrawToolStripMenuItem";
            this.makeADrawToolStripMenuItem.Size = new System.Drawing.Size(409, 22);
            this.makeADrawToolStripMenuItem.Text = "&Make a draw";
            this.makeADrawToolStripMenuItem.Click += new System.EventHandler(this.makeADrawToolStripMenuItem_Click);
            // 
            // roundsPanel
            // 
            this.roundsPanel.AutoScroll = true;
            this.roundsPanel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.roundsPanel.Controls.Add(this.roundsListBox);
            this.roundsPanel.Location = new System.Drawing.Point(103, 27);
            this.roundsPanel.Name = "roundsPanel";
            this.roundsPanel.Size = new System.Drawing.Size(73, 68);
            this.roundsPanel.TabIndex = 1;
            // 
            // roundsListBox
            // 
            this.roundsListBox.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.roundsListBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.roundsListBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.roundsListBox.FormattingEnabled = true;
            this.roundsListBox.ItemHeight = 16;
            this.roundsListBox.Location = new System.Drawing.Point(0, 0);
            this.roundsListBox.Name = "roundsListBox";
            this.roundsListBox.Size = new System.Drawing.Size(71, 66);
            this.roundsListBox.TabIndex = 0;
            this.roundsListBox.SelectedIndexChanged += new System.EventHandler(this.roundsListBox_SelectedIndexChanged);
            // 
            // gamePanel
            // 
            this.gamePanel.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gamePanel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.gamePanel.Controls.Add(this.gameGrid);
            this.gamePanel.Location = new System.Drawing.Point(12, 107);
            this.gamePanel.Name = "gamePanel";
            this.gamePanel.Size = new System.Drawing.Size(1552, 402);
            this.gamePanel.TabIndex = 4;
            // 
            // gameGrid
            // 
            this.gameGrid.AllowUserToAddRows = false;
            this.gameGrid.AllowUserToDeleteRows = false;
            this.gameGrid.AllowUserToResizeRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.GradientActiveCaption;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.gameGrid.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.gameGrid.BackgroundColor = System.Drawing.SystemColors.Control;
            this.gameGrid.CausesValidation = false;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.NullValue = null;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.gameGrid.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.gameGrid.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.gameGrid.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.TableNo,
            this.Competitor1,
            this.Army1,
            this.Break1,
            this.Losses1,
            this.ObPoints1,
            this.Score1,
            this.Competitor2,
            this.Army2,
            this.Break2,
            this.Losses2,
            this.ObPoints2,
            this.Score2,
            this.Result,
            this.Commit});
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle3.NullValue = "---";
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.GradientActiveCaption;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.gameGrid.DefaultCellStyle = dataGridViewCellStyle3;
            this.gameGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gameGrid.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
            this.gameGrid.Location = new System.Drawing.Point(0, 0);
            this.gameGrid.MultiSelect = false;
            this.gameGrid.Name = "gameGrid";
            this.gameGrid.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle4.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle4.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.gameGrid.RowHeadersDefaultCellStyle = dataGridViewCellStyle4;
            this.gameGrid.RowHeadersVisible = false;
            this.gameGrid.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.gameGrid.RowTemplate.DividerHeight = 2;
            this.gameGrid.RowTemplate.Height = 26;
            this.gameGrid.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.gameGrid.Size = new System.Drawing.Size(1550, 400);
            this.gameGrid.TabIndex = 0;
            this.gameGrid.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.gameGrid_CellClick);
            this.gameGrid.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.gameGrid_CellValueChanged);
            this.gameGrid.CurrentCellDirtyStateChanged += new System.EventHandler(this.gameGrid_CurrentCellDirtyStateChanged);
            this.gameGrid.EditingControlShowing += new System.Windows.Forms.DataGridViewEditingControlShowingEventHandler(this.gameGrid_EditingControlShowing);
            this.gameGrid.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.gameGrid_CellFormatting);
            this.gameGrid.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.gameGrid_DataError);
            // 
            // TableNo
            // 
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle5.Format = "N0";
            dataGridViewCellStyle5.NullValue = null;
            this.TableNo.DefaultCellStyle = dataGridViewCellStyle5;
            this.TableNo.FillWeight = 1F;
            this.TableNo.HeaderText = "Table No.";
            this.TableNo.MinimumWidth = 50;
            this.TableNo.Name = "TableNo";
            this.TableNo.ReadOnly = true;
            this.TableNo.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.TableNo.Width = 50;
            // 
            // Competitor1
            // 
            this.Competitor1.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.Competitor1.DisplayStyle = System.Windows.Forms.DataGridViewComboBoxDisplayStyle.ComboBox;
            this.Competitor1.HeaderText = "Competitor";
            this.Competitor1.Items.AddRange(new object[] {
            "\" ----- \""});
            this.Competitor1.MinimumWidth = 100;
            this.Competitor1.Name = "Competitor1";
            this.Competitor1.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            // 
            // Army1
            // 
            this.Army1.FillWeight = 10F;
            this.Army1.HeaderText = "Army";
            this.Army1.MinimumWidth = 100;
            this.Army1.Name = "Army1";
            this.Army1.ReadOnly = true;
            this.Army1.Width = 300;
            // 
            // Break1
            // 
            dataGridViewCellStyle6.NullValue = "0";
            this.Break1.DefaultCellStyle = dataGridViewCellStyle6;
            this.Break1.FillWeight = 1F;
            this.Break1.HeaderText = "Break";
            this.Break1.MinimumWidth = 50;
            this.Break1.Name = "Break1";
            this.Break1.ReadOnly = true;
            this.Break1.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.Break1.Width = 50;
            // 
            // Losses1
            // 
            dataGridViewCellStyle7.NullValue = "0";
            this.Losses1.DefaultCellStyle = dataGridViewCellStyle7;
            this.Losses1.FillWeight = 1F;
            this.Losses1.HeaderText = "Losses";
            this.Losses1.MinimumWidth = 50;
            this.Losses1.Name = "Losses1";
            this.Losses1.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.Losses1.Width = 50;
            // 
            // ObPoints1
            // 
            dataGridViewCellStyle8.NullValue = "0";
            this.ObPoints1.DefaultCellStyle = dataGridViewCellStyle8;
            this.ObPoints1.FillWeight = 1F;
            this.ObPoints1.HeaderText = "Ob. Pts";
            this.ObPoints1.Items.AddRange(new object[] {
            "0",
            "5",
            "10",
            "15",
            "20",
            "25",
            "30",
            "35",
            "40"});
            this.ObPoints1.MinimumWidth = 50;
            this.ObPoints1.Name = "ObPoints1";
            this.ObPoints1.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.ObPoints1.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.ObPoints1.Width = 50;
            // 
            // Score1
            // 
            dataGridViewCellStyle9.NullValue = "0";
            this.Score1.DefaultCellStyle = dataGridViewCellStyle9;
            this.Score1.FillWeight = 1F;
            this.Score1.HeaderText = "Score";
            this.Score1.MinimumWidth = 50;
            this.Score1.Name = "Score1";
            this.Score1.ReadOnly = true;
            this.Score1.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.Score1.Width = 50;
            // 
            // Competitor2
            // 
            this.Competitor2.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.Competitor2.DisplayStyle = System.Windows.Forms.DataGridViewComboBoxDisplayStyle.ComboBox;
            this.Competitor2.HeaderText = "Competitor";
            this.Competitor2.MinimumWidth = 100;
            this.Competitor2.Name = "Competitor2";
            this.Competitor2.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            // 
            // Army2
            // 
            this.Army2.FillWeight = 10F;
            this.Army2.HeaderText = "Army";
            this.Army2.MinimumWidth = 100;
            this.Army2.Name = "Army2";
            this.Army2.ReadOnly = true;
            this.Army2.Width = 300;
            // 
            // Break2
            // 
            dataGridViewCellStyle10.NullValue = "0";
            this.Break2.DefaultCellStyle = dataGridViewCellStyle10;
            this.Break2.FillWeight = 1F;
            this.Break2.HeaderText = "Break";
            this.Break2.MinimumWidth = 50;
            this.Break2.Name = "Break2";
            this.Break2.ReadOnly = true;
            this.Break2.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.Break2.Width = 50;
            // 
            // Losses2
            // 
            dataGridViewCellStyle11.NullValue = "0";
            this.Losses2.DefaultCellStyle = dataGridViewCellStyle11;
            this.Losses2.FillWeight = 1F;
            this.Losses2.HeaderText = "Losses";
            this.Losses2.MinimumWidth = 50;
            this.Losses2.Name = "Losses2";
            this.Losses2.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.Losses2.Width = 50;
            // 
            // ObPoints2
            // 
            dataGridViewCellStyle12.NullValue = "0";
            this.ObPoints2.DefaultCellStyle = dataGridViewCellStyle12;
            this.ObPoints2.FillWeight = 1F;
            this.ObPoints2.HeaderText = "Ob. Pts.";
            this.ObPoints2.Items.AddRange(new object[] {
            "0",
            "5",
            "10",
            "15",
            "20",
            "25",
            "30",
            "35",
            "40"});
            this.ObPoints2.MinimumWidth = 50;
            this.ObPoints2.Name = "ObPoints2";
            this.ObPoints2.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.ObPoints2.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.ObPoints2.Width = 50;
            // 
            // Score2
            // 
            dataGridViewCellStyle13.NullValue = "0";
            this.Score2.DefaultCellStyle = dataGridViewCellStyle13;
            this.Score2.FillWeight = 1F;
            this.Score2.HeaderText = "Score";
            this.Score2.MinimumWidth = 50;
            this.Score2.Name = "Score2";
            this.Score2.ReadOnly = true;
            this.Score2.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.Score2.Width = 50;
            // 
            // Result
            // 
            this.Result.FillWeight = 10F;
            this.Result.HeaderText = "Result";
            this.Result.MinimumWidth = 50;
            this.Result.Name = "Result";
            this.Result.ReadOnly = true;
            this.Result.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.Result.Width = 200;
            // 
            // Commit
            // 
            this.Commit.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            dataGridViewCellStyle14.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle14.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle14.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle14.ForeColor = System.Drawing.Color.Red;
            dataGridViewCellStyle14.NullValue = null;
            dataGridViewCellStyle14.SelectionBackColor = System.Drawing.Color.White;
            dataGridViewCellStyle14.SelectionForeColor = System.Drawing.Color.Red;
            this.Commit.DefaultCellStyle = dataGridViewCellStyle14;
            this.Commit.FillWeight = 1F;
            this.Commit.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Commit.HeaderText = "Commit";
            this.Commit.MinimumWidth = 50;
            this.Commit.Name = "Commit";
            this.Commit.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.Commit.Text = "X";
            this.Commit.Width = 50;
            // 
            // titleLabel
            // 
            this.titleLabel.AutoSize = true;
            this.titleLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 20.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.titleLabel.Location = new System.Drawing.Point(260, 33);
            this.titleLabel.Name = "titleLabel";
            this.titleLabel.Size = new System.Drawing.Size(165, 31);
            this.titleLabel.TabIndex = 5;
            this.titleLabel.Text = "EventName";
            // 
            // notesOnTheAutomatedDrawToolStripMenuItem
            // 
            this.notesOnTheAutomatedDrawToolStripMenuItem.Name = "notesOnTheAutomatedDrawToolStripMenuItem";
            this.notesOnTheAutomatedDrawToolStripMenuItem.Size = new System.Drawing.Size(409, 22);
            this.notesOnTheAutomatedDrawToolStripMenuItem.Text = "&Notes on the automated draw";
            this.notesOnTheAutomatedDrawToolStripMenuItem.Click += new System.EventHandler(this.notesOnTheAutomatedDrawToolStripMenuItem_Click);
            // 
            // BEEventForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1576, 521);
            this.Controls.Add(this.titleLabel);
            this.Controls.Add(this.gamePanel);
            this.Controls.Add(this.roundsPanel);
            this.Controls.Add(this.menuStripEvent);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MainMenuStrip = this.menuStripEvent;
            this.Name = "BEEventForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Event";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.BEEventForm_FormClosing);
            this.Shown += new System.EventHandler(this.BEEventForm_Shown);
            this.menuStripEvent.ResumeLayout(false);
            this.menuStripEvent.PerformLayout();
            this.roundsPanel.ResumeLayout(false);
            this.gamePanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gameGrid)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.MenuStrip menuStripEvent;
        private System.Windows.Forms.ToolStripMenuItem competitorsToolStripMenuItem;
        private System.Windows.Forms.Panel roundsPanel;
        private System.Windows.Forms.ListBox roundsListBox;
        private System.Windows.Forms.Panel gamePanel;
        internal System.Windows.Forms.DataGridView gameGrid;
        private System.Windows.Forms.ToolStripMenuItem roundsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem addARoundToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem removeRoundToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem gamesToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem removeLastGameToolStripMenuItem;
        private System.Windows.Forms.Label titleLabel;
        private System.Windows.Forms.ToolStripMenuItem resultsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem standingsToolStripMenuItem;
        private System.Windows.Forms.DataGridViewTextBoxColumn TableNo;
        private System.Windows.Forms.DataGridViewComboBoxColumn Competitor1;
        private System.Windows.Forms.DataGridViewTextBoxColumn Army1;
        private System.Windows.Forms.DataGridViewTextBoxColumn Break1;
        private System.Windows.Forms.DataGridViewTextBoxColumn Losses1;
        private System.Windows.Forms.DataGridViewComboBoxColumn ObPoints1;
        private System.Windows.Forms.DataGridViewTextBoxColumn Score1;
        private System.Windows.Forms.DataGridViewComboBoxColumn Competitor2;
        private System.Windows.Forms.DataGridViewTextBoxColumn Army2;
        private System.Windows.Forms.DataGridViewTextBoxColumn Break2;
        private System.Windows.Forms.DataGridViewTextBoxColumn Losses2;
        private System.Windows.Forms.DataGridViewComboBoxColumn ObPoints2;
        private System.Windows.Forms.DataGridViewTextBoxColumn Score2;
        private System.Windows.Forms.DataGridViewTextBoxColumn Result;
        private System.Windows.Forms.DataGridViewButtonColumn Commit;
        private System.Windows.Forms.ToolStripMenuItem drawsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem createCsvFileForExcelShowingTheDrawForTheCurrentRoundToolStripMenuItem;
        private System.Windows.Forms.SaveFileDialog saveReportsFileDialog;
        private System.Windows.Forms.ToolStripMenuItem helpWithImportingFilesToExcelToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem makeADrawToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem notesOnTheAutomatedDrawToolStripMenuItem;
    }
}
