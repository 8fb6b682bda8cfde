using System.Windows.Forms;

namespace BECompetitions
{
    /// <summary>
    /// Asked when a game is committed: BEEventForm fills the labels and boxes, shows it, then reads
    /// each box as the guard losses of that side.
    /// </summary>
    public partial class GuardLossesForm : Form
    {
        public GuardLossesForm()
        {
            InitializeComponent();
        }
    }
}
