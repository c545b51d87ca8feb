/*
 * Checks the owner's character rules on a game created as a new one starts. It covers attribute
 * totals with a building bonus, the stress penalty, the floor at zero and the skill cap. It also
 * covers action points that stop at zero and refill on reset, and wounds that cut health in set
 * steps down to zero. Each test takes its owner from NewOwner, which relies on the fresh engine
 * and empty lists that EngineTest gives every test.
 */
using UnityEngine;
using Xunit;

/// <summary>
/// The saloon owner: attributes, action points and wounds.
/// </summary>
public class PlayerCharacterTests : EngineTest
{
    /// <summary>
    /// A new game as the setup screen starts one.
    /// </summary>
    static PlayerCharacter NewOwner()
    {
        DeadfallSaloon game = CreateGame();
        game.gameObject.AddComponent<ScreenControllerGame>();
        DeadfallSaloon.hideTutorials = true;
        return DeadfallSaloon.PlayerOwner;
    }

    [Fact]
    public void AttributeAddsItsOwnBuildingBonusLessTheStressPenaltyNeverBelowZero()
    {
        PlayerCharacter owner = NewOwner();
        owner.leadership = 40;
        owner.barberBonus = 10;
        owner.theaterBonus = 20;
        // Leadership takes only the barber bonus, 40 + 10 = 50, while the theater's 20 is not
        // added. With the second argument true the expected result is 25, half of that 50.
        Assert.Equal(50, owner.GetAttributeAmount((int)Attributes.Leadership));
        Assert.Equal(25, owner.GetAttributeAmount((int)Attributes.Leadership, true));

        owner.IncreaseStress(80);
        owner.gambling = 2;
        // After 80 stress, leadership is expected to lose the high stress penalty from its 50.
        // Gambling at 2 is expected to stop at 0 rather than go below it.
        Assert.Equal(50 - GameData.attributeStressPenaltyHigh, owner.GetAttributeAmount((int)Attributes.Leadership));
        Assert.Equal(0, owner.GetAttributeAmount((int)Attributes.Gambling));

        owner.IncreaseAttribute((int)Attributes.Leadership, 500);
        // Raising by 500 stops at maximumSkillAmount. The base amount is read so that bonuses and
        // stress stay out of the check.
        Assert.Equal(GameData.maximumSkillAmount, owner.GetAttributeAmountBase((int)Attributes.Leadership));
    }

    [Fact]
    public void ActionPointsStopAtZeroAndTheResetRefillsTheMaximum()
    {
        PlayerCharacter owner = NewOwner();
        owner.actionPoints = 1;
        // Starting from 1, the second decrease finds zero and leaves it there.
        owner.DecreaseActionPoints();
        owner.DecreaseActionPoints();
        Assert.Equal(0, owner.GetActionPointsRemaining());

        owner.horseBonus = 1;
        owner.learnReadBonus = 2;
        owner.waterTowerBonus = 3;
        DeadfallSaloon.GameTown.cookingMax = true;
        // Reset is expected to set actionPoints to the base plus 3 plus the cooking quest amount,
        // the quest counted because cookingMax is set on the town. It is also expected to clear
        // waterTowerBonus to 0.
        owner.ResetActionPoints();
        Assert.Equal((GameData.actionPointsBase + 3 + GameData.actionPointsCookingQuest, 0), (owner.actionPoints, owner.waterTowerBonus));
    }

    [Fact]
    public void EachWoundOpensTheLightestOneLeftAndHealthNeverGoesBelowZero()
    {
        PlayerCharacter owner = NewOwner();
        owner.health = 100;

        // Each automatic wound takes the lightest one not yet open: first the low penalty, then
        // the medium one.
        owner.ActivateWoundAuto();
        Assert.Equal(100 - GameData.healthPenaltyLow, owner.GetHealth());
        owner.ActivateWoundAuto();
        Assert.Equal(100 - GameData.healthPenaltyLow - GameData.healthPenaltyMedium, owner.GetHealth());
        owner.ActivateWoundAuto();
        // After the third wound health reads 0, the floor. The status names all three wounds from
        // lightest to severest, joined by a comma and a space.
        Assert.Equal(0, owner.GetHealth());
        Assert.Equal(GameText.lightlyWounded + ", " + GameText.modestlyWounded + ", " + GameText.severelyWounded, owner.GetAfflictionStatus());
    }
}
