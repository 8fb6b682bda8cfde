/*
 * Lets the user pick, add and delete named events kept by the owning manager, and reports the
 * picked name back through owner.CurrentEventName and the dialog result. The owner field must be
 * set before the form is shown, because the Shown handler binds the list box to owner.eventsList.
 * Each add or delete changes both owner.eventsList and the root of owner.eventListXDoc, saves
 * through owner.eventListSave, then rebinds the list box and clears the selection so the run
 * button goes back to its prompt.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using System.Xml.Linq;


namespace BECompetitions
{
    public partial class EventsListForm : Form
    {
        public EventsListForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Clearing the selection and CurrentEventName on every showing means a reopened form
        /// starts with no event chosen.
        /// </summary>
        private void EventForm_Shown(object sender, EventArgs e)
        {
            eventsListBox.DataSource = owner.eventsList;
            eventsListBox.SelectedItems.Clear();
            runEventButton.Text = "Select an event to run it";
            owner.CurrentEventName = null;
        }

        private void addEventButton_Click(object sender, EventArgs e)
        {
            // Blank or whitespace-only names are refused, and an accepted name is stored trimmed.
            if (addEventTextBox.Text.Trim().Length == 0)
            {
                infoRichTextBox.Text = "There is no event name to add" ;
                return;
            }
            infoRichTextBox.Clear();
            string eventName = addEventTextBox.Text.Trim();
            foreach (string eventItem in owner.eventsList)
            {
                // Duplicates are matched ignoring case, so "Open" is refused when "OPEN" already
                // exists.
                if (eventItem.ToUpper().CompareTo(eventName.ToUpper()) == 0)
                {
                    infoRichTextBox.Text = eventName + " already exists";
                    return;
                }
            }
            // Eventname doesn't exist, ok to add
            owner.eventsList.Add(eventName);
            owner.eventListXDoc.Root.Add(BEEvent.nameToXML(eventName));
            owner.eventListSave();
            eventsListBox.DataSource = null;    // Forces eventsListBox to refresh
            eventsListBox.DataSource = owner.eventsList;
            eventsListBox.SelectedItems.Clear();
            infoRichTextBox.Clear();
            addEventTextBox.Clear();
            runEventButton.Text = "Select an event to run it";

        }

        private void deleteEventsButton_Click(object sender, EventArgs e)
        {
            string caption = "DELETING EVENTS";
            // With nothing selected the handler returns before asking for confirmation.
            if (eventsListBox.SelectedItems.Count <= 0){  return; }
 
            if (MessageBox.Show("Deleting an event will remove all information about this event\n\nDo you want to continue?", caption, MessageBoxButtons.YesNo, MessageBoxIcon.Warning) != DialogResult.Yes){ return;}
            infoRichTextBox.Clear();
            if (eventsListBox.SelectedItems.Count > 0)
            {
                foreach (string eventItem in eventsListBox.SelectedItems)
                {
                    // The XML element is matched by its text value ignoring case, so every BEEvent
                    // element with that name is removed, not only the first.
                    owner.eventListXDoc.Root.Elements("BEEvent").Where(el => el.Value.ToUpper().Equals(eventItem.ToUpper())).Remove();
                    owner.eventsList.Remove(eventItem);
                }
                owner.eventListSave();
                eventsListBox.DataSource = null;    // Forces eventsListBox to refresh
                // Mono restores the list's old position, which a removal can leave past its end.
                ((CurrencyManager)BindingContext[owner.eventsList]).Refresh();
                eventsListBox.DataSource = owner.eventsList;
                eventsListBox.SelectedItems.Clear();
                runEventButton.Text = "Select an event to run it";
            }
        }

        private void eventsListBox_SelectedValueChanged(object sender, EventArgs e)
        {
            // With several items selected the button names only the first, and its text is left as
            // it was when the selection becomes empty.
            if (eventsListBox.SelectedItems.Count > 0) { runEventButton.Text = "RUN: " + eventsListBox.SelectedItems[0].ToString(); }
        }

        private void runEventButton_Click(object sender, EventArgs e)
        {
            // Only the first selected event is run; with no selection the dialog ends as Cancel
            // and CurrentEventName is null.
            if (eventsListBox.SelectedItems.Count > 0) { owner.CurrentEventName = eventsListBox.SelectedItems[0].ToString(); DialogResult = DialogResult.OK; }
            else { owner.CurrentEventName = null; DialogResult = DialogResult.Cancel; }

            Close();
        }

    }
}  // Namespace BECompetitions
