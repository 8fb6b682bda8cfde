/*
 * Shows a fixed help window whose text comes from the form's resources.
 */
using System.Windows.Forms;

namespace BECompetitions
{
    public partial class ExcelHelpForm : Form
    {
        public ExcelHelpForm()
        {
            InitializeComponent();
        }
    }
}
