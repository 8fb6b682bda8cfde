/*
 * Models one competition entry: a team of one or more players, the armies they may field, and
 * their per-round results. The entry round-trips through XML, with toXML writing exactly what the
 * XElement constructor reads back. Standings code calls scoreBeforeRound to fill CurrentScore, and
 * tablesPlayedOn lists the tables used in earlier rounds. Faction checks skip any army named "Army
 * not selected", the name used for an entry with no army chosen.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.Xml.Linq;

namespace BECompetitions {
    class Competitor
    {
        /// <summary>
        /// Stays -1 until a constructor assigns the real id.
        /// </summary>
        public int CompID { get; set; } = -1;
        internal List<Player> TheTeam { get; set; } = new List<Player>();
        /// <summary>
        /// Index 0 holds the no-army placeholder added by the player constructor, so real armies
        /// start at index 1.
        /// </summary>
        internal List<Army> Armys { get; set; } = new List<Army>();
        internal int CurrentArmy { get; set; }
        internal List<Result> Results { get; set; } = new List<Result>();
        /// <summary>
        /// Scratch total that scoreBeforeRound overwrites; it is valid only for the round last
        /// passed to it.
        /// </summary>
        internal int CurrentScore;
        internal float ArmyBreak { get; set; } = 0f;
        /// <summary>
        /// For display after an amendment to a team.
        /// </summary>
        public string DisplayNames { get; set; } = " ----- ";
        internal Competitor(Player firstPlayer, int anID)  {
            this.CompID = anID;
            Armys.Add(new Army(Army.noArmy()));
            CurrentArmy = 0;
            TheTeam.Add(firstPlayer);
            DisplayNames = teamNames();
        }
        /// <summary>
        /// The casts on comId and currentArmy throw if either attribute is missing or not an
        /// integer. Players and results are read from any depth, but armies only from direct BEArmy
        /// children. No placeholder is added here, so the army list is exactly what the XML holds.
        /// </summary>
        internal Competitor(XElement xel) {
            this.CompID = (int)xel.Attribute("comId");
            CurrentArmy = (int)xel.Attribute("currentArmy");
            foreach (XElement xel1 in xel.Descendants("BEPlayer"))
            {
                TheTeam.Add(new Player(xel1));
            }
            foreach (XElement xel1 in xel.Elements("BEArmy")) {
                Armys.Add(new Army(xel1));
            }
            foreach (XElement xel1 in xel.Descendants("Result"))
            {
                Results.Add(new Result(xel1));
            }
            DisplayNames = teamNames();
        }
        internal XElement toXML() {
            XElement xel = new XElement("BECompetitor");
            xel.Add(new XAttribute("comId", this.CompID));
            xel.Add(new XAttribute("currentArmy", CurrentArmy));
            foreach (Player p in TheTeam) {
                xel.Add(p.toXML());
            }
            foreach (Army r in Armys)
            {
                xel.Add(r.toXML());
            }
            foreach (Result r in Results)
            {
                xel.Add(r.toXML());
            }
            return xel;
        }
        /// <summary>
        /// Gives the same text as teamNames, so list controls that call ToString show the team
        /// names.
        /// </summary>
        public override string ToString()
        {
            StringBuilder ssb = new StringBuilder();
            foreach (Player pl in TheTeam)
            {
                if (ssb.Length > 0) ssb.Append(" and ");
                ssb.Append(pl.sortString());
            }
            return ssb.ToString().Trim();
        }
        /// <summary>
        /// Joins each player's sortString with " and ", so two players give "X and Y"; an empty
        /// team gives "".
        /// </summary>
        internal string teamNames() {
            StringBuilder sb = new StringBuilder();
            foreach (Player pl in TheTeam)
            {
                if(sb.Length > 0) sb.Append(" and ");
                sb.Append(pl.sortString());
            }
            return sb.ToString().Trim();
        }
        /// <summary>
        /// Joins ranking numbers with commas, such as "12,34", and returns "" for an empty team.
        /// </summary>
        internal string iDNos()
        {
            if (TheTeam.Count > 0)
            {
                StringBuilder sb = new StringBuilder();
                foreach (Player pl in TheTeam)
                {
                    if (sb.Length > 0) sb.Append(",");
                    sb.Append(pl.rankingNo);
                }
                return sb.ToString().Trim();
            }
            else return "";
        }
        internal bool contains(int playerId) {
            foreach (Player player in TheTeam) {
                if (player.PlayerId == playerId) return true;
            }
            return false;
        }
        /// <summary>
        /// A player whose id is already in the team is ignored; otherwise DisplayNames is rebuilt
        /// so it matches the new team.
        /// </summary>
        internal void AddAPlayer(Player player) {
            if (contains(player.PlayerId)) { return;} 
            else {
                TheTeam.Add(player);
                DisplayNames = teamNames();
                return;
            }
        }
        /// <summary>
        /// True if any team member is the bye.
        /// </summary>
        internal bool isByePlayer()
        {
            bool isByePlayer = false;
            foreach (Player pl in TheTeam)
            {
                if (pl.isBye) isByePlayer = true;
            }
            return isByePlayer;
        }

        /// <summary>
        /// Only rounds strictly before aRoundNo are counted. For example, results with scores 3, 1
        /// and 0 in rounds 1, 2 and 3, with aRoundNo 3, give 4.
        /// </summary>
        internal void scoreBeforeRound( int aRoundNo ) {
            CurrentScore = 0;
            foreach (Result r in Results) {
                if (r.roundNo < aRoundNo) CurrentScore += r.score;
            }
        }
        /// <summary>
        /// Tables from rounds before aRoundNo, in Results order, with repeats kept.
        /// </summary>
        internal List<int> tablesPlayedOn(int aRoundNo) {
            List<int> results = new List<int> { };
            foreach ( Result r in Results) {
                if (r.roundNo < aRoundNo) results.Add(r.tableNo);
            }
            return results;
        }
        /// <summary>
        /// Picks the first army from index 1 whose Empire flag matches. If none matches,
        /// CurrentArmy keeps its old value.
        /// </summary>
        internal void setCurrentArmy(bool toEmpire) {
            for (int i = 1; i < Armys.Count; i++) {
                if (this.Armys[i].isEmpire() == toEmpire) {
                    this.CurrentArmy = i;
                    return;
                }
            }
        }
        /// <summary>
        /// Uses the first result recorded for the round; a round with no result reports
        /// "Coalition".
        /// </summary>
        internal string empireUsedInRound (int aRound) {
            IEnumerable<Result> res = Results.Where(p => p.roundNo == aRound);
            if ( res.Any() && res.First().army.isEmpire()) return "Empire";
            return "Coalition";
        }
        /// <summary>
        /// Return an integer that indicates whether the armies selected are all Empire or Coalition:
        /// 0:no Empire or Coalition army selected
        /// 1:Empire in each round
        /// 2:coalition in each round
        /// 3:mixed
        /// </summary>
        internal int armyFactionCount() {
            // For example, armies Empire, Coalition and the placeholder give Empire 1 and
            // Coalition 1, which returns 3.
            int Empire = 0;
            int Coalition = 0;
            foreach (Army ar in Armys) {
                if (ar.armyName != "Army not selected") {
                    if (ar.getfactionName().Equals("Empire")) Empire++;
                    if (ar.getfactionName().Equals("Coalition")) Coalition++;
                }
            }
            if (Empire > 0 && Coalition == 0) return 1;
            if (Empire == 0 && Coalition > 0) return 2;
            if (Empire > 0 && Coalition > 0) return 3; else return 0;
        }
        /// <summary>
        /// The name match is exact and case-sensitive, and placeholder armies are skipped.
        /// </summary>
        internal bool hasArmyFaction(string armyFactionName) {
            foreach (Army ar in Armys)
            {
                if (!ar.armyName.Equals("Army not selected")) {
                    if (ar.getfactionName().Equals(armyFactionName)) return true;
                }
            }
            return false;
        }
    }
}
