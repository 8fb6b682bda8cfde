/*
 * Names used by the Result XML format, plus text labels for games. Result.toXML writes resultNo,
 * won, lost and no as attributes, and table, losses, guardlosses, inflicted, objectivePoints,
 * thisCompId, opId and score as child elements. The XML constructor reads back the same names, so
 * renaming one stops saved results from loading. The group from Attrition to Surprise and the
 * group from Draw to Crushing Victory are plain labels.
 */
namespace BECompetitions
{
    internal static class GameConstants
    {
       internal const string Attrition = "Attrition";
       internal const string Assault = "Assault";
       internal const string Battle = "Battle";
       internal const string RefusedFlank = "Refused Flank";
       internal const string Encounter = "Encounter";
       internal const string Surprise = "Surprise";

        internal const string XElRound = "BERound";
        internal const string XElGame = "BEGame";
        internal const string XElSide = "Side";
        internal const string XElResult = "Result";

        internal const string resultNo = "resultNo";
        internal const string roundNo = "no";

        internal const string tableNo = "table";
        internal const string completed = "completed";

        internal const string result = "result";
        internal const string BEevent = "event";
        internal const string losses = "losses";
        internal const string guardlosses = "guardlosses";
        internal const string inflicted = "inflicted";
        internal const string objPoints = "objectivePoints";
        internal const string score = "score";

        internal const string thisCompId = "thisCompId";
        internal const string opponentId = "opId";


        internal const string Won = "won";
        internal const string Lost = "lost";

        internal const string armyBreak = "armyBreak";

        internal const string Draw = "Draw";
        internal const string Marginal_Victory = "Marginal Victory";
        internal const string Decisive_Victory = "Decisive Victory";
        internal const string Crushing_Victory = "Crushing Victory";

        internal const string Bye_Result = "-- bye --";
        /// <summary>
        /// Name given to the placeholder army built by Army.noArmy.
        /// </summary>
        internal const string nullArmy = "Army not selected";

    }
}
