/*
 * Holds one army's name, side and break point, and converts it to and from a BEArmy element whose
 * text is the name and whose empire and armyBreak attributes carry the side and break point.
 * Result builds its army through the XML constructor, from either a saved element or the
 * placeholder that noArmy returns, and copies it with Clone.
 */
namespace BECompetitions
{
    using System;
    using System.Globalization;
    using System.Xml.Linq;
    using System.Xml.Schema;

    internal class Army
    {
        public string armyName { get; }
        public float breakPoint { get; set; }
        private bool empire = true;//if empire false means coalition

        internal Army(string aName, bool emp, float aBreak)
        {

            armyName = aName;
            empire = emp;
            breakPoint = aBreak;
        }

        internal Army(XElement el)
        {
            //<BEArmy empire = "true" armyBreak="14.50">1st (4) Provisional Legion and Dependent Auxilia</BEArmy>
            armyName = el.Value;
            // Any letter case of "true" gives empire and any other value gives coalition; a
            // missing attribute throws, because Attribute then returns null.
            empire = el.Attribute("empire").Value.ToLower().Equals("true");
            // Parsed with the invariant culture, so "14.50" reads as 14.5 even where the local
            // decimal separator is a comma; toXML writes the same format.
            breakPoint = (float)Convert.ToDouble(el.Attribute("armyBreak").Value, CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// Placeholder army named by GameConstants.nullArmy, on the empire side, with break point
        /// 0.
        /// </summary>
        public static XElement noArmy()
        {
            XElement army = new XElement(EventConstants.XELArmy, GameConstants.nullArmy);
            army.Add(new XAttribute(PlayerConstants.XElArmyEmpire, EventConstants.TRUE));
            army.Add(new XAttribute(PlayerConstants.armyBreak, "0"));
            return army;
        }


        internal void setAlliance(bool isEmpire)
        {
            empire = isEmpire;
        }

        internal bool isEmpire()
        {
            return empire;
        }

        internal string getfactionName()
        {
            if (isEmpire()) return EventConstants.Empire;
            else return EventConstants.Coalition;
        }

        internal XElement toXML()
        {
            XElement xArmy = new XElement(EventConstants.XELArmy, armyName);

            if (isEmpire()) { xArmy.Add(new XAttribute(PlayerConstants.XElArmyEmpire, EventConstants.TRUE)); }
            else xArmy.Add(new XAttribute(PlayerConstants.XElArmyEmpire, EventConstants.FALSE));

            xArmy.Add(new XAttribute(GameConstants.armyBreak, breakPoint.ToString(CultureInfo.InvariantCulture)));
            return xArmy;
        }

        internal Army Clone()
        {
            return new Army(armyName, empire, breakPoint);
        }

        /// <summary>
        /// Compares names only, so two armies with different sides or break points still count as
        /// equal.
        /// </summary>
        internal bool isEqualTo(Army other)
        {
            if (armyName.Equals(other.armyName)) return true;
            else return false;
        }
    }
}
