/*
 * Lets the user add, delete and re-rank entries in the player list held by the owning manager. The
 * list and its XML document are kept in step on every change. highId is the last player id issued,
 * and owner.playerListSave receives it on each add and again when the form closes. After each
 * change the list is sorted by sortString and the ListBox is rebound, because a plain List does
 * not report changes to its binding.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using System.Xml.Linq;

namespace BECompetitions
{
    public partial class PlayersForm : Form
    {
        public PlayersForm()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Last id handed out; incremented before each new player is created.
        /// </summary>
        int highId{ get; set; }
        /// <summary>
        /// Must be set before the form is shown, since the Shown handler reads its player list and
        /// XML document.
        /// </summary>
        internal BECompetitionsManager owner;

        private void PlayersForm_Shown(object sender, EventArgs e)
        {
            owner.playerList.Sort(delegate (Player x, Player y) {
                return x.sortString().CompareTo(y.sortString());
            });
            playerListBox.DataSource = owner.playerList;
            playerListBox.SelectedItems.Clear();
            infoRichTextBox.Enabled = false;
            try
            {
                // highId is read once when the form is shown, then incremented locally and passed
                // back on every save. If the attribute is missing or not a number, the message is
                // shown and highId is the highest id in the list, so new ids stay unique.
                highId = int.Parse((string)owner.playerListXDoc.Root.Attribute("highId"));
            }
            catch (Exception ex)
            {
                string mess = "Unable to access the highest player Id from the player file.\n" +
                    ex.Message + "\n(Close the program and investigate the players XML file)";
                string caption = "Player highest Id number not accessed ";
                MessageBox.Show(mess, caption);
                highId = owner.playerList.Select(p => p.PlayerId).DefaultIfEmpty().Max();
            }
        }

        /// <summary>
        /// Both names must be non-blank after trimming.
        /// </summary>
        private void addPlayerButton_Click(object sender, EventArgs e)
        {
            if (firstNameTextBox.Text.Trim().Length == 0 || lastNameTextBox.Text.Trim().Length == 0) {
                infoRichTextBox.Text = "Both names are required to add a player";
                return;
            }
            infoRichTextBox.Clear();
            string name = firstNameTextBox.Text.Trim() + " " + lastNameTextBox.Text.Trim();
            // Compares the entered "first last" text case-insensitively with each player's
            // sortString, and rejects a match as a duplicate.
            foreach (Player player in owner.playerList) {
                if (player.sortString().ToUpper().CompareTo(name.ToUpper()) == 0) {
                    infoRichTextBox.Text = name + " is already a player";
                    return;
                }
            }
            // The id is incremented before the player is created, so the new player takes the next
            // number after the last one issued.
            this.highId++;
            Player newPlayer = new Player(this.highId, new PlayerName(firstNameTextBox.Text.Trim(), lastNameTextBox.Text.Trim()),
                rankingNoTextBox.Text.Trim());
            owner.playerList.Add(newPlayer);
            owner.playerListXDoc.Root.Add(newPlayer.toXML());
            // Saves at once, so the new player and the raised highId are persisted together.
            owner.playerListSave(this.highId);
            // Clearing DataSource before sorting and rebinding forces the ListBox to show the new
            // order.
            playerListBox.DataSource = null;
            owner.playerList.Sort(delegate (Player x, Player y){
                return x.sortString().CompareTo(y.sortString());
            });

            playerListBox.DataSource = owner.playerList;
            infoRichTextBox.Clear();
        }

        private void PlayersForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            owner.playerListSave(this.highId);
        }

        private void deletePlayersButton_Click(object sender, EventArgs e)
        {
            infoRichTextBox.Clear();
            List<int> pToDelete = new List<int>();
            if (playerListBox.SelectedItems.Count > 0)
            {
                foreach (Player pl in playerListBox.SelectedItems) {
                    // The bye is skipped with a message, and the other selected players are still
                    // processed.
                    if (pl.isBye) {
                        infoRichTextBox.Text = "The 'bye' cannot be deleted";
                    }
                    else pToDelete.Add(pl.PlayerId);
                }

            Player gonePlayer = null;
            foreach (int idNo in pToDelete) {
                    gonePlayer = owner.playerList.FirstOrDefault(x => x.PlayerId == idNo);
                    if (gonePlayer != null) {
                        // Players who have played stay in the list; each one overwrites the
                        // message, so only the last is shown.
                        if (owner.HasPlayedInAGame(gonePlayer.PlayerId)) {
                            infoRichTextBox.Text = gonePlayer.sortString() + " has played in a game.\n This player cannot be removed.\n";
                            continue;
                        }
                        owner.playerList.Remove(gonePlayer);
                        // Removes the matching element from the XML document too, so it matches
                        // the in-memory list when next saved.
                        owner.playerListXDoc
                            .Root.Elements("BEPlayer")
                            .Where(el => (int)el.Attribute("id") == idNo)
                            .Remove();
                    }
                }
                playerListBox.DataSource = null;
                owner.playerList.Sort(delegate (Player x, Player y)
                {
                    return x.sortString().CompareTo(y.sortString());
                });
                // Mono restores the list's old position, which a removal can leave past its end.
                ((CurrencyManager)BindingContext[owner.playerList]).Refresh();
                playerListBox.DataSource = owner.playerList;
            }
        }

        private void editRankingButton_Click(object sender, EventArgs e)
        {
            // Exactly one selected player is required.
            if (playerListBox.SelectedItems.Count != 1) {
                infoRichTextBox.Text = "Select only one player to change a ranking ID";
                return;
            }
            Player player = (Player)playerListBox.SelectedItems[0];
            if (player.isBye) {
                infoRichTextBox.Text = "The 'bye' Id must remain as '000'";
                return;
            }
            Player thisPlayer = owner.playerList.FirstOrDefault(x => x.PlayerId == player.PlayerId);
            // The old element is removed and a fresh one appended, so the edited player moves to
            // the end of the XML root. This change is only written to disk by the next
            // playerListSave, on an add or when the form closes.
            owner.playerListXDoc
                            .Root.Elements("BEPlayer")
                            .Where(el => (int)el.Attribute("id") == thisPlayer.PlayerId)
                            .Remove();
            thisPlayer.rankingNo = rankingNoTextBox.Text;
            owner.playerListXDoc.Root.Add(thisPlayer.toXML());
            playerListBox.DataSource = null;
            owner.playerList.Sort(delegate (Player x, Player y) {
                return x.sortString().CompareTo(y.sortString());
            });
            playerListBox.DataSource = owner.playerList;
        }
    }
}
