/*
 * Shows fixed notes on the automated draw, loaded from the form's resources.
 */
using System.Windows.Forms;

namespace BECompetitions
{
    public partial class DrawHelpForm : Form
    {
        public DrawHelpForm()
        {
            InitializeComponent();
        }
    }
}
