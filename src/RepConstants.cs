/*
 * Text labels for report headings. The block from place to total follows the standings grid's
 * column order, with Lastname added after Firstname. The block from tableNo to pointScore names
 * game-level fields: game, player, army used, result, incurred losses and points.
 */
namespace BECompetitions
{
    internal static class RepConstants
    {
        internal const string eventRep = "eventRep";
        internal const string placing = "placing";

        internal const string place = "Place";
        internal const string rankID     = "ID";
        internal const string names      = "Firstname";
        internal const string lastname   = "Lastname";
        internal const string faction    = "Team";
        internal const string points     = "TeamPoints";
        internal const string army       = "ArmyPlayed";
        internal const string demo       = "Demo";
        internal const string total      = "Total";

        internal const string tableNo = "Game";
        internal const string playerAndFaction = "Player";
        internal const string armyUsed = "Army";
        internal const string theResult = "Result";
        internal const string incurred = "Incurred Losses";
        internal const string pointScore = "Points";

    }
}
