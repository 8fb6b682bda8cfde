/*
 * Builds the end-of-event standings and CSV-style text reports for a competition. doPlacings makes
 * a Placing for each player paired with each chosen army of every competitor. It scores those
 * placings up to the last round, totals each player, sorts and numbers the rows, stores them as
 * XML, fills the form's grid, adds up Empire and Coalition points and shows the form modally.
 * createStandardReport reads that XML and the two faction totals, so doPlacings must run first.
 * createAllGameReportFile reads the owning event's rounds directly.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Xml.Linq;

namespace BECompetitions
{
    /// <summary>
    /// This is a BE event reporting class
    /// </summary>
    public class ReportHolder
    {
        /// <summary>
        /// The event whose rounds and competitor lookups feed the all-games report.
        /// </summary>
        private readonly BEEvent Owner;
        internal List<Placing> placingList { get; set; } = new List<Placing>();
        /// <summary>
        /// The zero-based index of the last round: reports run from round 0 up to it and print it
        /// plus one as the round count.
        /// </summary>
        internal int lastRound;
        internal ReportingForm reportForm;
        internal int empirePoints;
        internal int coalitionPoints;
        private readonly List<Competitor> aCompetitorList;
        private readonly int noOfCompetitors;
        private readonly int theLastRound;

        internal XDocument ReportXDocument { get; set; }
        internal string theEvent { get; }
        /// <summary>
        /// Each list holds the lines of one report as comma-separated text, cleared and rebuilt by
        /// its create method.
        /// </summary>
        internal List<string> standardReport = new List<string>();
        internal List<string> fullReport = new List<string>();
        internal List<int> playerIds = new List<int>();

        internal ReportHolder(List<Competitor> aCompetitorList, int theLastRound, string eventName, BEEvent owner)
        {
            this.Owner = owner;
            this.aCompetitorList = aCompetitorList;
            this.theLastRound = theLastRound;
            noOfCompetitors = aCompetitorList.Count;
            theEvent = eventName;
            // The form is created here but only filled and shown by doPlacings.
            reportForm = new ReportingForm(this);
        }

        internal void doPlacings()
        {
            lastRound = theLastRound;
            // Only armies not named "Army not selected" give placings, and each such army is
            // paired with each player, so a two-player team with two chosen armies yields four
            // placings.
            foreach (Competitor competitor in aCompetitorList)
            {
                foreach (Player player in competitor.TheTeam)
                {
                    foreach (Army faction in competitor.Armys)
                    {
                        if (!faction.armyName.Equals("Army not selected"))
                        {
                            // IndexOf gives the first matching position, which the Placing
                            // constructor uses to fetch that same player and army back.
                            placingList.Add(new Placing(competitor, competitor.Armys.IndexOf(faction), competitor.TheTeam.IndexOf(player)));
                        }
                    }
                }
            }
            List<int> ids = new List<int>();
            foreach (Placing placing in placingList)
            {
                // Faction points must be set on every placing before the per-player totals below
                // add them up.
                placing.setFactionPoints(lastRound);
                ids.Add(placing.player.PlayerId);
            }
            // Distinct keeps each player ID once, so a player with several placings is totalled
            // only once.
            playerIds = ids.Distinct().ToList();

            // Every placing of a player gets the same total, the sum of the faction points across
            // all of that player's placings. For example, 10 with one army and 7 with another
            // gives 17 on both rows.
            foreach (int playerid in playerIds)
            {
                // countTemp is used to store the running totals while summing the running total results for each individual
                int countTemp = 0;
                foreach (Placing placing in placingList)
                {
                    if (placing.player.PlayerId == playerid)
                    {
                        countTemp = countTemp + placing.factionPoints;
                    }
                }
                foreach (Placing placing in placingList)
                {
                    if (placing.player.PlayerId == playerid)
                    {
                        placing.totalPoints = countTemp;
                    }
                }
            }

            // Placing.CompareTo orders rows from the highest total down.
            placingList.Sort();
            int i = 0;
            int j = 0;
            // Only the first row in a run of consecutive rows with the same player ID gets an
            // ordinal place, and later rows of that run get an empty place. Sorted IDs 5, 5, 3
            // give place 1, blank, place 2.
            foreach (Placing placing in placingList)
            {
                if (placing.player.PlayerId != j)
                {
                    j = placing.player.PlayerId;
                    i++;
                    placing.place = i.ToOrdinal();
                }
                else placing.place = "";
            }

            XNamespace xsi = "http://www.w3.org/2001/XMLSchema-instance";
            // The root declares the xsi prefix, and one placing element per row follows in sorted
            // order.
            ReportXDocument = new XDocument(new XElement("eventRep", new XAttribute(XNamespace.Xmlns + "xsi", xsi)));
            foreach (Placing placing in placingList)
            {
                ReportXDocument.Root.Add(placing.toXML());
            }

            displayPlacings();
            // Each placing's faction points go to the Empire or Coalition total by its army's
            // side; these fields are only ever added to.
            foreach (Placing placing in placingList)
            {
                if (placing.factionArmy.isEmpire()) empirePoints = empirePoints + placing.factionPoints;
                if (!placing.factionArmy.isEmpire()) coalitionPoints = coalitionPoints + placing.factionPoints;
            }

            // Blocks until the form closes, after the grid and both faction totals are ready.
            reportForm.ShowDialog();
        }

        /// <summary>
        /// Writes one grid row per placing in sorted order. The FirstName cell holds the full name,
        /// and Team uses the army's faction name rather than the fixed Empire or Coalition text
        /// written to the XML.
        /// </summary>
        private void displayPlacings()
        {
            reportForm.standingsGrid.RowCount = placingList.Count;
            for (int rowNo = 0; rowNo < reportForm.standingsGrid.RowCount; rowNo++)
            {
                reportForm.standingsGrid.Rows[rowNo].Cells["place"].Value = placingList[rowNo].place;
                reportForm.standingsGrid.Rows[rowNo].Cells["ID"].Value = placingList[rowNo].player.rankingNo;
                reportForm.standingsGrid.Rows[rowNo].Cells["FirstName"].Value = placingList[rowNo].player.playerFirstName() 
                    + " " + placingList[rowNo].player.playerLastName();
                reportForm.standingsGrid.Rows[rowNo].Cells["Team"].Value = placingList[rowNo].factionArmy.getfactionName();
                reportForm.standingsGrid.Rows[rowNo].Cells["TeamPoints"].Value = placingList[rowNo].factionPoints;
                reportForm.standingsGrid.Rows[rowNo].Cells["ArmyPlayed"].Value = placingList[rowNo].factionArmy.armyName;
                reportForm.standingsGrid.Rows[rowNo].Cells["Demo"].Value = placingList[rowNo].factionArmy.breakPoint.ToString("0.0");
                reportForm.standingsGrid.Rows[rowNo].Cells["Total"].Value = placingList[rowNo].totalPoints;
            }
        }

        /// <summary>
        /// A negative count makes the string constructor throw ArgumentOutOfRangeException.
        /// </summary>
        public static string repeatCharacter(char character, int count)
        {
            return new string(character, count);
        }

        internal void createStandardReport()
        {
            standardReport.Clear();
            // The heading lines are padded with trailing commas to give empty cells.
            standardReport.Add("Players list,,,,,,,,,,,");
            standardReport.Add(",,,,,,,,,,,");
            standardReport.Add("Name," + theEvent + repeatCharacter(',', 3) + "Date,,Tournament type" + repeatCharacter(',', 6));
            standardReport.Add("Theme,," + repeatCharacter(',', 2) + "Country, UK,Total Empire ," + empirePoints.ToString() + repeatCharacter(',', 4));
            // Players is the competitor count, and Rounds is lastRound + 1, so lastRound 3 prints
            // 4.
            standardReport.Add("Players,\"" + noOfCompetitors.ToString() + "\"" + repeatCharacter(',', 3) + "Rounds,\"" + (lastRound + 1).ToString()
                + "\",Total Coalition," + coalitionPoints.ToString() + repeatCharacter(',', 4));
            standardReport.Add(",,,,,,,,,,,");

            // This column header ends with a trailing comma, and so does each data row below it.
            StringBuilder stringBuilder = new StringBuilder();
            stringBuilder.Append("Place");
            stringBuilder.Append(',');
            stringBuilder.Append("ID");
            stringBuilder.Append(',');
            stringBuilder.Append("Firstname");
            stringBuilder.Append(',');
            stringBuilder.Append("Lastname");
            stringBuilder.Append(',');
            stringBuilder.Append("Team");
            stringBuilder.Append(',');
            stringBuilder.Append("TeamPoints");
            stringBuilder.Append(',');
            stringBuilder.Append("ArmyPlayed");
            stringBuilder.Append(',');
            stringBuilder.Append("Demo");
            stringBuilder.Append(',');
            stringBuilder.Append("Total");
            stringBuilder.Append(',');
            standardReport.Add(stringBuilder.ToString());
            // Each placing element's child values are written quoted, in document order, which
            // toXML keeps in line with the header. ReportXDocument must already have been built by
            // doPlacings.
            foreach (XElement placing in ReportXDocument.Descendants("placing"))
            {
                IEnumerable<XElement> placingData = placing.Descendants();
                stringBuilder.Clear();
                foreach (XElement data in placingData)
                {
                    stringBuilder.Append("\"");
                    stringBuilder.Append(data.Value);
                    stringBuilder.Append("\"");
                    stringBuilder.Append(",");
                }
                standardReport.Add(stringBuilder.ToString());
            }
        }

        internal void createAllGameReportFile()
        {
            // Time to create the report of all games
            StringBuilder stringBuilder = new StringBuilder();

            fullReport.Clear();
            // Covers rounds 0 to theLastRound, titled from 1, so Owner.roundList must hold at
            // least theLastRound + 1 rounds.
            for (int roundNo = 0; roundNo < theLastRound + 1; roundNo++)
            {
                fullReport.Add(",Round " + (roundNo + 1).ToString() + " Results");
                fullReport.Add(repeatCharacter(',', 5));
                fullReport.Add(headerString());

                // Each game gives two lines, one for Results[0] and one for Results[1], so every
                // game needs at least two results. Table numbers print one higher than tableNo, so
                // 0 prints as 1.
                foreach (Game game in Owner.roundList[roundNo].gameList)
                {
                    stringBuilder.Clear();
                    stringBuilder.Append((game.tableNo + 1).ToString());
                    stringBuilder.Append(',');
                    stringBuilder.Append("\"");
                    stringBuilder.Append(Owner.getCompetitorID(game.Results[0].thiscompID));
                    stringBuilder.Append(" - ");
                    stringBuilder.Append(Owner.getCompetitorNames(game.Results[0].thiscompID));
                    stringBuilder.Append(" - ");
                    stringBuilder.Append(game.Results[0].army.getfactionName());
                    stringBuilder.Append("\"");
                    stringBuilder.Append(',');
                    stringBuilder.Append("\"");
                    stringBuilder.Append(game.Results[0].army.armyName);
                    stringBuilder.Append("\"");
                    stringBuilder.Append(',');
                    stringBuilder.Append(game.Results[0].army.breakPoint.ToString());
                    stringBuilder.Append(',');
                    stringBuilder.Append(getPlayersResult(game.theResult, game.Results[0].lost));
                    stringBuilder.Append(',');
                    // Incurred losses are losses plus guard losses, shown with one decimal place.
                    stringBuilder.Append((game.Results[0].losses + game.Results[0].guardlosses).ToString("F1"));
                    stringBuilder.Append(',');
                    stringBuilder.Append(game.Results[0].score.ToString());
                    fullReport.Add(stringBuilder.ToString());
                    stringBuilder.Clear();
                    stringBuilder.Append((game.tableNo + 1).ToString());
                    stringBuilder.Append(',');
                    stringBuilder.Append("\"");
                    stringBuilder.Append(Owner.getCompetitorID(game.Results[1].thiscompID));
                    stringBuilder.Append(" - ");
                    stringBuilder.Append(Owner.getCompetitorNames(game.Results[1].thiscompID));
                    stringBuilder.Append(" - ");
                    stringBuilder.Append(game.Results[1].army.getfactionName());
                    stringBuilder.Append("\"");
                    stringBuilder.Append(',');
                    stringBuilder.Append("\"");
                    stringBuilder.Append(game.Results[1].army.armyName);
                    stringBuilder.Append("\"");
                    stringBuilder.Append(',');
                    stringBuilder.Append(game.Results[1].army.breakPoint.ToString());
                    stringBuilder.Append(',');
                    stringBuilder.Append(getPlayersResult(game.theResult, game.Results[1].lost));
                    stringBuilder.Append(',');
                    stringBuilder.Append((game.Results[1].losses + game.Results[1].guardlosses).ToString("F1"));
                    stringBuilder.Append(',');
                    stringBuilder.Append(game.Results[1].score.ToString());
                    fullReport.Add(stringBuilder.ToString());
                }
            // A line of six commas closes each round's block.
            fullReport.Add(repeatCharacter(',', 6));
            }
        }

        /// <summary>
        /// Result number 1 is a draw for both sides. Otherwise the side flagged as lost gets
        /// "Defeat" and the other side gets the ResultType text for that number.
        /// </summary>
        private string getPlayersResult(int resultNo, bool lost)
        {
            if (resultNo == 1) return "Draw";
            else
            {
                if (lost) return "Defeat";
                else return BEEvent.ResultType[resultNo];
            }
        }

        /// <summary>
        /// Seven column names match the seven fields of each game line and, unlike the standings
        /// header, have no trailing comma.
        /// </summary>
        private string headerString()
        {
            StringBuilder stringBuilder = new StringBuilder();
            stringBuilder.Append("Game");
            stringBuilder.Append(',');
            stringBuilder.Append("Player");
            stringBuilder.Append(',');
            stringBuilder.Append("Army");
            stringBuilder.Append(',');
            stringBuilder.Append("Demo");
            stringBuilder.Append(',');
            stringBuilder.Append("Result");
            stringBuilder.Append(',');
            stringBuilder.Append("Incurred Losses");
            stringBuilder.Append(',');
            stringBuilder.Append("Points");
            return stringBuilder.ToString();
        }
    }
}
