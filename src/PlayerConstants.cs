/*
 * Names of elements and attributes in player and competitor XML. XElArmy equals
 * EventConstants.XELArmy, and XElArmyEmpire and armyBreak are the attribute names Army reads and
 * writes, so the army format stays the same only while these values match.
 */
namespace BECompetitions
{
    internal static class PlayerConstants
    {
        public const string XElPlayersRoot = "BECompPlayers";
        public const string XELCompetitor = "BECompetitor";
        public const string compId = "comId";

        public const string XElPlayer = "BEPlayer";
        public const string XElPlayerId = "id";
        
        public const string isBye = "isBye";
        public const string XElFirstName = "firstName";
        public const string XElLastName = "lastName";

        public const string XElrankingNo = "rankingNo";
        public const string XElHighId = "highId";
        public const string currentArmy = "currentArmy";

        public const string XElArmy = "BEArmy";
        public const string XELArmies = "BEArmies";//list of armies
        public const string XElArmyEmpire = "empire";
        public const string armyBreak = "armyBreak";

    }


}
