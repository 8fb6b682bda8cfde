using System;
using System.Windows.Forms;

namespace BECompetitions
{
    /// <summary>
    /// The event's competitors: players of the register become competitors, singly or as a team.
    /// Nothing is saved here; closing the event window saves CompetitorList, highCompId and the bye.
    /// </summary>
    public partial class CompetitorsForm : Form
    {
        private readonly BEEvent theEvent;

        internal CompetitorsForm(BEEvent anEvent)
        {
            theEvent = anEvent;
            InitializeComponent();
            playerListBox.DataSource = theEvent.owner.playerList;
            competitorsListBox.DataSource = theEvent.CompetitorList;
        }

        private void CompetitorsForm_Shown(object sender, EventArgs e)
        {
            playerListBox.SelectedItems.Clear();
            infoRichTextBox.Enabled = false;
        }

        private void addCompetitorButton_Click(object sender, EventArgs e)
        {
            infoRichTextBox.Clear();
            if (playerListBox.SelectedItems.Count == 0)
            {
                infoRichTextBox.Text = "Select the player(s) to add as one competitor";
                return;
            }
            foreach (Player player in playerListBox.SelectedItems)
            {
                foreach (Competitor competitor in theEvent.CompetitorList)
                {
                    if (competitor.contains(player.PlayerId))
                    {
                        infoRichTextBox.Text = player.sortString() + " is already a competitor in this event";
                        return;
                    }
                }
            }
            // All the selected players make one competitor, a team when there are several.
            Competitor newCompetitor = null;
            foreach (Player player in playerListBox.SelectedItems)
            {
                if (newCompetitor == null) newCompetitor = new Competitor(player, ++theEvent.highCompId);
                else newCompetitor.AddAPlayer(player);
            }
            theEvent.CompetitorList.Add(newCompetitor);
            if (newCompetitor.isByePlayer()) theEvent.idOfTheBye = newCompetitor.CompID;
            refreshCompetitors();
        }

        private void removeCompetitorButton_Click(object sender, EventArgs e)
        {
            infoRichTextBox.Clear();
            if (!(competitorsListBox.SelectedItem is Competitor competitor))
            {
                infoRichTextBox.Text = "Select the competitor to remove";
                return;
            }
            if (theEvent.existsCompetitorId(competitor.CompID))
            {
                infoRichTextBox.Text = competitor.teamNames() + " is in a game.\n This competitor cannot be removed.\n";
                return;
            }
            theEvent.CompetitorList.Remove(competitor);
            refreshCompetitors();
        }

        private void armiesButton_Click(object sender, EventArgs e)
        {
            infoRichTextBox.Clear();
            if (!(competitorsListBox.SelectedItem is Competitor competitor))
            {
                infoRichTextBox.Text = "Select the competitor whose armies you want to see";
                return;
            }
            ArmiesForm armiesForm = new ArmiesForm(theEvent, competitor.CompID);
            armiesForm.ShowDialog(this);
        }

        /// <summary>
        /// Rebinds the list and resets the grid's combo source so new competitors can be chosen.
        /// </summary>
        private void refreshCompetitors()
        {
            competitorsListBox.DataSource = null;
            // Mono restores the list's old position, which a removal can leave past its end.
            ((CurrencyManager)BindingContext[theEvent.CompetitorList]).Refresh();
            competitorsListBox.DataSource = theEvent.CompetitorList;
            theEvent.compBindingSource.ResetBindings(false);
        }
    }
}
