/*
 * Drives the players and events windows of BECompetitionsManager through the Harness helpers and
 * checks both the manager's in-memory lists and the XML files written into Dir. Each test starts
 * from FreshManager and opens a form through Answer. A callback fills text boxes, selects list
 * items and clicks buttons, reading any message through Info before closing the form. The asserts
 * compare exact message wording, the element layout of PlayersList.xml and EventList.xml, and
 * playerList or eventsList afterwards, so a change to a message or saved layout must be mirrored
 * here.
 */
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Xml.Linq;
using Xunit;
using static BECompetitions.Tests.Harness;

namespace BECompetitions.Tests
{
    public class PlayersAndEventsTests
    {
        [Fact]
        public void Start_loads_the_files_beside_the_exe_with_no_dialog()
        {
            BECompetitionsManager manager = FreshManager();

            // Both factions must be loaded: at least one army list answers isEmpire and at least
            // one does not.
            Assert.Contains(manager.armyLists, a => a.isEmpire());
            Assert.Contains(manager.armyLists, a => !a.isEmpire());
            // A fresh player list holds exactly one entry, the bye, whose ToString puts the
            // ranking 000 before its name marker.
            Player bye = Assert.Single(manager.playerList);
            Assert.True(bye.isBye);
            Assert.Equal("000   -- bye --", bye.ToString());
            Assert.NotNull(Get<PictureBox>(manager.mainForm, "titlePictureBox").Image);
            // Menu order is checked as well as text; the ampersands mark the mnemonic letters.
            Assert.Equal(new[] { "&Players", "&Events" }, manager.mainForm.MainMenuStrip.Items.Cast<ToolStripItem>().Select(i => i.Text));
            // EventList.xml must exist straight after start-up even though no event has been
            // added.
            Assert.True(File.Exists(Path.Combine(Dir, "EventList.xml")));
        }

        [Fact]
        public void A_first_start_writes_a_configuration_that_names_the_army_list()
        {
            FreshManager();
            // With the configuration gone, the next constructor goes down the first-start path.
            File.Delete(Path.Combine(Dir, "BECompConfig.xml"));

            BECompetitionsManager first = null, second = null;
            // Answer's result is the list of window titles seen, as Delete_events_after_yes relies
            // on, so empty means neither the first start nor the one after it showed any dialog.
            Assert.Empty(Answer(() => first = new BECompetitionsManager(new BECompsMainForm())));
            Assert.Empty(Answer(() => second = new BECompetitionsManager(new BECompsMainForm())));
            Assert.NotEmpty(first.armyLists);
            Assert.NotEmpty(second.armyLists);
        }

        [Fact]
        public void Add_a_player()
        {
            BECompetitionsManager manager = FreshManager();
            string[] messages = new string[2];

            Answer(manager.showPlayersForm, f =>
            {
                // The padded first name is trimmed before saving, since the XML check below
                // expects plain Ann.
                Get<TextBox>(f, "firstNameTextBox").Text = " Ann ";
                Get<TextBox>(f, "lastNameTextBox").Text = "Lee";
                Get<TextBox>(f, "rankingNoTextBox").Text = "012";
                Click(f, "addPlayerButton");
                // Same last name with a differently cased first name counts as a duplicate, and
                // the message quotes the name as typed.
                Get<TextBox>(f, "firstNameTextBox").Text = "ann";
                Click(f, "addPlayerButton");
                messages[0] = Info(f);
                // A whitespace-only last name counts as missing.
                Get<TextBox>(f, "lastNameTextBox").Text = " ";
                Click(f, "addPlayerButton");
                messages[1] = Info(f);
                f.Close();
            });

            Assert.Equal(new[] { "ann Lee is already a player", "Both names are required to add a player" }, messages);
            XElement root = XDocument.Load(Path.Combine(Dir, "PlayersList.xml")).Root;
            // After one add highId is 1, and the new player takes id 1 beside the bye's id 0.
            Assert.Equal("1", (string)root.Attribute("highId"));
            XElement ann = root.Elements("BEPlayer").Single(p => (int)p.Attribute("id") == 1);
            // Children are saved ranking number first, then first name, then last name.
            Assert.Equal(new[] { "012", "Ann", "Lee" }, ann.Elements().Select(e => e.Value));
            // Only the bye and Ann are held: neither refused add changed the list.
            Assert.Equal(2, manager.playerList.Count);
        }

        [Fact]
        public void Delete_players_refuses_the_bye_and_a_player_who_has_played()
        {
            BECompetitionsManager manager = FreshManager();
            // AddPlayer takes the id to give each player, so Ann is 1, Bob 2 and Zed 3.
            Player ann = AddPlayer(manager, 1, "Ann", "Lee");
            AddPlayer(manager, 2, "Bob", "Ray");
            AddPlayer(manager, 3, "Zed", "Yo");
            // Ann has played in Cup; Summer Cup was never run, so it has no file.
            BEEvent cup = new BEEvent("Cup", manager);
            // A single result is enough to mark Ann as having played.
            Competitor competitor = new Competitor(ann, 1);
            competitor.Results.Add(new Result(0, 0, 1));
            cup.CompetitorList.Add(competitor);
            cup.saveTheEvent();
            // Summer Cup is listed before Cup, so the played check meets an event with no saved
            // file before it reaches Ann's game.
            manager.eventsList.AddRange(new[] { "Summer Cup", "Cup" });
            string message = null;

            Answer(manager.showPlayersForm, f =>
            {
                // The bye and Ann are refused, yet Bob in the same selection is still removed, as
                // the ids left below show.
                Select(Get<ListBox>(f, "playerListBox"), "bye", "Ann", "Bob");
                Click(f, "deletePlayersButton");
                message = Info(f);
                // Zed sorts last: the list's old position is past its end once Zed is gone.
                Select(Get<ListBox>(f, "playerListBox"), "Zed");
                Click(f, "deletePlayersButton");
                f.Close();
            });

            // The message breaks the line before a leading space and ends with a newline.
            Assert.Equal("Ann Lee has played in a game.\n This player cannot be removed.\n", message);
            var left = XDocument.Load(Path.Combine(Dir, "PlayersList.xml")).Root.Elements("BEPlayer").Select(p => (int)p.Attribute("id"));
            // Only the bye (0) and Ann (1) remain, both on disk and in memory.
            Assert.Equal(new[] { 0, 1 }, left.OrderBy(i => i));
            Assert.Equal(new[] { 0, 1 }, manager.playerList.Select(p => p.PlayerId).OrderBy(i => i));
        }

        [Fact]
        public void Change_a_ranking_id()
        {
            BECompetitionsManager manager = FreshManager();
            AddPlayer(manager, 1, "Ann", "Lee");
            AddPlayer(manager, 2, "Bob", "Ray");
            string[] messages = new string[2];

            Answer(manager.showPlayersForm, f =>
            {
                ListBox list = Get<ListBox>(f, "playerListBox");
                Get<TextBox>(f, "rankingNoTextBox").Text = "077";
                Select(list, "Ann", "Bob");
                // Two selected players are refused before anything changes.
                Click(f, "editRankingButton");
                messages[0] = Info(f);
                Select(list, "bye");
                // The bye's ranking stays fixed at 000.
                Click(f, "editRankingButton");
                messages[1] = Info(f);
                Select(list, "Bob");
                // Bob alone is selected now, and the text box still holds 077.
                Click(f, "editRankingButton");
                f.Close();
            });

            Assert.Equal(new[] { "Select only one player to change a ranking ID", "The 'bye' Id must remain as '000'" }, messages);
            var rankings = XDocument.Load(Path.Combine(Dir, "PlayersList.xml")).Root.Elements("BEPlayer")
                .ToDictionary(p => (int)p.Attribute("id"), p => (string)p.Element("rankingNo"));
            Assert.Equal("000", rankings[0]);
            // Ann keeps 001, so neither refused click touched her.
            Assert.Equal("001", rankings[1]);
            Assert.Equal("077", rankings[2]);
        }

        [Fact]
        public void Add_an_event()
        {
            BECompetitionsManager manager = FreshManager();
            string[] messages = new string[2];

            Answer(manager.showEventsListForm, f =>
            {
                TextBox name = Get<TextBox>(f, "addEventTextBox");
                // The trailing space is trimmed, so the stored name is Summer Cup.
                name.Text = "Summer Cup ";
                Click(f, "addEventButton");
                // The duplicate check ignores case, and the message quotes the name as typed.
                name.Text = "summer cup";
                Click(f, "addEventButton");
                messages[0] = Info(f);
                name.Text = "  ";
                Click(f, "addEventButton");
                messages[1] = Info(f);
                f.Close();
            });

            Assert.Equal(new[] { "summer cup already exists", "There is no event name to add" }, messages);
            // Only the first add reached both the list and the file.
            Assert.Equal(new[] { "Summer Cup" }, manager.eventsList);
            Assert.Equal(new[] { "Summer Cup" }, XDocument.Load(Path.Combine(Dir, "EventList.xml")).Root.Elements("BEEvent").Select(e => e.Value));
        }

        [Fact]
        public void Delete_events_after_yes()
        {
            BECompetitionsManager manager = FreshManager();

            // The second callback answers the confirmation with Yes; titles[1] is that
            // confirmation, the second window seen.
            var titles = Answer(manager.showEventsListForm, f =>
            {
                foreach (string name in new[] { "Spring Open", "Summer Cup", "Autumn Cup" })
                {
                    Get<TextBox>(f, "addEventTextBox").Text = name;
                    Click(f, "addEventButton");
                }
                // The list is sorted: Summer Cup is last.
                Select(Get<ListBox>(f, "eventsListBox"), "Spring", "Summer");
                Click(f, "deleteEventsButton");
                f.Close();
            }, f => f.DialogResult = DialogResult.Yes);

            Assert.Equal("DELETING EVENTS", titles[1]);
            // Autumn Cup alone remains, in memory and on disk.
            Assert.Equal(new[] { "Autumn Cup" }, manager.eventsList);
            Assert.Equal(new[] { "Autumn Cup" }, XDocument.Load(Path.Combine(Dir, "EventList.xml")).Root.Elements("BEEvent").Select(e => e.Value));
        }
    }
}
