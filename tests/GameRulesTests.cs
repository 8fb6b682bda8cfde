/*
 * Checks how a game between an Empire and a Coalition side is decided and scored. getGameResult
 * picks a result from each side's losses against its break point and from the difference in
 * losses. setTheScores turns that result into both sides' scores and win flags. By the cases
 * below, a winner scores its band value less its own loss value and the loser 10 plus that value.
 * In a draw each side scores 20 plus the other side's loss value, a loss value being losses over
 * break point scaled to 20 and rounded up.
 */
using Xunit;
using static BECompetitions.Tests.Harness;

namespace BECompetitions.Tests
{
    public class GameRulesTests
    {
        /// <summary>
        /// Competitor 1 takes side 0 on an Empire army and competitor 2 side 1 on a Coalition army,
        /// each with its own losses and break point.
        /// </summary>
        static Game NewGame(float losses0, float break0, float losses1, float break1)
        {
            Game game = new Game(0, 1);
            game.Results[0].thiscompID = 1;
            game.Results[0].army = new Army("Empire army", true, break0);
            game.Results[0].losses = losses0;
            game.Results[1].thiscompID = 2;
            game.Results[1].army = new Army("Coalition army", false, break1);
            game.Results[1].losses = losses1;
            return game;
        }

        static (int result, int score0, int score1, bool won0, bool won1) Scored(Game game)
        {
            // The result code from getGameResult is passed straight into setTheScores, so each
            // case exercises both calls together.
            int result = game.getGameResult(99);
            game.setTheScores(result);
            return (result, game.Results[0].score, game.Results[1].score, game.Results[0].won, game.Results[1].won);
        }

        [Fact]
        public void Both_sides_logged_out_is_a_draw_scored_on_the_other_sides_losses()
        {
            // Loss values: 16 of 16 is 20, 25 of 20 is 25.
            Assert.Equal((1, 45, 40, false, false), Scored(NewGame(16f, 16f, 25f, 20f)));
        }

        [Fact]
        public void One_side_logged_out_is_a_crushing_victory_for_the_other()
        {
            // Side 0's 20 losses reach its break of 20 while side 1's 3 do not. Side 1 gets result
            // 4 with 100 less its loss value of 3, 97, and side 0 gets 10 + 3 = 13.
            Assert.Equal((4, 13, 97, false, true), Scored(NewGame(20f, 20f, 3f, 20f)));
        }

        /// <summary>
        /// Bands by the data: a difference of 4 is a draw, 5 to 14 gives result 2 (60), 15 to 24
        /// result 3 (80), and 25 result 4 (100). A negative difference puts side 1 ahead.
        /// </summary>
        [Theory]
        [InlineData(4f, 1, 21, 20, false, false)]
        [InlineData(5f, 2, 60, 10, true, false)]
        [InlineData(14f, 2, 60, 10, true, false)]
        [InlineData(15f, 3, 80, 10, true, false)]
        [InlineData(24f, 3, 80, 10, true, false)]
        [InlineData(25f, 4, 100, 10, true, false)]
        [InlineData(-5f, 2, 10, 60, false, true)]
        public void The_difference_in_losses_sets_the_victory_band(float difference, int result, int score0, int score1, bool won0, bool won1)
        {
            // Breaks of 1000 keep both sides in; the winner lost nothing, the loser's loss value is 1.
            Game game = difference > 0 ? NewGame(0f, 1000f, difference, 1000f) : NewGame(-difference, 1000f, 0f, 1000f);
            Assert.Equal((result, score0, score1, won0, won1), Scored(game));
        }

        [Fact]
        public void Guard_losses_and_objective_points_count_in_the_difference()
        {
            Game game = NewGame(4f, 40f, 6f, 40f);
            game.Results[1].guardlosses = 3f;
            game.Results[0].objectivePoints = 5;
            // (6 + 3 + 5) - 4 = 10: a marginal victory; the winner's loss value is ceil(4 / 40 * 20) = 2.
            Assert.Equal((2, 58, 12, true, false), Scored(game));
        }

        [Fact]
        public void A_game_with_an_empty_side_is_refused()
        {
            // Side 1 has no competitor, so getGameResult shows Insufficient competitors and
            // returns 0, leaving the game uncompleted and with no result.
            Game game = NewGame(5f, 20f, 0f, 20f);
            game.Results[1].thiscompID = 0;
            int result = -1;

            var titles = Answer(() => result = game.getGameResult(99));

            Assert.Equal(new[] { "Insufficient competitors" }, titles);
            Assert.Equal((0, false, 0), (result, game.completed, game.theResult));
        }
    }
}
