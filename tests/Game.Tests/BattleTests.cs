/*
 * Checks the single turn that BattleRound.AddTestData builds: twelve steps in which, for each j
 * from 0 to 5, slot j hits slot j + 6 and that slot answers back on slot j with an attackHp of
 * -1000.
 */
using Games.Battle;
using Xunit;

public class BattleTests
{
    [Fact]
    public void TestTurnAlternatesAttacksAndAnswers()
    {
        BattleRound round = new BattleRound();
        round.AddTestData();

        BattleTurn turn = Assert.Single(round.battleTurns);
        Assert.Equal(12, turn.battleSteps.Count);
        for (int j = 0; j < 6; j++)
        {
            BattleStep attack = turn.battleSteps[2 * j];
            BattleStep answer = turn.battleSteps[2 * j + 1];
            Assert.Equal(j, attack.attacks[0].slotIndex);
            Assert.Equal(j + 6, attack.behits[0].slotIndex);
            Assert.Equal(attack.behits[0].slotIndex, answer.attacks[0].slotIndex);
            Assert.Equal(attack.attacks[0].slotIndex, answer.behits[0].slotIndex);
            Assert.Equal(-1000, answer.behits[0].attackHp);
        }
    }
}
