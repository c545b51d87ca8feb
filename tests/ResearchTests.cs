using System.Reflection;
using UnityEngine;
using Xunit;

public class ResearchTests : EngineTest
{
    public ResearchTests()
    {
        new GameObject("Game").AddComponent<DeadfallSaloon>().ResetReferences();
        Lists.ClearLists();
    }

    static ResearchBox Box(ResearchFamily _family, int _tier, bool _locked)
    {
        GameObject box = new GameObject("ResearchBox", typeof(ResearchBox));
        Research research = box.AddComponent<Research>();
        research.researchFamily = _family;
        research.researchTier = _tier;
        research.researchNumber = _tier;
        research.locked = _locked;
        return box.GetComponent<ResearchBox>();
    }

    [Fact]
    public void RunningResearchCountsDownThenUnlocksTheRecipeAndTheNextTier()
    {
        ResearchTree tree = new GameObject("ResearchTree").AddComponent<ResearchTree>();
        foreach (FieldInfo field in typeof(ResearchTree).GetFields())
        {
            if (field.FieldType == typeof(ResearchBox[])) field.SetValue(tree, new ResearchBox[0]);
        }
        tree.DrinkResearchWhiskey = new[] { Box(ResearchFamily.Whiskey, 1, false), Box(ResearchFamily.Whiskey, 2, true) };
        tree.FoodResearchGame = new[] { Box(ResearchFamily.Game, 1, false) };
        Engine.Step(1);
        Research first = tree.DrinkResearchWhiskey[0].GetComponent<Research>();
        Research idle = tree.FoodResearchGame[0].GetComponent<Research>();
        int hours = first.researchTime;
        int idleHours = idle.researchTime;

        first.StartResearch();
        for (int i = 1; i < hours; i++) tree.CountdownAllResearch();

        Assert.True(tree.researchInProgress);
        Assert.Empty(Lists.DrinksUnlocked);

        tree.CountdownAllResearch();

        Assert.True(first.isReseached && !first.isReseaching && !tree.researchInProgress);
        Assert.Equal(first.GetResearchName(), Assert.Single(Lists.DrinksUnlocked).recipeName);
        Assert.False(tree.DrinkResearchWhiskey[1].GetComponent<Research>().locked);
        Assert.Equal(idleHours, idle.researchTime);
        Assert.Empty(Lists.FoodUnlocked);
    }

    [Theory]
    [InlineData(ResearchFamily.Whiskey, 2, true)]
    [InlineData(ResearchFamily.Whiskey, 13, false)]
    [InlineData(ResearchFamily.Beer, 13, true)]
    [InlineData(ResearchFamily.Game, 200, true)]
    [InlineData(ResearchFamily.HeavyMeat, 0, true)]
    [InlineData(ResearchFamily.Dessert, 0, false)]
    public void AFamilyOpensOnceItsSupplierIsBuilt(ResearchFamily _family, int _business, bool _unlocked)
    {
        Business business = new GameObject("Business").AddComponent<Business>();
        business.businessNumber = _business;
        Lists.BusinessesBuilt.Add(business);

        Assert.Equal(_unlocked, Box(_family, 1, false).GetComponent<Research>().CheckFamilyUnlocked());
    }
}
