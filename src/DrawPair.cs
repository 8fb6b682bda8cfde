namespace BECompetitions
{
    /// <summary>
    /// One pairing made by CreateADraw. Both competitors' current armies have just been set to the
    /// faction each plays, so the Empire side goes to Competitor1 and the Coalition side to
    /// Competitor2 of the game on the pair's table.
    /// </summary>
    internal class DrawPair
    {
        internal Competitor EmpireComp { get; }
        internal Competitor CoalitionComp { get; }
        /// <summary>
        /// The zero-based table, which is also the game's index in the round and its grid row.
        /// </summary>
        internal int GridRow { get; }

        internal DrawPair(Competitor first, Competitor second, int table)
        {
            if (first.Armys[first.CurrentArmy].isEmpire())
            {
                EmpireComp = first;
                CoalitionComp = second;
            }
            else
            {
                EmpireComp = second;
                CoalitionComp = first;
            }
            GridRow = table;
        }
    }
}
