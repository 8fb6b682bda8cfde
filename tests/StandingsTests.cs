/*
 * Builds a four-player, two-round event and checks the standings it yields, both through the
 * standings window and through ReportHolder directly. TwoRounds supplies the shared fixture, and
 * Rows flattens a grid into pipe-joined strings so whole rows can be compared. The tests cover
 * refusal while a game is uncommitted, per-army and total points with faction totals, counting
 * only rounds up to the one shown, tie order, and the XML and CSV reports saved from the standings
 * menu.
 */
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Xml.Linq;
using Xunit;
using static BECompetitions.Tests.Harness;

namespace BECompetitions.Tests
{
    public class StandingsTests
    {
        /// <summary>
        /// Two rounds: Ann plays Empire, then Coalition; Bob and Dan play Coalition, Cid Empire.
        /// </summary>
        static BEEvent TwoRounds(out BECompetitionsManager manager)
        {
            manager = FreshManager();
            BEEvent cup = new BEEvent("Cup", manager);
            // Ann has two armies; Coalition(16f) gives the second a demo value of 16, shown as
            // 16.0 in her Coalition row.
            Competitor ann = AddCompetitor(cup, "Ann", "Lee", Empire(), Coalition(16f));
            Competitor bob = AddCompetitor(cup, "Bob", "Ray", Coalition());
            Competitor cid = AddCompetitor(cup, "Cid", "Moor", Empire());
            Competitor dan = AddCompetitor(cup, "Dan", "Oak", Coalition());
            Played(cup, 1, ann, 80, bob, 20);
            Played(cup, 1, cid, 30, dan, 30);
            // Switching CurrentArmy before round 2 credits Ann's round-2 points to her Coalition
            // army.
            ann.CurrentArmy = 2;
            Played(cup, 2, cid, 15, ann, 60);
            Played(cup, 2, bob, 36, dan, 25);
            return cup;
        }

        /// <summary>
        /// string.Join writes a null cell as empty, which is why Ann's second row starts with a
        /// bare bar.
        /// </summary>
        static string[] Rows(DataGridView grid) => Enumerable.Range(0, grid.RowCount)
            .Select(r => string.Join("|", grid.Rows[r].Cells.Cast<DataGridViewCell>().Select(c => c.Value))).ToArray();

        [Fact]
        public void Standings_are_refused_with_an_uncommitted_game_then_show_places_points_and_faction_totals()
        {
            BEEvent cup = TwoRounds(out _);
            // Uncommitting round 1's second game makes the first standings request refused.
            cup.roundList[0].gameList[1].completed = false;
            string[] rows = null;
            string totals = null;

            var titles = Run(cup, f =>
            {
                // ShowRound takes a zero-based index: 1 shows round 2, as the standings title
                // confirms.
                ShowRound(f, 1);
                Menu(f, "standingsToolStripMenuItem");
                cup.roundList[0].gameList[1].completed = true;
                Menu(f, "standingsToolStripMenuItem");
            }, refused => refused.Close(), standings =>
            {
                rows = Rows(Get<DataGridView>(standings, "standingsGrid"));
                totals = Get<Label>(standings, "empireLabel").Text + ", " + Get<Label>(standings, "coalitionLabel").Text;
                standings.Close();
            });

            // Titles come in the order seen: the event window, the refusal, then the standings.
            Assert.Equal(new[] { "Cup", "Games Results Not Committed", "Cup round 2" }, titles);
            // Ann gets one row per army played, with a blank place on the second; her total 140 is
            // 80 plus 60. Bob 56 is 20+36, Dan 55 is 30+25, Cid 45 is 30+15.
            Assert.Equal(new[]
            {
                "1st|001|Ann Lee|Empire|80|Empire army|20.0|140",
                "|001|Ann Lee|Coalition|60|Coalition army|16.0|140",
                "2nd|002|Bob Ray|Coalition|56|Coalition army|20.0|56",
                "3rd|004|Dan Oak|Coalition|55|Coalition army|20.0|55",
                "4th|003|Cid Moor|Empire|45|Empire army|20.0|45",
            }, rows);
            // Empire 125 is Ann's 80 plus Cid's 45; Coalition 171 is Ann's 60, Bob's 56 and Dan's
            // 55.
            Assert.Equal("Empire total: 125, Coalition total: 171", totals);
        }

        [Fact]
        public void Standings_count_only_the_rounds_up_to_the_one_shown()
        {
            BEEvent cup = TwoRounds(out _);
            // Round index 0 limits the placings to round 1.
            ReportHolder report = new ReportHolder(cup.CompetitorList, 0, "Cup", cup);

            Answer(report.doPlacings);

            // With only round 1 counted, Ann's Coalition row has 0 faction points, and Cid and Dan
            // tie on 30 with Cid first by first name.
            Assert.Equal(new[] { "1st Ann 80 80", " Ann 0 80", "2nd Cid 30 30", "3rd Dan 30 30", "4th Bob 20 20" },
                report.placingList.Select(p => $"{p.place} {p.player.playerFirstName()} {p.factionPoints} {p.totalPoints}"));
            // Empire 110 is Ann's 80 plus Cid's 30; Coalition 50 is Dan's 30 plus Bob's 20, Ann
            // adding 0.
            Assert.Equal((110, 50), (report.empirePoints, report.coalitionPoints));
        }

        [Fact]
        public void Tied_totals_are_ordered_by_first_name_then_empire_first()
        {
            BEEvent cup = new BEEvent("Cup", FreshManager());
            Competitor ann = AddCompetitor(cup, "Ann", "Lee", Coalition());
            Competitor bob = AddCompetitor(cup, "Bob", "Ray", Empire(), Coalition());
            Played(cup, 1, ann, 30, bob, 30);
            ReportHolder report = new ReportHolder(cup.CompetitorList, 0, "Cup", cup);

            Answer(report.doPlacings);

            // Ann and Bob both total 30, so Ann leads by name; Bob's unplayed Coalition army still
            // gets a row, after his Empire one.
            Assert.Equal(new[] { "1st Ann Coalition", "2nd Bob Empire", " Bob Coalition" },
                report.placingList.Select(p => $"{p.place} {p.player.playerFirstName()} {p.factionArmy.getfactionName()}"));
        }

        [Fact]
        public void Reports_are_saved_from_the_standings_window()
        {
            BEEvent cup = TwoRounds(out _);
            // Removing old reports makes the asserts read only files this run writes.
            foreach (string name in new[] { "Cup result.xml", "Cup result.csv", "Cup all games report.csv" })
                File.Delete(Path.Combine(Dir, name));

            Run(cup, f =>
            {
                ShowRound(f, 1);
                Menu(f, "standingsToolStripMenuItem");
            }, standings =>
            {
                Menu(standings, "playerResultsTableToolStripMenuItem");
                Menu(standings, "standardReportcsvForExcelToolStripMenuItem");
                Menu(standings, "reportOfAllGamesToThisRoundcsvForExcelToolStripMenuItem");
                standings.Close();
            }, Save, Save, Save);

            XElement first = XDocument.Load(Path.Combine(Dir, "Cup result.xml")).Root.Elements("placing").First();
            // A placing's children follow the grid's column order.
            Assert.Equal(new[] { "1st", "001", "Ann", "Lee", "Empire", "80", "Empire army", "20.0", "140" }, first.Elements().Select(e => e.Value));
            string[] standard = File.ReadAllLines(Path.Combine(Dir, "Cup result.csv"));
            Assert.Equal("Theme,,,,Country, UK,Total Empire ,125,,,,", standard[3]);
            Assert.Equal("Players,\"4\",,,Rounds,\"2\",Total Coalition,171,,,,", standard[4]);
            Assert.Equal("Place,ID,Firstname,Lastname,Team,TeamPoints,ArmyPlayed,Demo,Total,", standard[6]);
            // Data rows quote every value and end with a trailing comma.
            Assert.Equal("\"4th\",\"003\",\"Cid\",\"Moor\",\"Empire\",\"45\",\"Empire army\",\"20.0\",\"45\",", standard.Last());
            string[] games = File.ReadAllLines(Path.Combine(Dir, "Cup all games report.csv"));
            Assert.Equal(new[]
            {
                ",Round 1 Results", ",,,,,", "Game,Player,Army,Demo,Result,Incurred Losses,Points",
                "1,\"001 - Ann Lee - Empire\",\"Empire army\",20,Marginal Victory,0.0,80",
                "1,\"002 - Bob Ray - Coalition\",\"Coalition army\",20,Defeat,0.0,20",
                "2,\"003 - Cid Moor - Empire\",\"Empire army\",20,Draw,0.0,30",
                "2,\"004 - Dan Oak - Coalition\",\"Coalition army\",20,Draw,0.0,30",
                ",,,,,,",
            }, games.Take(8));
            // The full file has 16 lines, the first eight being the round 1 block above.
            Assert.Equal(16, games.Length);
        }
    }
}
