/*
 * Checks when a research family counts as unlocked, on a game created afresh for each case. Each
 * case registers one business as built, then asks a research entry of the given family whether
 * that business opens it. Box builds the entry as a GameObject that carries both ResearchBox and
 * Research.
 */
using UnityEngine;
using Xunit;

/// <summary>
/// Research: a family opens once the business that supplies it is built.
/// </summary>
public class ResearchTests : EngineTest
{
    public ResearchTests()
    {
        CreateGame();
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

    [Theory]
    [InlineData(ResearchFamily.Whiskey, 2, true)]
    [InlineData(ResearchFamily.Whiskey, 13, false)]
    [InlineData(ResearchFamily.Dessert, 0, false)]
    public void AFamilyOpensOnceItsSupplierIsBuilt(ResearchFamily _family, int _business, bool _unlocked)
    {
        Business business = new GameObject("Business").AddComponent<Business>();
        business.businessNumber = _business;
        Lists.BusinessesBuilt.Add(business);

        // Per the data rows, business 2 opens Whiskey, business 13 does not, and business 0 does
        // not open Dessert; the box is left unlocked in every case.
        Assert.Equal(_unlocked, Box(_family, 1, false).GetComponent<Research>().CheckFamilyUnlocked());
    }
}
