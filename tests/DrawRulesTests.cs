/*
 * Drives the event window through its menus to check the automated draw: pairing by score, the
 * choice of table, and the warning when the count is odd. Run returns the titles of the windows
 * shown, and its extra handlers close each warning.
 */
using System.Linq;
using Xunit;
using static BECompetitions.Tests.Harness;

namespace BECompetitions.Tests
{
    public class DrawRulesTests
    {
        [Fact]
        public void A_later_round_pairs_by_score_with_no_rematch_and_on_tables_not_played_before()
        {
            BEEvent cup = new BEEvent("Cup", FreshManager());
            Competitor ann = AddCompetitor(cup, "Ann", "Lee", Empire());
            Competitor bob = AddCompetitor(cup, "Bob", "Ray", Coalition());
            Competitor cid = AddCompetitor(cup, "Cid", "Moor", Empire());
            Competitor dan = AddCompetitor(cup, "Dan", "Oak", Coalition());
            Competitor eve = AddCompetitor(cup, "Eve", "Fox", Empire());
            Competitor fay = AddCompetitor(cup, "Fay", "Hill", Coalition());
            // Round 1 on tables 1, 2 and 3; by score Ann, Dan, Cid, Bob, Eve, Fay.
            Played(cup, 1, ann, 90, bob, 60);
            Played(cup, 1, cid, 70, fay, 40);
            Played(cup, 1, eve, 50, dan, 80);

            // Adds round two and shows it by its zero-based index 1, then draws it.
            var titles = Run(cup, f =>
            {
                Menu(f, "addARoundToolStripMenuItem");
                ShowRound(f, 1);
                Menu(f, "makeADrawToolStripMenuItem");
            });

            // Only the event's own title comes back, so the draw raised no warning.
            Assert.Single(titles);
            // By score the pairs are Ann-Dan, Cid-Bob and Eve-Fay. Ann and Dan sat at tables 1 and
            // 3, so they take table 2; Cid and Bob take table 3; Eve and Fay take table 1. Each
            // pair lists the Empire side first.
            Assert.Equal(new[] { (eve.CompID, fay.CompID), (ann.CompID, dan.CompID), (cid.CompID, bob.CompID) },
                cup.roundList[1].gameList.Select(g => (g.Results[0].thiscompID, g.Results[1].thiscompID)));
        }

        [Fact]
        public void An_odd_competitor_is_left_unpaired_with_a_warning()
        {
            BEEvent cup = new BEEvent("Cup", FreshManager());
            Competitor ann = AddCompetitor(cup, "Ann", "Lee", Empire());
            Competitor bob = AddCompetitor(cup, "Bob", "Ray", Coalition());
            AddCompetitor(cup, "Cid", "Moor", Empire());
            // Gives Ann ten points so she ranks above Bob and Cid.
            ann.Results.Add(new Result(0, 9, 0) { score = 10 });

            var titles = Run(cup, f =>
            {
                Menu(f, "addARoundToolStripMenuItem");
                ShowRound(f, 0);
                Menu(f, "makeADrawToolStripMenuItem");
                Menu(f, "makeADrawToolStripMenuItem");
            }, warning => warning.Close(), again => again.Close());

            // Both draws warn, and the second changes nothing: Ann meets Bob on table 1, table 2
            // stays empty, and Cid is unpaired.
            Assert.Equal(new[] { "Cup", "Draw Incomplete", "Draw Incomplete" }, titles);
            Assert.Equal(new[] { (ann.CompID, bob.CompID), (0, 0) },
                cup.roundList[0].gameList.Select(g => (g.Results[0].thiscompID, g.Results[1].thiscompID)));
        }
    }
}
