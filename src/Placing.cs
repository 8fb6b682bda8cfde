/*
 * Ranks one player's result with one army. Each Placing ties a player of a competitor to one of
 * that competitor's armies and adds up that army's scores from the competitor's results. A report
 * sets the player's total and printed place on it later. Sorting uses CompareTo, and toXML turns a
 * placing into one report row.
 */
using System;
using System.Xml.Linq;

namespace BECompetitions
{
    /// <summary>
    /// This class holds the results of a player's army during the competition
    /// </summary>
    class Placing : IComparable<Placing>
    {
        internal int factionPoints { get; set; } = 0;
        internal int totalPoints { get; set; } = 0;
        internal string place { get; set; } = "";
        private Competitor competitor { get; }
        internal Army factionArmy { get; }
        internal Player player { get; }

        /// <summary>
        /// Picks the army and the player by their positions in the competitor's Armys and TheTeam
        /// lists, so both indexes must be in range.
        /// </summary>
        internal Placing(Competitor aCompetitor, int armyPos, int playerPos)
        {
            competitor = aCompetitor;
            factionArmy = aCompetitor.Armys[armyPos];
            player = aCompetitor.TheTeam[playerPos];
        }

        /// <summary>
        /// Orders by total points, highest first. On equal totals a higher first name sorts later;
        /// on equal names too the Empire army sorts ahead, and otherwise the two are equal.
        /// </summary>
        public int CompareTo(Placing placing)
        {
            if (this.totalPoints > placing.totalPoints) return -1;
            if (this.totalPoints == placing.totalPoints)
            {
                int byName = player.playerFirstName().CompareTo(placing.player.playerFirstName());
                if (byName != 0) return byName;
                if (factionArmy.isEmpire() == placing.factionArmy.isEmpire()) return 0;
                if (factionArmy.isEmpire()) return -1;
                else return 1;
            }
            return 1;
        }

        /// <summary>
        /// Child elements are written in the same order as the standard report's header columns,
        /// because that report reads them back in document order.
        /// </summary>
        internal XElement toXML()
        {
            XElement aPlacing = new XElement("placing");
            aPlacing.Add(new XElement("Place", place));
            aPlacing.Add(new XElement("ID", player.rankingNo));
            aPlacing.Add(new XElement("Firstname", player.playerFirstName()));
            aPlacing.Add(new XElement("Lastname", player.playerLastName()));
            if (factionArmy.isEmpire()) aPlacing.Add(new XElement("Team", "Empire"));
            else aPlacing.Add(new XElement("Team", "Coalition"));
            aPlacing.Add(new XElement("TeamPoints", factionPoints.ToString()));
            aPlacing.Add(new XElement("ArmyPlayed", factionArmy.armyName));
            // The army's break point with one decimal place, so 12 prints as 12.0.
            aPlacing.Add(new XElement("Demo", factionArmy.breakPoint.ToString("0.0")));
            aPlacing.Add(new XElement("Total", totalPoints.ToString()));
            return aPlacing;
        }

        /// <summary>
        /// Adds the score of each competitor result for this army whose round number is at most
        /// lastRound + 1. With lastRound 2, results numbered up to 3 count. Points are added onto
        /// the current value rather than replacing it.
        /// </summary>
        internal void setFactionPoints(int lastRound)
        {
            foreach (Result result in competitor.Results)
            {
                if (result.roundNo <= lastRound + 1 && factionArmy.isEqualTo(result.army))
                {
                    factionPoints = factionPoints + result.score;
                }
            }
        }
    }
}
