using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace BECompetitions.Tests
{
    /// <summary>
    /// The program keeps its files beside the running exe, which for these tests is the console
    /// runner in the test output folder: each test starts from the shipped files.
    /// </summary>
    internal static class Harness
    {
        internal static readonly string Dir = Path.GetDirectoryName(Application.ExecutablePath);
        static readonly string Shipped = Path.Combine(Dir, "..", "..", "..", "..", "src");

        internal static BECompetitionsManager FreshManager()
        {
            foreach (string file in Directory.GetFiles(Dir, "*.xml"))
                File.Delete(file);
            foreach (string name in new[] { "BECompConfig.xml", "PlayersList.xml", "BEArmyLists.xml" })
                File.Copy(Path.Combine(Shipped, name), Path.Combine(Dir, name));
            BECompetitionsManager manager = null;
            Assert.Empty(Answer(() => manager = new BECompetitionsManager(new BECompsMainForm())));
            return manager;
        }

        /// <summary>
        /// Runs act; each modal window it opens is handed, in order, to the next answer, which runs
        /// from that window's message loop. A window with no answer left is closed. Returns the
        /// titles of the windows seen, in order.
        /// </summary>
        internal static List<string> Answer(Action act, params Action<Form>[] answers)
        {
            var seen = new List<Form>();
            var titles = new List<string>();
            Exception failure = null;
            var timer = new Timer { Interval = 40 };
            timer.Tick += (s, e) =>
            {
                Form top = Application.OpenForms.Cast<Form>().LastOrDefault(f => f.Visible && f.Modal && !seen.Contains(f));
                if (top == null) return;
                seen.Add(top);
                // A dialog component shows the same window each time it opens.
                top.VisibleChanged += (o, a) => { if (!top.Visible) seen.Remove(top); };
                titles.Add(top.Text);
                Action<Form> answer = titles.Count <= answers.Length ? answers[titles.Count - 1] : f => f.Close();
                top.BeginInvoke((Action)(() =>
                {
                    try { answer(top); }
                    catch (Exception ex) { failure = failure ?? ex; top.Close(); }
                }));
            };
            timer.Start();
            try { act(); }
            finally { timer.Stop(); timer.Dispose(); }
            if (failure != null) throw new Exception("answer failed", failure);
            return titles;
        }

        internal static T Get<T>(object owner, string name)
        {
            Type type = owner.GetType();
            const BindingFlags flags = BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public;
            FieldInfo field = type.GetField(name, flags);
            if (field != null) return (T)field.GetValue(owner);
            return (T)type.GetProperty(name, flags).GetValue(owner);
        }

        internal static void Click(Form form, string buttonName) => Get<Button>(form, buttonName).PerformClick();

        internal static void Menu(Form form, string itemName) => Get<ToolStripMenuItem>(form, itemName).PerformClick();

        internal static string Info(Form form) => Get<RichTextBox>(form, "infoRichTextBox").Text;

        internal static void Call(object owner, string method, params object[] args) =>
            owner.GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(owner, args);

        /// <summary>
        /// Selects exactly the items whose text starts with one of the given names.
        /// </summary>
        internal static void Select(ListBox list, params string[] names)
        {
            // Mono's list selects its current item when the selection is cleared: clearing twice
            // leaves nothing selected.
            list.ClearSelected();
            list.ClearSelected();
            for (int i = 0; i < list.Items.Count; i++)
                if (names.Any(n => list.GetItemText(list.Items[i]).Contains(n))) list.SetSelected(i, true);
        }

        internal static Player AddPlayer(BECompetitionsManager manager, int id, string first, string last)
        {
            Player player = new Player(id, new PlayerName(first, last), id.ToString("000"));
            manager.playerList.Add(player);
            manager.playerListXDoc.Root.Add(player.toXML());
            manager.playerListSave(id);
            return player;
        }

        /// <summary>
        /// A competitor of one new player, with the given armies; its current army is the first.
        /// </summary>
        internal static Competitor AddCompetitor(BEEvent anEvent, string first, string last, params Army[] armies)
        {
            int id = ++anEvent.highCompId;
            Competitor competitor = new Competitor(new Player(100 + id, new PlayerName(first, last), id.ToString("000")), id);
            competitor.Armys.AddRange(armies);
            if (armies.Length > 0) competitor.CurrentArmy = 1;
            anEvent.CompetitorList.Add(competitor);
            return competitor;
        }

        /// <summary>
        /// The register's bye player as the event's bye competitor.
        /// </summary>
        internal static Competitor AddBye(BEEvent anEvent, BECompetitionsManager manager)
        {
            Competitor bye = new Competitor(manager.playerList.Single(p => p.isBye), ++anEvent.highCompId);
            anEvent.CompetitorList.Add(bye);
            anEvent.idOfTheBye = bye.CompID;
            return bye;
        }

        /// <summary>
        /// Answers a save dialog with its Save button, keeping the file name the program gave it.
        /// </summary>
        internal static void Save(Form dialog) => Descendants(dialog).OfType<Button>().Single(b => b.Text == "Save").PerformClick();

        static IEnumerable<Control> Descendants(Control control) =>
            control.Controls.Cast<Control>().SelectMany(c => new[] { c }.Concat(Descendants(c)));

        internal static Army Empire(float breakPoint = 20f) => new Army("Empire army", true, breakPoint);
        internal static Army Coalition(float breakPoint = 20f) => new Army("Coalition army", false, breakPoint);

        /// <summary>
        /// Runs the event as the program does; work runs in its window, which then closes and saves.
        /// </summary>
        internal static List<string> Run(BEEvent anEvent, Action<BEEventForm> work, params Action<Form>[] dialogs)
        {
            Action<Form> inEvent = f => { Application.DoEvents(); work((BEEventForm)f); f.Close(); };
            return Answer(anEvent.runEvent, new[] { inEvent }.Concat(dialogs).ToArray());
        }

        /// <summary>
        /// A committed game of the round, each side with its current army; the results go to both
        /// competitors as a commit does. The table is the game's place in the round.
        /// </summary>
        internal static void Played(BEEvent anEvent, int round, Competitor first, int firstScore, Competitor second, int secondScore)
        {
            while (anEvent.roundList.Count < round)
                anEvent.roundList.Add(new Round(anEvent.roundList.Count + 1, 0));
            Round aRound = anEvent.roundList[round - 1];
            aRound.addGame();
            Game game = aRound.gameList.Last();
            game.completed = true;
            game.theResult = firstScore == secondScore ? 1 : 2;
            foreach (var (side, competitor, opponent, score, other) in new[] { (0, first, second, firstScore, secondScore), (1, second, first, secondScore, firstScore) })
            {
                Result result = game.Results[side];
                result.thiscompID = competitor.CompID;
                result.opponentID = opponent.CompID;
                result.army = competitor.Armys[competitor.CurrentArmy];
                result.score = score;
                result.won = score > other;
                result.lost = score < other;
                competitor.Results.Add(result.cloneResult());
            }
        }

        internal static void ShowRound(BEEventForm form, int round) => Get<ListBox>(form, "roundsListBox").SelectedIndex = round;
    }
}
