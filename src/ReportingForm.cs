/*
 * Shows the standings held by a ReportHolder and saves its reports to disk. The constructor stores
 * the holder, and the Shown handler fills the totals labels and titles from it. The two CSV menu
 * handlers first ask the holder to build a report, then prompt for a file name and write the
 * holder's lines. The XML handler saves the holder's XDocument as it stands, without building
 * anything first.
 */
namespace BECompetitions
{
    using System;
    using System.Drawing;
    using System.IO;
    using System.Windows.Forms;

    internal partial class ReportingForm : Form
    {
        /// <summary>
        /// Folder of the running executable; every save dialog starts there.
        /// </summary>
        readonly string appDirectory = Path.GetDirectoryName(Application.ExecutablePath);
        private ReportHolder reportHolder { get; }

        internal ReportingForm(ReportHolder aReportHolder)
        {
           
            reportHolder = aReportHolder;
            InitializeComponent();
            // With no font of its own, the alternating-row style takes its font from the grid's
            // default cell style, so every row shows in the same 12-point font.
            standingsGrid.AlternatingRowsDefaultCellStyle.Font = null;
        }

        private void ReportingForm_Shown(object sender, EventArgs e)
        {
            empireLabel.Text = "Empire total: " + reportHolder.empirePoints.ToString();
            coalitionLabel.Text = "Coalition total: " + reportHolder.coalitionPoints.ToString();
            // The displayed round is lastRound plus one, so a lastRound of 2 shows as "round 3".
            this.Text = reportHolder.theEvent + " round " + (reportHolder.lastRound + 1).ToString();
            titleLabel.Text = reportHolder.theEvent + ":  standings after round " + (reportHolder.lastRound + 1).ToString();

        }

        private void playerResultsTableToolStripMenuItem_Click(object sender, EventArgs e)
        {
            saveReportsFileDialog.DefaultExt = ".xml";
            saveReportsFileDialog.InitialDirectory = appDirectory;
            saveReportsFileDialog.FileName = reportHolder.theEvent + " result";
            saveReportsFileDialog.AddExtension = true;
            saveReportsFileDialog.Title = "Results Table XML (for Excel)";
            saveReportsFileDialog.Filter = "XML files (*.xml)|*.xml";
            if (saveReportsFileDialog.ShowDialog() == DialogResult.OK)
            {
                reportHolder.ReportXDocument.Save(saveReportsFileDialog.FileName);
            }
        }

        private void standardReportcsvForExcelToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The report is built before the dialog opens, so it is built even if the user
            // cancels.
            reportHolder.createStandardReport();

            saveReportsFileDialog.DefaultExt = ".csv";
            saveReportsFileDialog.InitialDirectory = appDirectory;
            saveReportsFileDialog.FileName = reportHolder.theEvent + " result";
            saveReportsFileDialog.AddExtension = true;
            saveReportsFileDialog.Title = "Results Table CSV (for Excel)";
            saveReportsFileDialog.Filter = "CSV files (*.csv)|*.csv";
            if (saveReportsFileDialog.ShowDialog() == DialogResult.OK)
            {
                // Writes each string of standardReport as one line and replaces any existing file
                // with that name.
                File.WriteAllLines(saveReportsFileDialog.FileName, reportHolder.standardReport);
            }
        }

        private void reportOfAllGamesToThisRoundcsvForExcelToolStripMenuItem_Click(object sender, EventArgs e)
        {
            reportHolder.createAllGameReportFile();

            saveReportsFileDialog.DefaultExt = ".csv";
            saveReportsFileDialog.InitialDirectory = appDirectory;
            saveReportsFileDialog.FileName = reportHolder.theEvent + " all games report";
            saveReportsFileDialog.AddExtension = true;
            saveReportsFileDialog.Title = "Results Table CSV (for Excel)";
            saveReportsFileDialog.Filter = "CSV files (*.csv)|*.csv";
            if (saveReportsFileDialog.ShowDialog() == DialogResult.OK)
            {
                File.WriteAllLines(saveReportsFileDialog.FileName, reportHolder.fullReport);
            }
        }

        private void helpWithImportingFilesToExcelToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Opens a new non-modal help window on each click, so the report form stays usable and
            // repeated clicks open more windows.
            ExcelHelpForm myhelpform = new ExcelHelpForm();
            myhelpform.Show();
        }
    }
}
