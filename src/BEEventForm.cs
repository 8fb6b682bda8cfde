/*
 * Shows one event's rounds and games and pushes the user's edits back into the event it was built
 * with. Picking a round in the list fills the grid with one row per game, each row holding two
 * sides (competitor, army, break point, losses, objective points, score) plus the result and a
 * commit button. The shared `owner.building` flag is raised while the grid is filled from stored
 * data, so the cell-change handler does not write those values back as edits. Grid edits reach the
 * stored game through `owner.updateGame`, keyed by the table number in column 0, and any such edit
 * marks the game uncommitted until the commit button is pressed again. Committing asks for guard
 * losses, works out the result and scores, and replaces each competitor's stored result for that
 * round.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.IO;

namespace BECompetitions
{
    partial class BEEventForm : Form
    {
        /// <summary>
        /// The event whose rounds, games and competitors every handler here reads and changes; the
        /// form keeps no game data of its own.
        /// </summary>
        private readonly BEEvent owner;
        internal BEEventForm(BEEvent thisEvent)
        {
            owner = thisEvent;
            InitializeComponent();
            this.Text = thisEvent.EventName;
            // With no font of their own, alternating rows use the grid's default cell font, so all
            // rows look alike apart from colour; the two score columns get a bold copy of the grid
            // font.
            gameGrid.AlternatingRowsDefaultCellStyle.Font = null;
            gameGrid.Columns["Score1"].DefaultCellStyle.Font = new Font(gameGrid.Font, FontStyle.Bold);
            gameGrid.Columns["Score2"].DefaultCellStyle.Font = new Font(gameGrid.Font, FontStyle.Bold);
        }
        /// <summary>
        /// After the competitors dialog closes, pads each round not yet completed with empty games
        /// until it has half the competitor count, rounded up. For example, 7 competitors give (7 +
        /// 1) / 2 = 4 games. Completed rounds are left as they are, and this loop only adds games,
        /// never removes them.
        /// </summary>
        private void competitorsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            CompetitorsForm compform = new CompetitorsForm(owner);
            compform.ShowDialog(this);
            owner.competitorDataRefresh();
            foreach (Round r in owner.roundList)
            {
                if (!r.completed)
                {
                    while (r.gameList.Count < (owner.CompetitorList.Count + 1) / 2)
                    {
                        r.addGame();
                    }
                }
            }
        }
        /// <summary>
        /// Saves on every close of the form, with no chance to cancel.
        /// </summary>
        private void BEEventForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            owner.saveTheEvent();
        }
        /// <summary>
        /// Binding the round list here, after the form is shown, can select the first round and
        /// fill the grid through `roundsListBox_SelectedIndexChanged`. `building` is cleared at the
        /// end so later grid edits are written back. Round numbers shown to the user are 1-based,
        /// so `currentRound` 0 shows as "Round: 1".
        /// </summary>
        private void BEEventForm_Shown(object sender, EventArgs e)
        {
            WindowState = System.Windows.Forms.FormWindowState.Maximized;
            roundsListBox.DataSource = owner.roundList;
            this.Text = owner.EventName;
            titleLabel.Text = owner.EventName;
            if (owner.roundList.Count > 0)
            {
                titleLabel.Text = owner.EventName + " Round: " + (owner.currentRound + 1).ToString();
            }
            owner.building = false;
        }
        private void roundsListBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The index is -1 when nothing is selected, for example while the data source is
            // cleared during a rebind; the grid is then left as it was.
            if (roundsListBox.SelectedIndex > -1)
            {
                owner.currentRound = roundsListBox.SelectedIndex;
                // Raised so the values `displayRound` writes into cells are not handled as user
                // edits by `gameGrid_CellValueChanged`. It must be cleared again afterwards, or
                // later edits would be ignored.
                owner.building = true;
                gameGrid.RowCount = owner.roundList[owner.currentRound].gameList.Count;
                for (int gameindex = 0; gameindex < owner.roundList[owner.currentRound].gameList.Count; gameindex++)
                {
                    owner.displayRound(owner.currentRound, gameindex);
                }
                // Leaves no cell current, so no cell opens in edit mode straight after the grid is
                // refilled.
                gameGrid.CurrentCell = null;
                titleLabel.Text = owner.EventName + " Round: " + (owner.currentRound + 1).ToString();
                owner.building = false;
            }
        }
        private void addARoundToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Resetting the data source to null and back makes the list show the new round.
            // Selecting the last index then shows that round through
            // `roundsListBox_SelectedIndexChanged`.
            owner.addARound();
            roundsListBox.DataSource = null;
            roundsListBox.DataSource = owner.roundList;
            roundsListBox.SelectedIndex = owner.roundList.Count - 1;

        }
        private void removeRoundToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The list is unbound, the list's position is refreshed, and then the list is rebound,
            // in that order, so the list box is not left pointing at the removed round.
            owner.removeLastRound();
            roundsListBox.DataSource = null;
            // Mono restores the list's old position, which a removal can leave past its end.
            ((CurrencyManager)BindingContext[owner.roundList]).Refresh();
            roundsListBox.DataSource = owner.roundList;
        }
        private void gameGrid_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            // Skips header cells and every change made while `building` is set, so only user edits
            // reach the stored game.
            if (e.RowIndex > -1 && !owner.building)
            {
                
                switch (e.ColumnIndex)
                {
                    case (int)BEGameTableColumns.Competitor1: //competitor 1 box changing
                    case (int)BEGameTableColumns.Competitor2: //competitor 2 box changing
                        // A competitor cell holds a CompID. Nothing is done if it is empty or
                        // equals the CompID already stored for that side, so re-selecting the same
                        // competitor changes nothing.
                        DataGridViewComboBoxCell thiscell = (DataGridViewComboBoxCell)gameGrid.Rows[e.RowIndex].Cells[e.ColumnIndex];
                        if (thiscell.Value != null && (int)thiscell.Value != owner.roundList[owner.currentRound].gameList[e.RowIndex].Results[columnNoToResultNo(e.ColumnIndex)].thiscompID)
                        {
                            int compIdofChoice = (int)thiscell.Value;
                            Competitor compOfChoice = owner.CompetitorList.FirstOrDefault(item => item.CompID == compIdofChoice);
                            if (compOfChoice != null)
                            {
                                // The army and break-point columns sit one and two places right of
                                // each competitor column, for example Competitor2 at 7, Army2 at 8
                                // and Break2 at 9. All three are then pushed to the game.
                                gameGrid[e.ColumnIndex + 1, e.RowIndex].Value = compOfChoice.Armys[compOfChoice.CurrentArmy].armyName;
                                gameGrid[e.ColumnIndex + 2, e.RowIndex].Value = compOfChoice.Armys[compOfChoice.CurrentArmy].breakPoint;
                            }
                            // The game index comes from the table number in column 0 minus one,
                            // not from the row index; table 3 maps to game 2.
                            owner.updateGame(owner.currentRound, (int)gameGrid[0, e.RowIndex].Value - 1, e.ColumnIndex);
                            owner.updateGame(owner.currentRound, (int)gameGrid[0, e.RowIndex].Value - 1, e.ColumnIndex + 1);
                            owner.updateGame(owner.currentRound, (int)gameGrid[0, e.RowIndex].Value - 1, e.ColumnIndex + 2);
                        }
                        break;
                    default:
                        owner.updateGame(owner.currentRound, (int)gameGrid[0, e.RowIndex].Value - 1, e.ColumnIndex);
                        break;
                }
                 // Any change outside the Result2 column clears the game's committed state. For
                 // Result2 the current cell moves to the Result column instead.
                 if (e.ColumnIndex != (int)BEGameTableColumns.Result2)
                {

                    owner.uncommitGameResults(owner.currentRound, (int)gameGrid[0, e.RowIndex].Value - 1);
                }
                 else
                {
                    gameGrid.CurrentCell = gameGrid["Result", e.RowIndex]; // button column
                }
            }

        }

      

        /// <summary>
        /// Shows a green tick for a committed game and a red X otherwise, on the given grid row.
        /// </summary>
        internal void setCommitButton(int aRow, bool commited)
        {

            if (commited)
            {
                gameGrid.Rows[aRow].Cells["Commit"].Style.ForeColor = Color.Green;
                gameGrid.Rows[aRow].Cells["Commit"].Value = "✔";
            }
            else
            {
                gameGrid.Rows[aRow].Cells["Commit"].Style.ForeColor = Color.Red;
                gameGrid.Rows[aRow].Cells["Commit"].Value = "X";
            }
        }
        /// <summary>
        /// Maps a grid column to the side it belongs to, following the designer's column order.
        /// Columns 1–6 (Competitor1 to Score1) give 0 and columns 7–12 (Competitor2 to Score2) give
        /// 1. The table number, Result and Commit columns give -1. Here it is only called for the
        /// two competitor columns; for example, column 7 gives `Results[1]`.
        /// </summary>
        private int columnNoToResultNo(int aColnum)
        {
            switch (aColnum)
            {
                case 1:
                case 2:
                case 3:
                case 4:
                case 5:
                case 6:
                    return 0;
                case 7:
                case 8:
                case 9:
                case 10:
                case 11:
                case 12:
                    return 1;
                default:
                    return -1;
            }
        }
        private void gameGrid_CurrentCellDirtyStateChanged(object sender, EventArgs e)
        {
            // Commits a dirty cell at once, so choosing a competitor or objective points raises
            // `gameGrid_CellValueChanged` right away rather than when the cell is left.
            if (gameGrid.IsCurrentCellDirty)
            {
                gameGrid.CommitEdit(DataGridViewDataErrorContexts.Commit);
            }
        }

        /// <summary>
        /// The competitor columns hold a CompID; Mono's combo cell shows it as a number, so the
        /// team's names are shown in its place.
        /// </summary>
        private void gameGrid_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            if ((e.ColumnIndex == (int)BEGameTableColumns.Competitor1 || e.ColumnIndex == (int)BEGameTableColumns.Competitor2) && e.Value is int compId)
            {
                // A CompID with no matching competitor is left unformatted and shows as the bare
                // number.
                Competitor aComptr = owner.CompetitorList.FirstOrDefault(item => item.CompID == compId);
                if (aComptr != null)
                {
                    e.Value = aComptr.DisplayNames;
                    e.FormattingApplied = true;
                }
            }
        }

        /// <summary>
        /// Mono's combo cell parses the chosen names as the cell's number and fails, leaving the
        /// cell in edit: the edit ends here and the chosen competitor's CompID, or none, becomes the
        /// value.
        /// </summary>
        private void gameGrid_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
            if ((e.ColumnIndex == (int)BEGameTableColumns.Competitor1 || e.ColumnIndex == (int)BEGameTableColumns.Competitor2) && gameGrid.EditingControl is ComboBox combo)
            {
                // The chosen value is read before `CancelEdit`, because cancelling ends the edit
                // and hides the combo box. It is written only when it differs from the current
                // value, so no value-change event is raised when nothing changed.
                object chosenId = combo.SelectedValue;
                gameGrid.CancelEdit();
                if (!Equals(chosenId, gameGrid[e.ColumnIndex, e.RowIndex].Value))
                    gameGrid[e.ColumnIndex, e.RowIndex].Value = chosenId;
            }
        }

        private void removeLastGameToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Does nothing when no round is selected.
            if (roundsListBox.SelectedIndex > -1)
            {
                owner.RemoveLastGame(owner.currentRound);
            }
        }
        private void gameGrid_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            if (gameGrid.CurrentCell.ColumnIndex == (int)BEGameTableColumns.Losses1 || gameGrid.CurrentCell.ColumnIndex == (int)BEGameTableColumns.Losses2)
            {
                if (e.Control is TextBox tb)
                {
                    // The editing text box can be reused from cell to cell, so the handler is
                    // removed before it is added; this keeps exactly one subscription instead of
                    // one per edit.
                    tb.KeyPress -= new KeyPressEventHandler(tb_KeyPress);
                    tb.KeyPress += new KeyPressEventHandler(tb_KeyPress);
                }
            }
            if (gameGrid.CurrentCell.ColumnIndex == (int)BEGameTableColumns.ObPoints1 || gameGrid.CurrentCell.ColumnIndex == (int)BEGameTableColumns.ObPoints2)
            {
                if (e.Control is TextBox tb)
                {
                    tb.KeyPress -= new KeyPressEventHandler(tb_IntKeyPress);
                    tb.KeyPress += new KeyPressEventHandler(tb_IntKeyPress);
                }
            }
            // Mono's combo cell opens on the list's last choice, not the cell's own competitor.
            if ((gameGrid.CurrentCell.ColumnIndex == (int)BEGameTableColumns.Competitor1 || gameGrid.CurrentCell.ColumnIndex == (int)BEGameTableColumns.Competitor2) && e.Control is ComboBox combo)
            {
                // An empty cell opens the combo box with nothing selected. Otherwise the entry
                // whose value is the cell's CompID is selected.
                if (gameGrid.CurrentCell.Value == null) combo.SelectedIndex = -1;
                else combo.SelectedValue = gameGrid.CurrentCell.Value;
            }
        }


        /// <summary>
        /// Filters keys typed into a losses cell. Control keys such as backspace pass through,
        /// digits pass, and one decimal point is allowed: after "12." a second "." is rejected.
        /// </summary>
        void tb_KeyPress(object sender, KeyPressEventArgs e)
        {
            TextBox tb = sender as TextBox;
            if (tb != null)
            {
                if (Char.IsControl(e.KeyChar)) return;
                // allows only digits and a single "."
                if (!Char.IsDigit(e.KeyChar) && e.KeyChar != '.')
                {
                    e.Handled = true;
                }
                if (e.KeyChar == '.' && tb.Text.Contains("."))
                {
                    e.Handled = true;
                }


            }

        }
        /// <summary>
        /// Lets only digits and control keys through.
        /// </summary>
        void tb_IntKeyPress(object sender, KeyPressEventArgs e)
        {
            if (sender is TextBox)
            {
                if (Char.IsControl(e.KeyChar)) return;
                // allows only digits
                if (!Char.IsDigit(e.KeyChar))
                {
                    e.Handled = true;
                }
            }
        }


        private void gameGrid_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // A click on a Commit button cell, header excluded, starts the commit of that game's
            // result.
            if (gameGrid.Columns[e.ColumnIndex] is DataGridViewButtonColumn && e.RowIndex >= 0) // column is result button
            {
                // A side with no competitor has no names for the labels below; getGameResult
                // refuses such a game with its message.
                if (gameGrid["Competitor1", e.RowIndex].Value == null || gameGrid["Competitor2", e.RowIndex].Value == null)
                {
                    owner.roundList[owner.currentRound].gameList[e.RowIndex].getGameResult(owner.idOfTheBye);
                    return;
                }
                // Empty losses are set to 0 so the labels and the `float.Parse` sum below have a
                // number to work with.
                if (gameGrid["Losses1", e.RowIndex].Value == null)
                {
                    gameGrid["Losses1", e.RowIndex].Value = 0;
                }
                if (gameGrid["Losses2", e.RowIndex].Value == null)
                {
                    gameGrid["Losses2", e.RowIndex].Value = 0;
                }
                GuardLossesForm guardLossesForm = new GuardLossesForm();
                guardLossesForm.firstPlayerLabel.Text = owner.getCompetitorNames((int)gameGrid["Competitor1", e.RowIndex].Value) + ":  of " + gameGrid["Losses1", e.RowIndex].Value.ToString() + " losses,";
                // The dialog opens with the guard losses already stored for each side, and the
                // values it returns overwrite them once it closes.
                guardLossesForm.lossBox1.Text = owner.roundList[owner.currentRound].gameList[e.RowIndex].Results[0].guardlosses.ToString();
                guardLossesForm.lossBox2.Text = owner.roundList[owner.currentRound].gameList[e.RowIndex].Results[1].guardlosses.ToString();
                guardLossesForm.secondPlayerLabel.Text = owner.getCompetitorNames((int)gameGrid["Competitor2", e.RowIndex].Value) + ":  of " + gameGrid["Losses2", e.RowIndex].Value.ToString() + " losses,";
                guardLossesForm.ShowDialog();
                float FirstPlayerGuardLossesInflicted = (float)Convert.ToDouble(guardLossesForm.lossBox1.Text);
                owner.roundList[owner.currentRound].gameList[e.RowIndex].Results[0].guardlosses = FirstPlayerGuardLossesInflicted;
                float SecondPlayerGuardLossesInflicted = (float)Convert.ToDouble(guardLossesForm.lossBox2.Text);
                owner.roundList[owner.currentRound].gameList[e.RowIndex].Results[1].guardlosses = SecondPlayerGuardLossesInflicted;
                guardLossesForm.Dispose();
                // When both sides have zero losses the user must confirm; answering No returns
                // before anything is committed.
                if (float.Parse(gameGrid["Losses1", e.RowIndex].Value.ToString()) + float.Parse(gameGrid["Losses2", e.RowIndex].Value.ToString()) == 0)
                {
                    if (MessageBox.Show("The game scores are both zero" + "\nDo you want to commit the results of this game?", "Zero Losses", MessageBoxButtons.YesNo) == DialogResult.No) { return; }
                }
                // The returned number indexes `BEEvent.ResultType` for the text shown, and only a
                // result above 0 sets scores and stores competitor results.
                int result = owner.roundList[owner.currentRound].gameList[e.RowIndex].getGameResult(owner.idOfTheBye);
             
                 gameGrid["Result", e.RowIndex].Value = BEEvent.ResultType[result];
                if (result > 0) // a result has been selected
                {
                    owner.roundList[owner.currentRound].gameList[e.RowIndex].setTheScores(result);
                    gameGrid["Score1", e.RowIndex].Value = owner.roundList[owner.currentRound].gameList[e.RowIndex].Results[0].score;
                    gameGrid["Score2", e.RowIndex].Value = owner.roundList[owner.currentRound].gameList[e.RowIndex].Results[1].score;
                    // now update the competition data to take these results into account
                    // first the competitor for the first result object
                    Competitor theComp = owner.CompetitorList.FirstOrDefault(item => item.CompID == owner.roundList[owner.currentRound].gameList[e.RowIndex].Results[0].thiscompID);
                    // `roundNo` is 1-based, so `currentRound + 1` matches this round. Removing
                    // first means a second commit of the same game replaces the competitor's
                    // result rather than adding a duplicate.
                    theComp.Results.RemoveAll(r => r.roundNo == owner.currentRound + 1);
                    Result competitorResult = owner.roundList[owner.currentRound].gameList[e.RowIndex].Results[0].cloneResult();
                    // The first competitor's stored result gets the guard losses entered for the
                    // second player added to inflicted. The second competitor's result gets the
                    // first player's value.
                    competitorResult.inflicted += SecondPlayerGuardLossesInflicted;
                    theComp.Results.Add(competitorResult);
                    // then the competitor for the second result object
                    Competitor theComp2 = owner.CompetitorList.FirstOrDefault(item => item.CompID == owner.roundList[owner.currentRound].gameList[e.RowIndex].Results[1].thiscompID);
                    theComp2.Results.RemoveAll(r => r.roundNo == owner.currentRound + 1);
                    competitorResult = owner.roundList[owner.currentRound].gameList[e.RowIndex].Results[1].cloneResult();
                    competitorResult.inflicted += FirstPlayerGuardLossesInflicted;
                    theComp2.Results.Add(competitorResult);

                }
                // The row shows as committed after each pass through this branch that was not
                // stopped earlier.
                setCommitButton(e.RowIndex, true); // display committed symbol in results column
                gameGrid.CurrentCell = gameGrid["Result", e.RowIndex]; // Return to the result column.

            }
            // Clicking an army cell opens the army dialog for the competitor in the column just
            // left of it. Afterwards the current army name and break point are shown and both are
            // pushed to the game; for example, Army1 at 2 uses Competitor1 at 1 and Break1 at 3.
            if ((e.ColumnIndex == (int)BEGameTableColumns.Army1 || e.ColumnIndex == (int)BEGameTableColumns.Army2) && e.RowIndex >= 0)  // army columns
            {
                if (gameGrid[e.ColumnIndex - 1, e.RowIndex].Value != null)
                {
                    int newCompid = (int)gameGrid[e.ColumnIndex - 1, e.RowIndex].Value;
                    ArmiesForm changeForm = new ArmiesForm(owner, newCompid);
                    changeForm.ShowDialog();
                    Competitor thisCompetitor = owner.CompetitorList.FirstOrDefault(item => item.CompID == newCompid);
                    gameGrid[e.ColumnIndex, e.RowIndex].Value = thisCompetitor.Armys[thisCompetitor.CurrentArmy].armyName;
                    gameGrid[e.ColumnIndex + 1, e.RowIndex].Value = thisCompetitor.Armys[thisCompetitor.CurrentArmy].breakPoint;
                    owner.updateGame(owner.currentRound, (int)gameGrid[0, e.RowIndex].Value - 1, e.ColumnIndex);
                    owner.updateGame(owner.currentRound, (int)gameGrid[0, e.RowIndex].Value - 1, e.ColumnIndex + 1);
                }

            }

        }

        private void standingsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            owner.showStandings();
        }

        private void createCsvFileForExcelShowingTheDrawForTheCurrentRoundToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // With no rounds there is no draw to export.
            if (!owner.roundList.Any()) return; // no round, no draw
            owner.showDraw();
            saveReportsFileDialog.DefaultExt = ".csv";
            saveReportsFileDialog.InitialDirectory = Path.GetDirectoryName(Application.ExecutablePath);
            // The default name uses the 1-based round number: `currentRound` 2 gives "Draw for
            // round 3", and ".csv" is added when saving.
            saveReportsFileDialog.FileName = "Draw for round " + (owner.currentRound + 1).ToString();
            saveReportsFileDialog.AddExtension = true;
            saveReportsFileDialog.Title = "Draw File CSV (for Excel)";
            saveReportsFileDialog.Filter = @"CSV files (*.csv)|*.csv";
            if (saveReportsFileDialog.ShowDialog() == DialogResult.OK)
            {
                // Writes the lines returned by `showDraw`, one per file line.
                System.IO.File.WriteAllLines(saveReportsFileDialog.FileName, owner.showDraw());
            }
        }

        private void helpWithImportingFilesToExcelToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Opened modeless, so it can stay open beside the event form.
            ExcelHelpForm excelHelpForm = new ExcelHelpForm();
            excelHelpForm.Show();
           
        }

        private void makeADrawToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Building the draw is left wholly to the event.
            owner.CreateADraw();
        }

        private void notesOnTheAutomatedDrawToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Opened modeless, like the Excel help window.
            DrawHelpForm drawHelpForm = new DrawHelpForm();
            drawHelpForm.Show();

        }
    }
    
}
