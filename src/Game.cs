/*
 * Holds one table's game between two sides, stored as a list of two Result entries at positions 0
 * and 1, and turns their recorded losses and objective points into a result code and then into
 * scores. getGameResult decides the code and sets the won and lost flags through setResultsValues.
 * setTheScores is then given a result type index, looked up in BEEvent.ResultType, and fills in
 * each side's score from those flags. toXML and the XElement constructor write and read the same
 * BEGame element with table, completed and result attributes and one child per Result.
 */
using System;
using System.Xml.Linq;
using System.Collections.Generic;
using System.Windows.Forms;
namespace BECompetitions
{
    internal class Game
    {
        internal int tableNo { get; set; }
        internal bool completed { get; set; }
        internal int theResult { get; set; }
        internal List<Result> Results { get; set; } = new List<Result>();
        /// <summary>
        /// A new game starts with two empty sides at positions 0 and 1, which the scoring methods
        /// index directly.
        /// </summary>
        internal Game (int aTableNo, int aRoundNo)
        {
            tableNo = aTableNo;
            Results.Add(new Result(0, aTableNo, aRoundNo));
            Results.Add(new Result(1, aTableNo, aRoundNo));
            completed = false;
            theResult = 0;
            return;
        }
        internal Game (XElement theElement)
        {
            // Constructor from XDoc
            tableNo = (int)theElement.Attribute("table");
            // The explicit casts throw if an attribute is missing, so a BEGame element needs
            // table, completed and result attributes.
            completed = (bool)theElement.Attribute("completed");
            theResult = (int)theElement.Attribute("result");
            // Sides are read back in document order from every descendant named Result, so the
            // order toXML writes keeps positions 0 and 1.
            foreach (XElement el in theElement.Descendants ("Result"))
            {
                Results.Add(new Result(el));
            }
     
        }
 
        internal XElement toXML()
        {
            XElement xGame = new XElement("BEGame");
            xGame.Add(new XAttribute("table", tableNo.ToString()));
            xGame.Add(new XAttribute("completed", completed)); // as per XML we write out true or false)
            xGame.Add(new XAttribute("result", theResult));
            foreach (Result result in Results) { xGame.Add(result.toXML()); }
            return xGame;
        }
        // fills result[resultpos] element with detail for a competitor
        internal void addSide(int resultPos, int compId) { Results[resultPos].opponentID = compId; }
        /// <summary>
        /// Matches on opponentID, the field addSide sets, not on thiscompID.
        /// </summary>
        internal bool hasPlayer(int comID)
        {
            foreach (Result R in Results)
            {
                if (R.opponentID == comID) { return true; }
            }
            return false;
        }
        // returns no of competitors (not incl any bye).
        internal int competitorCount (int byeCompetitor) {
            int count = 0;
            foreach (Result R in Results)
            {
                // Empty sides (id 0) and the bye's id are both left out, so a game against the bye
                // counts 1.
                if (R.thiscompID != 0 && R.thiscompID != byeCompetitor) { count++; }
            }
            return count;
        }
        /// <summary>
        /// Returns 0 when a side is empty and 5 when a side is the bye, and in both cases leaves
        /// completed and theResult unchanged; otherwise it returns a code from 1 to 4 and records
        /// it.
        /// </summary>
        internal int getGameResult(int byeID)
        {
            //returns a result code. Set the results list to match
            if (Results[0].thiscompID == 0 || Results[1].thiscompID == 0)
            {
                MessageBox.Show("Two competitors required\nAdd a bye to the game?", "Insufficient competitors", MessageBoxButtons.OK);
                Results[0].score = 0;
                Results[1].score = 0;
                return 0;
            }
            if (Results[0].thiscompID == byeID || Results[1].thiscompID == byeID)
            {
                ByeScoreForm byescore = new ByeScoreForm();
                byescore.ShowDialog();
                // The side facing the bye gets the score entered in the dialog, and the won and
                // lost flags are not touched on this path.
                int byeScore = byescore.theByeScore;
                byescore.Dispose();
                if (Results[0].thiscompID == byeID) { Results[1].score = byeScore; }
                else { Results[0].score = byeScore; }
                return 5;

            } 

            bool log0 = false;
            bool log1 = false;
            int result = 0;
            // A side counts as logged out once its losses reach its army's break point; equality
            // is enough.
            if (Results[0].losses >= Results[0].army.breakPoint) { log0 = true;}
            if (Results[1].losses >= Results[1].army.breakPoint) { log1 = true;}
            if (log0 & log1) { result = 1; setResultsValues(0);}                                                                // 1  - both logged out
            if (log0 && !log1) { result = 4; setResultsValues(-1); }                                                            // 4 - pair 1 logged out loss 1, win 0 victory. Pair 2 loss 0 , won 1 victory
            if (!log0 && log1) { result = 4; setResultsValues(1); }                                                             //    pair2 logged out. reverse above
            if (!log0 && !log1)
            {
                // A positive difference favours side 0: side 1's losses plus guard losses plus
                // side 0's objective points, minus the same for the other side. For example 12 + 3
                // + 10 = 25 against 4 + 0 + 1 = 5 gives 20, so side 0 wins with code 3.
                float aDif = ((Results[1].losses + Results[1].guardlosses + Results[0].objectivePoints) - (Results[0].losses + Results[0].guardlosses + Results[1].objectivePoints));
                int iDif = (int)aDif;
                if (iDif >= 5) { setResultsValues(1);  }
                else
                {
                    switch (iDif)
                    {
                        case int n when (n < 5 && n > -5):
                            setResultsValues(0);        // Dead heat
                            break;
                        case int n when (n <= -5): 
                            setResultsValues(-1);
                            break;

                    }
                }
                // Both this margin and iDif are truncated toward zero, so -4.9 gives a dead heat
                // on both counts and the win decision and the band always agree.
                int absDif = (int)Math.Abs(aDif);
                switch (absDif)
                {
                    case int abM when abM > 24: result = 4; break;      // Crushing victory
                    case int abN when abN <= 24 && abN >= 15: result = 3; break;    // Decisive victory
                    case int abN when abN < 15 && abN >= 5: result = 2; break;  // marginal Victory
                    case int abN when abN < 5: result = 1; break;        // DEAD heat
                }
            }
            completed = true;
            theResult = result;
            return result;
        }
        /// <summary>
        /// -1 makes side 1 the winner, 1 makes side 0 the winner, and any other value clears both
        /// flags on both sides.
        /// </summary>
        private void setResultsValues(int res)
        {
            // process the result list for game with res value
            switch (res)
            {
                case -1: 
                    {
                        Results[0].won = false;
                        Results[0].lost = true;
                        Results[1].won = true;
                        Results[1].lost = false;
                        break;
                    }
                case 1:
                    {
                        Results[0].won = true;
                        Results[0].lost = false;
                        Results[1].won = false;
                        Results[1].lost = true;
                        break;
                    }
                default:
                    {
                        Results[0].won = false;
                        Results[0].lost = false;
                        Results[1].won = false;
                        Results[1].lost = false;
                        break;
                    }
            }
        }

        internal void setTheScores(int resultType)
        {
            // sets the final score for players from result.
            switch (BEEvent.ResultType[resultType])
            {
                case "Draw":

                    {
                        // In a draw each side gets 20 plus the other side's lossValue.
                        Results[0].score = 20 + Results[1].lossValue();
                        Results[1].score = 20 + Results[0].lossValue();
                        break;

                    }

                case "Marginal Victory": { victoryScore(60); break; }

                case "Decisive Victory": { victoryScore(80); break; }

                case "Crushing Victory": { victoryScore(100); break; }

                // Result type names other than the four handled leave both scores as they were.
                default:
                    {
                        break;
                    }
            }
        }
        /// <summary>
        /// The winner gets the bonus minus its own lossValue and the loser gets 10 plus the
        /// winner's lossValue; with a winner's lossValue of 7 a bonus of 60 gives 53 and 17. When
        /// Results[0].won is false, side 1 is scored as the winner.
        /// </summary>
        private void victoryScore(int bonus)
        {
            if (Results[0].won)
            {
                Results[0].score = bonus - Results[0].lossValue();
                Results[1].score = 10+ Results[0].lossValue();
            }
            else
            {
                Results[1].score = bonus - Results[1].lossValue();
                Results[0].score = 10+ Results[1].lossValue();
            }
        }
    }

}
