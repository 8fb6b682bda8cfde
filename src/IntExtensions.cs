namespace BECompetitions
{
    /// <summary>
    /// Ordinal text for the standings' Place column.
    /// </summary>
    internal static class IntExtensions
    {
        /// <summary>
        /// 1st, 2nd, 3rd, 4th ... 11th, 12th, 13th ... 21st, 22nd, 23rd ... 111th.
        /// </summary>
        internal static string ToOrdinal(this int number)
        {
            switch (number % 100)
            {
                case 11:
                case 12:
                case 13:
                    return number + "th";
            }
            switch (number % 10)
            {
                case 1: return number + "st";
                case 2: return number + "nd";
                case 3: return number + "rd";
                default: return number + "th";
            }
        }
    }
}
