using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;
using System.Xml;
using System.Xml.Linq;
using BECompetitions.Properties;

namespace BECompetitions
{
	/// <summary>
	/// singleton that will manage all files and data for the application
	/// </summary>
	internal class BECompetitionsManager
	{
		internal string configFileName = "BECompConfig.xml";

		private readonly string appDirectory;
		internal XDocument BECompConfigXML;

		internal List<Army> armyLists = new List<Army>();
		internal List<Player> playerList = new List<Player>();

		private string armyListsFileName;
		private string lastPlayerFileName;
		internal string CurrentEventName { get; set; }

		// Forms
		public BECompsMainForm mainForm;
		private readonly PlayersForm playersForm;

		// Event Files and Lists
		internal XDocument playerListXDoc;
		private readonly EventsListForm theEventsListForm;
		internal List<string> eventsList = new List<string>();
		internal XDocument eventListXDoc;
		private string lastEventFileName;

		/// <summary>
		/// Order matters: ConfigFileData sets the file names that the player, event and army
		/// loaders read. The main form gets a back-reference so its menu handlers can reach this
		/// manager.
		/// </summary>
		public BECompetitionsManager(BECompsMainForm theForm)
		{
			// Set up links to forms
			mainForm = theForm;
			mainForm.owner = this;

			// Set up new forms
			playersForm = new PlayersForm { owner = this };
			theEventsListForm = new EventsListForm { owner = this };

			// Set up app specific config files
			appDirectory = Path.GetDirectoryName(Application.ExecutablePath);
			ConfigFileData();
			PlayerFileData();
			EventFileData();
			ArmyListLoad();
		}

		
		/// <summary>
		/// Each BEArmy element becomes an Army. The alliance flag is true only when the "empire"
		/// attribute is exactly "true", case-sensitive. A failure ends the loop, and armies added
		/// before it stay in armyLists.
		/// </summary>
		private void ArmyListLoad()
		{
			try
			{
				// List of armies comes from an 'outside' source
				XDocument armyList = XDocument.Load(appDirectory + "\\" + armyListsFileName);
				IEnumerable<XElement> armyListItems = armyList.Descendants("BEArmy");

				// Step through the choices
				foreach (XElement armyElement in armyListItems)
				{
					Army army = new Army(armyElement);
					string empire = (string)armyElement.Attribute("empire");
					army.setAlliance(empire.Equals("true"));
					armyLists.Add(army);
				}
			}

			catch (Exception exp)
			{
				string message = "Unable to load event names from:" + appDirectory + " armyListsFileName\n" + exp.Message + "\nClose the program and investigate";
				string caption = "Event list file creation failed";
				_ = MessageBox.Show(message, caption);
			}
		}

		
		/// <summary>
		/// Loads event names from the file, or creates the file with an empty BEEvents root and
		/// loads that.
		/// </summary>
		private void EventFileData() // Config File Loaded the names
		{
			string filePath = appDirectory + "\\" + lastEventFileName;

			if (File.Exists(filePath)) // the file exists we must load the data
			{
				try
				{
					eventListXDoc = XDocument.Load(filePath);
					EventListLoad(eventListXDoc);
				}
				catch (Exception exp)
				{
					string message = "Unable to load event names from: \n" + filePath + "\n" + exp.Message + "\nClose the program and investigate";
					string caption = "Event list file creation failed";
					_ = MessageBox.Show(message, caption);
				}
			}
			
			else // The file does not exist - we create one
			{
				try
				{
					// Close ends the open root element, so the file is an empty root document that
					// XDocument.Load accepts.
					XmlWriter xWrite = XmlWriter.Create(filePath);
					xWrite.WriteStartElement("BEEvents");
					xWrite.Flush();
					xWrite.Close();

					//And now reload it - so the xml data structure is more integral
					eventListXDoc = XDocument.Load(filePath);
					EventListLoad(XDocument.Load(filePath));
				}
				catch (Exception exp)
				{
					string message = "Unable to create an event file for: \n" + filePath + "\n" + exp.Message + "\nClose the program and investigate";
					string caption = "Event list file creation failed";
					_ = MessageBox.Show(message, caption);
				}
			}
		}


		/// <summary>
		/// Only each BEEvent element's text is kept, one name per element; duplicates are kept as
		/// well.
		/// </summary>
		private void EventListLoad(XDocument events)
		{
			foreach (XElement eventElement in events.Descendants("BEEvent"))
			{
				string eventName = eventElement.Value;
				eventsList.Add(eventName);
			}
			// This event's details are not held in the list (get then from its XML)
		}

		
		/// <summary>
		/// Overwrites the whole file with eventListXDoc; errors are shown to the user and not
		/// rethrown.
		/// </summary>
		internal void eventListSave() // called by the Events List Form
		{
			try
			{
				string destFileName = appDirectory + "\\" + lastEventFileName;
				eventListXDoc.Save(destFileName);
			}
			catch (Exception exp)
			{
				string message = "Unable to write the events file.\n" + exp.Message + "\n\nClose the program and investigate";
				string caption = "Events list file not saved";
				_ = MessageBox.Show(message, caption);
			}
		}


		private void PlayerFileData()
		{
			string filePath = appDirectory + "\\" + lastPlayerFileName;

			if (File.Exists(filePath)) // the file exists we must load the players into the list
			{
				try
				{
					playerListXDoc = XDocument.Load(filePath);
					PlayerListLoad(playerListXDoc);
				}
				catch (Exception exp)
				{
					string message = "Unable to load player names from: \n" + filePath + "\n" + exp.Message + "\nClose the program and investigate";
					string caption = "Player name file creation failed";
					_ = MessageBox.Show(message, caption);
				}
			}
			
			else // The file does not exist - we create one that will be appended too soon
			{
				try
				{
					// Close ends the open BECompPlayers element, giving an empty root that
					// PlayersForm can add players to.
					XmlWriter xWrite = XmlWriter.Create(filePath);
					xWrite.WriteStartElement("BECompPlayers");
					xWrite.Flush();
					xWrite.Close();

					//And now reload it - so the xml data structure is more integral
					playerListXDoc = XDocument.Load(filePath);
					PlayerListLoad(XDocument.Load(filePath));
				}
				catch (Exception exp)
				{
					string message = "Unable to write a player file.\n" + exp.Message + "\n" + filePath + "\nClose the program and investigate";
					string caption = "Configuration file not created";
					_ = MessageBox.Show(message, caption);
				}
			}
		}


		private void PlayerListLoad(XDocument players)
		{
			foreach (XElement item in players.Descendants("BEPlayer"))
			{
				Player player = new Player(item);
				playerList.Add(player);
			}
		}


		/// <summary>
		/// highID goes on the root as the "highId" attribute, replacing any earlier value, before
		/// the file is saved.
		/// </summary>
		internal void playerListSave(int highID) // called by the Players Form
		{
			try
			{
				string destFileName = appDirectory + "\\" + lastPlayerFileName;
				playerListXDoc.Root.SetAttributeValue("highId", highID.ToString());
				playerListXDoc.Save(destFileName);
			}
			catch (Exception exp)
			{
				string message = "Unable to write a player file.\n" + exp.Message + "\n\nClose the program and investigate";
				string caption = "Player list file not saved";
				_ = MessageBox.Show(message, caption);
			}
		}


		private void ConfigFileData()
		{
			string filePath = appDirectory + "\\" + configFileName;
			
			if (File.Exists(filePath)) // the file exists we must load its contents
			{
				try
				{
					BECompConfigXML = XDocument.Load(filePath);
					lastPlayerFileName = BECompConfigXML.Root.Element("last_player_file_name").Value;
					lastEventFileName = BECompConfigXML.Root.Element("last_event_file_name").Value;
					armyListsFileName = BECompConfigXML.Root.Element("army_list_file_name").Value;
				}
				
				catch (Exception exp)
				{
					string message = "Unable to load data from the configuration file.\n" + exp.Message + "\nClose the program and investigate";
					string caption = "Configuration file not accessed";
					_ = MessageBox.Show(message, caption);
				}
			}
			
			else // The file does not exist - we create one that will be appended too soon
			{
				// Default names used on first start; they are written to a new configuration file
				// straight away.
				lastPlayerFileName = "PlayersList.xml";
				lastEventFileName = "EventList.xml";
				armyListsFileName = "BEArmyLists.xml";
				
				writeConfigurationFile();
			}
		}


		/// <summary>
		/// Overwrites the configuration file with the player, event and army list file names.
		/// </summary>
		internal void writeConfigurationFile()
		{
			try
			{
				XmlWriter xWrite = XmlWriter.Create(appDirectory + "\\" + configFileName);
				xWrite.WriteStartElement("BECompConfiguration");
				xWrite.WriteElementString("last_player_file_name", lastPlayerFileName);
				xWrite.WriteElementString("last_event_file_name", lastEventFileName);
				xWrite.WriteElementString("army_list_file_name", armyListsFileName);

				xWrite.Flush();
				xWrite.Close();
			}
			
			catch (Exception exp)
			{
				string message = "Unable to write a configuration file.\n" + exp.Message + "\n(Program use is not affected)";
				string caption = "Configuration file not created";
				_ = MessageBox.Show(message, caption);
			}
		}


		internal void showPlayersForm()
		{
			// The same PlayersForm instance is reused for every opening.
			playersForm.ShowDialog(mainForm); // This is run as a modal form
		}


		internal void showEventsListForm()
		{
			// ShowDialog throws if the form is already visible, so it is hidden first.
			theEventsListForm.Visible = false;

			//View Event if chosen or FORCE THE ENTERING OF A NEW EVENT
			if (theEventsListForm.ShowDialog(mainForm) == DialogResult.OK)
			{
				// CurrentEventName is read only after the dialog returns OK.
				BEEvent aBEEvent = new BEEvent(CurrentEventName, this);
				aBEEvent.runEvent();
			}
		}

		
		/// <summary>
		/// Loads every event that has an XML file on each call and stops at the first one the player
		/// has played in.
		/// </summary>
		internal bool HasPlayedInAGame(int aPlayerID) // Do not allow to delete a player that has played in a defined game
		{
			foreach (string eventName in eventsList)
			{
				BEEvent aBEEvent = new BEEvent(eventName, this);
				// An event that was never run has no file, and so no games.
				if (!File.Exists(aBEEvent.FileName)) continue;
				aBEEvent.loadFromXML();
				if (aBEEvent.hasPlayed(aPlayerID)) 
				{
					return true;
				}
			}
			return false;
		}

	}
}
