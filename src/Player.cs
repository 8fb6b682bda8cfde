/*
 * Holds one player's ID, bye flag, ranking number and name. It writes them to a BEPlayer XML
 * element, and the XElement constructor reads that same layout back.
 */
using System;
using Forms = System.Windows.Forms;
using System.Xml.Linq;

namespace BECompetitions
{
    /// <summary>
    /// Player is the class that holds whether the player is a bye or not.
    /// </summary>
    class Player
    {
        internal int PlayerId { get; }
        internal bool isBye { get; }
        internal string rankingNo { get; set; } = "000";
        private PlayerName thePlayerName { get; set; }

        /// <summary>
        /// isBye is never set here, so a player built this way is never a bye.
        /// </summary>
        internal Player(int newID, PlayerName pName, string aRankingNo)
        {
            PlayerId = newID;
            thePlayerName = pName;
            this.rankingNo = aRankingNo;
        }

        /// <summary>
        /// The explicit casts on the id and isBye attributes throw if either attribute is missing,
        /// while a missing rankingNo element gives null. The names come from the firstName and
        /// lastName children of this same element.
        /// </summary>
        internal Player(XElement pel)
        {
            this.PlayerId = (int)pel.Attribute("id");
            this.isBye = (Boolean)pel.Attribute("isBye");
            this.rankingNo = (String)pel.Element("rankingNo");
            this.thePlayerName = new PlayerName(pel);
        }

        public string sortString()
        {
            return thePlayerName.getFullName();
        }
        public override string ToString()
        {
            // Gives the ranking number, three spaces, then the first and last name.
            return rankingNo + new string(' ', 3) + sortString();
        }
        internal XElement toXML()
        {
            XElement thisPlayer = new XElement("BEPlayer");
            thisPlayer.Add(new XAttribute("id", this.PlayerId));
            thisPlayer.Add(new XAttribute("isBye", this.isBye));
            thisPlayer.Add(new XElement("rankingNo", this.rankingNo));
            thisPlayer.Add(new XElement("firstName", this.thePlayerName.firstName));
            thisPlayer.Add(new XElement("lastName", this.thePlayerName.lastName));
            return thisPlayer;
        }

        internal string playerFirstName()
        {
            return thePlayerName.firstName;
        }
        internal string playerLastName()
        {
            return thePlayerName.lastName;
        }
    }
}
