/*
 * Keeps a player's first and last name and joins them into one display string.
 */
using System.Xml.Linq;

namespace BECompetitions
{
    /// <summary>
    /// This class holds the individual players names
    /// </summary>
    class PlayerName
    {
        internal string firstName { get; }
        internal string lastName { get; }

        internal PlayerName(string firstnam, string lastnam)
        {
            firstName = firstnam;
            lastName = lastnam;
        }

        /// <summary>
        /// Reads the firstName and lastName child elements; if either is missing, the .Value call
        /// throws.
        /// </summary>
        internal PlayerName(XElement el)
        {
            this.firstName = el.Element("firstName").Value;
            this.lastName = el.Element("lastName").Value;
        }

        internal string getFullName()
        {
            return this.firstName + " " + this.lastName;
        }
    }
}
