using System;
using System.Collections.Generic;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;

namespace BECompetitions
{
	public partial class ArmiesForm : Form
	{
		private readonly BEEvent owner;
		readonly internal Competitor competitor;


		/// <summary>
		/// Binds the combo to the manager's shared army catalogue and the list box to this
		/// competitor's own Armys list, so changes to Armys are what the list shows.
		/// </summary>
		internal ArmiesForm(BEEvent aBEEvent, int aCompetitorID)
		{
			InitializeComponent();

			owner = aBEEvent;
			competitor = owner.CompetitorList.FirstOrDefault(item => item.CompID == aCompetitorID);

			// Set up the Armies Combo
			armiesComboBox.DataSource = owner.owner.armyLists;
			armiesComboBox.DisplayMember = "armyName";

			// Show the current Player's Armies
			inPlayLabel.Text = competitor.ToString() + "'s armies";
			inPlayListBox.DataSource = competitor.Armys;
			inPlayListBox.DisplayMember = "armyName";
		}


		private void selectArmyButton_Click(object sender, EventArgs e)
		{
			// Guard Clause: Check that an army size is entered as a number; the key filter lets in
			// a '.' alone, and a paste lets in anything.
			if (!double.TryParse(armySizeTextBox.Text, NumberStyles.Float, CultureInfo.InvariantCulture, out double armySize))
			{
				const string message = "An army break point must be entered";
				const string caption = "Army Break Point";
				_ = MessageBox.Show(message, caption, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
				return;
			}

			// Create a NEW army with the SAME data but DIFFERENT points. This prevents a reference from being shared.
			Army armyObject = (armiesComboBox.SelectedValue as Army).Clone();
			armyObject.breakPoint = (float)armySize;
			competitor.Armys.Add(armyObject);
			refreshArmyList();
		}

		
		/// <summary>
		/// Allows only digits, control keys such as Backspace, and a single '.'; any other key is
		/// swallowed by setting Handled.
		/// </summary>
		private void armySizeTextBox_KeyPress(object sender, KeyPressEventArgs e)
		{
			// Only one decimal point is allowed
			if (e.KeyChar == '.' && (sender as TextBox).Text.IndexOf('.') > -1)
			{
				e.Handled = true;
				return;
			}

			// Guard Clause: Allow digits
			if (char.IsControl(e.KeyChar) || char.IsDigit(e.KeyChar) || e.KeyChar == '.')
			{
				return;
			}

			e.Handled = true;
		}


		private void removeArmyButton_Click(object sender, EventArgs e)
		{
			if (inPlayListBox.SelectedItems.Count > 0)
			{
				competitor.Armys.Remove((Army)inPlayListBox.SelectedItems[0]); // remove the selected army
			}

			// Armys is never left empty: removing the last army puts a placeholder from
			// Army.noArmy() in its place, so index 0 below always exists.
			if (competitor.Armys.Count == 0)
			{
				Army noArmy = new Army(Army.noArmy());
				competitor.Armys.Add(noArmy);
			}

			// The active army is reset to the first entry because the old CurrentArmy index may
			// now point past the shortened list.
			refreshArmyList();
			inPlayListBox.SelectedIndex = 0;
			competitor.CurrentArmy = 0;
			currentArmyTextBox.Text = competitor.Armys[competitor.CurrentArmy].armyName;
			breakTextBox.Text = competitor.Armys[competitor.CurrentArmy].breakPoint.ToString();
		}

		
		/// <summary>
		/// The list box index is used directly as CurrentArmy, so the list order must stay the same
		/// as Armys.
		/// </summary>
		private void inPlayListBox_MouseClick(object sender, MouseEventArgs e)
		{
			competitor.CurrentArmy = inPlayListBox.SelectedIndex;
			currentArmyTextBox.Text = competitor.Armys[competitor.CurrentArmy].armyName;
			breakTextBox.Text = competitor.Armys[competitor.CurrentArmy].breakPoint.ToString();
		}

		
		/// <summary>
		/// A List&lt;T&gt; raises no change events, and assigning the same list again is ignored,
		/// so DataSource is cleared first to force a rebind.
		/// </summary>
		private void refreshArmyList()
		{
			inPlayListBox.DataSource = null;
			// Mono restores the list's old position, which a removal can leave past its end.
			((CurrencyManager)BindingContext[competitor.Armys]).Refresh();
			inPlayListBox.DataSource = competitor.Armys;
			inPlayListBox.DisplayMember = "armyName";
			inPlayListBox.Refresh();
		}


		private void armiesComboBox_SelectedIndexChanged(object sender, EventArgs e)
		{
			armySizeTextBox.Clear(); // only allow break points to be explicitly set for each competitor
		}


		/// <summary>
		/// Runs on Shown so the selection and text boxes reflect CurrentArmy once the bound list is
		/// filled.
		/// </summary>
		private void ArmiesForm_Shown(object sender, EventArgs e)
		{
			inPlayListBox.SelectedIndex = competitor.CurrentArmy;
			currentArmyTextBox.Text = competitor.Armys[competitor.CurrentArmy].armyName;
			breakTextBox.Text = competitor.Armys[competitor.CurrentArmy].breakPoint.ToString();
		}


		private void closeButton_Click(object sender, EventArgs e)
		{
			Close();
		}
	}
}
