using System;
using System.Windows.Forms;
using BECompetitions.Properties;

namespace BECompetitions
{
	/// <summary>
	/// singleton that will manage the main menu and act as the starting point for the application
	/// </summary>
	public partial class BECompsMainForm : Form
	{
		/// <summary>
		/// Set by BECompetitionsManager's constructor; the menu handlers need it before any click.
		/// </summary>
		internal BECompetitionsManager owner;


		public BECompsMainForm()
		{
			InitializeComponent();
		}


		private void playersToolStripMenuItem_Click(object sender, EventArgs e)
		{
			owner.showPlayersForm();
		}


		private void eventsToolStripMenuItem_Click(object sender, EventArgs e)
		{
			owner.showEventsListForm();
		}

	}
}
