/*
 * Names of the elements and attributes in event XML files, the "true" and "false" texts Army
 * writes for its empire attribute, and the two side names that Army.getfactionName returns.
 */
namespace BECompetitions
{
    static class EventConstants
    {
        public const string XElEventRoot = "BEEvents";
        public const string XElEvent = "BEEvent";

        public const string XELArmies = "BEArmyLists";
        public const string XELArmy = "BEArmy";

        public const string TRUE = "true";
        public const string FALSE = "false";

        public const string HighCompID = "highCompId";
        public const string CurrentRound = "currentRound";
        public const string IdOfTheBye = "idofbye";

        public const string Empire = "Empire";
        public const string Coalition = "Coalition";
    }
}
