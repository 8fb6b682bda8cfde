/*
 * Runs one event. It keeps the event's competitors and rounds in an XML file beside the
 * executable, shows each round's games in the form's grid, writes grid edits back into the game
 * results, and pairs competitors for a new round. runEvent is the entry point: it loads or creates
 * the file and then opens the form modally, and the form calls back into the methods here.
 * currentRound is the zero-based index into roundList, and the grid, draw, standings and printed
 * draw all share it. CreateADraw sorts the competitors by score and pairs each top competitor with
 * the next unplayed one who can field the opposite faction, Empire or Coalition.
 */
using System;
using System.CodeDom;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Linq;
using System.Windows.Forms;
using System.IO;
using System.Text;

namespace BECompetitions
{
    /// <summary>
    /// Grid column indexes that updateGame compares against its colNum argument. Any index not
    /// listed here matches no case, so an edit in that column changes no game data.
    /// </summary>
    enum BEGameTableColumns { Competitor1 = 1, Army1 = 2, Losses1 = 4, ObPoints1 = 5, Competitor2 = 7, Army2 = 8, Losses2 = 10, ObPoints2 = 11, Result2 = 14 };


    /// <summary>
    /// Owns one event's data and its form. The form is built in the constructor, so the grid
    /// columns exist before competitorDataRefresh binds them.
    /// </summary>
    class BEEvent
    {
        /// <summary>
        /// The manager that created this event, passed in through the constructor.
        /// </summary>
        internal BECompetitionsManager owner;
        /// <summary>
        /// Display text for a game's result, indexed by Game.theResult in displayRound. Index 0 is
        /// the placeholder "---" and the last entry marks a bye.
        /// </summary>
        internal static List<string> ResultType = new List<string> { "---", "Draw", "Marginal Victory", "Decisive Victory", "Crushing Victory", "-- bye --" };

        /// <summary>
        /// Zero-based index of the round shown in the grid. The draw sheet prints it plus one, and
        /// removeLastRound compares it with a round Number minus one.
        /// </summary>
        internal int currentRound;
        /// <summary>
        /// Set to true at the start of loadFromXML and not cleared anywhere in this class.
        /// </summary>
        internal bool building = false;
        private XDocument eventXDoc { get; set; }
        internal List<int> TableNos = new List<int>();

        internal string EventName { get; }
        internal string FileName { get; }


        private BEEventForm thisEventForm { get; }

        /// <summary>
        /// Competitor id of the bye. It reads as 0 when the loaded file has no idofbye attribute.
        /// RemoveLastGame passes it to competitorCount.
        /// </summary>
        internal int idOfTheBye { get; set; }
        /// <summary>
        /// Loaded from and saved to the highCompId root attribute, and 0 for a file without it.
        /// Nothing in this class changes it.
        /// </summary>
        internal int highCompId;

        //lists
        internal List<Round> roundList = new List<Round>();
        public List<Competitor> CompetitorList = new List<Competitor>();
        internal List<string> CompetitorNames = new List<string>();
        /// <summary>
        /// Wraps CompetitorList so that both competitor combo columns list the same competitors.
        /// </summary>
        public BindingSource compBindingSource = new BindingSource();

        /// <summary>
        /// Working list for CreateADraw. Competitors are removed as they are paired, so whatever
        /// remains afterwards is the unpaired set named in the warning.
        /// </summary>
        internal List<Competitor> compByScores = new List<Competitor>();
        private readonly List<DrawPair> drawList = new List<DrawPair>();
        private readonly List<int> hasPlayedOppIds = new List<int>();
        /// <summary>
        /// Number of selected armies of each faction over all competitors. CreateADraw sets both
        /// counts and reduceFactionNumbers lowers them as competitors are paired; determineFaction
        /// reads them to spot a shortage of one side.
        /// </summary>
        private int empireCount;
        private int coalitionCount;
        private List<int> usedTables= new List<int>();
        /// <summary>
        /// Zero-based table numbers still free in the draw under construction.
        /// </summary>
        private readonly List<int> availableTables = new List<int>();
        private readonly List<int> possibleTables = new List<int>();



        /// <summary>
        /// The file name is the event name plus ".xml" in the executable's folder, so two events
        /// with the same name share one file.
        /// </summary>
        public BEEvent(string theName, BECompetitionsManager theOwner)
        {
            owner = theOwner;
            thisEventForm = new BEEventForm(this);
            eventXDoc = new XDocument();
            EventName = theName;
            FileName = Path.GetDirectoryName(Application.ExecutablePath) + @"\" + EventName + ".xml";

            thisEventForm.gameGrid.Columns["TableNo"].ValueType = typeof(int);

            // The binding source must point at CompetitorList before the combo columns are bound
            // to it.
            compBindingSource.DataSource = CompetitorList;
            competitorDataRefresh();
        }
        /// <summary>
        /// Binds both competitor combo columns to the competitor list. Each cell shows DisplayNames
        /// but stores CompID, which is why displayRound writes ids into these cells and updateGame
        /// casts the cell values to int.
        /// </summary>
        internal void competitorDataRefresh()
        {
            thisEventForm.gameGrid.Columns["Competitor1"].ValueType = typeof(Competitor);
            (thisEventForm.gameGrid.Columns["Competitor1"] as DataGridViewComboBoxColumn).DataSource = compBindingSource;
            (thisEventForm.gameGrid.Columns["Competitor1"] as DataGridViewComboBoxColumn).DisplayMember = "DisplayNames";
            (thisEventForm.gameGrid.Columns["Competitor1"] as DataGridViewComboBoxColumn).ValueMember = "CompID";

            thisEventForm.gameGrid.Columns["Competitor2"].ValueType = typeof(Competitor);
            (thisEventForm.gameGrid.Columns["Competitor2"] as DataGridViewComboBoxColumn).DataSource = compBindingSource;
            (thisEventForm.gameGrid.Columns["Competitor2"] as DataGridViewComboBoxColumn).DisplayMember = "DisplayNames";
            (thisEventForm.gameGrid.Columns["Competitor2"] as DataGridViewComboBoxColumn).ValueMember = "CompID";
        }
        public override string ToString()
        {
            return EventName;
        }

        /// <summary>
        /// Builds an element whose text is the event name. It is static, so no event instance is
        /// needed. This is not the shape of the event file's own root, which keeps the name in an
        /// attribute.
        /// </summary>
        public static XElement nameToXML(string eventName)
        {
            return new XElement("BEEvent", eventName);
        }
        internal void runEvent()
        {
            // Errors from loading the file are reported and the form does not open. Errors from
            // creating the file are only reported, and the form still opens after the message.
            if (System.IO.File.Exists(FileName))
            { try
                {
                    loadFromXML();
                }
                catch (Exception e)
                {
                    string message = "Unable to load event data from the root directory event file:\n" + FileName + "\n" + e.Message + "\nClose the program and investigate";
                    string caption = "Event file not accessible";
                    MessageBox.Show(message, caption);
                    // The form is not opened on part of the data, since closing it would save
                    // that part over the whole file.
                    return;

                }
            }
            else
            {
                // A new file holds only the root element and its event name. It is written at
                // once, so the next run takes the load branch.
                try
                {
                    eventXDoc = new XDocument();
                    eventXDoc.Add(new XElement("BEEvent"));
                    eventXDoc.Root.SetAttributeValue("eventname", EventName);
                    eventXDoc.Save(FileName);
                }
                catch (Exception er)
                {
                    string message = "Unable to create a file for the event in the app folder:\n" + FileName + "\n" + er.Message + "\nClose the program and investigate";
                    string caption = "Event file creation failure";
                    MessageBox.Show(message, caption, MessageBoxButtons.OK, MessageBoxIcon.Error);

                }

            }

            // ShowDialog blocks until the form closes. Any exception that escapes the form's
            // handlers lands here, where the event is saved before the message is shown.
            try
            {
                thisEventForm.ShowDialog();
            }
            catch (Exception e)
            {
                saveTheEvent();
                string message = "There was a problem. Event data has been saved.\n\n" + e.Message + "\nPlease contact Morgan with details of the action that caused the problem.";
                string caption = "Event running failure";
                MessageBox.Show(message, caption, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        /// <summary>
        /// Loads the file into the lists. It appends rather than clearing them, so it expects
        /// CompetitorList and roundList to be empty, as they are after the constructor. Load and
        /// parse errors propagate to runEvent.
        /// </summary>
        internal void loadFromXML()
        {
            
            building = true;
            
            eventXDoc = XDocument.Load(FileName);
            // These attributes are written only by saveTheEvent. A file created by runEvent but
            // never saved lacks them, and it then reads as a new event.
            highCompId = (int?)eventXDoc.Root.Attribute("highCompId") ?? 0;
            currentRound = (int?)eventXDoc.Root.Attribute("currentRound") ?? 0;
            idOfTheBye = (int?)eventXDoc.Root.Attribute("idofbye") ?? 0;
            // Descendants matches elements at any depth. Each element is given to the Competitor
            // or Round constructor to parse.
            foreach (var ele in eventXDoc.Descendants("BECompetitor"))
                CompetitorList.Add(new Competitor(ele));
            foreach (var ele in eventXDoc.Descendants("BERound"))
                roundList.Add(new Round(ele));
        }
   
        /// <summary>
        /// Rebuilds the whole document from memory and overwrites the file. Anything in the old
        /// file that is not held in CompetitorList or roundList is dropped. Failures are reported
        /// in a message box and are not rethrown.
        /// </summary>
        internal void saveTheEvent()
        {
            try
            {
            
                eventXDoc = new XDocument();
                eventXDoc.Add(new XElement("BEEvent"));
                eventXDoc.Root.SetAttributeValue("eventname", EventName);
                eventXDoc.Root.SetAttributeValue("currentRound", currentRound);
                eventXDoc.Root.SetAttributeValue("highCompId", highCompId.ToString());
                eventXDoc.Root.SetAttributeValue("idofbye", idOfTheBye.ToString());

                //new commit all competitors: this will remove lost ones
                foreach (Competitor aComptr in CompetitorList)
                {
                    eventXDoc.Root.Add(aComptr.toXML());
                }
                foreach (Round aRound in roundList)
                {
                    // Rounds with no games are not written, so a round added but left empty is
                    // gone after a reload.
                    if (aRound.gameList.Count > 0)
                    {
                        eventXDoc.Root.Add(aRound.toXML());
                    }
                }

                eventXDoc.Save(FileName);
            }
            catch (Exception er)
            {
                string message = "Unable to create a file for the event in the app folder:\n" + FileName + "\n" + er.Message + "\nClose the program and investigate";
                string caption = "Event file creation failure";
                MessageBox.Show(message, caption, MessageBoxButtons.OK, MessageBoxIcon.Error);

            }
        }
        /// <summary>
        /// Looks for the id in every result of every game in every round. The break only leaves the
        /// innermost loop, but found stays true, so the answer is the same.
        /// </summary>
        internal bool existsCompetitorId(int anId)
        {
            bool found = false;
            foreach (Round aRound in roundList)
            {
                foreach (Game aGame in aRound.gameList)
                {
                    foreach (Result aResult in aGame.Results)
                    {
                        if (aResult.thiscompID.Equals(anId))
                        {
                            found = true;
                            break;
                        }
                    }
                }
            }

            return found;
        }
        /// <summary>
        /// True when any competitor whose team includes the player already has at least one result.
        /// It checks the competitor's results, not results recorded for the player.
        /// </summary>
        internal bool hasPlayed(int playerId)
        {
            foreach (Competitor aComptr in CompetitorList)
            {
                foreach (Player player in aComptr.TheTeam)
                {
                    if (player.PlayerId == playerId && aComptr.Results.Count > 0)
                        return true;
                }
            }
            return false;
        }
        /// <summary>
        /// New rounds are numbered from 1. The second argument is half the competitor count rounded
        /// up: 7 competitors give 4 and 8 give 4, the same count CreateADraw uses for tables.
        /// </summary>
        internal void addARound()
        {
            roundList.Add(new Round( roundList.Count() + 1, (CompetitorList.Count + 1)  /2 ));
        }
        /// <summary>
        /// Removes only the last round, and only when none of its games is completed. Otherwise the
        /// user is warned and nothing changes.
        /// </summary>
        internal void removeLastRound()
        {
            //check there are games.
            if (!roundList.Any()) return;

            //Is the result partially committed
            bool removeIt = true;
            Round aRound = roundList.Last();
            // Converts the one-based round Number to the zero-based index used by currentRound.
            // For example, round 3 gives 2.
            int roundNo = aRound.Number-1;
            foreach(Game aGame in aRound.gameList)
            {
                if (aGame.completed)
                {
                    removeIt = false;
                    break;
                }
            }
            //if partially committed cannot be removed.
            if (removeIt)
            {
                roundList.Remove(aRound);
                // The grid is cleared only when the removed round is the one on display, which then
                // stops being the current round.
                if (roundNo == currentRound)
                {
                    thisEventForm.gameGrid.RowCount = 0;
                    currentRound = roundNo - 1;
                }
                thisEventForm.Refresh();
                return;
            }
            else
            {
                String message = "A round with a commited game cannot be deleted.\n" +
                    "If you wish to delete the round, edit data fields in the committed games to 'uncommit' them.\n";
                string caption = "Cannot delete this round";
                MessageBox.Show(message, caption, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        /// <summary>
        /// Writes one game of round roundNo into grid row aRow and makes roundNo the current round.
        /// The grid grows by only one row when aRow equals RowCount, so callers fill rows in order
        /// from 0. An aRow beyond that, or a missing round or game, throws.
        /// </summary>
        internal void displayRound(int roundNo, int aRow)
        {
            currentRound = roundNo;
            Game aGame = roundList[currentRound].gameList[aRow];
            if (thisEventForm.gameGrid.RowCount == aRow)
                thisEventForm.gameGrid.RowCount = aRow + 1;
            foreach (DataGridViewCell aCell in thisEventForm.gameGrid.Rows[aRow].Cells)
            {
                 // Every cell is cleared first, so a side with no competitor shows blank rather
                 // than the row's earlier contents.
                 aCell.Value = null;
            }
            thisEventForm.gameGrid.CurrentCell = null;
            // The table column shows the row position plus one, not the game's stored tableNo.
            thisEventForm.gameGrid.Rows[aRow].Cells["TableNo"].Value = aRow + 1;
            thisEventForm.gameGrid.Rows[aRow].Cells["Result"].Value = ResultType[aGame.theResult];
            // A competitor id of 0 or less marks an empty slot, and that side's cells stay blank.
            if (aGame.Results[0].thiscompID > 0)
            {
                thisEventForm.gameGrid.Rows[aRow].Cells["Competitor1"].Value = aGame.Results[0].thiscompID;
                thisEventForm.gameGrid.Rows[aRow].Cells["Army1"].Value = aGame.Results[0].army.armyName;
                thisEventForm.gameGrid.Rows[aRow].Cells["Break1"].Value = aGame.Results[0].army.breakPoint;
                thisEventForm.gameGrid.Rows[aRow].Cells["Losses1"].Value = aGame.Results[0].losses;
                thisEventForm.gameGrid.Rows[aRow].Cells["ObPoints1"].Value = aGame.Results[0].objectivePoints.ToString(); 
                thisEventForm.gameGrid.Rows[aRow].Cells["Score1"].Value = aGame.Results[0].score;
            }
            if (aGame.Results[1].thiscompID > 0)
            {
                thisEventForm.gameGrid.Rows[aRow].Cells["Competitor2"].Value = aGame.Results[1].thiscompID;
                thisEventForm.gameGrid.Rows[aRow].Cells["Army2"].Value = aGame.Results[1].army.armyName;
                thisEventForm.gameGrid.Rows[aRow].Cells["Break2"].Value = aGame.Results[1].army.breakPoint;
                thisEventForm.gameGrid.Rows[aRow].Cells["Losses2"].Value = aGame.Results[1].losses;
                thisEventForm.gameGrid.Rows[aRow].Cells["ObPoints2"].Value = aGame.Results[1].objectivePoints.ToString();
                thisEventForm.gameGrid.Rows[aRow].Cells["Score2"].Value = aGame.Results[1].score;
            }
            thisEventForm.setCommitButton(aRow, aGame.completed);
        }

        /// <summary>
        /// Copies one edited cell of the grid into the matching game. The currentRound parameter
        /// hides the field of the same name. A null cell is ignored. An empty text cell is set to 0
        /// and then handled like any other value by the switch.
        /// </summary>
        internal void updateGame(int currentRound, int gameNo, int colNum)
        {
            Game aGame = roundList[currentRound].gameList[gameNo];
            if (thisEventForm.gameGrid[colNum, gameNo].Value == null)
                return;
            String colData = thisEventForm.gameGrid[colNum, gameNo].Value.ToString();
            if (colData == null)
                return;
            if (colData.Length == 0)
                thisEventForm.gameGrid[colNum, gameNo].Value = 0;
            switch (colNum)
            {
                // Changing a competitor gives that side the competitor's current army and records
                // the new id as the other side's opponent. Single throws if no competitor, or more
                // than one, has the id.
                case (int)BEGameTableColumns.Competitor1:  //first player order competitor id change.
                    {
                        int cOneId = (int)thisEventForm.gameGrid[colNum, gameNo].Value;
                        if (cOneId != aGame.Results[0].thiscompID)
                        {
                            aGame.Results[0].thiscompID = cOneId;
                            Competitor aComptr = CompetitorList.Single(a => a.CompID == cOneId);
                            aGame.Results[0].army = aComptr.Armys[aComptr.CurrentArmy];
                            aGame.Results[1].opponentID = cOneId;
                        }
                    }
                    break;
                case (int)BEGameTableColumns.Competitor2://second player order competitor id change.
                    {
                        int cTwoId = (int)thisEventForm.gameGrid[colNum, gameNo].Value;
                        if (cTwoId != aGame.Results[1].thiscompID)
                        {
                            aGame.Results[1].thiscompID = cTwoId;
                            Competitor aComptr = CompetitorList.Single(a => a.CompID == cTwoId);
                            aGame.Results[1].army = aComptr.Armys[aComptr.CurrentArmy];
                            aGame.Results[0].opponentID = cTwoId;
                        }
                    }
                    break;
                // The competitor id is read from the column just left of the army column,
                // Competitor1 at index 1 for Army1 at index 2. The army is found by name among
                // that competitor's armies, and Single throws when the name is not there exactly
                // once.
                case (int)BEGameTableColumns.Army1: //first player order army change.
                    {
                        int cOne1Id = (int)thisEventForm.gameGrid[colNum - 1, gameNo].Value;
                        string army1Name1 = (string)thisEventForm.gameGrid[colNum, gameNo].Value;
                        Competitor aComptr1 = CompetitorList.Single(a => a.CompID == cOne1Id);
                        if (aGame.Results[0].army != aComptr1.Armys.Single(a => a.armyName == army1Name1))
                            aGame.Results[0].army = aComptr1.Armys.Single(a => a.armyName == army1Name1);
                    }
                    break;

                case (int)BEGameTableColumns.Army2:  //second player order army change.
                    {
                        int cTwo2Id = (int)thisEventForm.gameGrid[colNum - 1, gameNo].Value;
                        string army2Name2 = (string)thisEventForm.gameGrid[colNum, gameNo].Value;
                        Competitor aComptr2 = CompetitorList.Single(a => a.CompID == cTwo2Id);
                        if (aGame.Results[1].army != aComptr2.Armys.Single(a => a.armyName == army2Name2))
                            aGame.Results[1].army = aComptr2.Armys.Single(a => a.armyName == army2Name2);
                    }
                    break;
           
                case (int)BEGameTableColumns.Losses1:
                    {//this is spaghetti code to fix when a change in the losses changes results
                        // Losses are capped by the value in the column just left of the losses
                        // column, and an empty cell there becomes 0. For example, if that cell
                        // holds 12 and 15 is typed, the cell is reset to 12 and losses become 12.
                        // The capped value is also recorded as the opponent's inflicted.
                        aGame.Results[0].losses = (float)System.Convert.ToDouble(thisEventForm.gameGrid[colNum, gameNo].Value);
                        if (thisEventForm.gameGrid[colNum - 1, gameNo].Value == null)
                            thisEventForm.gameGrid[colNum - 1, gameNo].Value = 0;
                        if (aGame.Results[0].losses > (float)System.Convert.ToDouble(thisEventForm.gameGrid[colNum - 1, gameNo].Value))
                            thisEventForm.gameGrid[colNum, gameNo].Value = thisEventForm.gameGrid[colNum - 1, gameNo].Value;
                        aGame.Results[0].losses = (float)System.Convert.ToDouble(thisEventForm.gameGrid[colNum, gameNo].Value);
                        aGame.Results[1].inflicted = (float)System.Convert.ToDouble(thisEventForm.gameGrid[colNum, gameNo].Value);
                    }
                    break;
                case (int)BEGameTableColumns.ObPoints1:
                    {
                        if (aGame.Results[0].objectivePoints != System.Convert.ToInt32( thisEventForm.gameGrid[colNum, gameNo].Value))
                            aGame.Results[0].objectivePoints = System.Convert.ToInt32(thisEventForm.gameGrid[colNum, gameNo].Value);
                    }
                    break;
                 // Same rule as Losses1 for the second side. The capped value becomes the first
                 // side's inflicted.
                 case (int)BEGameTableColumns.Losses2:
                    {
                        //this is spaghetti code to fix when a change in the losses changes results
                        aGame.Results[1].losses = (float)System.Convert.ToDouble(thisEventForm.gameGrid[colNum, gameNo].Value);
                        if (thisEventForm.gameGrid[colNum - 1, gameNo].Value == null)
                            thisEventForm.gameGrid[colNum - 1, gameNo].Value = 0;
                        if (aGame.Results[1].losses > (float)System.Convert.ToDouble(thisEventForm.gameGrid[colNum - 1, gameNo].Value))
                            thisEventForm.gameGrid[colNum, gameNo].Value = thisEventForm.gameGrid[colNum - 1, gameNo].Value;
                        aGame.Results[1].losses = (float)System.Convert.ToDouble(thisEventForm.gameGrid[colNum, gameNo].Value);
                        aGame.Results[0].inflicted = (float)System.Convert.ToDouble(thisEventForm.gameGrid[colNum, gameNo].Value);
                    }
                    break;

                case (int)BEGameTableColumns.ObPoints2:
                    {
                        if (aGame.Results[1].objectivePoints != System.Convert.ToInt32(thisEventForm.gameGrid[colNum, gameNo].Value))
                            aGame.Results[1].objectivePoints = System.Convert.ToInt32(thisEventForm.gameGrid[colNum, gameNo].Value);
                    }
                    break;

                // The result cell marks the game completed only when it holds exactly the text
                // "✔". Any other text marks it not completed.
                case (int)BEGameTableColumns.Result2:
                    {
                        if (aGame.completed != buttonText(( string)thisEventForm.gameGrid[colNum, gameNo].Value))
                            aGame.completed = buttonText((string)thisEventForm.gameGrid[colNum, gameNo].Value);
                    }
                    break;
            }          
        }
        /// <summary>
        /// True only for the exact tick character. A null argument throws on the Equals call.
        /// </summary>
        private bool buttonText(string aChar)
        {
            if (aChar.Equals("✔"))
                return true;
            return false;
        }
        /// <summary>
        /// Removes the last game of the round and one grid row, but only when competitorCount given
        /// the bye's id returns 0. The warning text describes such a game as having no competitor
        /// or only byes.
        /// </summary>
        internal void RemoveLastGame(int currentRound)
        {
            if (roundList[currentRound].gameList.Last().competitorCount(idOfTheBye) == 0)
            {
                roundList[currentRound].gameList.RemoveAt(roundList[currentRound].gameList.Count - 1);
                thisEventForm.gameGrid.RowCount = thisEventForm.gameGrid.RowCount - 1;
                thisEventForm.gameGrid.Refresh();
            }
            else
            {
                string message = "Only games with no competitor, or byes, can be deleted.\nChange both competitors to the bye to delete the game.";
                string caption = "Cannot delete the game";
                MessageBox.Show(message, caption, MessageBoxButtons.OK, MessageBoxIcon.Warning);

            }
        }

        /// <summary>
        /// Clears the completed flag and resets the row's commit button, so the stored game and the
        /// grid agree.
        /// </summary>
        internal void uncommitGameResults(int currentRound, int gameNo)
        {
            roundList[currentRound].gameList[gameNo].completed = false;
            thisEventForm.setCommitButton(gameNo, false);
        }
        /// <summary>
        /// Standings are built only when every game in rounds 0 through currentRound is completed.
        /// Later rounds are not checked.
        /// </summary>
        internal void showStandings()
        {
            //check the current round for commitemeets and alert if not complete.
            if (!roundList.Any()) return;
            bool allCommitted = true;
            for (int i = 0; i <= currentRound; i++)
            {
                foreach (Game aGame in  roundList[i].gameList)
                {
                    if (!aGame.completed)
                        allCommitted = false;
                }
            }
            if (!allCommitted)
            {
                string message = "Standings are not available, this round, or a previous round, has uncommitted games:\n\nExamine the rounds";
                string caption = "Games Results Not Committed";
                MessageBox.Show(message, caption, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            ReportHolder report = new ReportHolder(CompetitorList , currentRound, EventName, this);
            report.doPlacings();
        }
        /// <summary>
        /// Single throws when no competitor has the id, which includes an empty slot with id 0.
        /// </summary>
        internal string getCompetitorNames(int anId)
        {
            return CompetitorList.Single(a => a.CompID == anId).teamNames();
        }
        internal string getCompetitorID(int anId)
        {
            return CompetitorList.Single(a => a.CompID == anId).iDNos();
        }
        /// <summary>
        /// Builds the current round's draw as comma-separated lines. The header's blank columns sit
        /// above the faction and "versus" columns. Army names are quoted so a comma in a name does
        /// not split the column. Every game needs a competitor on both sides, or getCompetitorNames
        /// throws.
        /// </summary>
        internal List<string>  showDraw()
        {
            List<string> drawer = new List<string>();
            drawer.Clear();
            drawer.Add("," + EventName);
            drawer.Add("");
            drawer.Add(",The Draw for round " + (currentRound + 1).ToString());
            drawer.Add("");
            drawer.Add("Table, Competitor,,Army,, Competitor,,Army");
            StringBuilder drawLine = new StringBuilder();
            foreach (Game aGame in roundList[currentRound].gameList)
            {
                drawLine.Clear();
                // Stored table numbers are zero-based, so table 0 prints as 1.
                drawLine.Append((aGame.tableNo+1).ToString());
                drawLine.Append(',');
                drawLine.Append(getCompetitorNames(aGame.Results[0].thiscompID));
                drawLine.Append(',');
                drawLine.Append(aGame.Results[0].army.getfactionName());
                drawLine.Append(',');
                drawLine.Append("\"");
                drawLine.Append(aGame.Results[0].army.armyName);
                drawLine.Append("\"");
                drawLine.Append(',');
                drawLine.Append(" versus ");
                drawLine.Append(',');
                drawLine.Append(getCompetitorNames(aGame.Results[1].thiscompID));
                drawLine.Append(',');
                drawLine.Append(aGame.Results[1].army.getfactionName());
                drawLine.Append(',');
                drawLine.Append("\"");
                drawLine.Append(aGame.Results[1].army.armyName);
                drawLine.Append("\"");
                drawer.Add(drawLine.ToString());
            }
            return drawer;
        }

        /// <summary>
        /// Pairs the competitors for the current round and writes the pairs into the grid. Scores
        /// are counted only up to the round being drawn. Each pass takes the highest remaining
        /// scorer, picks its faction, and pairs it with the next competitor in score order who has
        /// not met it in an earlier round and holds the other faction. Pairing stops at the first
        /// competitor that cannot be matched.
        /// </summary>
        internal void CreateADraw()
        {
            // A round that already has any committed result must not be redrawn, because the new
            // draw would overwrite those rows in the grid. With no round there is nothing to draw.
            if (!roundList.Any()) return;
            if (roundList[currentRound].hasStarted())
            {
                string message = "Cannot make a draw for a round with committed game results";
                string caption = "Draw Aborted";
                MessageBox.Show(message, caption, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            availableTables.Clear();
            // Tables are numbered from 0 to half the competitor count rounded up, minus one. That
            // is never fewer than the number of pairs, so availableTables cannot run out before a
            // pair is found.
            for (int i = 0; i < (CompetitorList.Count + 1)/2 ; i++)
            {
                availableTables.Add(i);
            }
            compByScores.Clear();
            drawList.Clear();
            empireCount = 0;
            coalitionCount = 0;
            //Create a list that's just willing to play and order it by play levelled Scores
            foreach (Competitor aComptr in CompetitorList) {
                foreach (Army anArmy in aComptr.Armys)
                {
                    // Armies still named "Army not selected" do not count toward either faction.
                    if (anArmy.armyName != "Army not selected")
                    {
                        if (anArmy.isEmpire())
                            empireCount++;
                        else
                            coalitionCount++;
                    }
                }
                aComptr.scoreBeforeRound(currentRound+1);
                compByScores.Add(aComptr);
            }
            // Sorted highest CurrentScore first. List.Sort is not stable, so the order of
            // competitors with equal scores is not fixed.
            compByScores.Sort((c1, c2) => c2.CurrentScore.CompareTo(c1.CurrentScore));
         
            //start with top scoring
            while (compByScores.Count> 0)
            {
                bool drawn = false;
                string playNowAs = determineFaction(compByScores[0]);
                string playOpp;
                if (playNowAs.Equals("Empire"))
                    playOpp = "Coalition";
                else
                    playOpp = "Empire";
                // The top competitor's armies are taken off the faction counts only after
                // determineFaction has used those counts with them still included.
                reduceFactionNumbers(compByScores[0]);

                hasPlayedOppIds.Clear();
                //get all id's of opponents played so far.
                foreach (Result aResult in compByScores[0].Results)
                {
                    // Only results from rounds before the one being drawn rule out an opponent, so
                    // a redraw ignores pairings already entered for this round.
                    if (aResult.roundNo < currentRound + 1)
                        hasPlayedOppIds.Add(aResult.opponentID);
                }
                //and self
                hasPlayedOppIds.Add(compByScores[0].CompID);
                //make a draw for teh next in line, if possible
                for (int j = 1; j < compByScores.Count; j++)
                {
                    if (!hasPlayedOppIds.Contains(compByScores[j].CompID))
                    {
                        //if can't play as opp and currently has only selected own faction for round and can play as alternative,set for this round 
                        if (!compByScores[j].hasArmyFaction(playOpp) && compByScores[0].hasArmyFaction(playOpp) && compByScores[j].hasArmyFaction(playNowAs))
                        {
                            string tempy = playNowAs;
                            playNowAs = playOpp;
                            playOpp = tempy;
                        }
                        //match opp with other player
                        if (compByScores[j].hasArmyFaction(playOpp)) {
                            drawn = true;
                            reduceFactionNumbers(compByScores[j]);
                            //set current army for this round
                            compByScores[0].setCurrentArmy(playNowAs.Equals("Empire"));
                            compByScores[j].setCurrentArmy(playOpp.Equals("Empire"));

                            possibleTables.Clear();
                            possibleTables.AddRange(availableTables);
                            // Prefers a table neither competitor has used before. If every free
                            // table has been used by one of them, the lowest free table is taken.
                            usedTables = compByScores[0].tablesPlayedOn(currentRound + 1);
                            usedTables.AddRange(compByScores[j].tablesPlayedOn(currentRound + 1));
                            foreach(int playedTable in usedTables)
                            {
                                possibleTables.Remove(playedTable);
                            }
                            int aTable;
                            if  ( possibleTables.Count >0)
                                aTable = possibleTables[0];
                            else
                            aTable = availableTables[0];
                            availableTables.Remove(aTable); 
                            DrawPair aPair = new DrawPair(compByScores[0], compByScores[j], aTable);
                            drawList.Add(aPair);
                            // The candidate at j is removed first because removing index 0 would
                            // shift the list, and compByScores[j] would then name a different
                            // competitor.
                            compByScores.Remove(compByScores[j]);
                            compByScores.Remove(compByScores[0]);
                            break;
                        }
                    }

                }
                // Pairing stops at the first competitor with no possible opponent. Everyone left
                // in compByScores, including that competitor, is reported below.
                if (!drawn) // last player can't match!!! we need reboot!
                    break;
            }
            // With an odd number of competitors this check always fails, because one competitor is
            // always left unpaired.
            if (2 *drawList.Count != CompetitorList.Count)
            {
                string message = "Insufficient possible matches found to create a full draw.\nNo opponent found for " + compListToString(compByScores) + "\n\nSome manual additions will be required.";
                string caption = "Draw Incomplete";
                MessageBox.Show(message, caption, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            // Only the pairs found are written, into the row and columns that DrawPair gives for
            // each pair. Rows of unpaired competitors keep their earlier values.
            foreach (DrawPair aPair in drawList)
            {
                thisEventForm.gameGrid.Rows[aPair.GridRow].Cells["Competitor1"].Value = aPair.EmpireComp.CompID;
                thisEventForm.gameGrid.Rows[aPair.GridRow].Cells["Competitor2"].Value = aPair.CoalitionComp.CompID;
            }            
        }

        /// <summary>
        /// Picks the faction the competitor plays first, and sets CurrentArmy to match.
        /// armyFactionCount is treated as 1 for Empire only, 2 for Coalition only and 3 for both,
        /// going by how this method and reduceFactionNumbers act on the value. Any other value
        /// falls back to army 0 and Empire.
        /// </summary>
        private string determineFaction(Competitor competitor)
        {
            string nowPlaysAs;

            switch (competitor.armyFactionCount())
            {
                case 0: //hasn't played!
                    competitor.CurrentArmy = 0;
                    nowPlaysAs = "Empire";
                    break;
                case 1://one faction played so far
                    competitor.setCurrentArmy(true);
                    nowPlaysAs = "Empire";
                    break;
                case 2://one faction played so far
                    competitor.setCurrentArmy(false);
                    nowPlaysAs = "Coalition";
                    break;
                // A competitor with both factions alternates from the faction used in the current
                // round index. A shortage then overrides that choice: with 6 competitors left and
                // an empireCount of 2, 2 is less than 3, so it plays Empire. The coalition check
                // runs last, so it wins when both factions are short.
                case 3:
                       //if last time was empire, play coalition.
                    if (competitor.empireUsedInRound(currentRound).Equals("Empire"))
                    {
                        nowPlaysAs = "Coalition";
                        competitor.setCurrentArmy(false);
                    }
                    else
                    {
                        nowPlaysAs = "Empire";
                        competitor.setCurrentArmy(true);
                    }
                    //if not enough empire team available, play empire
                    if (empireCount < compByScores.Count / 2)
                    {
                        competitor.setCurrentArmy(true);
                        nowPlaysAs = "Empire";
                    }
                    //if not enough coali team available, play coalition
                    if (coalitionCount < compByScores.Count / 2)
                    {
                        competitor.setCurrentArmy(false);
                        nowPlaysAs = "Coalition";
                    }
                    break;
                default:
                    competitor.CurrentArmy = 0;
                    nowPlaysAs = "Empire";
                    break;
            }
            //if nobody to play in this sort list accommodates needs reverse it.
            string oppPlaysAs;
            if (nowPlaysAs.Equals("Empire"))
                oppPlaysAs = "Coalition";
            else
                oppPlaysAs = "Empire";
            // If no one after the first place in the list can take the opposing faction, the
            // choice is flipped. CurrentArmy is not changed here. CreateADraw sets both armies
            // again once a pair is found.
            bool okToPlay = false;
            for (int j = 1; j < compByScores.Count; j++)
            {
                if (compByScores[j].hasArmyFaction(oppPlaysAs))
                {
                    okToPlay = true;
                    break;
                }
            }
            if (!okToPlay)
            {
                if (nowPlaysAs.Equals("Empire"))
                    nowPlaysAs = "Coalition";
                else
                    nowPlaysAs = "Empire";
            }
            return nowPlaysAs;
        }

        /// <summary>
        /// Takes one competitor's armies off the faction counts: Empire for 1, Coalition for 2,
        /// both for 3. Any other value leaves the counts unchanged.
        /// </summary>
        private void reduceFactionNumbers(Competitor competitor)
        {
            switch (competitor.armyFactionCount())
            {

                case 1://one faction played so far
                    empireCount--;
                    break;
                case 2://one faction played so far
                    coalitionCount--;
                    break;
                case 3:
                    empireCount--;
                    coalitionCount--;
                    break;
            }
       
        }
        /// <summary>
        /// Joins team names with ", " for the warning message, leaving a trailing separator. An
        /// empty list gives an empty string.
        /// </summary>
        private string compListToString(List<Competitor> competitors)
        {
            StringBuilder  sb = new StringBuilder();
            foreach (Competitor aComptr in competitors)
            {
                sb.Append(aComptr.teamNames());
                sb.Append(", ");
            }
            return sb.ToString();
        }
    }

}
