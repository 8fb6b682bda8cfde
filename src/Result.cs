/*
 * One competitor's result for one game at a given table and round. It records win and loss flags,
 * the army used, losses, inflicted losses, objective points, score and both competitor ids. toXML
 * and the XElement constructor use the same names, so a result survives saving and loading.
 * lossValue turns losses into a 20-point scale of the army's break point, and cloneResult gives a
 * copy with its own Army.
 */
namespace BECompetitions
{
    using System;
    using System.Globalization;
    using System.Windows.Forms;
    using System.Xml.Linq;

    internal class Result
    {
        internal int resultNo { get; set; }
        internal int thiscompID { get; set; }
        internal int opponentID{ get; set; }
        internal int tableNo { get; set; }
        internal bool won { get; set; }
        internal bool lost { get; set; }
        internal Army army { get; set; }
        internal float losses { get; set; }
        internal float guardlosses { get; set; }
        internal float inflicted { get; set; }
        internal int objectivePoints { get; set; }
        internal int score { get; set; }
        internal int roundNo { get; set; }

        /// <summary>
        /// A new result gets the placeholder army from Army.noArmy, with a break point of 0; all
        /// other fields start at zero or false.
        /// </summary>
        internal Result(int resNo, int atableNo, int aRoundNo)
        {
            resultNo = resNo;
            tableNo = atableNo;
            roundNo = aRoundNo;
            army = new Army(Army.noArmy());
        }

        internal Result(XElement xElement)
        {
            // The explicit XML casts throw if an attribute or element is missing or its text does
            // not parse.
            resultNo = (int)xElement.Attribute(GameConstants.resultNo);
            // The bool cast lowercases the text first, so the "True" and "False" written by toXML
            // read back correctly.
            won = (bool)xElement.Attribute(GameConstants.Won);
            lost = (bool)xElement.Attribute(GameConstants.Lost);
            roundNo = (int)xElement.Attribute(GameConstants.roundNo);
            tableNo = (int)xElement.Element(GameConstants.tableNo);
            army = new Army(xElement.Element(EventConstants.XELArmy));
            // The float casts read the invariant format that toXML writes, whatever the culture.
            losses = (float)xElement.Element(GameConstants.losses);
            guardlosses = (float)xElement.Element(GameConstants.guardlosses);
            inflicted = (float)xElement.Element(GameConstants.inflicted);
            objectivePoints = (int)xElement.Element(GameConstants.objPoints);
            thiscompID = (int)xElement.Element(GameConstants.thisCompId);
            opponentID = (int)xElement.Element(GameConstants.opponentId);
            score = (int)xElement.Element(GameConstants.score);
        }

        internal XElement toXML()
        {
            XElement xResult = new XElement(GameConstants.XElResult);
            xResult.Add(new XAttribute(GameConstants.resultNo, resultNo.ToString()));
            xResult.Add(new XAttribute(GameConstants.Won, won.ToString()));
            xResult.Add(new XAttribute(GameConstants.Lost, lost.ToString()));
            xResult.Add(new XAttribute(GameConstants.roundNo, roundNo.ToString()));
            xResult.Add(new XElement(GameConstants.tableNo, tableNo.ToString()));

            // The army is nested as a BEArmy child that carries its own break point, so a loaded
            // result keeps the break point it was played with.
            xResult.Add(army.toXML());
            xResult.Add(new XElement(GameConstants.losses, losses.ToString(CultureInfo.InvariantCulture)));
            xResult.Add(new XElement(GameConstants.guardlosses, guardlosses.ToString(CultureInfo.InvariantCulture)));
            xResult.Add(new XElement(GameConstants.inflicted, inflicted.ToString(CultureInfo.InvariantCulture)));
            xResult.Add(new XElement(GameConstants.objPoints, objectivePoints.ToString()));
            xResult.Add(new XElement(GameConstants.thisCompId, thiscompID.ToString()));
            xResult.Add(new XElement(GameConstants.opponentId, opponentID.ToString()));
            xResult.Add(new XElement(GameConstants.score, score.ToString()));
            return xResult;
        }

        internal int lossValue()
        {
            // Rounds up the combined losses as a share of 20 of the break point. For example,
            // losses 6 and guard losses 1.25 against a break point of 14.5 give 7.25 / 14.5 * 20 =
            // 10; losses 5 alone give 6.9, which becomes 7.
            return (int)Math.Ceiling( (losses + guardlosses) / army.breakPoint * 20);
        }

        internal Result cloneResult()
        {
            // The constructor sets a placeholder army, and the initializer replaces it with a
            // clone, so later changes to either result's army do not reach the other.
            return new Result(resultNo, tableNo, roundNo)
            {
                army = army.Clone(),
                resultNo = resultNo,
                tableNo = tableNo, 
                roundNo = roundNo,
                won = won, lost = lost, 
                score = score, 
                losses=losses,
                guardlosses = guardlosses, 
                inflicted = inflicted, 
                objectivePoints = objectivePoints, 
                thiscompID = thiscompID, 
                opponentID=opponentID
            };
        }

    }
}
