/*
 * Drives the event window and its dialogs through the harness, checking what each menu item, grid
 * cell and button does to an event's competitors, armies, rounds, games and saved file. Every test
 * starts from a fresh manager built from the shipped files. It then runs the event with Run or
 * Answer, so each modal window that opens is handed in turn to the answer written for it. The
 * returned titles record which windows appeared and in what order. Grid columns are addressed by
 * index: 1 and 7 hold each side's competitor, 4 and 10 their losses, 13 the result and 14 the
 * commit cell.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Xunit;
using static BECompetitions.Tests.Harness;

namespace BECompetitions.Tests
{
    public class EventTests
    {
        /// <summary>
        /// Invokes the grid's private click handler on the commit cell, column 14, of the given
        /// row. A commit can raise the guard losses, zero losses and bye score windows, so callers
        /// must supply answers for them in that order.
        /// </summary>
        static void Commit(BEEventForm form, int row) =>
            Call(form, "gameGrid_CellClick", form.gameGrid, new DataGridViewCellEventArgs(14, row));

        /// <summary>
        /// Builds a window answer that types side 0's and side 1's guard losses into the two boxes
        /// and confirms with OK.
        /// </summary>
        static Action<Form> GuardLosses(string first, string second) => g =>
        {
            ((GuardLossesForm)g).lossBox1.Text = first;
            ((GuardLossesForm)g).lossBox2.Text = second;
            Click(g, "okButton");
        };

        [Fact]
        public void Run_an_event_creates_its_file_and_shows_its_games_again()
        {
            BECompetitionsManager manager = FreshManager();
            // The first answer runs inside the events list window: it adds an event named Cup,
            // selects it and runs it. The event window that opens is the second window seen, and
            // the second answer closes it.
            var titles = Answer(manager.showEventsListForm, f =>
            {
                Get<TextBox>(f, "addEventTextBox").Text = "Cup";
                Click(f, "addEventButton");
                Select(Get<ListBox>(f, "eventsListBox"), "Cup");
                Click(f, "runEventButton");
            }, f => f.Close());
            Assert.Equal(new[] { "The Bataille Empire Events", "Cup" }, titles);
            Assert.True(File.Exists(Path.Combine(Dir, "Cup.xml")));

            // A second BEEvent on the same name drives the event window. Run closes that window
            // once the work is done, and the reload below reads what the close saved.
            BEEvent cup = new BEEvent("Cup", manager);
            Run(cup, f =>
            {
                AddCompetitor(cup, "Ann", "Lee", Empire());
                AddCompetitor(cup, "Bob", "Ray", Coalition(15f));
                Menu(f, "addARoundToolStripMenuItem");
                ShowRound(f, 0);
                // Column 1 takes side 0's competitor id and column 7 side 1's. The text typed in
                // column 4 becomes side 0's losses and, as checked below, side 1's inflicted
                // losses.
                f.gameGrid[1, 0].Value = 1;
                f.gameGrid[7, 0].Value = 2;
                f.gameGrid[4, 0].Value = "3.5";
            });

            object[] shown = null;
            BEEvent again = new BEEvent("Cup", manager);
            // Only the event window's title is seen, so reopening the saved event and showing its
            // round raises no other window.
            Assert.Single(Run(again, f =>
            {
                ShowRound(f, 0);
                shown = new[] { 0, 1, 2, 3, 4, 7, 8, 9, 13 }.Select(c => f.gameGrid[c, 0].Value).ToArray();
            }));
            // Read across the row: table 1, Ann (id 1) with her Empire army at the default break
            // of 20, and losses of 3.5 parsed from text. Then Bob (id 2) with his Coalition army
            // at break 15, and a result cell still reading --- because the game was never
            // committed.
            Assert.Equal(new object[] { 1, 1, "Empire army", 20f, 3.5f, 2, "Coalition army", 15f, "---" }, shown);
            // The highest competitor id comes back from the file as 2, the last id AddCompetitor
            // handed out.
            Assert.Equal(2, again.highCompId);
            Assert.Equal(3.5f, again.roundList[0].gameList[0].Results[1].inflicted);

            // A file that fails to load part way is reported, and the event is not run over it.
            string file = Path.Combine(Dir, "Cup.xml");
            // Removing every comId="2" attribute is what makes the load fail. broken keeps that
            // text so the last check can show the file was not rewritten.
            File.WriteAllText(file, File.ReadAllText(file).Replace("comId=\"2\"", ""));
            string broken = File.ReadAllText(file);
            // With no answers given, the one window seen, the load error, is closed. The event
            // window never appears in the titles.
            Assert.Equal(new[] { "Event file not accessible" }, Answer(new BEEvent("Cup", manager).runEvent));
            Assert.Equal(broken, File.ReadAllText(file));
        }

        [Fact]
        public void Decimals_in_the_army_list_and_event_files_read_the_same_under_a_comma_culture()
        {
            // The culture is swapped for German, whose decimal separator is a comma, and restored
            // in finally so later tests run under the original culture.
            CultureInfo culture = Thread.CurrentThread.CurrentCulture;
            Thread.CurrentThread.CurrentCulture = new CultureInfo("de-DE");
            try
            {
                BECompetitionsManager manager = FreshManager();
                // The shipped army list's Empire break point must still read as 14.5 under the
                // comma culture.
                Assert.Equal(14.5f, manager.armyLists.First(a => a.isEmpire()).breakPoint);
                BEEvent cup = new BEEvent("Cup", manager);
                Competitor ann = AddCompetitor(cup, "Ann", "Lee", Empire(14.5f));
                Competitor bob = AddCompetitor(cup, "Bob", "Ray", Coalition());
                // Played commits one round 1 game between Ann and Bob. Side 0's losses are then
                // set to 3.5 so the save has a fractional value to write.
                Played(cup, 1, ann, 30, bob, 30);
                cup.roundList[0].gameList[0].Results[0].losses = 3.5f;
                cup.saveTheEvent();

                BEEvent again = new BEEvent("Cup", manager);
                again.loadFromXML();
                // Armys[1] is Ann's current army, the Empire army at 14.5 given to AddCompetitor.
                // Index 0 holds the null army, as the armies test shows for a competitor built the
                // same way.
                Assert.Equal((3.5f, 14.5f), (again.roundList[0].gameList[0].Results[0].losses, again.CompetitorList[0].Armys[1].breakPoint));
            }
            finally { Thread.CurrentThread.CurrentCulture = culture; }
        }

        [Fact]
        public void Competitors_are_added_singly_or_as_a_team_and_the_bye_becomes_the_events_bye()
        {
            BECompetitionsManager manager = FreshManager();
            // Four players are put in the register and saved through the manager, so the
            // competitors window lists them beside the register's bye player.
            foreach (var (id, first, last) in new[] { (1, "Ann", "Lee"), (2, "Bob", "Ray"), (3, "Cid", "Moor"), (4, "Dan", "Oak") })
                AddPlayer(manager, id, first, last);
            BEEvent cup = new BEEvent("Cup", manager);
            var messages = new List<string>();

            // The event window opens the competitors window from its menu. Inside it, the armies
            // button opens a third window, which the last answer closes.
            var titles = Run(cup, f => Menu(f, "competitorsToolStripMenuItem"), c =>
            {
                ListBox players = Get<ListBox>(c, "playerListBox");
                ListBox competitors = Get<ListBox>(c, "competitorsListBox");
                // In order: Ann alone; Bob and Cid as one team; Cid and Dan, refused since Cid is
                // taken; nothing selected, refused; the bye; and Dan alone, accepted because the
                // refused team added nothing.
                foreach (string[] team in new[] { new[] { "Ann" }, new[] { "Bob", "Cid" }, new[] { "Cid", "Dan" }, new string[0], new[] { "bye" }, new[] { "Dan" } })
                {
                    // Select matches on a substring of each item's text, so "bye" picks the bye
                    // player and an empty team only clears the selection.
                    Select(players, team);
                    Click(c, "addCompetitorButton");
                    messages.Add(Info(c));
                }
                // Writing Ann's id, 1, into the new round's first game puts her in a game, so her
                // removal is refused. Dan is in no game and is removed.
                cup.addARound();
                cup.roundList[0].gameList[0].Results[0].thiscompID = 1;
                foreach (string name in new[] { "Ann", "Dan" })
                {
                    Select(competitors, name);
                    Click(c, "removeCompetitorButton");
                    messages.Add(Info(c));
                }
                Select(competitors, "Bob");
                Click(c, "armiesButton");
                c.Close();
            }, a => a.Close());

            Assert.Equal(new[] { "Cup", "Competitors for this event", "Armies for Competitors" }, titles);
            // The info box is empty after each accepted add or removal and holds the reason after
            // each refusal.
            Assert.Equal(new[] { "", "", "Cid Moor is already a competitor in this event", "Select the player(s) to add as one competitor",
                "", "", "Ann Lee is in a game.\n This competitor cannot be removed.\n", "" }, messages);
            BEEvent saved = new BEEvent("Cup", manager);
            saved.loadFromXML();
            Assert.Equal(new[] { "Ann Lee", "Bob Ray and Cid Moor", "-- bye --" }, saved.CompetitorList.Select(c => c.teamNames()));
            // Ids trace as Ann 1, Bob and Cid 2, bye 3, Dan 4. The refused adds took no id, and
            // removing Dan left the highest id at 4 rather than lowering it.
            Assert.Equal(3, saved.idOfTheBye);
            Assert.Equal(4, saved.highCompId);
        }

        [Fact]
        public void Armies_are_added_with_a_break_point_removed_and_picked()
        {
            BECompetitionsManager manager = FreshManager();
            BEEvent cup = new BEEvent("Cup", manager);
            Competitor ann = AddCompetitor(cup, "Ann", "Lee");
            Army empire = manager.armyLists.First(a => a.isEmpire());
            Army coalition = manager.armyLists.First(a => !a.isEmpire());
            string picked = null;
            bool letterRefused = false;

            // The armies window is opened on its own for Ann, who starts with no armies. The first
            // answer does all the work, and the later Army Break Point windows are closed
            // unanswered.
            var titles = Answer(() => new ArmiesForm(cup, ann.CompID).ShowDialog(), f =>
            {
                ComboBox armies = Get<ComboBox>(f, "armiesComboBox");
                ListBox inPlay = Get<ListBox>(f, "inPlayListBox");
                armies.SelectedItem = empire;
                Click(f, "selectArmyButton");
                TextBox size = Get<TextBox>(f, "armySizeTextBox");
                var letter = new KeyPressEventArgs('a');
                // OnKeyPress is protected, so it is invoked through reflection. Handled coming
                // back true shows the size box rejects a letter.
                typeof(Control).GetMethod("OnKeyPress", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(size, new object[] { letter });
                letterRefused = letter.Handled;
                size.Text = ".";
                Click(f, "selectArmyButton");
                // The size typed here becomes the break point of the army added for Ann: 16 for
                // Empire, then 12 for Coalition.
                size.Text = "16";
                Click(f, "selectArmyButton");
                armies.SelectedItem = coalition;
                Get<TextBox>(f, "armySizeTextBox").Text = "12";
                Click(f, "selectArmyButton");
                // Index 0 of the in-play list is the null army, so index 1 is Ann's Empire army.
                // The mouse-click handler makes it current, giving CurrentArmy 1 and filling the
                // name and break boxes with Empire army and 16.
                inPlay.SelectedIndex = 1;
                Call(f, "inPlayListBox_MouseClick", inPlay, null);
                picked = ann.CurrentArmy + " " + Get<TextBox>(f, "currentArmyTextBox").Text + " " + Get<TextBox>(f, "breakTextBox").Text;
                // The coalition army is last in the list.
                inPlay.SelectedIndex = 2;
                Click(f, "removeArmyButton");
                Click(f, "closeButton");
            }, f => f.Close());

            Assert.Equal(new[] { "Armies for Competitors", "Army Break Point", "Army Break Point" }, titles);
            Assert.True(letterRefused);
            Assert.Equal("1 " + empire.armyName + " 16", picked);
            // Removing the Coalition army leaves only the null army and the Empire army at 16, and
            // sets the current army back to 0.
            Assert.Equal(new[] { (GameConstants.nullArmy, 0f), (empire.armyName, 16f) }, ann.Armys.Select(a => (a.armyName, a.breakPoint)));
            Assert.Equal(0, ann.CurrentArmy);
            // The 16 given to Ann's army did not change the manager's shared Empire entry, which
            // keeps its shipped 14.5.
            Assert.Equal(14.5f, manager.armyLists.First(a => a.isEmpire()).breakPoint);
        }

        [Fact]
        public void Rounds_get_half_the_competitors_games_and_a_committed_round_stays()
        {
            BECompetitionsManager manager = FreshManager();
            BEEvent cup = new BEEvent("Cup", manager);
            // Five competitors give each round three games, half of five rounded up.
            foreach (string name in new[] { "Ann", "Bob", "Cid", "Dan", "Eve" })
                AddCompetitor(cup, name, "Lee", Empire());
            object[] shown = null;
            var counts = new List<int>();
            int remaining = 0;

            var titles = Run(cup, f =>
            {
                Menu(f, "addARoundToolStripMenuItem");
                Menu(f, "addARoundToolStripMenuItem");
                // The second round's rows list tables 1 to 3, and each result cell reads --- since
                // nothing is committed.
                ShowRound(f, 1);
                shown = Enumerable.Range(0, f.gameGrid.RowCount).Select(r => f.gameGrid[0, r].Value + " " + f.gameGrid[13, r].Value).ToArray();
                // One completed game in round 2 makes its removal refused with the Cannot delete
                // this round window. Clearing the flag lets the same item drop round 2, leaving
                // round 1 with its three games.
                cup.roundList[1].gameList[2].completed = true;
                Menu(f, "removeRoundToolStripMenuItem");
                counts.Add(cup.roundList.Count);
                cup.roundList[1].gameList[2].completed = false;
                Menu(f, "removeRoundToolStripMenuItem");
                counts.Add(cup.roundList.Count);
                remaining = cup.roundList[0].gameList.Count;
                // With no round left, standings and the draw have nothing to show.
                Menu(f, "removeRoundToolStripMenuItem");
                counts.Add(cup.roundList.Count);
                Menu(f, "standingsToolStripMenuItem");
                Menu(f, "makeADrawToolStripMenuItem");
                Menu(f, "createCsvFileForExcelShowingTheDrawForTheCurrentRoundToolStripMenuItem");
            });

            // No window opens for the three items run with no rounds left, so the titles hold only
            // the event window and the one refusal.
            Assert.Equal(new[] { "Cup", "Cannot delete this round" }, titles);
            Assert.Equal(new object[] { "1 ---", "2 ---", "3 ---" }, shown);
            Assert.Equal(new[] { 2, 1, 0 }, counts);
            Assert.Equal(3, remaining);
        }

        [Fact]
        public void A_draw_pairs_empire_against_coalition_and_is_refused_once_a_result_is_committed()
        {
            BECompetitionsManager manager = FreshManager();
            BEEvent cup = new BEEvent("Cup", manager);
            // Two Empire and two Coalition competitors let the draw pair each Empire side with a
            // Coalition side.
            AddCompetitor(cup, "Ann", "Lee", Empire());
            AddCompetitor(cup, "Bob", "Ray", Empire());
            AddCompetitor(cup, "Cid", "Moor", Coalition());
            AddCompetitor(cup, "Dan", "Oak", Coalition());
            object[] names = null;

            var titles = Run(cup, f =>
            {
                Menu(f, "addARoundToolStripMenuItem");
                Menu(f, "makeADrawToolStripMenuItem");
                // Columns 1 and 7 on both rows give the four names the grid shows for the drawn
                // games.
                names = new[] { 1, 7 }.SelectMany(c => new[] { 0, 1 }.Select(r => f.gameGrid[c, r].FormattedValue)).ToArray();
                // After game 2 is committed, a second draw is refused with Draw Aborted. The
                // checks below run after that refusal, so they also show the first draw's pairings
                // were kept.
                cup.roundList[0].gameList[1].completed = true;
                Menu(f, "makeADrawToolStripMenuItem");
            });

            Assert.Equal(new[] { "Cup", "Draw Aborted" }, titles);
            var games = cup.roundList[0].gameList;
            // Every game has an Empire army on side 0 and a Coalition army on side 1. Ids 1 to 4
            // each appear once, and side 0's opponent is side 1's competitor.
            Assert.All(games, g => Assert.True(g.Results[0].army.isEmpire() && !g.Results[1].army.isEmpire()));
            Assert.Equal(new[] { 1, 2, 3, 4 }, games.SelectMany(g => g.Results.Select(r => r.thiscompID)).OrderBy(i => i));
            Assert.All(games, g => Assert.Equal(g.Results[1].thiscompID, g.Results[0].opponentID));
            Assert.Equal(4, names.Distinct().Count());
            Assert.All(names, n => Assert.Contains(n, cup.CompetitorList.Select(c => (object)c.DisplayNames)));
        }

        [Fact]
        public void Entering_a_game_caps_losses_follows_a_competitor_change_and_uncommits()
        {
            BECompetitionsManager manager = FreshManager();
            BEEvent cup = new BEEvent("Cup", manager);
            Competitor ann = AddCompetitor(cup, "Ann", "Lee", Empire(10f));
            Competitor bob = AddCompetitor(cup, "Bob", "Ray", Coalition(12f));
            Competitor cid = AddCompetitor(cup, "Cid", "Moor", Coalition(15f));
            var seen = new List<object>();

            var titles = Run(cup, f =>
            {
                DataGridView grid = f.gameGrid;
                Menu(f, "addARoundToolStripMenuItem");
                ShowRound(f, 0);
                // Ann's break point is 10, so the 25 losses typed for her are capped at 10. The
                // cell, her losses and Bob's inflicted all read 10 as a float, while side 1's 10
                // objective points stay an int.
                grid[1, 0].Value = ann.CompID;
                grid[7, 0].Value = bob.CompID;
                grid[4, 0].Value = "25";
                grid[11, 0].Value = "10";
                Game game = cup.roundList[0].gameList[0];
                seen.AddRange(new object[] { grid[4, 0].Value, game.Results[0].losses, game.Results[1].inflicted, game.Results[1].objectivePoints });
                // The game is marked committed, with its commit cell set on, before Bob is swapped
                // for Cid.
                game.completed = true;
                f.setCommitButton(0, true);
                // A choice in the competitor cell's list, committed as Mono commits it.
                grid.CurrentCell = grid[7, 0];
                grid.BeginEdit(false);
                ((ComboBox)grid.EditingControl).SelectedValue = cid.CompID;
                grid.EndEdit();
                // Choosing Cid fills side 1 with his name, his army and its break of 15, and makes
                // him Ann's opponent. It also clears the completed flag and turns the commit cell
                // back to X.
                seen.AddRange(new object[] { grid[7, 0].FormattedValue, grid[8, 0].Value, grid[9, 0].Value, game.Results[1].thiscompID, game.Results[0].opponentID, game.completed, grid[14, 0].Value });
                // Passing through a competitor cell keeps its competitor, or none.
                foreach (int row in new[] { 0, 1 })
                {
                    grid.CurrentCell = grid[1, row];
                    grid.BeginEdit(false);
                    grid.EndEdit();
                }
                seen.AddRange(new object[] { game.Results[0].thiscompID, grid[1, 1].Value });
                // Clicking the army cell, column 2, of row 0 opens the armies window, which the
                // second answer closes.
                Call(f, "gameGrid_CellClick", grid, new DataGridViewCellEventArgs(2, 0));
            }, armies => armies.Close());

            Assert.Equal(new[] { "Cup", "Armies for Competitors" }, titles);
            Assert.Equal(new object[] { 10f, 10f, 10f, 10, "Cid Moor", "Coalition army", 15f, cid.CompID, cid.CompID, false, "X", ann.CompID, null }, seen);
        }

        [Fact]
        public void Committing_games_asks_guard_losses_scores_them_and_asks_the_bye_score()
        {
            BECompetitionsManager manager = FreshManager();
            BEEvent cup = new BEEvent("Cup", manager);
            Competitor ann = AddCompetitor(cup, "Ann", "Lee", Empire());
            Competitor bob = AddCompetitor(cup, "Bob", "Ray", Coalition());
            Competitor cid = AddCompetitor(cup, "Cid", "Moor", Empire());
            // Four competitors, the bye among them, give a first round of two games.
            Competitor bye = AddBye(cup, manager);
            object[] shown = null;
            bool emptyScoreRefused = false;

            var titles = Run(cup, f =>
            {
                DataGridView grid = f.gameGrid;
                Menu(f, "addARoundToolStripMenuItem");
                ShowRound(f, 0);
                grid[1, 0].Value = ann.CompID;
                grid[7, 0].Value = bob.CompID;
                grid[4, 0].Value = "6";
                grid[10, 0].Value = "18";
                // Row 0 is committed with guard losses of 2 for Ann and 0 for Bob. The commit of
                // empty row 1 is refused. Row 1 is then filled with Cid against the bye and
                // committed: guard losses 0 and 0, Zero Losses confirmed with Yes, then the bye
                // score.
                Commit(f, 0);
                Commit(f, 1);
                grid[1, 1].Value = cid.CompID;
                grid[7, 1].Value = bye.CompID;
                Commit(f, 1);
                shown = new object[] { grid[13, 0].Value, grid[6, 0].Value, grid[12, 0].Value, grid[14, 0].Value, grid[13, 1].Value };
            }, GuardLosses("2", "0"), refused => refused.Close(), GuardLosses("0", "0"), zero => zero.DialogResult = DialogResult.Yes, b =>
            {
                // The bye score box takes only a number. "lots" is refused, clearing the box and
                // leaving the window open, and 45 then becomes Cid's score.
                TextBox score = Get<TextBox>(b, "byeScoreTextBox");
                score.Text = "lots";
                Click(b, "okButton");
                emptyScoreRefused = b.Visible && score.Text == "";
                score.Text = "45";
                Click(b, "okButton");
            });

            Assert.Equal(new[] { "Cup", "Guard losses", "Insufficient competitors", "Guard losses", "Zero Losses", "Bye score" }, titles);
            // Row 0 worked through: Bob's 18 losses less Ann's 6 plus her 2 guard losses is 10, a
            // Marginal Victory. Ann's loss value is 8 of her break 20 scaled to 20, so she scores
            // 60 - 8 = 52 and Bob 10 + 8 = 18.
            Assert.Equal(new object[] { "Marginal Victory", 52, 18, "✔", "-- bye --" }, shown);
            Assert.True(emptyScoreRefused);
            Result annResult = Assert.Single(ann.Results);
            Result bobResult = Assert.Single(bob.Results);
            Assert.Equal((52, 18f, 2f, true), (annResult.score, annResult.inflicted, annResult.guardlosses, annResult.won));
            // Bob inflicted Ann's 6 losses plus her 2 guard losses, 8. Each competitor holds one
            // copy of the committed result.
            Assert.Equal((18, 8f, 0f, true), (bobResult.score, bobResult.inflicted, bobResult.guardlosses, bobResult.lost));
            Assert.Equal(45, cup.roundList[0].gameList[1].Results[0].score);
        }

        [Fact]
        public void Only_a_last_game_without_a_real_competitor_is_removed()
        {
            BECompetitionsManager manager = FreshManager();
            BEEvent cup = new BEEvent("Cup", manager);
            Competitor ann = AddCompetitor(cup, "Ann", "Lee", Empire());
            AddCompetitor(cup, "Bob", "Ray", Coalition());
            Competitor bye = AddBye(cup, manager);
            var counts = new List<int>();

            var titles = Run(cup, f =>
            {
                Menu(f, "addARoundToolStripMenuItem");
                ShowRound(f, 0);
                // With Ann in row 1 the last game holds a real competitor, so its removal is
                // refused and both round and grid keep two games. With only the bye in it, the
                // game is removed from both.
                f.gameGrid[1, 1].Value = ann.CompID;
                Menu(f, "removeLastGameToolStripMenuItem");
                counts.AddRange(new[] { cup.roundList[0].gameList.Count, f.gameGrid.RowCount });
                f.gameGrid[1, 1].Value = bye.CompID;
                Menu(f, "removeLastGameToolStripMenuItem");
                counts.AddRange(new[] { cup.roundList[0].gameList.Count, f.gameGrid.RowCount });
            });

            Assert.Equal(new[] { "Cup", "Cannot delete the game" }, titles);
            Assert.Equal(new[] { 2, 2, 1, 1 }, counts);
        }

        [Fact]
        public void The_draw_csv_lists_the_current_rounds_pairings()
        {
            BECompetitionsManager manager = FreshManager();
            BEEvent cup = new BEEvent("Cup", manager);
            AddCompetitor(cup, "Ann", "Lee", Empire());
            AddCompetitor(cup, "Bob", "Ray", Coalition());
            // The draw file is deleted first so the lines read back can only come from this run.
            string file = Path.Combine(Dir, "Draw for round 1.csv");
            File.Delete(file);

            // The csv item opens a save dialog, answered by Save with the name the program
            // proposes.
            Run(cup, f =>
            {
                Menu(f, "addARoundToolStripMenuItem");
                ShowRound(f, 0);
                Menu(f, "makeADrawToolStripMenuItem");
                Menu(f, "createCsvFileForExcelShowingTheDrawForTheCurrentRoundToolStripMenuItem");
            }, Save);

            // Two competitors give one table. The file holds the event name, the round heading, a
            // header row and one pairing line with each side's name, side and quoted army.
            Assert.Equal(new[] { ",Cup", "", ",The Draw for round 1", "", "Table, Competitor,,Army,, Competitor,,Army",
                "1,Ann Lee,Empire,\"Empire army\", versus ,Bob Ray,Coalition,\"Coalition army\"" }, File.ReadAllLines(file));
        }

        [Fact]
        public void Help_windows_open_with_their_text()
        {
            BECompetitionsManager manager = FreshManager();
            BEEvent cup = new BEEvent("Cup", manager);
            var texts = new List<string>();

            Run(cup, f =>
            {
                // Both help windows are still open once their menu clicks return, so they are
                // collected from the open forms and closed here in the order they opened.
                Menu(f, "helpWithImportingFilesToExcelToolStripMenuItem");
                Menu(f, "notesOnTheAutomatedDrawToolStripMenuItem");
                foreach (Form help in Application.OpenForms.Cast<Form>().Where(h => h is ExcelHelpForm || h is DrawHelpForm).ToList())
                {
                    texts.Add(help.Text + ": " + Get<RichTextBox>(help, "helpRichTextBox").Text);
                    help.Close();
                }
            });

            Assert.Equal(2, texts.Count);
            Assert.StartsWith("Excel help form: Opening the program's files in Excel", texts[0]);
            Assert.StartsWith("Notes on the automated draw: Notes on the automated draw", texts[1]);
        }
    }
}
