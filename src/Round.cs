/*
 * Holds one numbered round as a list of games, one per table, and answers whether a player is in
 * it and whether its games have started or all finished. It round-trips through a BERound element
 * whose no and completed attributes and BEGame children match what the XElement constructor reads.
 */
using System;
using System.Xml.Linq;
using System.Collections.Generic;
namespace BECompetitions
{
    internal class Round
    {
        internal int Number { get; }
        internal List<Game> gameList = new List<Game>();
        internal bool completed = false;
        internal Round (int number, int games)
        {
            Number = number;
            // Tables are numbered from 0, and addGame continues from the current count.
            for (int i = 0; i < games; i++)  { gameList.Add( new Game(i, Number)); }

 


            return;
        }
        internal Round (XElement element)
        {
            // constuctor from XDoc
            Number = (int)element.Attribute("no");
            completed = (bool)element.Attribute("completed");
            foreach (XElement el in element.Descendants("BEGame"))
            {
                gameList.Add(new Game(el));
            }

        }

        internal XElement toXML()
        {
            XElement xGame = new XElement("BERound");
            xGame.Add(new XAttribute("no", Number));
            // completed is written as the text true or false, which the bool cast in the XElement
            // constructor reads back.
            xGame.Add(new XAttribute("completed", (completed? "true":"false")));
            foreach (Game theGame in gameList) { xGame.Add(theGame.toXML()); }
            return xGame;
        }

        public override string ToString()
        {
            return "Round " + Number.ToString();
        }
        internal void addGame()
        {
            gameList.Add(new Game(gameList.Count, Number));
        }
        internal bool
            hasPlayer (int Cid)
        {
            foreach (Game thisGame in gameList)
            {
                if (thisGame.hasPlayer(Cid)) { return true; }
            }
            return false;
        }
        /// <summary>
        /// Reads the games' own flags, not the completed field; a round with no games counts as
        /// completed but not as started.
        /// </summary>
        internal bool isCompleted()
        {
            foreach (Game g in gameList)
            {
                if (!g.completed) { return false; }
            }
            return true;
        }
        internal bool hasStarted(){
            foreach(Game g in gameList)
            {
                if (g.completed) { return true; }
            }
            return false;
        }
    }
}
