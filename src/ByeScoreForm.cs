using System;
using System.Windows.Forms;

namespace BECompetitions
{
    /// <summary>
    /// Asked by Game.getGameResult for a game against the bye: theByeScore is the score that the
    /// real competitor gets.
    /// </summary>
    public partial class ByeScoreForm : Form
    {
        internal int theByeScore;

        public ByeScoreForm()
        {
            InitializeComponent();
        }

        private void okButton_Click(object sender, EventArgs e)
        {
            // An empty or non-numeric entry is not taken: the box is cleared and the form stays.
            if (int.TryParse(byeScoreTextBox.Text.Trim(), out int score))
            {
                theByeScore = score;
                Close();
            }
            else byeScoreTextBox.Clear();
        }
    }
}
